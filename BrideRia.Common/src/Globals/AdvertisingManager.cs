/*
 * Keeps the advertising list fetched from the API, picks out the items that should be showing
 * right now, and caches ad media files in local storage. RefreshList loads the list at most once
 * per 60 minutes, using a timestamp shared by all instances. GetCurrentVideoAdvertising and
 * GetCurrentCollectionAdvertising filter that list by field code, then pass it through
 * GetCurrentDateTimeAdvertising for the schedule check. GetPathFromUrl maps a media URL to a file
 * under the Advertising directory and downloads it only when that file is absent. The constructor
 * may wipe that directory, and it records the wipe time in a small JSON file.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using BrideRia.Common.Services.Advertising;
using BrideRia.Common.Services.Payment;
using BrideRia.Common.ViewModels;
using BrideRia.Models.Advertising;
using BrideRia.Models.Communication;
using Newtonsoft.Json;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.Global;
using System.Linq;
using Jalnerio.aNative.Core.Http;
using System.IO;
using Directory = Jalnerio.aNative.Core.IO.Directory;
using File = Jalnerio.aNative.Core.IO.File;

namespace BrideRia.Common.Globals
{
    public class AdvertisingManager
    {
        /// <summary>
        /// Video items are matched by exact string comparison of the field code, while collection
        /// items are matched by parsing codes as integers within the inclusive range below.
        /// </summary>
        private const string VideoFieldCode = "101";
        private const int CollectionFieldMinCode = 201;
        private const int CollectionFieldMaxCode = 250;

        /// <summary>
        /// Starts as an empty delegate, so it can be invoked without a null check when nothing has
        /// been attached.
        /// </summary>
        public static Action OnStopAdvertising = () => { };

        public List<AdvertisingItemDTO> listAdvertisingItemDtos;
        public AdvertisingViewModel mainFragmentViewModel;
        public int CurrentItem;

        /// <summary>
        /// Static, so the 60-minute throttle in RefreshList applies across all instances; it starts
        /// at DateTime.MinValue, which lets the first call fetch.
        /// </summary>
        static DateTime lastRefresh;
        /// <summary>
        /// With a zero step, the constructor's check passes whenever the current time is later than
        /// the stored deletion time, so the directory is removed on practically every construction
        /// while it exists.
        /// </summary>
        private static TimeSpan deleteCacheStep = new TimeSpan(0, 0, 0);
        const string AdvertisingDir = "Advertising/";

        static string LastDeleteCacheFile = "LastDeleteCache.txt";
        DateTime lastDeleteCache;
        public DateTime LastDeleteCache
        {
            get
            {
                // Loads from the file only while the field still holds its default value, so the
                // file is read at most once per instance unless the stored value is itself the
                // default.
                if (this.lastDeleteCache == default(DateTime) && File.Current.Exists(LastDeleteCacheFile))
                {
                    this.lastDeleteCache = JsonConvert.DeserializeObject<DateTime>(File.Current.ReadAllText(LastDeleteCacheFile));
                }
                return this.lastDeleteCache;
            }
            set
            {
                this.lastDeleteCache = value;
                // Each assignment persists the value as JSON so that the next instance can read it
                // back.
                File.Current.WriteAllText(LastDeleteCacheFile, JsonConvert.SerializeObject(this.lastDeleteCache));
            }
        }

        public AdvertisingManager()
        {
            SafeExecute.Action(() =>
            {
                if (
                    DateTime.Now > this.LastDeleteCache.Add(deleteCacheStep)
                    && Directory.Current.Exists(AdvertisingDir)
                )
                {
                    // Deletes the whole cached media directory; UrlToPath recreates it on the next
                    // download.
                    Directory.Current.Delete(AdvertisingDir);
                    this.LastDeleteCache = DateTime.Now;
                }
            });
            this.listAdvertisingItemDtos = new List<AdvertisingItemDTO>();
        }

        public async Task RefreshList()
        {
            if (lastRefresh == null || lastRefresh.Add(new TimeSpan(0, 60, 0)) <= DateTime.Now)
            {
                try
                {
                    // Reset before the fetch; if the request throws, CurrentItem is still 0 but
                    // the old list stays, because the assignment below never happens.
                    CurrentItem = 0;
                    listAdvertisingItemDtos = await AdvertisingService.GetAdvertising(Globals.Global.ApiAddress);
                    // Set only after a successful fetch, so a failed attempt is retried on the
                    // very next call instead of waiting an hour.
                    lastRefresh = DateTime.Now;
                }
                catch (Exception e)
                {
                    Log.Current.LogError(e);
                }
            }
        }

        public List<AdvertisingItemDTO> GetCurrentVideoAdvertising()
        {
            List<AdvertisingItemDTO> currentAdvertisingByFields = listAdvertisingItemDtos.FindAll(advertisingItem => advertisingItem.Field.Code.Equals(VideoFieldCode));
            return GetCurrentDateTimeAdvertising(currentAdvertisingByFields);
        }

        public List<AdvertisingItemDTO> GetCurrentCollectionAdvertising()
        {
            // int.Parse runs on every item's code, so a code that is not an integer throws a
            // FormatException here rather than being skipped.
            List<AdvertisingItemDTO> currentAdvertisingByFields = listAdvertisingItemDtos.FindAll(advertisingItem => int.Parse(advertisingItem.Field.Code) >= CollectionFieldMinCode && int.Parse(advertisingItem.Field.Code) <= CollectionFieldMaxCode);
            currentAdvertisingByFields = GetCurrentDateTimeAdvertising(currentAdvertisingByFields);
            // Sorted numerically by code, e.g. 205 before 210 before 230, so slot order follows
            // the field code.
            currentAdvertisingByFields = currentAdvertisingByFields.OrderBy(advertisingItem => int.Parse(advertisingItem.Field.Code)).ToList();
            return currentAdvertisingByFields;
        }

        /// <summary>
        /// Keeps items that are Active, within inclusive start and end dates, within an inclusive
        /// time-of-day window measured in minutes, and flagged for today's weekday. Example: start
        /// 09:00, end 17:00 and now 12:30 gives 540 ≤ 750 ≤ 1020, which passes if today's flag is
        /// set. An item whose start time is later in the day than its end time matches at no
        /// moment.
        /// </summary>
        public List<AdvertisingItemDTO> GetCurrentDateTimeAdvertising(List<AdvertisingItemDTO> advertisingItems)
        {
            // Replaces mainFragmentViewModel on every call, so after either Get method it holds
            // only the result of the latest filtering.
            mainFragmentViewModel = new AdvertisingViewModel();
            mainFragmentViewModel.AdvertisingItems = new List<AdvertisingItemDTO>();
            List<AdvertisingItemDTO> currentAdvertisingByFields = new List<AdvertisingItemDTO>();

            foreach (var advertisingItem in advertisingItems)
            {
                if (advertisingItem.Active)
                {
                    if (advertisingItem.StartDate.Date <= (DateTime.Now).Date)
                    {
                        if (advertisingItem.EndDate.Date >= (DateTime.Now).Date)
                        {
                            if (advertisingItem.StartTime.TimeOfDay.TotalMinutes <= (DateTime.Now).TimeOfDay.TotalMinutes)
                            {
                                if (advertisingItem.EndTime.TimeOfDay.TotalMinutes >= (DateTime.Now).TimeOfDay.TotalMinutes)
                                {
                                    bool dayActive = false;

                                    switch ((DateTime.Now).DayOfWeek)
                                    {
                                        case DayOfWeek.Sunday:
                                        dayActive = advertisingItem.Sun;
                                            break;
                                        case DayOfWeek.Monday:
                                        dayActive = advertisingItem.Mon;
                                            break;
                                        case DayOfWeek.Tuesday:
                                        dayActive = advertisingItem.Tue;
                                            break;
                                        case DayOfWeek.Wednesday:
                                        dayActive = advertisingItem.Wed;
                                            break;
                                        case DayOfWeek.Thursday:
                                        dayActive = advertisingItem.Thu;
                                            break;
                                        case DayOfWeek.Friday:
                                        dayActive = advertisingItem.Fri;
                                            break;
                                        case DayOfWeek.Saturday:
                                        dayActive = advertisingItem.Sat;
                                            break;
                                    }
                                    if (dayActive)
                                    {
                                        currentAdvertisingByFields.Add(advertisingItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            mainFragmentViewModel.AdvertisingItems.AddRange(currentAdvertisingByFields);

            return mainFragmentViewModel.AdvertisingItems;
        }

        public static async Task<string> GetPathFromUrl(string urlPath)
        {
            // UrlToPath also creates the Advertising directory if it is missing, so the write
            // below has a folder to land in.
            string path = UrlToPath(urlPath);
            string localDirectery = Directory.Current.GetCurrentDirectory();
            string filePath = System.IO.Path.Combine(
                localDirectery,
                path
            );
            // Downloads only when no cached file exists; a failed download is logged, and the path
            // is still returned even though no file was written there.
            if (!File.Current.Exists(path))
            {
                try
                {
                    byte[] data = (byte[])await HttpClient.GetAsync(urlPath, typeof(byte[]));
                    File.Current.WriteAllBytes(filePath, data);
                }
                catch (Exception e)
                {
                    Log.Current.LogError(e);
                }
            }
            return filePath;
        }

        static string UrlToPath(string urlPath)
        {
            string extension = System.IO.Path.GetExtension(urlPath);
            string fileName = System.IO.Path.GetFileNameWithoutExtension(urlPath);

            if (!Directory.Current.Exists(AdvertisingDir))
            {
                Directory.Current.CreateDirectory(AdvertisingDir);
            }
            urlPath = urlPath.Replace(":", "");
            urlPath = urlPath.Replace("/", "");
            urlPath = urlPath.Replace(".", "");
            return AdvertisingDir + urlPath + extension;
        }
    }
}
