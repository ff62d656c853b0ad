/*
 * Checks the mod's damage rules: Rock runs a new rocker with a fresh pawn as instigator, and
 * Filter runs a new Gost's PreApplyDamage and returns the absorbed flag and the amount left.
 */
using GhostArmy;
using Verse;
using Xunit;

public class GhostArmyTests
{
    static DamageInfo Hit(Thing instigator, ThingDef weapon, int amount)
    {
        return new DamageInfo { Instigator = instigator, Weapon = weapon, Amount = amount };
    }

    static float Rock(Thing thing, int amount)
    {
        return new DamageWorker_rocker().Apply(Hit(new Pawn(), null, amount), thing);
    }

    static (bool, int) Filter(Thing instigator, ThingDef weapon, int amount)
    {
        DamageInfo dinfo = Hit(instigator, weapon, amount);
        new Gost().PreApplyDamage(dinfo, out bool absorbed);
        return (absorbed, dinfo.Amount);
    }

    [Fact]
    public void RockerTakesATenthOffABuildingBeforeNormalDamage()
    {
        var building = new Building { MaxHitPoints = 250, HitPoints = 250 };
        Assert.Equal(10f, Rock(building, 10));
        // 250 minus 10 would give 240; 215 means a further 25, a tenth of the 250 maximum, was
        // taken first.
        Assert.Equal(215, building.HitPoints);
    }

    [Fact]
    public void RockerSparesSmallBuildingsInjuresPawnsAndDamagesOtherThings()
    {
        var small = new Building { MaxHitPoints = 9, HitPoints = 9 };
        Rock(small, 1);
        // With a maximum of 9, only the 1 point of normal damage is expected.
        Assert.Equal(8, small.HitPoints);
        var pawn = new Pawn { HitPoints = 100 };
        Assert.Equal(10f, Rock(pawn, 10));
        Assert.Equal(new[] { 10 }, pawn.health.injuries);
        // The pawn's hit points stay at 100 because the hit is recorded as an injury of 10.
        Assert.Equal(100, pawn.HitPoints);
        var thing = new Thing { HitPoints = 50 };
        Rock(thing, 10);
        Assert.Equal(40, thing.HitPoints);
    }

    [Fact]
    public void GostCutsAnArmedPawnsHitTo25()
    {
        Assert.Equal((false, 25), Filter(new Pawn(), new ThingDef(), 40));
        // 40 drops to 25 while 20 is kept, so 25 acts as a cap, not a cut.
        Assert.Equal((false, 20), Filter(new Pawn(), new ThingDef(), 20));
    }

    [Fact]
    public void GostAbsorbsHitsWithNoInstigatorUnarmedFromNonPawnsAndArmedFromBuildings()
    {
        Assert.Equal((true, 40), Filter(null, null, 40));
        Assert.Equal((true, 40), Filter(new Thing(), null, 40));
        Assert.Equal((true, 40), Filter(new Building(), new ThingDef(), 40));
    }
}
