/*
 * Keeps released instances on a stack, up to capacity (16 by default). Get hands back the most
 * recently released instance before creating a new one, and counts each creation for the pool log.
 */
using System;
using System.Collections.Generic;
using Utils;

namespace QUARANIA
{
    public class ObjectPool<T> where T : class, new()
    {
        private readonly int capacity;
        private readonly Stack<T> objects;
        private int createCnt;

        public ObjectPool() : this(16)
        {

        }

        public ObjectPool(int capacity)
        {
            this.capacity = capacity;
            this.objects = new Stack<T>(capacity);
        }

        public T Get()
        {
            if (this.objects.Count > 0)
            {
                return this.objects.Pop();
            }

            var t = Activator.CreateInstance<T>();
            createCnt++;
			if(GameLogger.IsPool)
            GameLogger.LogInfo("pool", $"Create {t.GetType()} {createCnt}");

			return t;
        }

        /// <summary>
        /// Returns false without storing the object once the stack already holds capacity items.
        /// </summary>
        public bool Release(T obj)
        {
            if (objects.Count < capacity)
            {
                objects.Push(obj);
                return true;
            }

            return false;
        }

        public void Clear()
        {
            this.objects.Clear();
        }
    }
}
