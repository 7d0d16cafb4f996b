/// <summary>
/// Records a bleed that one unit applied to another, with its remaining turns and its percentage.
/// </summary>
public class Bleeding
{
    public CombatUnit Caster;
    public CombatUnit Target;
    public int DurationTurns;
    /// <summary>
    /// The constructor does not set this, so it stays 0 unless the caller assigns it.
    /// </summary>
    public float Percentage;

    public Bleeding(CombatUnit caster, CombatUnit target, int durationTurns)
    {
        Caster = caster;
        Target = target;
        DurationTurns = durationTurns;
    }
}
