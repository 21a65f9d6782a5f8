using System;
using System.Collections.Generic;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.Logger
{
    /// <summary>
    /// The platform's log.
    /// </summary>
    public interface ILog
    {
        void LogInfo(string message);
        void LogInfo(string message, string logSource);
        void LogError(string message);
        void LogError(string message, string logSource);
        void LogError(Exception ex, string logSource);
        void LogError(Exception ex);
        void LogWarning(string message);
        void LogWarning(string message, string logSource);
        void LogDictionary<T, K>(string logSectionTitle, Dictionary<T, K> dictionary, string logSource);
        string BuildExceptionLog(Exception ex);
        void SetAdditionalLogAction(Action<string> additionalLogAction);
    }

    /// <summary>
    /// The registered ILog.
    /// </summary>
    public static class Log
    {
        public static ILog Current
        {
            // Looked up on every read instead of being cached, so whichever ILog is registered at
            // the moment of the call is the one that receives the message.
            get { return ServiceProvider.GetService<ILog>(); }
        }
    }
}
