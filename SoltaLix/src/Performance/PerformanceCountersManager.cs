/*
 * Holds the display names for performance counters and their categories, plus a static monitor
 * that gathers the category names into a private list. PerformanceMonitor's static constructor
 * fills that list when the type is first touched, copying ten names from
 * KnownPerformanceCountersCategory. ResetCounterCategory does nothing in either overload, and
 * IsInitialized is a plain flag that callers set.
 */
using System.Collections.Generic;
using Logging;

namespace SoltaLix.Performance
{
    /// <summary>
    /// Counter names used by the performance monitor.
    /// </summary>
    public static class KnownPerformanceCounters
    {
        #region Counters

        /// <summary>
        /// Each byte counter comes as a running total and a per-second rate, with one pair for
        /// requests and one for responses.
        /// </summary>
        public static string TotalRequestBytes = "Total Req. Bytes";
        public static string TotalResponseBytes = "Total Resp. Bytes";
        public static string RequestBytesPerSecond = "Req. Bytes/s";
        public static string ResponseBytesPerSecond = "Resp. Bytes/s";

        /// <summary>
        /// Message and entity counts are per-second rates only, and the entity pair is split by
        /// direction between the server and the POS side.
        /// </summary>
        public static string RequestsPerSecond = "Req. /s";
        public static string ResponsesPerSecond = "Resp. /s";
        public static string EntitiesFromServerToPOSPerSecond = "Server -> POS /s";
        public static string EntitiesFromPOSToServerPerSecond = "POS -> Server /s";  

        #endregion
    }


    /// <summary>
    /// Category names registered by PerformanceMonitor's static constructor.
    /// </summary>
    public static class KnownPerformanceCountersCategory
    {
        /// <summary>
        /// These are static fields rather than constants, so a value changed at runtime is seen by
        /// later readers. PerformanceMonitor's list keeps the strings it copied in its static
        /// constructor and does not see the change.
        /// </summary>
        public static string PrioriPOSServicesByIPService = "PrioriPOS Services By IP/Service";
        public static string PrioriPOSServicesByServiceIP = "PrioriPOS Services By Service/IP";
        public static string PrioriPOSServices = "PrioriPOS Services";
        


        /// <summary>
        /// Like the services group, each entity group has one overall category and two breakdowns
        /// that name the IP and the entity in opposite orders.
        /// </summary>
        public static string PrioriPOSEntitiesByIPAddress = "PrioriPOS Entities By IP/Entity";
        public static string PrioriPOSEntitiesByAddressIP = "PrioriPOS Entities By Entity/IP";
        public static string PrioriPOSEntities = "PrioriPOS Entities";

        public static string PrioriPOSOutgoingEntitiesByIPEntity = "PrioriPOS Outgoing Entities By IP/Entity";
        public static string PrioriPOSOutgoingEntitiesByEntityIP = "PrioriPOS Outgoing Entities By Entity/IP";
        public static string PrioriPOSOutgoingEntities = "PrioriPOS Outgoing Entities";

        /// <summary>
        /// The data transfer service category stands alone, with no IP breakdowns.
        /// </summary>
        public static string PrioriPOSDataTransferService = "PrioriPOS Data Transfer Service";
    }

    public static class PerformanceMonitor
    {
        
        static object initializationLock;

        //Holds all the known performance categories
        static List<string> performanceCategories;

        private static List<string> PerformanceCategories
        {
            get { return performanceCategories; }
            set { performanceCategories = value; }
        }
  
        /// <summary>
        /// A static constructor runs once per type, so the lock and the count check never find
        /// another thread or an already filled list.
        /// </summary>
        static PerformanceMonitor()
        {
            initializationLock = new object();
            performanceCategories = new List<string>();
            lock (initializationLock)
            {
                if (PerformanceCategories.Count == 0)
                {
                    // Each group is added total first, then its two breakdowns, so the list order
                    // differs from the order in which the fields are declared.
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSServices);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSServicesByIPService);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSServicesByServiceIP);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSEntities);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSEntitiesByIPAddress);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSEntitiesByAddressIP);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSOutgoingEntities);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSOutgoingEntitiesByIPEntity);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSOutgoingEntitiesByEntityIP);
                    PerformanceCategories.Add(KnownPerformanceCountersCategory.PrioriPOSDataTransferService);
                }
            }
        }


        /// <summary>
        /// Has no body, so calling it has no effect for either argument.
        /// </summary>
        public static void ResetCounterCategory(bool alwaysCreateCategory)
        {
        }

        public static void ResetCounterCategory()
        {
            // Forwards false, so both overloads behave the same.
            ResetCounterCategory(false);
        }

        /// <summary>
        /// Nothing in PerformanceMonitor sets this, so it is false unless a caller sets it.
        /// </summary>
        public static bool IsInitialized { get; set; }
    }
}
