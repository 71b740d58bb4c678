// Stand-in for Unity Mobile Notifications (iOS): the device's notification service, keeping what is scheduled.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.Notifications.iOS
{
    public class iOSNotification
    {
        public string Title { get; set; }
        public string Body { get; set; }
        /// <summary>
        /// The package's iOSNotification has no FireTime property; it sets timing through a Trigger
        /// instead.
        /// </summary>
        public DateTime FireTime { get; set; }
    }

    public static class iOSNotificationCenter
    {
        public static List<iOSNotification> Scheduled = new List<iOSNotification>();

        public static void ScheduleNotification(iOSNotification notification)
        {
            Scheduled.Add(notification);
            Debug.Log("iOS notification at " + notification.FireTime + ": " + notification.Title + " - " + notification.Body);
        }

        public static void RemoveAllScheduledNotifications()
        {
            Scheduled.Clear();
            Debug.Log("iOS notifications: all scheduled removed");
        }
    }
}
