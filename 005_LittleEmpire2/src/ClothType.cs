/// <summary>
/// A hero's equipment slots, numbered as HeroToBattleFrame numbers its choose types.
/// </summary>
public enum ClothType
{
    weapon = 1,
    cloth = 2,
    headwear = 3,
    decorationL = 4,
    decorationR = 5
}
