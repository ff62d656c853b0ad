/*
 * Pawn subclass that sets two block values in its constructor and estimates a pawn's expected
 * melee damage per attack by weighting each available melee verb's adjusted damage by its share of
 * the total selection weight.
 */
using System.Collections.Generic;
using RimWorld;
using Verse;
namespace GhostArmy{
    public partial class Gost : Pawn
    {
        public float Blockamounta;
        public float Blockamountb;
        private float GetMeleeDamage(Pawn pawn, bool applyPostProcess = true){
            if(pawn == null){
                return 0.0f;
            }
            List<VerbEntry> updatedAvailableVerbsList = pawn.meleeVerbs.GetUpdatedAvailableVerbsList();
            // A null pawn or an empty verb list yields 0 before any weighting.
            if(updatedAvailableVerbsList.Count == 0){
                return 0.0f;
            }
            float totalWeight = 0.0f;
            for(int i = 0; i < updatedAvailableVerbsList.Count; i++){
                totalWeight += updatedAvailableVerbsList[i].SelectionWeight;
            }
            float meleeDamage = 0.0f;
            for(int j = 0; j < updatedAvailableVerbsList.Count; j++){
                Thing ownerEquipment = updatedAvailableVerbsList[j].verb.ownerEquipment;
                // Worked example: weights 1 and 3 with damages 10 and 20 give 0.25*10 + 0.75*20 =
                // 17.5.
                meleeDamage += updatedAvailableVerbsList[j].SelectionWeight / totalWeight * updatedAvailableVerbsList[j].verb.verbProps.AdjustedMeleeDamageAmount(updatedAvailableVerbsList[j].verb, pawn, ownerEquipment);
            }
            return meleeDamage;

        }
        public Gost(){
            Blockamounta = 100.0f;
            Blockamountb = 22.0f;
        }
    }
}
