using Google2u;
using Unity.Notifications.iOS;

/// <summary>
/// Schedules the iOS reminder that the next daily reward is ready, 24 h after the last claim.
/// </summary>
public class ApplePushNotificationsManager
{
    private static readonly ApplePushNotificationsManager _instance = new ApplePushNotificationsManager();
    public static ApplePushNotificationsManager Instance { get { return _instance; } }

    public void RegisterPushNotifications()
    {
        iOSNotificationCenter.RemoveAllScheduledNotifications();

        string text = UIDB.Instance.GetRow(UIDB.rowIds.DailyRewardReady).GetStringDataByIndex(GameManager.language);
        iOSNotificationCenter.ScheduleNotification(new iOSNotification {
            Title = text,
            Body = text,
            FireTime = PlayerDataManager.Instance.GetLastDailyRewardsEvent().AddHours(24)
        });
    }
}
