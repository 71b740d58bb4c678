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
        static int lastId;

        public static int SendNotification(AndroidNotification notification, string channelId)
        {
            Scheduled.Add(notification);
            lastId++;
            Debug.Log("Android notification " + lastId + " on " + channelId + " at " + notification.FireTime + ": " + notification.Title + " - " + notification.Text);
            return lastId;
        }

        public static void CancelAllScheduledNotifications()
        {
            Scheduled.Clear();
            Debug.Log("Android notifications: all scheduled cancelled");
        }
    }
}
