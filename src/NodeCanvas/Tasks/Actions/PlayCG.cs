/*
 * Calls Play on CharacterManager.Instance.CG with the hero in targetHeroId and CGId; OnExecute
 * does not call EndAction itself.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
using X3.Character;
using X3.Data;
using GameLogic;


namespace NodeCanvas.Tasks.Actions
{
    [Category("WuLin")]
    public class PlayCG : ActionTask
    {
        public BBParameter<long> targetHeroId;
        public int CGId;

        protected override void OnExecute()
        {
            CharacterManager.Instance.CG.Play(targetHeroId.value, CGId);
        }
    }
}
