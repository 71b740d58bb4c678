/*
 * Reads and writes the player's saved values straight through PlayerPrefs, one key each, with no
 * cache, so every getter sees the latest save. Gold, crystals and loot-like totals add to the
 * stored value, while progress, level, exp, claimed counts and the Enigmatron roll overwrite it.
 * Reward lists go through a JSON wrapper and dates through their binary form, both under their own
 * keys, for the daily reward and the Enigmatron alike.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's saved data in PlayerPrefs: progress, currencies, and the daily reward and
/// Enigmatron state. Dates are kept as ToBinary strings, reward lists as JSON.
/// </summary>
public class PlayerDataManager
{
    private static readonly PlayerDataManager _instance = new PlayerDataManager();
    public static PlayerDataManager Instance { get { return _instance; } }

    /// <summary>
    /// JsonUtility serializes only objects, not a bare List, so the rewards travel inside this
    /// wrapper.
    /// </summary>
    [Serializable]
    private class RewardList
    {
        public List<Reward> rewards = new List<Reward>();
    }

    public int GetPlayerProgress()
    {
        // PlayerPrefs.GetInt returns 0 for a key never saved.
        return PlayerPrefs.GetInt("PlayerProgress");
    }

    /// <summary>
    /// The flag is kept from the callers; nothing here reads it.
    /// </summary>
    public void SavePlayerProgress(int progress, bool sendEvent)
    {
        PlayerPrefs.SetInt("PlayerProgress", progress);
    }

    public void SavePlayerExp(int exp)
    {
        PlayerPrefs.SetInt("PlayerExp", exp);
    }

    public void SavePlayerLevel(int level)
    {
        PlayerPrefs.SetInt("PlayerLevel", level);
    }

    public void ResetTrigger()
    {
        // Deletes the "Trigger" key; nothing else in this class reads or writes it.
        PlayerPrefs.DeleteKey("Trigger");
    }

    public int GetPlayerGold()
    {
        return PlayerPrefs.GetInt("PlayerGold");
    }

    /// <summary>
    /// Adds the amount, so a cost is passed negated.
    /// </summary>
    public void SavePlayerGold(int amount)
    {
        // The stored value is read, added to and written back: 500 gold with -120 stores 380.
        PlayerPrefs.SetInt("PlayerGold", GetPlayerGold() + amount);
    }

    public int GetPlayerCrystal()
    {
        return PlayerPrefs.GetInt("PlayerCrystal");
    }

    public void SavePlayerCrystal(int amount)
    {
        // Adds like gold, unlike the level and exp setters, which overwrite.
        PlayerPrefs.SetInt("PlayerCrystal", GetPlayerCrystal() + amount);
    }

    public List<Reward> GetDailyRewardsData()
    {
        return GetRewards("DailyRewardsData");
    }

    public void SaveDailyRewardsData(List<Reward> rewards)
    {
        SaveRewards("DailyRewardsData", rewards);
    }

    public int GetDailyRewardsClaimed()
    {
        return PlayerPrefs.GetInt("DailyRewardsClaimed");
    }

    public void SaveDailyRewardsClaimed(int claimed)
    {
        PlayerPrefs.SetInt("DailyRewardsClaimed", claimed);
    }

    public DateTime GetLastDailyRewardsEvent()
    {
        return GetDate("DailyRewardsEvent");
    }

    public void SaveDailyRewardsEvent(DateTime date)
    {
        SaveDate("DailyRewardsEvent", date);
    }

    public List<Reward> GetEnigmatronData()
    {
        return GetRewards("EnigmatronData");
    }

    public void SaveEnigmatronData(List<Reward> rewards)
    {
        SaveRewards("EnigmatronData", rewards);
    }

    public int GetEnigmatronRolled()
    {
        return PlayerPrefs.GetInt("EnigmatronRolled");
    }

    /// <summary>
    /// The value is stored as given under "EnigmatronRolled".
    /// </summary>
    public void SaveEnigmatronRolled(int tier)
    {
        PlayerPrefs.SetInt("EnigmatronRolled", tier);
    }

    public DateTime GetLastEnigmatronEvent()
    {
        return GetDate("EnigmatronEvent");
    }

    public void SaveEnigmatronEvent(DateTime date)
    {
        SaveDate("EnigmatronEvent", date);
    }

    private List<Reward> GetRewards(string key)
    {
        // A missing key gives a fresh empty list, not null.
        if (!PlayerPrefs.HasKey(key))
        {
            return new List<Reward>();
        }
        // Each call parses anew, so edits to the returned list stay unsaved until the matching
        // Save method runs.
        return JsonUtility.FromJson<RewardList>(PlayerPrefs.GetString(key)).rewards;
    }

    private void SaveRewards(string key, List<Reward> rewards)
    {
        RewardList list = new RewardList();
        // The caller's list is serialized at once; later edits to it are not saved.
        list.rewards = rewards;
        PlayerPrefs.SetString(key, JsonUtility.ToJson(list));
    }

    /// <summary>
    /// A date never saved reads as DateTime.MinValue.
    /// </summary>
    private DateTime GetDate(string key)
    {
        if (!PlayerPrefs.HasKey(key))
        {
            return DateTime.MinValue;
        }
        // The string holds the long from ToBinary, which also keeps the DateTime Kind, so a UTC
        // date reads back as UTC.
        return DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key)));
    }

    private void SaveDate(string key, DateTime date)
    {
        PlayerPrefs.SetString(key, date.ToBinary().ToString());
    }
}
