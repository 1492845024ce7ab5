/*
 * Passes items between threads in first-in, first-out order, and TryDequeue reports an empty queue
 * instead of throwing.
 */
using System.Collections.Generic;

namespace Aio
{
    /// <summary>
    /// A queue shared between threads: every member takes the same lock.
    /// </summary>
    public class ConcurrentQueue<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
            }
        }

        public bool TryDequeue(out T item)
        {
            lock (queue)
            {
                // Checking Count and dequeuing under one lock keeps another thread from emptying
                // the queue between them.
                if (queue.Count > 0)
                {
                    item = queue.Dequeue();
                    return true;
                }
            }
            // Reached only on an empty queue, so item is left at the type's default.
            item = default(T);
            return false;
        }

        public void Clear()
        {
            lock (queue)
            {
                queue.Clear();
            }
        }
    }
}
