using UnityEngine;

/// <summary>
/// Counts the player's loot in PlayerPrefs, one key per loot, and reports every change.
/// </summary>
public class LootDataManager
{
    private static readonly LootDataManager _instance = new LootDataManager();
    public static LootDataManager Instance { get { return _instance; } }

    public int GetLootQuantity(GameSettings.Loot loot)
    {
        return PlayerPrefs.GetInt("Loot_" + loot);
    }

    /// <summary>
    /// Adds the amount, so spending passes it negated.
    /// </summary>
    public void SaveLoot(GameSettings.Loot loot, int amount)
    {
        PlayerPrefs.SetInt("Loot_" + loot, GetLootQuantity(loot) + amount);
        PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnUpdateLoot, loot.ToString());
    }

    public void EraseData()
    {
        foreach (GameSettings.Loot loot in System.Enum.GetValues(typeof(GameSettings.Loot)))
        {
            PlayerPrefs.DeleteKey("Loot_" + loot);
        }
    }
}
