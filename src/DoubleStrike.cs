/*
 * Ability asset that strikes each living target twice, dealing Damage on each strike and adding a
 * separate Bleeding buff after each one, then broadcasts AbilityDone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "Abilities/DoubleStrike")]
public class DoubleStrike : Ability
{
    /// <summary>
    /// Copied onto each Bleeding buff's Percentage.
    /// </summary>
    public float BleedPercentage;
    public int BleedDurationTurns;

    /// <summary>
    /// Always returns true, so the success check in DoAnimation never skips the bleed or the second
    /// strike.
    /// </summary>
    public override bool DoAbility(CombatUnit caster, CombatUnit target)
    {
        Debug.Log("DoubleStrike\tDoAbility");
        target.TakeDamage(caster, Damage, false);
        return true;
    }

    public override IEnumerator DoAnimation(CombatUnit caster, List<CombatUnit> targets)
    {
        Debug.Log("DoubleStrike\tDoAnimation");
        foreach (var target in targets)
        {
            if (target.IsDead)
                continue; //skip killed targets

            bool actionSuccessful = DoAbility(caster, target);
            if (actionSuccessful)
            {
                var bleedingBuff1 = new Bleeding(caster, target, BleedDurationTurns);
                bleedingBuff1.Percentage = BleedPercentage;
                target.GainBuff(bleedingBuff1);

                // Second strike, its own Bleeding.
                DoAbility(caster, target);
                var bleedingBuff2 = new Bleeding(caster, target, BleedDurationTurns);
                bleedingBuff2.Percentage = BleedPercentage;
                target.GainBuff(bleedingBuff2);
            }
        }

        // Sent once after every target is handled; all strikes land before the coroutine's only
        // yield.
        Messenger.Broadcast("AbilityDone");

        yield return null;
    }
}
