/// <summary>
/// Filled by JsonUtility from the "Paradigm" title data, so field names must match its JSON keys.
/// </summary>
[System.Serializable]
public class Paradigm
{
    public string colorBonus;
    public string raceBonus;

    public Paradigm(string colorBonus, string raceBonus)
    {
        this.colorBonus = colorBonus;
        this.raceBonus = raceBonus;
    }
}
