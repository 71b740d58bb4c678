/*
 * Roll tables where every array is indexed by roll tier, so each needs at least maxRollTiers
 * entries; randomizableLoot feeds the rare slots.
 */
using Google2u;
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu]
public class EnigmatronData : ScriptableObject
{
    public int maxRollTiers;

    public int[] enigmatronCost;

    public float[] legendaryHeroChances;
    public float[] medalChances;
    public float[] crystalChances;

    public int[] legendaryHeroQuantities;
    public int[] medalQuantities;
    public int[] crystalQuantities;
    public int[] lootQuantities;

    public List<GameSettings.Loot> randomizableLoot = new List<GameSettings.Loot>();
}
