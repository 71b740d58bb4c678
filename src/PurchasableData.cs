/// <summary>
/// An event shop item: the reward and its price in the event's loot.
/// </summary>
[System.Serializable]
public class PurchasableData
{
    public Reward reward;
    public int price;
}
