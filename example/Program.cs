// Plays the game's part: it makes the mod's classes and deals hits the way the game does.
using System;
using GhostArmy;
using Verse;

// Builds one Gost, a pawn, a 250-point building, the rocker and a weapon, then sends five hits
// through Hit, which runs the target's PreApplyDamage and, unless the hit was absorbed, the
// rocker, printing each outcome.
var gost = new Gost();
var pawn = new Pawn();
var building = new Building { MaxHitPoints = 250, HitPoints = 250 };
var rocker = new DamageWorker_rocker();
var weaponDef = new ThingDef();

Hit("Gost", gost, pawn, weaponDef, 40);
Hit("Gost", gost, pawn, null, 10);
Hit("Gost", gost, building, weaponDef, 40);
Hit("Gost", gost, null, null, 40);
Hit("Building", building, pawn, null, 10);

void Hit(string name, Thing target, Thing instigator, ThingDef weapon, int amount)
{
    var dinfo = new DamageInfo { Instigator = instigator, Weapon = weapon, Amount = amount };
    target.PreApplyDamage(dinfo, out bool absorbed);
    // The rocker runs after the filter, so it sees any amount the filter lowered.
    if (!absorbed)
        rocker.Apply(dinfo, target);
    string state = target is Gost ? "injuries [" + string.Join(", ", gost.health.injuries) + "]" : "hit points " + target.HitPoints;
    Console.WriteLine($"{name}: {amount} asked, {(absorbed ? "absorbed" : "not absorbed")}, {dinfo.Amount} after the filter, {state}");
}
