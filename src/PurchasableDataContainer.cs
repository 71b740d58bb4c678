/*
 * Serializable wrapper for a list of purchasable data, which the constructor starts empty whatever
 * flag it gets.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public struct PurchasableDataContainer
{
    public List<PurchasableData> list;

    public PurchasableDataContainer(bool initList)
    {
        list = new List<PurchasableData>();
    }
}
