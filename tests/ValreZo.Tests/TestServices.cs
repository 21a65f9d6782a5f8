/*
 * Sets up in-memory versions of the logging, file and app-domain platform services and registers
 * them in the process-wide ServiceProvider, so library code under test resolves these instead of
 * device implementations. TestLog records each call as one string in a list that tests can
 * inspect. TestFile keeps file contents in a dictionary keyed by path. TestAppDomain reports the
 * assemblies loaded in the test process. Register hands over the same two static instances on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Jalnerio.aNative.Core.Environment;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Xunit;

// ServiceProvider, the cache registry and the Shva parsers' trimming flag are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValreZo.Tests
{
    /// <summary>
    /// The platform services the libraries resolve through ServiceProvider; registering again is harmless.
    /// </summary>
    public static class TestServices
    {
        /// <summary>
        /// Static and never replaced, so these objects are shared by every test in the process;
        /// Register clears Log but not File.Files, so written files persist from one test to the
        /// next.
        /// </summary>
        public static readonly TestLog Log = new TestLog();
        public static readonly TestFile File = new TestFile();

        public static void Register()
        {
            ServiceProvider.RegisterService(typeof(ILog), Log);
            ServiceProvider.RegisterService(typeof(IFile), File);
            ServiceProvider.RegisterService(typeof(IAppDomain), new TestAppDomain());
            // Cleared after registering, so a test that calls Register sees only the lines logged
            // from then on.
            Log.Lines.Clear();
        }
    }

    /// <summary>
    /// Keeps each line as "level|source|text".
    /// </summary>
    public class TestLog : ILog
    {
        public readonly List<string> Lines = new List<string>();

        public void LogInfo(string message) => LogInfo(message, "");
        public void LogInfo(string message, string logSource) => Lines.Add("Info|" + logSource + "|" + message);
        public void LogError(string message) => LogError(message, "");
        public void LogError(string message, string logSource) => Lines.Add("Error|" + logSource + "|" + message);
        /// <summary>
        /// Only the message is kept, so tests match on ex.Message; the stack trace is dropped.
        /// </summary>
        public void LogError(Exception ex, string logSource) => LogError(ex.Message, logSource);
        public void LogError(Exception ex) => LogError(ex.Message, "");
        public void LogWarning(string message) => LogWarning(message, "");
        public void LogWarning(string message, string logSource) => Lines.Add("Warning|" + logSource + "|" + message);
        /// <summary>
        /// Only the entry count is recorded: title "Headers" with 3 entries from source "S" becomes
        /// "Dictionary|S|Headers:3".
        /// </summary>
        public void LogDictionary<T, K>(string logSectionTitle, Dictionary<T, K> dictionary, string logSource) =>
            Lines.Add("Dictionary|" + logSource + "|" + logSectionTitle + ":" + dictionary.Count);
        public string BuildExceptionLog(Exception ex) => ex.Message;
        public void SetAdditionalLogAction(Action<string> additionalLogAction) { }
    }

    /// <summary>
    /// Files in memory, only the members the libraries call.
    /// </summary>
    public class TestFile : IFile
    {
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();

        public bool Exists(string path) => Files.ContainsKey(path);
        public bool WriteAllText(string path, string text) { Files[path] = text; return true; }
        /// <summary>
        /// A missing path starts from empty: appending "x" then "y" to a new path leaves "xy".
        /// </summary>
        public bool AppendAllText(string path, string text) { Files[path] = (Exists(path) ? Files[path] : "") + text; return true; }
        /// <summary>
        /// A missing file reads as an empty string, not an exception.
        /// </summary>
        public string ReadAllText(string path) => Exists(path) ? Files[path] : "";
        /// <summary>
        /// The remaining members throw, so a library path that reaches them raises
        /// NotSupportedException instead of getting empty data.
        /// </summary>
        public string PathToFile(string filename) => throw new NotSupportedException();
        /// <summary>
        /// Returns false when the path was not stored.
        /// </summary>
        public bool Delete(string path) => Files.Remove(path);
        public string[] ReadAllLines(string path) => throw new NotSupportedException();
        public void WriteAllLines(string path, string[] contents) => throw new NotSupportedException();
        public Stream OpenRead(string path) => throw new NotSupportedException();
        public void Copy(string sourceFileName, string destFileName, bool overwrite) => throw new NotSupportedException();
        public bool WriteAllBytes(string path, byte[] bytes) => throw new NotSupportedException();
        public byte[] ReadAllBytes(string path) => throw new NotSupportedException();
    }

    public class TestAppDomain : IAppDomain
    {
        /// <summary>
        /// All assemblies loaded in the test process, the test assembly included.
        /// </summary>
        public IList<Assembly> GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    }
}
