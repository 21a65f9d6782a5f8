/*
 * Clears the shell's cache when an instance is created, if the recorded last-clear time plus
 * deleteCacheStep has passed. The clear time is persisted in a JSON file so the check holds across
 * restarts.
 */
using System;
using Newtonsoft.Json;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Global;

namespace BrideRia.Common.Globals
{
    public class ImageResourceManager
    {
        static DateTime lastRefresh;
        const string ImageDir = "Images/";
        public int CurrentItem;

        public ImageResourceManager()
        {
            SafeExecute.Action(() =>
            {
                if (DateTime.Now > LastDeleteCache.Add(deleteCacheStep))
                {
                    if(AppShell.Current != null)
                    {
                        AppShell.Current.ClearCache();
                    }
                    // The time is recorded even when no shell exists and nothing was cleared.
                    LastDeleteCache = DateTime.Now;
                }
            });
        }

        static TimeSpan deleteCacheStep = new TimeSpan(0, 0, 0);
        static string LastDeleteCacheFile = "LastDeleteCacheImages.txt";
        DateTime lastDeleteCache;
        public DateTime LastDeleteCache
        {
            get
            {
                // The default DateTime marks "not loaded", so the file is read only while the
                // field holds that default. With no file the default stays, so the constructor's
                // time check passes.
                if (lastDeleteCache == new DateTime() && File.Current.Exists(LastDeleteCacheFile))
                {
                    lastDeleteCache = JsonConvert.DeserializeObject<DateTime>(File.Current.ReadAllText(LastDeleteCacheFile));
                }
                return lastDeleteCache;
            }
            set
            {
                lastDeleteCache = value;
                File.Current.WriteAllText(LastDeleteCacheFile, JsonConvert.SerializeObject(lastDeleteCache));
            }
        }
    }
}
