using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;

namespace Jalnerio.aNative.Core.Global
{
    /// <summary>
    /// Runs code so that an exception is logged and goes no further.
    /// </summary>
    public static class SafeExecute
    {
        /// <summary>
        /// The failure notice that Execute shows when the code it runs throws; none while null.
        /// </summary>
        public static LocaleString ExecuteFaildAlertTitle;

        /// <summary>
        /// Runs the action; an exception is logged and not rethrown.
        /// </summary>
        public static void Action(System.Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Log.Current?.LogError(exception);
            }
        }

        /// <summary>
        /// Runs an async lambda as Action(System.Action) does a plain one: the caller goes on at
        /// its first await, and an exception, before or after an await, is logged and not
        /// rethrown.
        /// </summary>
        public static async void Action(Func<Task> action)
        {
            try
            {
                await action();
            }
            catch (Exception exception)
            {
                Log.Current?.LogError(exception);
            }
        }

        /// <summary>
        /// Returns the function's result. When it throws, the exception is logged, the
        /// ExecuteFaildAlertTitle notice shown and default(T) returned. A Task result is awaited
        /// inside, as Execute(Func{Task}) does.
        /// </summary>
        public static T Execute<T>(Func<T> func)
        {
            if (typeof(T) == typeof(Task))
                return (T)(object)Execute((Func<Task>)(object)func);

            try
            {
                return func();
            }
            catch (Exception exception)
            {
                ExecuteFailed(exception);
                return default(T);
            }
        }

        /// <summary>
        /// Runs an async function to its end; an exception, before or after an await, is logged and
        /// the ExecuteFaildAlertTitle notice shown, and the returned task completes normally.
        /// </summary>
        public static async Task Execute(Func<Task> func)
        {
            try
            {
                await func();
            }
            catch (Exception exception)
            {
                ExecuteFailed(exception);
            }
        }

        /// <summary>
        /// Logs an exception that nothing caught, before the app is closed.
        /// </summary>
        public static void LogUnhandledException(Exception exception)
        {
            Log.Current?.LogError(exception);
        }

        private static void ExecuteFailed(Exception exception)
        {
            Log.Current?.LogError(exception);
            if (ExecuteFaildAlertTitle != null)
                AlertDialog.AlertDialog.Current?.Failed(ExecuteFaildAlertTitle.DisplayValue);
        }
    }
}
