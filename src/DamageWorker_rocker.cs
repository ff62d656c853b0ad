/*
 * Buildings lose a flat tenth of their max hit points and then take the base damage handling,
 * while pawns take injury damage instead of the base handling.
 */
using RimWorld;
using Verse;
namespace GhostArmy{
    public class DamageWorker_rocker : DamageWorker{
        public override float Apply (DamageInfo dinfo, Thing thing){
            Building building = thing as Building;
            if (building != null){
                // Integer division: 250 max hit points removes 25, and under 10 removes nothing.
                building.HitPoints -= building.MaxHitPoints / 10;
            }
            Pawn pawn = thing as Pawn;
            if (pawn != null){
                return new DamageWorker_AddInjury().Apply(dinfo, thing);
            }
            return base.Apply(dinfo, thing);
        }
    }
}
