using UnityEngine;

/// <summary>
/// Owns the player's saved tech data.
/// </summary>
public class TechDataManager
{
    private static readonly TechDataManager _instance = new TechDataManager();
    public static TechDataManager Instance { get { return _instance; } }

    public void EraseData()
    {
        PlayerPrefs.DeleteKey("TechData");
    }
}
