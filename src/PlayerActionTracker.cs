/*
 * Logs each reported action, then raises the static OnPlayerAction event with it and any string
 * parameters.
 */
using UnityEngine;

/// <summary>
/// Passes the player's actions on to whoever listens to OnPlayerAction.
/// </summary>
public class PlayerActionTracker
{
    public enum PlayerAction
    {
        OnLoadedMenuScene,
        OnViewMainHub,
        OnViewSpecialEventMenu,
        OnDailyRewardBecameClaimable,
        OnClaimDailyReward,
        OnEnigmatronRenewed,
        OnUpdateLoot
    }

    /// <summary>
    /// The parameters carry details such as the loot name LootDataManager passes with OnUpdateLoot.
    /// </summary>
    public delegate void PlayerActionHandler(PlayerAction action, params string[] param);
    public static event PlayerActionHandler OnPlayerAction;

    private static readonly PlayerActionTracker _instance = new PlayerActionTracker();
    public static PlayerActionTracker Instance { get { return _instance; } }

    public void ReportAction(PlayerAction action, params string[] param)
    {
        Debug.Log("Player action: " + action);

        // With no subscribers the action is only logged.
        if (OnPlayerAction != null)
        {
            OnPlayerAction(action, param);
        }
    }
}
