// Stand-in for Unity Mobile Notifications (Android): the device's notification service, keeping what is scheduled.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.Notifications.Android
{
    public class AndroidNotification
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public DateTime FireTime { get; set; }
    }

    public static class AndroidNotificationCenter
    {
        public static List<AndroidNotification> Scheduled = new List<AndroidNotification>();

        /// <summary>
        /// SendNotification is void here, whereas the package's version returns the int id of the
        /// notification it sent.
        /// </summary>
        public static void SendNotification(AndroidNotification notification, string channelId)
        {
            Scheduled.Add(notification);
            Debug.Log("Android notification on " + channelId + " at " + notification.FireTime + ": " + notification.Title + " - " + notification.Text);
        }

        public static void CancelAllScheduledNotifications()
        {
            Scheduled.Clear();
            Debug.Log("Android notifications: all scheduled cancelled");
        }
    }
}
