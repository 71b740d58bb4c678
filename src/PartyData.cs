/// <summary>
/// The active party: three hero slots, an empty string for an empty slot.
/// </summary>
[System.Serializable]
public class PartyData
{
    public string[] party0 = { string.Empty, string.Empty, string.Empty };
}
