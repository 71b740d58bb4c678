/*
 * Wipes saved player progress back to a starter state and reloads the game at the Intro scene.
 * Level, experience, progress and triggers are reset, the active party becomes only Buddy in the
 * middle slot, and character, tech and loot data are recreated or erased.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemoResetButton : ButtonBehaviour
{
    public Text outputLogLabel;

    public void ResetDemo()
    {
        // The button stays disabled until the reload, 0.1 s later through Invoke.
        button.interactable = false;
        PlayerDataManager.Instance.SavePlayerProgress(0, false);
        PlayerDataManager.Instance.SavePlayerExp(0);
        PlayerDataManager.Instance.SavePlayerLevel(1);
        PlayerDataManager.Instance.ResetTrigger();

        PartyData data = PartyDataManager.Instance.GetActivePartyData();
        data.party0[0] = string.Empty;
        data.party0[1] = "Buddy";
        data.party0[2] = string.Empty;
        PartyDataManager.Instance.SaveNewParty(data);
        CharacterDataManager.Instance.RecreateFromInitial();
        TechDataManager.Instance.EraseData();

        LootDataManager.Instance.EraseData();

        if (outputLogLabel)
        {
            outputLogLabel.text += string.Format("[{0}] Demo Reset \n", System.DateTime.Now);
        }

        Invoke("ReloadGame", 0.1f);
    }

    private void ReloadGame()
    {
        TransitionManager.Instance.TransitionOut("Intro");
    }
}
