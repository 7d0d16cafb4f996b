/*
 * Base for ability assets: DoAbility applies the effect to one target, and DoAnimation plays it
 * over several targets as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class Ability : ScriptableObject
{
    public float Damage;

    public abstract bool DoAbility(CombatUnit caster, CombatUnit target);

    public abstract IEnumerator DoAnimation(CombatUnit caster, List<CombatUnit> targets);
}
