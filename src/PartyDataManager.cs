/*
 * Keeps the active party under the "PartyData" key as JsonUtility JSON, and SaveNewParty replaces
 * whatever was stored.
 */
using UnityEngine;

/// <summary>
/// Keeps the active party as JSON in PlayerPrefs.
/// </summary>
public class PartyDataManager
{
    private static readonly PartyDataManager _instance = new PartyDataManager();
    public static PartyDataManager Instance { get { return _instance; } }

    public PartyData GetActivePartyData()
    {
        if (!PlayerPrefs.HasKey("PartyData"))
        {
            // Before any save the party is a new PartyData, three empty slots.
            return new PartyData();
        }
        return JsonUtility.FromJson<PartyData>(PlayerPrefs.GetString("PartyData"));
    }

    public void SaveNewParty(PartyData data)
    {
        PlayerPrefs.SetString("PartyData", JsonUtility.ToJson(data));
    }
}
