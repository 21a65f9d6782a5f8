using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Logging
{
    /// <summary>
    /// Static helpers that walk an exception's InnerException chain, starting at the outer
    /// exception and ending at the innermost one.
    /// </summary>
    public static class ExceptionLogger
    {
        /// <summary>
        /// Full log: each exception's ToString(), so type, message and stack trace are included.
        /// </summary>
        public static string BuildExceptionLog(Exception ex)
        {
            
            StringBuilder sbError = new StringBuilder();
            CollectInnerExceptionLog(ex, false, sbError);
            return sbError.ToString();
        }

        public static string BuildExceptionLog(Exception ex, bool minimalLog)
        {
            StringBuilder sbError = new StringBuilder();
            CollectInnerExceptionLog(ex, minimalLog,sbError);
            return sbError.ToString();
        }

        /// <summary>
        /// Recurses to the innermost exception before appending, so the text reads innermost first
        /// and outermost last. A null ex throws NullReferenceException. Each exception adds one
        /// line, e.g. A wrapping B gives "B\nA\n".
        /// </summary>
        private static void CollectInnerExceptionLog(Exception ex, bool minimalLog, StringBuilder sb)
        {
            if (ex.InnerException != null)
            {
                CollectInnerExceptionLog(ex.InnerException, minimalLog, sb);
            }

            if (minimalLog)
            {
                sb.Append(ex.Message);
            }
            else
            {
                sb.Append(ex.ToString());
            }

            sb.Append(Environment.NewLine);
        }


        /// <summary>
        /// Verifica si la excepcion contiene una sub excepcion especifica
        /// </summary>
        /// <typeparam name="T">Tipo de la sub excepcion</typeparam>
        /// <param name="exception">Excepcion principal obtenida</param>
        /// <returns>Si/No</returns>
        public static bool ContainsException<T>(Exception exception, Func<T, bool> specificExceptionMatchFunc) where T : Exception
        {
            // Matches the exact runtime type only, so a subclass of T does not count. A null
            // exception or a null predicate is accepted.
            bool containsException = false;
            Exception currentException = exception;
            while (currentException != null)
            {
                if (currentException.GetType() == typeof(T))
                {
                    if (specificExceptionMatchFunc != null)
                    {
                        // When a predicate is given, a T that fails it does not end the search.
                        // The loop moves on to deeper exceptions, which may hold another T.
                        if (specificExceptionMatchFunc((T)currentException))
                        {
                            containsException = true;
                            break; //please make sure you set the break statement here
                        }
                        currentException = currentException.InnerException;
                        continue;
                    }
                    containsException = true;
                    break; //please make sure you set the break statement here
                }
                currentException = currentException.InnerException;
            }
            return containsException;
        }

        /// <summary>
        /// Verifica si la excepcion contiene una sub excepcion especifica
        /// </summary>
        /// <typeparam name="T">Tipo de la sub excepcion</typeparam>
        /// <param name="exception">Excepcion principal obtenida</param>
        /// <returns>Si/No</returns>
        public static bool ContainsException<T>(Exception exception) where T : Exception
        {
            // A null predicate means the first exception of exactly type T is enough.
            return ContainsException<T>(exception, null);
        }

        /// <summary>
        /// Retorna una lista con todos los mensajes de error que conforman la excepcion
        /// </summary>
        /// <param name="exception">Excepcion</param>
        /// <returns>Lista de excepciones sumarizada</returns>
        public static List<SummarizedException> BuildSummarizedExceptionStack(Exception exception)
        {
            // Returns an empty list for a null exception, never null.
            List<SummarizedException> summarizedException = new List<SummarizedException>();
            if (exception != null)
            {
                Exception currentException = exception;
                summarizedException.Add(new SummarizedException(currentException.GetType().Name, currentException.Message));
                while (currentException.InnerException != null)
                {
                    currentException = currentException.InnerException;
                    summarizedException.Add(new SummarizedException(currentException.GetType().Name, currentException.Message));
                }
                // Reversed so index 0 is the innermost exception, matching the order of
                // BuildExceptionLog. For an outer A wrapping B, the list is [B, A].
                summarizedException.Reverse();
            }
            return summarizedException;
        }

        /// <summary>
        /// Obtiene la excepcion interna de un tipo en especifico
        /// </summary>
        /// <typeparam name="T">Excepcion a obtener</typeparam>
        /// <param name="exception">Excepcion padre</param>
        /// <returns>Excepcion interna</returns>
        public static T GetSpecificInnerException<T>(Exception exception) where T : Exception
        {
            // Returns the outermost exception whose runtime type is exactly T, or null if none is
            // found. Subclasses of T are skipped.
            T specificException = null;

            Exception currentException = exception;
            while (currentException != null)
            {
                if (currentException.GetType() == typeof(T))
                {
                    specificException = currentException as T; //please make sure you set the break statement here
                    break;
                }
                currentException = currentException.InnerException;
            }
            return specificException;
        }
    }
}
