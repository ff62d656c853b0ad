/*
 * Filters incoming damage for this pawn: some sources are absorbed outright, and the rest are
 * capped at 25 before the health tracker processes them.
 */
using Verse;

namespace GhostArmy
{
    public partial class Gost : Pawn
    {
        public override void PreApplyDamage(DamageInfo dinfo, out bool absorbed)
        {
            base.PreApplyDamage(dinfo, out absorbed);

			// Absorbed when there is no instigator, a non-pawn hits without a weapon, or a
			// building hits with one.
			if (dinfo.Instigator == null || (dinfo.Weapon == null && !(dinfo.Instigator is Pawn)) || (dinfo.Weapon != null && dinfo.Instigator != null && dinfo.Instigator is Building))
			{
				absorbed = true;
			}
            if (dinfo.Amount > 25 && !absorbed)
            {
                dinfo.SetAmount(25);
            }
            if(absorbed){
                return;
            }
            this.health.PreApplyDamage(dinfo, out absorbed);
        }
    }
}
