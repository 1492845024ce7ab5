// Stand-in for the game's battle layer (X3Battle): a fighter's skill manager (skill cool-downs, the common attack's
// readiness, whether a player is in sight) and the skill enums the tasks name.
using System.Collections.Generic;
using GameLogic;
using UnityEngine;
using X3.Data;

namespace X3Battle
{
    public class SkillEnum
    {
        public enum ESkillTargetingType { PLAYER }
        public enum ECastingSkillState { NOTARGET, HASTARGET }
    }

    // Named by the tasks' usings only.
    public class HeroEnum { }
    public class CharacterEnum { }

    public class SkillManager
    {
        /// <summary>Time.time at which each skill's cool-down ends.</summary>
        public readonly Dictionary<int, float> CoolDownEnds = new Dictionary<int, float>();
        /// <summary>Time.time from which the common attack can be made again.</summary>
        public float CommonAttackReadyAt;
        /// <summary>How far the fighter sees a target.</summary>
        public float SightRange = 8f;
        readonly Component owner;

        public SkillManager(Component owner) { this.owner = owner; }

        public bool CanCastSkill(int skillId)
        {
            float end;
            return !CoolDownEnds.TryGetValue(skillId, out end) || Time.time >= end;
        }

        public bool CanCommonAttack() { return Time.time >= CommonAttackReadyAt; }

        /// <summary>HASTARGET when a living hero of the world (a player) is within sight.</summary>
        public SkillEnum.ECastingSkillState HasSkillTarget(SkillEnum.ESkillTargetingType type)
        {
            foreach (var hero in DataWorld.Instance.Heroes.Values)
            {
                var unit = hero.actor.GetUnit();
                if (!unit.IsDie() && Vector3.Distance(unit.Position, owner.transform.position) <= SightRange)
                    return SkillEnum.ECastingSkillState.HASTARGET;
            }
            return SkillEnum.ECastingSkillState.NOTARGET;
        }
    }
}
