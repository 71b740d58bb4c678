using Google2u;
using Unity.Notifications.Android;

/// <summary>
/// Schedules the Android reminder that the next daily reward is ready, 24 h after the last claim.
/// </summary>
public class AndroidPushNotificationsManager
{
    private static readonly AndroidPushNotificationsManager _instance = new AndroidPushNotificationsManager();
    public static AndroidPushNotificationsManager Instance { get { return _instance; } }

    public void RegisterPushNotifications()
    {
        AndroidNotificationCenter.CancelAllScheduledNotifications();

        string text = UIDB.Instance.GetRow(UIDB.rowIds.DailyRewardReady).GetStringDataByIndex(GameManager.language);
        AndroidNotificationCenter.SendNotification(new AndroidNotification {
            Title = text,
            Text = text,
            FireTime = PlayerDataManager.Instance.GetLastDailyRewardsEvent().AddHours(24)
        }, "default");
    }
}
