/// <summary>
/// How a floating combat text moves: it rises steadily, stays in place, or moves as a skill name.
/// </summary>
public enum EHpTextMoveType
{
    eStraigtUpward,
    eNotMove,
    eSkillName
}
