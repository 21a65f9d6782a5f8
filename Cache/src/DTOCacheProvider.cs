/*
 * Holds a static flag set by Initialize and builds DTOSpecificCacheKey values from their four
 * parts; it also declares a static dictionary from DTOIndexCacheKey to string lists, guarded by
 * its own lock object.
 */
using System;
using System.Collections.Generic;

namespace Cache
{
    public static class DTOCacheProvider
    {
        #region Private Fields

        private static bool activateServerCache;

        private static Dictionary<DTOIndexCacheKey, List<string>> generalCacheKeys = new Dictionary<DTOIndexCacheKey, List<string>>();  
        private static object generalCacheKeysLockObject = new object();

        #endregion

        #region Public Methods
        public static void Initialize(bool activateCache)
        {
            activateServerCache = activateCache;
        }

        public static DTOSpecificCacheKey BuildCacheKey(string dataTransferTypeFullName, int startFromResultIndex,
                                                        DateTime entityUpdateTime, string priorityCompanyName)
        {
            // The arguments pass straight through with no validation.
            return new DTOSpecificCacheKey(dataTransferTypeFullName,startFromResultIndex,entityUpdateTime,priorityCompanyName);
        }

        #endregion
    }
}
