/*
 * Draws one tile of the daily reward track from the saved reward list and the saved claimed count.
 * The manager calls RenderCard with a slot index. Slots 3, 7, 11 and 15 get the gold frame and a
 * rarity tag, and the other slots get the teal frame. Slots below the claimed count show only a
 * tick. The others show the reward's icon and quantity, and the slot equal to the claimed count
 * also flashes.
 */
using System;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;


public class DailyRewardCard : MonoBehaviour
{
    [Header("Data & Assets")]
    [SerializeField] SpriteAtlas dailyRewardsAtlas;

    [Header("UI Elements")]
    [SerializeField] Image frameImage;
    [SerializeField] Text dayLabel;
    [SerializeField] Text quantityLabel;
    [SerializeField] GameObject deboss;
    [SerializeField] Image heroImage;
    [SerializeField] Image itemImage;
    [SerializeField] Image tickImage;
    [SerializeField] GameObject tealFlash;
    [SerializeField] GameObject goldFlash;

    [Header("Rarity Elements")]
    [SerializeField] GameObject rarityPanel;
    [SerializeField] Image rarityImage;
    [SerializeField] SpriteAtlas rarityAtlas;
    [SerializeField] Text rarityLabel;
    [SerializeField] GameObject epicGlow;

    /// <summary>
    /// Coin and crystal colours tint the quantity text of those reward types, and the gold colour
    /// tints the day label on gold slots.
    /// </summary>
    [SerializeField] Color coinLabelColor;
    [SerializeField] Color crystalLabelColor;
    [SerializeField] Color goldDayLabelColor;

    [SerializeField] DailyRewardsManager dailyRewardsManager;

    /// <summary>
    /// The index is both the position in the saved reward list and the zero-based day, so the list
    /// must hold at least index + 1 entries. The day label shows index + 1, so slot 0 reads as day
    /// 1 through the localized format string.
    /// </summary>
    public void RenderCard(int index)
    {
        Reward reward = PlayerDataManager.Instance.GetDailyRewardsData()[index];
        if (index == 3 || index == 7 || index == 11 || index == 15)
        {
            frameImage.sprite = dailyRewardsAtlas.GetSprite("GoldFrame");
            dayLabel.color = goldDayLabelColor;
            deboss.SetActive(true);
            rarityPanel.SetActive(true);
            // On gold slots the day label is hidden and the rarity panel takes its place.
            dayLabel.gameObject.SetActive(false);

            // Slots 3 and 7 share the common tag, which matches the generator placing common
            // heroes at both of those slots.
            if (index == 3 || index == 7)
            {
                rarityImage.sprite = rarityAtlas.GetSprite("CommonTag");
                rarityLabel.text = Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.Common).GetStringDataByIndex(GameManager.language).ToUpper();
            }
            else if (index == 11)
            {
                rarityImage.sprite = rarityAtlas.GetSprite("RareTag");
                rarityLabel.text = Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.Rare).GetStringDataByIndex(GameManager.language).ToUpper();
            }
            else if (index == 15)
            {
                // Only the last slot turns on the epic glow.
                epicGlow.SetActive(true);
                rarityImage.sprite = rarityAtlas.GetSprite("EpicTag");
                rarityLabel.text = Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.Epic).GetStringDataByIndex(GameManager.language).ToUpper();
            }
        }
        else
        {
            frameImage.sprite = dailyRewardsAtlas.GetSprite("TealFrame");
            dayLabel.color = Color.white;
            deboss.SetActive(false);
        }

        // For example, with a claimed count of 5, slots 0 to 4 show only the tick, and their
        // reward visuals and flashes are hidden.
        if (index < PlayerDataManager.Instance.GetDailyRewardsClaimed())
        {
            tickImage.gameObject.SetActive(true);
            heroImage.gameObject.SetActive(false);
            itemImage.gameObject.SetActive(false);
            quantityLabel.gameObject.SetActive(false);
            goldFlash.SetActive(false);
            tealFlash.SetActive(false);
            dayLabel.text = string.Format(Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.Day).GetStringDataByIndex(GameManager.language), index + 1);
        }
        else
        {
            tickImage.gameObject.SetActive(false);
            // Both images are hidden first, and the branch below turns on the one that fits the
            // reward type, so a type not listed here shows neither image.
            heroImage.gameObject.SetActive(false);
            itemImage.gameObject.SetActive(false);
            quantityLabel.gameObject.SetActive(true);

            if (reward.rewardType == RewardType.HERO)
            {
                heroImage.gameObject.SetActive(true);
                heroImage.sprite = CharacterDataUtility.Instance.GetCard(reward.heroName);
                quantityLabel.color = Color.white;
            }
            else if (reward.rewardType == RewardType.LOOT)
            {
                itemImage.gameObject.SetActive(true);
                itemImage.sprite = LootDataUtility.Instance.GetIcon(reward.loot);
                quantityLabel.color = Color.white;
            }
            else if (reward.rewardType == RewardType.COIN)
            {
                itemImage.gameObject.SetActive(true);
                itemImage.sprite = dailyRewardsAtlas.GetSprite("HexCoin");
                quantityLabel.color = coinLabelColor;
            }
            else if (reward.rewardType == RewardType.CRYSTAL)
            {
                itemImage.gameObject.SetActive(true);
                itemImage.sprite = dailyRewardsAtlas.GetSprite("HexCrystal");
                quantityLabel.color = crystalLabelColor;
            }

            dayLabel.text = string.Format(Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.Day).GetStringDataByIndex(GameManager.language), index + 1);
            // A quantity of 500 shows as "x500".
            quantityLabel.text = string.Format("x{0}", reward.quantity);

            // The slot equal to the claimed count is the next one to claim, and it flashes whether
            // or not the 24-hour wait has passed. With 7 claimed, slot 7 gets the gold flash, and
            // with 4 claimed, slot 4 gets the teal one.
            if (index == PlayerDataManager.Instance.GetDailyRewardsClaimed())
            {
                if (index == 3 || index == 7 || index == 11 || index == 15)
                {
                    goldFlash.SetActive(true);
                    tealFlash.SetActive(false);
                }
                else
                {
                    goldFlash.SetActive(false);
                    tealFlash.SetActive(true);
                }
            }
            else
            {
                goldFlash.SetActive(false);
                tealFlash.SetActive(false);
            }
        }
    }
}
