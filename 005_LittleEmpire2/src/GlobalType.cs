/// <summary>
/// The gids of the configuration that the client names: buildings (100000xx), items (5000xxxx)
/// and resources (980000xx, as ResourceType numbers them). GlobalTypeExtension tells the kinds
/// of gid apart by their ranges.
/// </summary>
public enum GlobalType
{
    Castle = 10000001,
    Goldmine = 10000002,
    BuildingHouse = 10000003,
    Warehouse = 10000004,
    Forgingshop = 10000005,
    HeroTavern = 10000006,
    Barracks = 10000008,
    ElfTreeHouse = 10000010,
    TrainingInstitute = 10000011,
    Knowledgetrees = 10000013,
    HeroAltar = 10000014,
    GemFactory = 10000015,
    ExpeditionCamp = 10000018,

    // The gold finger: bought for gold.
    GOLD = 50000007,
    // Items that membership levels give extra daily buys of (ShopFrame). No code or data names their
    // gids: these numbers match no item, so those extra buys wait for the real gids.
    KING_FUND = -1,
    SILVER_FUND = -2,
    TAVERN_KEY = -3,
    CITYREWARD_KEY = -4,
    GOLD_CHEESE = -5,

    Gold = 98000001,
    Mojo = 98000002,
    BindMojo = 98000003,
    Stamina = 98000004,
    PlayerXP = 98000005,
    // The reputation arena fights and rank rewards give (shown with icon_rank9).
    ArenaScore = 98000009,
    FATIGUE = 98000010,
    // No code names this number; it is the next player resource after ResourceType's last.
    GemDust = 98000011,
}
