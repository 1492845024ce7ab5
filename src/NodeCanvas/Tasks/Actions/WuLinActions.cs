/*
 * Declares graph-editor action tasks grouped under the WuLin category. Each class here declares
 * public fields only, with no method overrides, so NodeCanvas shows these fields as the task's
 * editable settings. The BBParameter fields can be bound to blackboard variables, so values such
 * as hero ids, skill ids or distances can be read from or written to the graph's blackboard.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;


namespace NodeCanvas.Tasks.Actions {
    /// <summary>
    /// The Category attribute places these tasks under a WuLin group in the editor's task menu.
    /// </summary>
    [Category("WuLin")]
    public class ActiveTeleporter : ActionTask {
        public int teleportId;
   }
    [Category("WuLin")]
    public class AddOneGroupMonster : ActionTask {
        public string tagId;
        public string groupName;
        public int monsterId;
        /// <summary>
        /// Both default to 0 when left unset in the editor.
        /// </summary>
        public int campType = 0;
        public int randomCount = 0;
    }
    [Category("WuLin")]
    public class Calculate : ActionTask {
        /// <summary>
        /// result is a blackboard-bindable int, while formulate is a plain string typed in the
        /// editor.
        /// </summary>
        public BBParameter<int> result;
        public string formulate;
    }
    [Category("WuLin")]
    public class CastSkillBySelect : ActionTask {
        public BBParameter<long> castSkillId;
        public BBParameter<long> targetHeroId;
    }
    [Category("WuLin")]
    public class CloseGate : ActionTask {
        public string gateId1;
        public string gateId2;
    }
    [Category("WuLin")]
    public class CloseLeapPoint : ActionTask {
        public int leapPointId;
    }
    [Category("WuLin")]
    public class DisableTeleporter : ActionTask {
        public int teleportId;
    }
    [Category("WuLin")]
    public class EctypeEnd : ActionTask {
        /// <summary>
        /// Win or Fail is picked per task instance in the editor.
        /// </summary>
        public BattleResult result;
        public enum BattleResult {
            Win,
            Fail
        }
    }
    [Category("WuLin")]
    public class FindSkillByAtkDistance : ActionTask {
        public BBParameter<long> targetHeroId;
        public BBParameter<long> castSkillId;
    }
    [Category("WuLin")]
    public class FindNearestEnemy : ActionTask {
        public BBParameter<long> targetHeroId;
    }

    [Category("WuLin")]
    public class FindNearestMonster : ActionTask {
        public BBParameter<long> targetHeroId;
    }
    [Category("WuLin")]
    public class GetEctypeOwner : ActionTask {
        public BBParameter<long> targetHeroId;
    }
    [Category("WuLin")]
    public class GetEctypeRunningTime : ActionTask {
        public BBParameter<int> runningTime;
    }

    [Category("WuLin")]
    public class GetFighterDistance : ActionTask {
        public BBParameter<float> sharedDistance;
        public BBParameter<long> targetHeroId;
    }
}
