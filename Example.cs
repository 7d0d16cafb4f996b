// Does Unity's part: makes the DoubleStrike asset and runs its coroutine.
using System;
using System.Collections.Generic;

// Sets up a DoubleStrike ability, a caster and three targets, one already at zero health. It
// prints every target's state on each broadcast event, then runs the ability's animation coroutine
// to completion outside Unity.
var ability = new DoubleStrike { Damage = 30, BleedPercentage = 10, BleedDurationTurns = 3 };
var caster = new CombatUnit();
List<CombatUnit> targets = [new() { Health = 80 }, new() { Health = 50 }, new() { Health = 0 }];
// On each broadcast event, writes one line per target with its health and any bleeds.
Messenger.Listeners += eventType =>
{
    foreach (var target in targets)
    {
        Console.Write($"{eventType}\tHealth {target.Health}");
        foreach (var bleed in target.Buffs)
            Console.Write($"\tBleeding {bleed.Percentage}% {bleed.DurationTurns} turns");
        Console.WriteLine();
    }
};
var coroutine = ability.DoAnimation(caster, targets);
// Each MoveNext runs the coroutine to its next yield. The yielded values are ignored, so nothing
// waits between steps.
while (coroutine.MoveNext())
{
}
