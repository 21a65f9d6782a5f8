/*
 * Checks the static Logger and ExceptionLogger against the log fake that TestServices registers,
 * whose Lines list collects each call as "level|source|text". The constructor registers the fakes
 * again for every test, because xUnit creates a new instance per test and one test replaces the
 * log with null. Collection logging writes a title plus one entry per item and flushes in batches.
 * Exception logging walks the inner-exception chain innermost first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Logging;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class LoggingTests
    {
        private readonly List<string> lines = TestServices.Log.Lines;

        public LoggingTests()
        {
            TestServices.Register();
        }

        [Fact]
        public void LoggerHandsEachCallToTheRegisteredLogUnderItsSourceName()
        {
            // With no source given, the source field is empty, giving "Info||started".
            Logger.LogInfo("started");
            Logger.LogInfo("charged", Logger.LogSources.Shva);
            Logger.LogWarning("slow", Logger.LogSources.Performance);
            Logger.LogError("failed", Logger.LogSources.ObjectManipulation);
            // An exception is logged as its message, and the dictionary below as its title and
            // item count, "prices:1".
            Logger.LogError(new InvalidOperationException("broken"), Logger.LogSources.CrossPay);
            Logger.LogDictionary("prices", new Dictionary<string, int> { { "milk", 6 } }, Logger.LogSources.ItemPrice);

            Assert.Equal(new[] { "Info||started", "Info|Shva|charged", "Warning|Performance|slow", "Error|ObjectManipulation|failed",
                                 "Error|CrossPay|broken", "Dictionary|ItemPrice|prices:1" }, lines);
            Assert.Equal("broken", Logger.BuildExceptionLog(new InvalidOperationException("broken")));
        }

        [Fact]
        public void LoggerWithoutARegisteredLogThrows()
        {
            // With null registered as the log, Logger throws NullReferenceException; the finally
            // block restores the fakes so later tests still log.
            ServiceProvider.RegisterService(typeof(ILog), null);
            try
            {
                Assert.Throws<NullReferenceException>(() => Logger.LogInfo("lost"));
            }
            finally
            {
                TestServices.Register();
            }
        }

        [Theory]
        [InlineData(false, "Items\n1 one\n2 two\n")]
        [InlineData(true, "Items\n1 one,2 two,")]
        public void LogCollectionWritesTitleAndOneEntryPerItemInOneCall(bool logFlat, string expected)
        {
            // Each entry is the item, a space and the formatter's text; non-flat puts every entry
            // on its own line, flat joins them with commas after the title line, trailing comma
            // included, and both arrive as one log line.
            Logger.LogCollection("Items", new List<int> { 1, 2 }, number => number == 1 ? "one" : "two", null, logFlat, Logger.LogSources.Sales);

            Assert.Equal("Info|Sales|" + expected.Replace("\n", Environment.NewLine), lines.Single());
        }

        [Fact]
        public void CollectionTextFlushesTheFirst1001ItemsAndReturnsTheRest()
        {
            var items = Enumerable.Range(0, 1002).ToList();

            // With 1002 items, n0 to n1000 (1001 entries) are flushed as one log line under the
            // title, and n1001 is returned to the caller.
            var text = Logger.BuildLogCollectionString("Numbers", items, null, number => "n" + number, false, Logger.LogSources.Debug);

            Assert.Equal("n1001" + Environment.NewLine, text);
            Assert.StartsWith("Info|Debug|Numbers" + Environment.NewLine + "n0" + Environment.NewLine, lines.Single());
            Assert.EndsWith("n1000" + Environment.NewLine, lines.Single());
        }

        [Fact]
        public void CollectionWithANullItemThrows()
        {
            // Without a formatter, a null item throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Logger.BuildLogCollectionString("Items", new List<string> { "a", null }, null, null, false, Logger.LogSources.None));
        }

        private static Exception Chain()
        {
            return new InvalidOperationException("outer", new ArgumentException("middle", new ArgumentNullException("value", "inner")));
        }

        [Fact]
        public void ExceptionLogListsTheChainInnermostFirst()
        {
            var nl = Environment.NewLine;

            // With true, only messages are listed, innermost first and each followed by a newline;
            // the null-argument message keeps its "(Parameter 'value')" suffix.
            Assert.Equal("inner (Parameter 'value')" + nl + "middle" + nl + "outer" + nl, ExceptionLogger.BuildExceptionLog(Chain(), true));
            var full = ExceptionLogger.BuildExceptionLog(Chain());
            // The full form also puts the innermost exception before the outer one.
            Assert.True(full.IndexOf("System.ArgumentNullException") < full.IndexOf("System.InvalidOperationException: outer"));

            var summary = ExceptionLogger.BuildSummarizedExceptionStack(Chain());
            Assert.Equal(new[] { "ArgumentNullException", "ArgumentException", "InvalidOperationException" },
                         summary.Select(exception => exception.ExceptionType));
            // A null exception gives an empty summary.
            Assert.Empty(ExceptionLogger.BuildSummarizedExceptionStack(null));
        }

        [Fact]
        public void ExceptionSearchMatchesTheExactTypeAndThePredicate()
        {
            var exception = new ArgumentException("outer", new ArgumentException("inner"));

            Assert.True(ExceptionLogger.ContainsException<ArgumentNullException>(Chain()));
            // SystemException is a base of all three, yet it is not matched, so only the exact
            // type counts.
            Assert.False(ExceptionLogger.ContainsException<SystemException>(Chain()));
            Assert.True(ExceptionLogger.ContainsException<ArgumentException>(exception, found => found.Message == "inner"));
            Assert.False(ExceptionLogger.ContainsException<ArgumentException>(exception, found => found.Message == "other"));
            // The outermost match is returned: "outer" here and "middle" in Chain; a type absent
            // from the chain gives null.
            Assert.Equal("outer", ExceptionLogger.GetSpecificInnerException<ArgumentException>(exception).Message);
            Assert.Equal("middle", ExceptionLogger.GetSpecificInnerException<ArgumentException>(Chain()).Message);
            Assert.Null(ExceptionLogger.GetSpecificInnerException<FormatException>(Chain()));
        }
    }
}
