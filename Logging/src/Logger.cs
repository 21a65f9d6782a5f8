/*
 * Sends log calls to the ILog implementation returned by ServiceProvider, looking it up on each
 * call rather than holding a reference. Overloads that take a source pass the LogSources member's
 * name, from ToString, as the source text. The collection helpers all end in one six-argument
 * LogCollection. It builds the text with BuildLogCollectionString and writes it as one info entry.
 * Long collections are also written to the info log in chunks while the text is being built.
 */
using Jalnerio.aNative.Core.ServicesProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnerio.aNative.Core.Logger;

namespace Logging
{
    public static class Logger
    {
        /// <summary>
        /// Each member's name is the source text written with the entry, so renaming a member
        /// changes the label on those entries. None is what overloads without a source argument
        /// pass.
        /// </summary>
        public enum LogSources
        {
            Transaction,
            Sales,
            None,
            ActiveRecord,
            Performance,
            Dispatcher,
            SyncFusion,
            CreditCard,
            POSCashDrawer,
            Curtain,
            Initialization,
            POSPrinter,
            POSDevices,
            Configuration,
            PrintRequests,
            DetailedSales,
            ERN,
            Priority,
            LookupTextBox,
            POSReport,
            Login,
            Translations,
            Graphics,
            POSClosing,
            ClickOnceUpdateFailed,
            ClickOnce,
            SummarySales,
            Timers,
            POSCustomer,
            ClubMembers,
            DispatcherSummary,
            Taxes,
            Database,
            Events,
            AutomaticUpdates,
            Forms,
            TimeReports,
            CashierDeclarations,
            CashierDeclarationsCoinsCount,
            CloseCash,
            ItemReturn,
            Debug,
            CreditCardDetailed,
            TransactionSumDetail,
            Keys,
            ReportTemplate,
            Security,
            CreditTransactionLog,
            MagneticCardParser,
            CreditNote,
            UserInterface,
            DataFileTransfer,
            Theme,
            DispatcherError,
            PrintRequestsThread,
            RemoteServerCommand,
            DispatcherThread,
            Zip,
            WCFCommunication,
            ItemPrice,
            PointsPayment,
            CPUTemperature,
            DataTransferService,
            CreditNoteParse,
            TransactionDump,
            ServerCache,
            CreatePOSCustomer,
            MultiPass,
            CriticalError,
            POSCustomerSearch,
            BackgroundWorker,
            NHibernateProfiler,
            ActiveRecordSessionScope,
            PointsUsage,
            ServerCacheDetail,
            ServerCacheForPOS,
            ConnectionMonitor,
            ConnectionMonitorDetail,
            DetailedPointsUsage,
            CrossPay,
            Updater,
            DebugEntityCache,
            RefundsLaw,
            DatabaseScripts,
            EntityCollision,
            Checks,
            Logout,
            Registry,
            ExternalItemStock,
            ItemStock,
            TimedOperations,
            ServerCacheForPOSDetail,
            DTO,
            MissingEntities,
            TransactionNumbering,
            CrossPayAgent,
            NetworkMonitor,
            Network,
            RemotePrinting,
            PointsAccumulate,
            DebugCreditCard,
            DispatcherStatistics,
            Biometric,
            POSTime,
            RestartPOS,
            PriorityString,
            BiometricDetail,
            DTS,
            DTSExternal,
            JalnerioAggregate,
            ExternalDevice,
            CellularWallet,
            SerialPort,
            ExternalDeviceScanCard,
            NFCCoupons,
            StringTemplate,
            DTOError,
            DebugForms,
            LineDisplay,
            PrioriRate,
            SerialPortDebug,
            WM_Paint,
            ObjectMergeDebug,
            SqlClient,
            BrideRia,
            MobileVerificationRequests,
            MobileMailing,
            MobileMetadata,
            ObjectManipulation,
            PerforManceTimer,
            POS,
            HardwareManager,
            DevicesManager,
            Shva
        }


        public static void LogInfo(string message)
        {
            ServiceProvider.GetService<ILog>().LogInfo(message);
        }

        public static void LogInfo(string message, LogSources logSource)
        {
            ServiceProvider.GetService<ILog>().LogInfo(message, logSource.ToString());
        }

        public static void LogError(string message)
        {
            ServiceProvider.GetService<ILog>().LogError(message);
        }

        public static void LogError(string message,LogSources logSource)
        {
            ServiceProvider.GetService<ILog>().LogError(message,logSource.ToString());
        }

        /// <summary>
        /// The Exception object itself is passed on, so ILog decides how it is formatted.
        /// </summary>
        public static void LogError(Exception ex,LogSources logSource)
        {
            ServiceProvider.GetService<ILog>().LogError(ex, logSource.ToString());
        }

        public static void LogError(Exception ex)
        {
            ServiceProvider.GetService<ILog>().LogError(ex);
        }

        public static void LogWarning(string message)
        {
            ServiceProvider.GetService<ILog>().LogWarning(message);
        }

        public static void LogWarning(string message, LogSources logSource)
        {
            ServiceProvider.GetService<ILog>().LogWarning(message,logSource.ToString());
        }

        public static void LogDictionary<T, K>(string logSectionTitle, Dictionary<T, K> dictionary, LogSources logSource)
        {
            var log = ServiceProvider.GetService<ILog>();
            log.LogDictionary(logSectionTitle, dictionary, logSource.ToString());
        }

        /// <summary>
        /// Formatting is delegated to ILog; this does not call ExceptionLogger.BuildExceptionLog.
        /// </summary>
        public static string BuildExceptionLog(Exception ex)
        {
            return ServiceProvider.GetService<ILog>().BuildExceptionLog(ex);
        }


        /// <summary>
        /// Each item is written with its ToString, one per line, under the None source.
        /// </summary>
        public static void LogCollection<T>(string logSectionTitle, IList<T> items)
        {
            LogCollection(logSectionTitle, items, null, null, false, LogSources.None);
        }
        /// <summary>
        /// Here logFunction replaces ToString for each item rather than being added after it.
        /// </summary>
        public static void LogCollection<T>(string logSectionTitle, IList<T> items, Func<T, string> logFunction, LogSources logSource)
        {
            LogCollection(logSectionTitle, items, null, logFunction, false, logSource);
        }
        public static void LogCollection<T>(string logSectionTitle, IList<T> items, Func<T, string> logFunction, bool logFlat, LogSources logSource)
        {
            LogCollection(logSectionTitle, items, null, logFunction, logFlat, logSource);
        }

        public static void LogCollection<T>(string logSectionTitle, IList<T> items, LogSources logSource)
        {
            LogCollection(logSectionTitle, items, null, null, false, logSource);
        }

        /// <summary>
        /// The single function here is the additional one, so its text follows ToString after a
        /// space: an item printing "A" with a function returning "x" gives "A x".
        /// </summary>
        public static void LogCollection<T>(string logSectionTitle, IList<T> items, Func<T, string> additionalLogFunction)
        {
            LogCollection(logSectionTitle, items, additionalLogFunction, null, false, LogSources.None);
        }
        /// <summary>
        /// Every LogCollection overload ends here. The text returned by the builder is written
        /// under logSource, after any chunks the builder has already flushed.
        /// </summary>
        public static void LogCollection<T>(string logSectionTitle, IList<T> items, Func<T, string> additionalLogFunction,
                                                Func<T, string> logFunction, bool logFlat, LogSources logSource)
        {
            LogInfo(BuildLogCollectionString(logSectionTitle, items, additionalLogFunction, logFunction, logFlat, logSource), logSource);
        }

        /// <summary>
        /// Builds with each item's ToString, one item per line. Any chunk flushed during the build
        /// is logged under None.
        /// </summary>
        public static string BuildLogCollectionString<T>(string logSectionTitle, IList<T> items, Func<T, string> additionalLogFunction, bool writeImmediately)
        {
            return BuildLogCollectionString(logSectionTitle, items, additionalLogFunction, null, false, LogSources.None);
        }

        public static string BuildLogCollectionString<T>(string logSectionTitle, IList<T> items, Func<T, string> additionalLogFunction,
                                                            Func<T, string> logFunction, bool logFlat, LogSources logSource)
        {
            StringBuilder sbResult = new StringBuilder();
            // The title is on its own line and appears only in the first chunk or string produced.
            sbResult.Append(logSectionTitle).AppendLine();
            // items must not be null because Count is read. An empty list yields just the title
            // and a newline.
            for (int i = 0; i < items.Count; i++)
            {
                T tCurrentItem = items[i];
                // A null item stops the build with an exception. Chunks already flushed stay in
                // the log, and the rest of the text is lost.
                if (tCurrentItem == null)
                {
                    throw new NullReferenceException("Null element in collection!");
                }
                // logFunction, when given, replaces ToString; additionalLogFunction is appended
                // after it.
                string currentItemLog = (logFunction == null) ? tCurrentItem.ToString() : logFunction(tCurrentItem);
                sbResult.Append(currentItemLog);
                if (additionalLogFunction != null)
                {
                    sbResult.Append(string.Concat(" ", additionalLogFunction(tCurrentItem)));
                }
                // Flat mode puts a comma after every item, the last included, and adds no newline,
                // so items "a" and "b" give "a,b,".
                if (logFlat)
                {
                    sbResult.Append(",");
                }
                else
                {
                    sbResult.AppendLine();
                }


                // A chunk is flushed after each item whose index is a positive multiple of 1000.
                // With 2500 items, the first logged chunk holds the title and items 0 to 1000, the
                // second holds 1001 to 2000, and 2001 to 2499 are returned.
                if (i % 1000 == 0 && i > 0)
                {
                    LogInfo(sbResult.ToString(), logSource);
                    sbResult = new StringBuilder();
                }
            }
            // Returns only the text not yet flushed, so callers writing it after the chunks keep
            // the items in order.
            return sbResult.ToString();
        }

    }
}
