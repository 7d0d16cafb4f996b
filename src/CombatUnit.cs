/*
 * Holds a unit's health and bleeds: damage subtracts from health, and GainBuff appends to the
 * bleed list.
 */
using System.Collections.Generic;

public class CombatUnit
{
    public float Health;
    public List<Bleeding> Buffs = new();

    /// <summary>
    /// Health of zero or below counts as dead.
    /// </summary>
    public bool IsDead => Health <= 0;

    public void TakeDamage(CombatUnit attacker, float amount, bool isCritical)
    {
        // Neither attacker nor isCritical changes the amount, and health can drop below zero.
        Health -= amount;
    }

    public void GainBuff(Bleeding buff)
    {
        Buffs.Add(buff);
    }
}
