using UnityEngine;
using UnityEngine.U2D;

/// <summary>
/// Loot icons, one sprite per loot named as its Loot value.
/// </summary>
public class LootDataUtility : MonoBehaviour
{
    [SerializeField] private SpriteAtlas lootAtlas;

    private static LootDataUtility _instance;
    public static LootDataUtility Instance { get { return _instance; } }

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

    public Sprite GetIcon(GameSettings.Loot loot)
    {
        return lootAtlas.GetSprite(loot.ToString());
    }
}
