using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using Pathfinding;
using QUARANIA;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class FarAwayBornPos : ConditionTask
	{
		
	    protected override bool OnCheck(){
		    // Finds the path synchronously on every check; more than 15 points, e.g. 16, means
		    // far; no path gives false.
		    Path path = GridLoader.GridApi.FindPath(AgentOwner.Position, AgentOwner.AgentUpdate.BornPos);
		    if (path != null && path.Points != null) {
			    return path.Points.Length > 15;
		    } else {
			    return false;
		    }
	    }
	}
}
