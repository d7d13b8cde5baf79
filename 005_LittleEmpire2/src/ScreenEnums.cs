/// <summary>
/// An artifact config's type, as the artifact screens compare PBViewHeroArtifact.GetConfType():
/// 1 opens the item frame, 2 the material frame, 3 the artifact's own info frame.
/// </summary>
public enum PBHeroArtifactType
{
    ITEM = 1,
    ARTIFACT_MATERIAL = 2,
    ARTIFACT = 3
}

/// <summary>
/// Artifact qualities: 1 white to 4 purple; absorbing blue or better asks first.
/// </summary>
public enum PBHeroArtifactQuality
{
    QUALITY_WHITE = 1,
    QUALITY_ELITE = 3
}

/// <summary>
/// Equip qualities: absorbing one above blue asks first.
/// </summary>
public enum PBEquipQuality
{
    QUALITY_ELITE = 4
}

/// <summary>
/// Battle3DState.battleSpeed_: 1 is the normal speed, speed-up doubles it.
/// </summary>
public enum ESpeed
{
    eNormalSpeed = 1
}
