/*
 * Keeps one instance: the first to wake becomes Instance, and any later one destroys its object.
 * isReleased matches the name against releasedCards' enum names, and GetCard looks up a hero's
 * sprite in cardAtlas under its enum name.
 */
using UnityEngine;
using UnityEngine.U2D;
using Google2u;

/// <summary>
/// Hero card art, and which heroes are released to players.
/// </summary>
public class CharacterDataUtility : MonoBehaviour
{
    [SerializeField] private SpriteAtlas cardAtlas;

    private static CharacterDataUtility _instance;
    public static CharacterDataUtility Instance { get { return _instance; } }

    private void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
        }
        else if (_instance != this)
        {
            Destroy(gameObject);
        }
    }

    public bool isReleased(string heroName)
    {
        return GameSettings.releasedCards.Exists(hero => hero.ToString() == heroName);
    }

    public Sprite GetCard(CharacterNameDB.rowIds hero)
    {
        return cardAtlas.GetSprite(hero.ToString());
    }
}
