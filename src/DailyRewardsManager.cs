/*
 * Runs the daily reward track: it builds sixteen cards, generates and saves the reward list,
 * tracks the 24-hour claim window and hands out one reward per claim. Initialize runs once after a
 * short delay from Awake. It regenerates the rewards when the saved list is empty or its last slot
 * is not an epic hero, then renders every card. While the object is enabled, a coroutine compares
 * the saved last-event time with the current time each second to drive the claim button and the
 * countdown. ClaimRewards grants the reward at the claimed count, advances the count, restamps the
 * event time and starts a fresh list after the sixteenth claim.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;
using Google2u;
using PlayerAction = PlayerActionTracker.PlayerAction;

public class DailyRewardsManager : MonoBehaviour
{
    [Header("Setup")]
    [SerializeField] DailyRewardCard dailyRewardCardTemplate;
    [SerializeField] Transform contentRoot;
    [SerializeField] Button claimButton;
    [SerializeField] Text timerLabel;
    [SerializeField] GameObject claimButtonFlash;

    [Header("Data")]
    bool _isClaimable = false;
    public bool isClaimable { get { return _isClaimable; } }
    /// <summary>
    /// This is a local copy of the saved last-event time, refreshed when rewards are generated,
    /// after each claim and when the coroutine starts.
    /// </summary>
    [SerializeField] System.DateTime lastEvent;
    System.TimeSpan timeSpan;
    List<DailyRewardCard> dailyRewardCardsList = new List<DailyRewardCard>();
    /// <summary>
    /// One cached wait object is reused for every tick instead of allocating a new one each second.
    /// </summary>
    WaitForSeconds delay = new WaitForSeconds(1.0f);
    Coroutine timerRoutine;

    void Awake()
    {
        // Cards are built 0.2 s after Awake, so until then the card list is empty and nothing is
        // rendered.
        Invoke("Initialize", 0.2f);
    }

    void Initialize()
    {
        // The 16 cards match the 16 slots in GenerateNewRewards, and card n renders reward n.
        for (int n = 0; n < 16; n++)
        {
            GameObject newCard = Instantiate(dailyRewardCardTemplate.gameObject, contentRoot) as GameObject;
            newCard.name = "DailyRewardCard " + n;
            newCard.SetActive(true);
            dailyRewardCardsList.Add(newCard.GetComponent<DailyRewardCard>());
        }

        // The list is rebuilt when slot 15 does not hold an epic hero. GenerateNewRewards(true)
        // also resets the claimed count to zero.
        if (PlayerDataManager.Instance.GetDailyRewardsData().Count < 1 || !GameSettings.epicCards.Contains(PlayerDataManager.Instance.GetDailyRewardsData()[15].heroName))
        {
            GenerateNewRewards(true);
        }
            
        RenderRewardsMenu();

        InitializeNotice();
    }
    private void InitializeNotice()
    {
        // Check daily claimable notice on Awake
        if (CheckIsRewardClaimable())
            PlayerActionTracker.Instance.ReportAction(PlayerAction.OnDailyRewardBecameClaimable);
    }

    /// <summary>
    /// This method is static, so it can be checked without an instance. It returns true only when
    /// player progress has reached the threshold and strictly more than 24 hours have passed since
    /// the last event, so 24.5 hours gives true and exactly 24 gives false. Unlike the coroutine,
    /// it also applies the progress threshold.
    /// </summary>
    public static bool CheckIsRewardClaimable()
    {
        if (PlayerDataManager.Instance.GetPlayerProgress() >= GameSettings.dailyRewardsCheckAtProgress)
        {
            var _currentTime = UnbiasedTime.Instance.Now();
            var _lastEvent = PlayerDataManager.Instance.GetLastDailyRewardsEvent();
            var _timeSpan = _currentTime - _lastEvent;

            if (_timeSpan.TotalHours > 24)
                return true;
            else
                return false;
        }
        else
            return false;
    }

    void OnEnable()
    {
        timerRoutine = StartCoroutine(TimerRoutine());
    }
    void OnDisable()
    {
        if (timerRoutine != null)
            StopCoroutine(timerRoutine); // Timer Routine is only needed if the object is active
    }

    IEnumerator TimerRoutine()
    {
        yield return delay;

        // The saved time is read once here. Later changes reach the loop only because ClaimRewards
        // and GenerateNewRewards update this field directly.
        lastEvent = PlayerDataManager.Instance.GetLastDailyRewardsEvent();

        while (true)
        {
            timeSpan = UnbiasedTime.Instance.Now() - lastEvent;

            if (timeSpan.TotalHours > 24)
            { // Event is over
                _isClaimable = true;
            }
            else
            { // event is not over yet
                _isClaimable = false;
            }

            claimButton.interactable = _isClaimable;
            claimButtonFlash.SetActive(_isClaimable);

            if (!_isClaimable)
            {
                // The countdown is one day in seconds minus the elapsed time. With 20 hours
                // elapsed (72000 s), 14400 s is passed for formatting.
                timerLabel.text = TimeTools.ConvertSecondsToStringFormat(86400 - timeSpan.TotalSeconds, "{0}:{1}:{2}");
            }
            else
            {
                // Once claimable, a fixed zero text is shown instead of a negative remainder.
                timerLabel.text = "0:00:00";
            }

            yield return delay;
        }
    }

    /// <summary>
    /// With firstInit the event is stamped with a fixed early time, so the elapsed check passes at
    /// once and day 1 is claimable immediately. Otherwise it is stamped now, so a new track begins
    /// with a 24-hour wait. Both paths reset the claimed count to zero.
    /// </summary>
    void GenerateNewRewards(bool firstInit)
    {
        /// Replenish Event for new Rewards.
        /// In between event, set 0 for claimed count.
        if (firstInit)
        {
            PlayerDataManager.Instance.SaveDailyRewardsEvent(new System.DateTime(2000, 1, 1));
        }
        else
        {
            PlayerDataManager.Instance.SaveDailyRewardsEvent(UnbiasedTime.Instance.Now());
        }
        lastEvent = PlayerDataManager.Instance.GetLastDailyRewardsEvent();
        PlayerDataManager.Instance.SaveDailyRewardsClaimed(0);
        List<Reward> tempList = new List<Reward>();

        for (int n = 0; n < 16; n++)
        {
            // Slots 3, 7, 11 and 15 hold hero cards of rising rarity, with counts of 10, 16, 12
            // and 8.
            if (n == 3)
            {
                tempList.Add(new Reward(GetRandomReleasedCharacterCardFromPool(Rarity.COMMON), 10, false));
            }
            else if (n == 7)
            {
                tempList.Add(new Reward(GetRandomReleasedCharacterCardFromPool(Rarity.COMMON), 16, false));
            }
            else if (n == 11)
            {
                tempList.Add(new Reward(GetRandomReleasedCharacterCardFromPool(Rarity.RARE), 12, false));
            }
            else if (n == 15)
            { // EPIC
                tempList.Add(new Reward(GetRandomReleasedCharacterCardFromPool(Rarity.EPIC), 8, false));
            }
            else
            {
                // Slots 1, 5, 9 and 13 give crystals, rising from 20 to 80.
                if (n == 1) {
                    tempList.Add(new Reward(RewardType.CRYSTAL, 20));
                } else if (n == 5) {
                    tempList.Add(new Reward(RewardType.CRYSTAL, 30));
                } else if (n == 9) {
                    tempList.Add(new Reward(RewardType.CRYSTAL, 50));
                } else if (n == 13) {
                    tempList.Add(new Reward(RewardType.CRYSTAL, 80));
                } else {
                    // The remaining slots 0, 2, 4, 6, 8, 10, 12 and 14 give coins, growing by 100
                    // per slot: 500 at slot 0, 700 at slot 2 and 1900 at slot 14.
                    tempList.Add(new Reward(RewardType.COIN, 500 + (n * 100)));
                }
            }
        }

        PlayerDataManager.Instance.SaveDailyRewardsData(tempList);
    }

    /// <summary>
    /// The method keeps drawing at random from the matching GameSettings pool until
    /// CharacterDataUtility reports the pick as released. Buddy is returned only when the rarity
    /// matches none of the cases.
    /// </summary>
    private CharacterNameDB.rowIds GetRandomReleasedCharacterCardFromPool(Rarity rarity)
    {
        CharacterNameDB.rowIds output = CharacterNameDB.rowIds.Buddy;

        switch (rarity)
        {
            case Rarity.COMMON:
                do
                {
                    output = GameSettings.commonCards[Random.Range(0, GameSettings.commonCards.Count)];
                } while (!CharacterDataUtility.Instance.isReleased(output.ToString()));
                break;
            case Rarity.RARE:
                do
                {
                    output = GameSettings.rareCards[Random.Range(0, GameSettings.rareCards.Count)];
                } while (!CharacterDataUtility.Instance.isReleased(output.ToString()));
                break;
            case Rarity.EPIC:
                do
                {
                    output = GameSettings.epicCards[Random.Range(0, GameSettings.epicCards.Count)];
                } while (!CharacterDataUtility.Instance.isReleased(output.ToString()));
                break;
        }

        return output;
    }

    void RenderRewardsMenu()
    {
        for (int n = 0; n < dailyRewardCardsList.Count; n++)
        {
            dailyRewardCardsList[n].RenderCard(n);
        }
    }

    /// <summary>
    /// The method grants the reward at the current claimed count. Because reaching 16 regenerates
    /// the list and resets the count, the count stays between 0 and 15 between calls.
    /// </summary>
    public void ClaimRewards()
    {
        // Audio
        AudioManager.Instance.Play("event:/UI/Confirm");

        int claimedCount = PlayerDataManager.Instance.GetDailyRewardsClaimed();
        List<Reward> tempReward = new List<Reward>();
        tempReward.Add(PlayerDataManager.Instance.GetDailyRewardsData()[claimedCount]);

        RewardManager.Instance.InitializeAndSaveRewards(tempReward, Rarity.COMMON, false);
        RewardManager.Instance.ShowRewardMenu(true);

        claimedCount += 1;

        PlayerDataManager.Instance.SaveDailyRewardsClaimed(claimedCount);

        // The sixteenth claim starts a new list with a fresh 24-hour wait. Any other claim
        // restamps the event time with now, which starts the next 24-hour wait.
        if (claimedCount == 16)
            GenerateNewRewards(false);
        else {
            PlayerDataManager.Instance.SaveDailyRewardsEvent(UnbiasedTime.Instance.Now());
            lastEvent = PlayerDataManager.Instance.GetLastDailyRewardsEvent();
        }

        // Do not include OnEnable : but update _isClaimable and the claim button forcefully
        _isClaimable = false;
        claimButton.interactable = _isClaimable;

        // Re-rendering moves the tick and the flash forward by one slot.
        RenderRewardsMenu();

        // Report OnCheckDaily action
        PlayerActionTracker.Instance.ReportAction(PlayerAction.OnClaimDailyReward);

        // Push notification registration happens one second later through Invoke.
        Invoke("RegisterNotifications", 1f);
    }

    private void RegisterNotifications()
    {
        ApplePushNotificationsManager.Instance.RegisterPushNotifications();
        AndroidPushNotificationsManager.Instance.RegisterPushNotifications();
    }

}
