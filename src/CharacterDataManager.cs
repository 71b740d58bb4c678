using Google2u;
using UnityEngine;

/// <summary>
/// Counts the player's hero cards in PlayerPrefs, one key per hero.
/// </summary>
public class CharacterDataManager
{
    private static readonly CharacterDataManager _instance = new CharacterDataManager();
    public static CharacterDataManager Instance { get { return _instance; } }

    public int GetCards(CharacterNameDB.rowIds hero)
    {
        return PlayerPrefs.GetInt("Cards_" + hero);
    }

    public void AddCards(CharacterNameDB.rowIds hero, int count)
    {
        PlayerPrefs.SetInt("Cards_" + hero, GetCards(hero) + count);
    }

    /// <summary>
    /// Back to the initial state: no hero cards.
    /// </summary>
    public void RecreateFromInitial()
    {
        foreach (CharacterNameDB.rowIds hero in System.Enum.GetValues(typeof(CharacterNameDB.rowIds)))
        {
            PlayerPrefs.DeleteKey("Cards_" + hero);
        }
    }
}
