using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Saves the rewards the player receives and lists them on the reward menu.
/// </summary>
public class RewardManager : MonoBehaviour
{
    [SerializeField] private Text rewardLabel;

    private static RewardManager _instance;
    public static RewardManager Instance { get { return _instance; } }

    private void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
        }
        else if (_instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Coins and crystals go to the player's purse, hero cards and loot to their collections. The
    /// rarity and removeLoot arguments are kept from the callers; nothing here reads them.
    /// </summary>
    public void InitializeAndSaveRewards(List<Reward> rewards, Rarity rarity, bool removeLoot)
    {
        rewardLabel.text = string.Empty;

        foreach (Reward reward in rewards)
        {
            string rewardName = reward.rewardType.ToString();

            switch (reward.rewardType)
            {
                case RewardType.COIN:
                    PlayerDataManager.Instance.SavePlayerGold(reward.quantity);
                    break;
                case RewardType.CRYSTAL:
                    PlayerDataManager.Instance.SavePlayerCrystal(reward.quantity);
                    break;
                case RewardType.HERO:
                    CharacterDataManager.Instance.AddCards(reward.heroName, reward.quantity);
                    rewardName = reward.heroName.ToString();
                    break;
                case RewardType.LOOT:
                    LootDataManager.Instance.SaveLoot(reward.loot, reward.quantity);
                    rewardName = reward.loot.ToString();
                    break;
            }

            rewardLabel.text += string.Format("{0} x{1}\n", rewardName, reward.quantity);
        }
    }

    /// <summary>
    /// The flag is kept from the callers; nothing here reads it.
    /// </summary>
    public void ShowRewardMenu(bool isDailyReward = false)
    {
        MenuEventManager.Instance.ShowMenu("RewardMenu");
    }
}
