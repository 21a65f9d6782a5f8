/*
 * Measures named wall-clock intervals. PerformanceTimers keeps one PerformanceTimer per name in a
 * shared dictionary guarded by lockObject. StartCount creates or replaces the entry, stamped with
 * DateTime.Now, and EndCount stamps its End, which also clears Running. A name must be started
 * before it is ended: ending a name that is unknown or already stopped only logs a warning and
 * yields null. indentRank rises by one on each StartCount and falls by one on each successful
 * EndCount. Each PerformanceTimer derives its durations from Start and End once End has been set.
 */
using System;
using System.Collections.Generic;
using Logging;

namespace SoltaLix.Performance
{
    public class PerformanceTimer
    {
        private bool running;
        private DateTime start;
        private readonly string timerName;
        private DateTime end;
        /// <summary>
        /// Set only by the End setter; until then both total-time properties report an empty result
        /// rather than End minus Start.
        /// </summary>
        private bool endTimeWasSet;

        /// <summary>
        /// Leaves the name null, Start at its default value and Running false.
        /// </summary>
        public PerformanceTimer() { }

        public PerformanceTimer(DateTime start, string timerName)
        {
            this.start = start;
            this.timerName = timerName;
            this.running = true;
        }

        public string TimerName
        {
            get { return this.timerName; }
        }

        public DateTime Start
        {
            get { return this.start; }
            // Assigning Start marks the timer running again but leaves endTimeWasSet as it was, so
            // after a restart the totals still use the previous End until End is assigned again.
            set { this.start = value; this.Running = true; }
        }

        public DateTime End
        {
            get { return this.end; }
            set { this.endTimeWasSet = true; this.end = value; this.Running = false; }
        }

        public bool Running
        {
            get { return this.running; }
            set { this.running = value; }
        }
        public TimeSpan TotalTimeSpan
        {
            get
            {
                if (!endTimeWasSet)
                {
                    // Zero ticks while the timer has no End, whether it is still running or was
                    // never started.
                    return new TimeSpan(0);
                }
                else
                {
                    return this.End - this.Start;
                }
            }
        }
        public string TotalTime
        {
            get
            {
                if (!endTimeWasSet)
                {
                    return string.Empty;
                }
                else
                {
                    return (this.End - this.Start).ToString();
                }
            }
        }

                
        public string ExcessiveTimeIndicator
        {
            get
            {
                // Flags runs longer than half a second: 600 ms gives "****", while exactly 500 ms
                // or an unended timer gives an empty string.
                if (this.TotalTimeSpan.TotalMilliseconds > 500d)
                {
                    return "****";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public void StopTimer()
        {
            // Goes through the shared registry by name, so it stops whichever timer is stored
            // under this name now, which may be a newer one that replaced this instance.
            PerformanceTimers.EndCount(timerName);
        }
    }

    public static class PerformanceTimers
    {

        static int indentRank = -1;
        static int indentRankSpace = 1;

        static object lockObject = new object();
        static Dictionary<string, PerformanceTimer> timers = new Dictionary<string, PerformanceTimer>();
              
        public static PerformanceTimer StartCount(string timerName, Logger.LogSources logSource)
        {
            lock (lockObject)
            {
                // Starting a name that is already present discards the old timer, even if it is
                // still running, so the latest start wins.
                if (timers.ContainsKey(timerName))
                {
                    timers.Remove(timerName);
                }
                indentRank++;
                timers.Add(timerName, new PerformanceTimer(DateTime.Now, timerName));
            }

            return timers[timerName];
        }

        public static PerformanceTimer StartCount(string timer)
        {
            return StartCount(timer, Logger.LogSources.PerforManceTimer);
        }

        public static PerformanceTimer StartCount(PredefinedTimers timer)
        {
            return StartCount(timer.ToString());
        }

        public static PerformanceTimer StartCount(PredefinedTimers timer, Logger.LogSources logSource)
        {
            return StartCount(timer.ToString(), logSource);
        }

        public static PerformanceTimer EndCount(string timer, Logger.LogSources logSource)
        {
            lock (lockObject)
            {
                // Covers both a name never started and a second stop of the same name, since
                // setting End cleared Running.
                if (!timers.ContainsKey(timer) || !(timers[timer].Running))
                {
                    Logger.LogWarning("Tried to stop non started timer: " + timer);
                    return null;
                }

                timers[timer].End = DateTime.Now;
                
                indentRank--;
            }

            return timers[timer];
        }

        public static PerformanceTimer EndCount(string timer)
        {
            return EndCount(timer, Logger.LogSources.PerforManceTimer);
        }


        public static void EndCount(PredefinedTimers timer)
        {
            EndCount(timer.ToString());
        }


        public static void EndCount(PredefinedTimers timer, Logger.LogSources logSource)
        {
            EndCount(timer.ToString(), logSource);
        }

        public static void EndAllTimers()
        {
            lock (lockObject)
            {
                foreach (KeyValuePair<string, PerformanceTimer> kvp in timers)
                {
                    // Stamps every stored timer, including ones already stopped, whose End is
                    // overwritten with the current time.
                    kvp.Value.End = DateTime.Now;
                }
            }
        }
    }
}
