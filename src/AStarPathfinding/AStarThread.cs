/*
 * Holds per-cell A* search state and a growable container for pooled objects. AStarNode carries a
 * grid position, an optional layer cube, its costs, a parent link and its priority-queue slot, and
 * it orders itself by fCost and then gCost. AStarNodeSet<T> appends items into fixed-size arrays.
 * When the current array fills, it starts a new one instead of copying, and it visits items in the
 * order they were added.
 */
using System;
using System.Collections.Generic;
using QUARANIA;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace AStarPathfinding
{
	public class AStarNode : FastPriorityQueueNode<AStarNode>
    {
	    /// <summary>
	    /// How a node was reached from its parent: a walk step, or a jump link landing on it.
	    /// </summary>
	    public enum EConnectionType : byte
	    {
		    OrdinaryWay,
		    HasJumpJoinpoint,
	    }

	    public ushort GridX;
		public ushort GridZ;

		// 只对多层有效
		public GridCube Cube;
        // 8方向的g
        public int gCost;
        public int fCost;
        public byte connectionType;
        public AStarNode parent;
        
        // 预算整个地图的Node，类可以预分配优化实例对象创建销毁
        private int queueIndex;
        public bool isClosed;
        
        public AStarNode() {}
	    /// <summary>
	    /// Resets only the position, the cube and the closed flag; costs, parent and connectionType
	    /// keep their earlier values, so callers set them before use.
	    /// </summary>
	    public void Init(ushort gridX, ushort gridZ, GridCube cube) {
		    GridX = gridX;
		    GridZ = gridZ;
		    Cube = cube;
		    isClosed = false;
	    }
	    
	    /// <summary>
	    /// 释放掉引用类型
	    /// </summary>
	    public void Destory() {
		    Cube = null;
		    parent = null;
		    queueIndex = 0;
	    }

	    public int QueueIndex { 
	        get => queueIndex;
	        set => queueIndex = value; 
	    }

	    /// <summary>
	    /// Lower fCost wins, and on equal fCost the lower gCost wins, so f=10,g=4 outranks
	    /// f=10,g=6, while identical costs return false.
	    /// </summary>
	    public bool HasHigherPriority(AStarNode lower)
	    {
	        return fCost < lower.fCost || (fCost == lower.fCost && gCost < lower.gCost);
	    }
		/// <summary>
		/// Same ordering, except that equal fCost with equal gCost also returns true.
		/// </summary>
		public bool HasHigherOrEqualPriority(AStarNode lower)
		{
			return fCost<lower.fCost || (fCost==lower.fCost && (gCost <= lower.gCost));
		}
	}
	
	/// <summary>
	/// 自定义可以无限扩展的一个集合，用一个数组进行分片，当满了以后重新扩容，扩容一个数组，而不是去移动内存
	/// 移动快速遍历所有值时效率高，而且每次创建新数组而不是在原数组后面插入数据，因此内存地址不连续，有更好的分布性
	///
	/// 数组分片不会移动大量数据，尽量少占用堆内存时不会因为移动数组导致很多的少量空隙
	/// 分配piece值以后，在没有用到时不会额外占用内存
	/// </summary>
	internal class AStarNodeSet<T>
	{
		// 分段数组大小
		private readonly int piece;
		private T[] currItemArray;
		private int currItemSize;
		private List<T[]> itemArrays = new List<T[]>();
			
		public AStarNodeSet(int piece)
		{
			this.piece = Math.Max(1, piece);
			ExtendItemArray();
		}

		public void Add(T node)
		{
			if (currItemSize >= piece) {
				ExtendItemArray();
			}
			currItemArray[currItemSize++] = node;
		}

		private void ExtendItemArray()
		{
			if (currItemArray != null) {
				itemArrays.Add(currItemArray);
			}
			currItemArray = new T[piece];
			currItemSize = 0;
		}

		public void ForeachItem(Action<T> action)
		{
			foreach (var itemList in itemArrays) {
				foreach (var item in itemList) {
					action(item);
				}
			} 
			var itemArray = currItemArray;
			// Archived arrays are always full, but only the first currItemSize slots of the
			// current array hold items.
			for (var i = 0; i < currItemSize; i++) {
				action(itemArray[i]);
			}
		}

		public void Clear()
		{
			itemArrays.Clear();
			currItemArray = null;
			ExtendItemArray();
		}

		/// <summary>
		/// With piece 4 and six adds there is one archived array plus two items, giving 1*4+2 = 6.
		/// </summary>
		public int Count => itemArrays.Count * piece + currItemSize;
	}

}
