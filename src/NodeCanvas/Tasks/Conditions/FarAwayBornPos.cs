/*
 * Requests a non-jumping path from the agent to its born position and is true when the path has
 * more than 15 points, so 16 points pass and 15 do not.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using AStarPathfinding;
using QUARANIA;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class FarAwayBornPos : ConditionTask
	{
		
	    protected override bool OnCheck(){
		    PathResult path = GridLoader.GridApi.FindPath(new PathRequest(AgentOwner.Position, AgentOwner.AgentUpdate.BornPos, false));
		    if (path.path != null) {
			    return path.path.Length > 15;
		    } else {
			    return false;
		    }
	    }
	}
}
