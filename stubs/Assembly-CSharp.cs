// Stand-in of the game's assembly (Assembly-CSharp), which is not rebuilt here: only the members
// that GhostArmy calls, with the plainest behaviour that lets the mod's code run.
using System.Collections.Generic;
using Verse;

namespace Verse
{
    public class ThingDef { }

    public class Thing
    {
        public int HitPoints;
        public int MaxHitPoints;
        public virtual void PreApplyDamage(DamageInfo dinfo, out bool absorbed) { absorbed = false; }
    }

    public class Building : Thing { }

    public class Pawn : Thing
    {
        public RimWorld.Pawn_HealthTracker health = new RimWorld.Pawn_HealthTracker();
        public RimWorld.Pawn_MeleeVerbs meleeVerbs = new RimWorld.Pawn_MeleeVerbs();
    }

    /// <summary>
    /// A class here, so SetAmount reaches the caller; RimWorld's DamageInfo is a struct passed by
    /// ref.
    /// </summary>
    public class DamageInfo
    {
        public Thing Instigator;
        public ThingDef Weapon;
        public int Amount;
        public void SetAmount(int amount) { Amount = amount; }
    }

    public class DamageWorker
    {
        public virtual float Apply(DamageInfo dinfo, Thing thing)
        {
            thing.HitPoints -= dinfo.Amount;
            return dinfo.Amount;
        }
    }

    public class DamageWorker_AddInjury : DamageWorker
    {
        public override float Apply(DamageInfo dinfo, Thing thing)
        {
            ((Pawn)thing).health.injuries.Add(dinfo.Amount);
            return dinfo.Amount;
        }
    }
}

namespace RimWorld
{
    public class Pawn_HealthTracker
    {
        public List<int> injuries = new List<int>();
        /// <summary>
        /// Never absorbs here, unlike the game's, where worn apparel can absorb a hit.
        /// </summary>
        public void PreApplyDamage(DamageInfo dinfo, out bool absorbed) { absorbed = false; }
    }

    public class Pawn_MeleeVerbs
    {
        public List<VerbEntry> verbs = new List<VerbEntry>();
        public List<VerbEntry> GetUpdatedAvailableVerbsList() { return verbs; }
    }

    public class VerbEntry
    {
        public Verb verb;
        public float SelectionWeight;
    }

    public class Verb
    {
        public Thing ownerEquipment;
        public VerbProperties verbProps;
    }

    public class VerbProperties
    {
        public float meleeDamage;
        public float AdjustedMeleeDamageAmount(Verb ownerVerb, Pawn attacker, Thing equipment) { return meleeDamage; }
    }
}
