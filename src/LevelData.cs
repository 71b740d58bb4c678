using UnityEngine;

/// <summary>
/// A level's settings, filled by JsonUtility from title data such as "EndlessLevel".
/// </summary>
public class LevelData : ScriptableObject
{
    public string levelName;
    public LevelRule levelRule;
}
