/*
 * Drives the domination event button. InitializeButton picks the label text, banner sprite and
 * flash from the event manager's state. ShowSpecialEventMenu either sends outdated apps to an
 * update prompt or fetches event content behind a busy screen. On success the leaderboard request
 * starts next; on failure the busy screen closes and the main hub view is reported.
 */
using UnityEngine;
using UnityEngine.UI;
using Google2u;

public class DominationButton : ButtonBehaviour
{
    public Text statusLabel;

    public Sprite eventActiveSprite;
    public Sprite eventEndSprite;
    public Sprite eventUpdateSprite;

    public Image eventBanner;

    public void InitializeButton() 
    {
        // Final flash state: shown for Active and Outdated, hidden for PostGame and Inactive.
        // Labels come from the localized UI table, upper-cased.
        switch (DominationEventManager.Instance.state)
        {
            case DominationStatus.Active:
                statusLabel.text = UIDB.Instance.GetRow(UIDB.rowIds.Online).GetStringDataByIndex(GameManager.language).ToUpper();
                buttonFlash.SetActive(true);
                eventBanner.sprite = eventActiveSprite;
                buttonFlash.SetActive(true);
                break;
            case DominationStatus.Outdated:
                statusLabel.text = UIDB.Instance.GetRow(UIDB.rowIds.UpdateNow).GetStringDataByIndex(GameManager.language).ToUpper();
                buttonFlash.SetActive(false);
                eventBanner.sprite = eventUpdateSprite;
                buttonFlash.SetActive(true);
                break;
            case DominationStatus.PostGame:
                statusLabel.text = UIDB.Instance.GetRow(UIDB.rowIds.EventEnded).GetStringDataByIndex(GameManager.language).ToUpper();
                buttonFlash.SetActive(false);
                eventBanner.sprite = eventEndSprite;
                buttonFlash.SetActive(false);
                break;
            case DominationStatus.Inactive:
                // DominationAccessManager hides the entry for Inactive without calling this
                // method, so reaching here only logs an error.
                Debug.LogError("This shouldn't show");
                buttonFlash.SetActive(false);
                break;
        }
    }

    public void ShowSpecialEventMenu()
    {
        //Checked as well in the button
        if (DominationEventManager.Instance.state == DominationStatus.Outdated)
        {
            Debug.LogWarning("Event not available. This shouldn't even show");
            ShowErrorPrompt();
            return;
        }

        //Not enabled yet here if not within the correct time
        BusyScreen.Instance.Show();
        // The callback forwards to OnContentRetrieved; GetAllEventContent also enables the access
        // root before it reports success.
        DominationEventManager.Instance.GetAllEventContent((isSuccessful) => { OnContentRetrieved(isSuccessful); });
    }

    private void OnContentRetrieved(bool isSuccessful)
    {
        if (isSuccessful)
        {
            LeaderboardManager.Instance.StartRequestLeaderboard();
        }
        else
        {
            BusyScreen.Instance.Hide();
            PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnViewMainHub);
        }
    }

    private void ShowErrorPrompt()
    {
        AudioManager.Instance.Play("event:/UI/Error");

        string text = PromptsDB.Instance.GetRow(PromptsDB.rowIds.UpdateApp).GetStringDataByIndex(GameManager.language);
        text = text.Replace("\\n", System.Environment.NewLine);

        // Two-button prompt; OpenStorePage receives the player's choice, and only a true result
        // opens the store page.
        GenericPromptData data = new GenericPromptData(
            PromptsDB.Instance.GetRow(PromptsDB.rowIds.UhOh).GetStringDataByIndex(GameManager.language),
            text,
            null,
            null,
            PopUpColor.TEAL,
            ButtonOption.DOUBLE,
            OpenStorePage
        );
        GenericPromptManager.Instance.ShowGenericPromptMenu(data);
    }

    private void OpenStorePage(bool result)
    {
        // The main hub view is reported for either choice, so dismissing the prompt also returns
        // tracking to the hub.
        PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnViewMainHub);

        if (result)
        {
            Application.OpenURL(GameSettings.googleStorePage);
        }
    }
}
