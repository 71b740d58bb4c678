/// <summary>
/// Filled by JsonUtility from the "SpecialEventData" title data, so field names must match its
/// JSON keys.
/// </summary>
[System.Serializable]
public struct SpecialEventData
{
    public bool eventActive;
    public string endDate;
    public GameSettings.Loot eventLoot;
}
