/*
 * Keeps queued nodes in a heap array from slot 1, with each node storing its current slot in
 * QueueIndex so that membership and priority changes need no search. Enqueue puts a node in the
 * next free slot and moves it up, Dequeue takes slot 1 and moves the last node down from there,
 * and UpdatePriority picks the direction by comparing with the parent. All ordering comes from the
 * nodes' own HasHigherPriority and HasHigherOrEqualPriority.
 */
using System;

namespace AStarPathfinding
{
    /// <summary>
    /// A node of FastPriorityQueue: it keeps its own slot in the heap (0 when not queued) and
    /// orders itself against another node.
    /// </summary>
    public interface FastPriorityQueueNode<T>
    {
        /// <summary>
        /// The queue writes this; Dequeue sets it back to 0.
        /// </summary>
        int QueueIndex { get; set; }
        bool HasHigherPriority(T lower);
        bool HasHigherOrEqualPriority(T lower);
    }

    /// <summary>
    /// Binary min-heap over nodes that store their own index, so Contains and UpdatePriority are
    /// O(1) and O(log n). Slots run from 1; the array grows from initialSize towards maxSize.
    /// </summary>
    public class FastPriorityQueue<T> where T : class, FastPriorityQueueNode<T>
    {
        private T[] nodes;
        private int count;
        private readonly int maxSize;

        public FastPriorityQueue(int initialSize, int maxSize)
        {
            this.maxSize = Math.Max(1, maxSize);
            // Slot 0 is never used, hence the extra element: initialSize 10 with maxSize 4 gives
            // an array of 5, 4 usable slots.
            this.nodes = new T[Math.Max(1, Math.Min(initialSize, this.maxSize)) + 1];
        }

        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// How many nodes the heap can hold before it grows again.
        /// </summary>
        public int MaxSize
        {
            get { return nodes.Length - 1; }
        }

        public bool Contains(T node)
        {
            int index = node.QueueIndex;
            // The identity check rejects a stale index that now points at another node.
            return index > 0 && index <= count && nodes[index] == node;
        }

        public void Enqueue(T node)
        {
            if (count >= nodes.Length - 1)
            {
                // Doubles the usable slots, capped at maxSize but never below count + 1, so
                // maxSize slows growth without refusing a node: 6 full slots with maxSize 6 grow
                // to max(min(12, 6), 7) = 7.
                int size = Math.Max(Math.Min((nodes.Length - 1) * 2, maxSize), count + 1);
                Array.Resize(ref nodes, size + 1);
            }
            count++;
            nodes[count] = node;
            node.QueueIndex = count;
            CascadeUp(node);
        }

        /// <summary>
        /// Needs Count &gt; 0: on an empty queue first is null and reading its QueueIndex throws.
        /// </summary>
        public T Dequeue()
        {
            T first = nodes[1];
            if (count == 1)
            {
                nodes[1] = null;
                count = 0;
            }
            else
            {
                T last = nodes[count];
                nodes[count] = null;
                count--;
                nodes[1] = last;
                last.QueueIndex = 1;
                CascadeDown(last);
            }
            // Resetting the index makes Contains false for the removed node.
            first.QueueIndex = 0;
            return first;
        }

        public void UpdatePriority(T node)
        {
            // Slot 5 has parent 2; slot 1 gives 0, so the root always goes down.
            int parentIndex = node.QueueIndex >> 1;
            if (parentIndex > 0 && node.HasHigherPriority(nodes[parentIndex]))
            {
                CascadeUp(node);
            }
            else
            {
                CascadeDown(node);
            }
        }

        private void CascadeUp(T node)
        {
            int index = node.QueueIndex;
            while (index > 1)
            {
                int parentIndex = index >> 1;
                T parent = nodes[parentIndex];
                // A parent of equal priority stops the climb, so a node never passes an equal one
                // upward.
                if (parent.HasHigherOrEqualPriority(node))
                {
                    break;
                }
                nodes[index] = parent;
                parent.QueueIndex = index;
                index = parentIndex;
            }
            // The moving node is written once, at its final slot, after the others were shifted.
            nodes[index] = node;
            node.QueueIndex = index;
        }

        private void CascadeDown(T node)
        {
            int index = node.QueueIndex;
            while (true)
            {
                int childIndex = index << 1;
                if (childIndex > count)
                {
                    break;
                }
                // Takes the right child only if strictly higher, so on a tie the left child is
                // compared.
                if (childIndex + 1 <= count && nodes[childIndex + 1].HasHigherPriority(nodes[childIndex]))
                {
                    childIndex++;
                }
                T child = nodes[childIndex];
                // Stops unless the child is strictly higher, which leaves equal nodes in place.
                if (!child.HasHigherPriority(node))
                {
                    break;
                }
                nodes[index] = child;
                child.QueueIndex = index;
                index = childIndex;
            }
            nodes[index] = node;
            node.QueueIndex = index;
        }
    }
}
