/*
 * Pairs a notification id with a version string; the static field holds one file name shared by
 * all instances.
 */
using System;

namespace BrideRia.Common.Models
{
    public class NotificationId
    {
        public string Id { get; set; }
        public string Version { get; set; }

        public NotificationId(string id, string version)
        {
            this.Id = id;
            this.Version = version;
        }

        public static String UserNotificationIdFile = "UserNotificationId.txt";
    }
}
