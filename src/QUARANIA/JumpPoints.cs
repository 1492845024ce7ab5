/*
 * Stores jump links between grid cubes of a GridScene and answers whether one cube's region can be
 * reached from another's. Add resolves each joinpoint's start and end positions to cubes in the
 * scene's static map and keeps one JumpGridCube per start cube, while Remove deletes links by jump
 * id. Whenever the links change, the region-to-region map is rebuilt from them, so it mirrors
 * joinpointMap. TryGet reads a single jump from a start cube, and CheckReachable searches only the
 * region map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

namespace QUARANIA
{
	public class JumpPoints
	{
		private readonly GridScene scene;

		//以起点regionID为key的set集合, 值为可跳达的regionID
		private readonly Dictionary<ushort, HashSet<ushort>> joinRegionMap = new Dictionary<ushort, HashSet<ushort>>();
		//key为起点的GridCube
        private readonly Dictionary<GridCube, JumpGridCube> joinpointMap = new Dictionary<GridCube, JumpGridCube>();
		           

		public JumpPoints(GridScene scene)
		{
			this.scene = scene;
		}

		/// <summary>
		/// reset clears only the links, and the region map is recomputed at the end either way.
		/// MaxHeightThatCanWalk is passed as the vertical range for both lookups. A joinpoint whose
		/// start or end resolves to no cube is logged and skipped, and the remaining joinpoints are
		/// still added.
		/// </summary>
		public void Add(AStarPathfinding.JumpJoinpoint[] joinpoints, bool reset)
		{
			if (reset)
			{
				this.joinpointMap.Clear();
			}

			for (int i = 0; i < joinpoints.Length; ++i)
			{
				var joinpoint = joinpoints[i];
				int startGridX;
				int startGridZ;
				var startCube = this.scene.staticMap.GetCubeAndGrid(joinpoint.Start, this.scene.staticMap.MaxHeightThatCanWalk, out startGridX, out startGridZ);

				int endGridX;
				int endGridZ;
				var endCube = this.scene.staticMap.GetCubeAndGrid(joinpoint.End, this.scene.staticMap.MaxHeightThatCanWalk, out endGridX, out endGridZ);

				if (startCube == null || endCube == null)
				{
					GameLogger.LogError($"AddJumppoint. illegal jumppoint. Jumpid = {joinpoint.Jumpid} start = {joinpoint.Start}, end = {joinpoint.End}");
					continue;
				}

				this.Add(joinpoint.Jumpid, startGridX, startGridZ, startCube, endGridX, endGridZ, endCube, joinpoint.JumpCost);
            }

			this.RebuildJoinRegionMap();
		}

		/// <summary>
		/// Keys are gathered first because a Dictionary can't be changed while it is being
		/// enumerated. Ids that match no link are ignored, and the region map is rebuilt only when
		/// at least one link was removed.
		/// </summary>
		public void Remove(int[] jumpids)
		{
			var removingKeys = new List<GridCube>(jumpids.Length);
			foreach (var pair in this.joinpointMap)
			{
				if (jumpids.Contains(pair.Value.Jumpid))
				{
					removingKeys.Add(pair.Key);
				}
			}

			if (removingKeys.Count > 0)
			{
				foreach (var key in removingKeys)
				{
					this.joinpointMap.Remove(key);
				}

				this.RebuildJoinRegionMap();
			}
		}

		/// <summary>
		/// A start cube holds one jump, so adding another from the same cube overwrites the old one
		/// and logs a warning.
		/// </summary>
		private void Add(int jumpid, int startGridX, int startGridZ, GridCube startCube, int endGridX, int endGridZ, GridCube endCube, int jumpCost)
		{
			JumpGridCube val;
			if (this.joinpointMap.TryGetValue(startCube, out val))
			{
				GameLogger.LogWarning($"AddJoinpoint. duplicated and replace. oldJumpid = {val.Jumpid}, newJumpid = {jumpid}, startCube[{startGridX},{startGridZ},,{startCube.IndexOfCubeArray}]");
				this.joinpointMap[startCube] = new JumpGridCube(jumpid, endGridX, endGridZ, endCube, jumpCost);
			}
			else
			{
				this.joinpointMap.Add(startCube, new JumpGridCube(jumpid, endGridX, endGridZ, endCube, jumpCost));
			}
		}

		/// <summary>
		/// Same-region links are left out because they add nothing: CheckReachable returns true for
		/// equal regions before it reads this map.
		/// </summary>
		private void RebuildJoinRegionMap()
		{
			this.joinRegionMap.Clear();
			//向joinRegionMap字典中添加数据，
			//key为joinpointMap字典key的区域ID
			//value为joinpointMap字典值的区域ID，作为hashset的元素
			foreach (KeyValuePair<GridCube, JumpGridCube> pair in this.joinpointMap)
			{
				GridCube startCube = pair.Key;
				GridCube endCube = pair.Value.Cube;
				if (startCube.RegionID != endCube.RegionID)
				{
					if (!joinRegionMap.ContainsKey(startCube.RegionID))
					{
						joinRegionMap.Add(startCube.RegionID, new HashSet<ushort>());
					}
					joinRegionMap[startCube.RegionID].Add(endCube.RegionID);
				}
			}
		}

		public bool TryGet(GridCube startCube, out JumpGridCube endJumpCube)
		{
			return this.joinpointMap.TryGetValue(startCube, out endJumpCube);
		}

		public bool CheckReachable(GridCube startCube,GridCube endCube,bool canJump)
		{
			if (startCube.RegionID == endCube.RegionID) return true;
			if(canJump == false) return false;
			var todoList = new List<ushort>();
			var checkedList = new List<ushort>();
			todoList.Add(startCube.RegionID);
			while(todoList.Count >0)
			{
				var start = todoList[todoList.Count - 1];
				todoList.RemoveAt(todoList.Count -1);
				checkedList.Add(start);
				HashSet<ushort> hashset;
                if (this.joinRegionMap.TryGetValue(start, out hashset))
				{
					if (hashset.Contains(endCube.RegionID))
					{
						return true;
					}

					foreach (var next in hashset)
					{
						if (!todoList.Contains(next) && !checkedList.Contains(next))
							todoList.Add(next);
					}
				}
			}
			return false;
		}
	}
}
