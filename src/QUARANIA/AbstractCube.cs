/*
 * Defines vertical spans with a top height, a bottom height and a terrain type. DynamicCube is the
 * fixed span stored in a dynamic object's shape, and it always reports the dynamic terrain type.
 * CompositedCube is the mutable, pooled span that CubeArray merges spans into. It records which
 * collider owns its top and keeps a reference count that decides when it goes back to the pool.
 */
using System;

namespace QUARANIA
{
    public abstract class AbstractCube
    {
        public abstract float TopY
        {
            get;
        }
        public abstract float BottomY
        {
            get;
        }
        public abstract int TerrainType
        {
            get;
        }
        protected AbstractCube()
        {
        }
    }

    public sealed class DynamicCube : AbstractCube
    {
        public readonly float topY;
        public readonly float bottomY;

        public DynamicCube(float topY, float bottomY)
        {
            this.topY = topY;
            this.bottomY = bottomY;
        }

        public override float TopY
        {
            get { return topY; }
        }
        public override float BottomY
        {
            get { return bottomY; }
        }
        public override int TerrainType
        {
            get { return GridCube.TERRAIN_TYPE_DYNAMIC; }
        }
    }

    public sealed class CompositedCube : AbstractCube
    {
        public ICollidable colliderObject;
        private int terrainType;
        private float topY;
        private float bottomY;
        /// <summary>
        /// Counts how many holders the cube has; CubeArray returns it to the pool when the count
        /// drops to zero.
        /// </summary>
        private int refCnt;

        public CompositedCube()
        {
        }

        public void Init(ICollidable colliderObject, int terrainType, float topY, float bottomY)
        {
            this.colliderObject = colliderObject;
            this.terrainType = terrainType;
            this.topY = topY;
            this.bottomY = bottomY;
        }

        /// <summary>
        /// Only the collider reference is cleared; heights and terrain type stay until the next
        /// Init overwrites them, and refCnt is already zero when CubeArray calls this.
        /// </summary>
        public void Reset()
        {
            this.colliderObject = null;
        }

        public override float TopY
        {
            get { return topY; }
        }
        public override float BottomY
        {
            get { return bottomY; }
        }
        public override int TerrainType
        {
            get { return terrainType; }
        }

        /// <summary>
        /// The top decides the owner: the collider and terrain type move with the new top, while
        /// the bottom is left untouched.
        /// </summary>
        public void ReplaceTop(ICollidable colliderObject, int terrainType, float topY)
        {
            this.colliderObject = colliderObject;
            this.terrainType = terrainType;
            this.topY = topY;
        }
        /// <summary>
        /// Only ever lowers the bottom, so merging in a span that starts higher keeps the existing
        /// bottom; for example, bottom 0 merged with 1.5 stays 0.
        /// </summary>
        public void ReplaceBottom(float bottomY)
        {
            this.bottomY = Math.Min(this.bottomY, bottomY);
        }
        public int _increaseRefCnt()
        {
            return ++refCnt;
        }
        public int _decreaseRefCnt()
        {
            return --refCnt;
        }
    }
}
