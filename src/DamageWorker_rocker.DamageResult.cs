/*
 * Buildings lose a tenth of their max hit points before the regular damage, and pawns get injury
 * damage in place of the base handling.
 */
using Verse;

namespace GhostArmy
{
	public class DamageWorker_rocker : DamageWorker
	{
		public override DamageResult Apply(DamageInfo dinfo, Thing thing)
		{
			
				var building = thing as Building;
				if (building != null)
				{
					// Integer division, so 95 max hit points removes 9.
					building.HitPoints = building.HitPoints - (building.MaxHitPoints / 10);
				}

			DamageResult result;
			result = thing is Pawn ? new DamageWorker_AddInjury().Apply(dinfo, thing) : base.Apply(dinfo, thing);
			return result;

		}
	}
}
