/*
 * Sends log messages to the Android system log and, for errors logged without a source, to a file.
 * Tags are fixed strings except in LogError(message, logSource), the only overload using Error
 * level; all other calls write at Info level. The static SaveLogErrorToFile switch is shared by
 * every instance and decides whether error text is appended to log.txt through File.Current.
 */
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using System;
using System.Collections.Generic;

namespace Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.Logger
{
    public class LogProvider : ILog
    {
        public static bool SaveLogErrorToFile = true;

        public void LogInfo(string message)
        {
            global::Android.Util.Log.Info("LogInfo", message);
        }

        public void LogInfo(string message, string logSource)
        {
            global::Android.Util.Log.Info("LogInfo", message);
        }

        public void LogError(string message)
        {
            global::Android.Util.Log.Info("LogError", message);

            if (SaveLogErrorToFile)
                File.Current.AppendAllText("log.txt", message + "\r\n");
        }

        public void LogError(string message, string logSource)
        {
            global::Android.Util.Log.Error(logSource, message);
        }

        public void LogError(Exception ex, string logSource)
        {
            global::Android.Util.Log.Info("LogInfo", ex.Message);
        }

        public void LogError(Exception ex)
        {
            global::Android.Util.Log.Info("LogError", ex.ToString());

            // Unlike the Android log entry, which holds ex.ToString(), the file gets only the
            // stack trace, each entry ended by CRLF.
            if (SaveLogErrorToFile)
                File.Current.AppendAllText("log.txt", ex.StackTrace + "\r\n");
        }

        public void LogWarning(string message)
        {
            global::Android.Util.Log.Info("LogInfo", message);
        }

        public void LogWarning(string message, string logSource)
        {
            global::Android.Util.Log.Info("LogInfo", message);
        }

        public void LogDictionary<T, K>(string logSectionTitle, Dictionary<T, K> dictionary, string logSource)
        {

        }

        /// <summary>
        /// Returns only the message, without exception type or stack trace.
        /// </summary>
        public string BuildExceptionLog(Exception ex)
        {
            return ex.Message;
        }

        public void SetAdditionalLogAction(Action<string> additionalLogAction)
        {

        }
    }
}
