/*
 * A single vertical span in one static-map cell. The span's height range, region and a packed mask
 * byte are fixed at construction. The mask's low four bits are flags, and its high four bits hold
 * a terrain type from 0 to 15. The static helpers let a loader read and adjust a raw mask before a
 * cube exists. neighbourWalkableMask, movementPenalty and astarNode stay writable for pathfinding.
 */
namespace QUARANIA {
    public sealed class GridCube : AbstractCube {
        // mask: [isValid,isMainland,hitByClick,ignoreHit,terrainType4,blank]

        public const byte MASK_INVALID = 0x1; // 0001

        public const byte MASK_MAINLAND = 0x2; // 0010

        // 将本格子碰撞视为无碰撞，仍可以被投射射线击中
        public const byte MASK_ALWAYS_HIT_BY_CLICK = 0x4; // 0100

        public const byte MASK_IGNORE_HIT = 0x8; // 1000

        public const byte MASK_TERRAIN_TYPE = 0xF0; // 1111 0000

        /// <summary>
        /// Example: mask 0x52 shifted right by 4 gives terrain 5 (road), and its low nibble 0x2
        /// sets the mainland flag.
        /// </summary>
        public const byte MASK_TERRAIN_TYPE_LIFT_SHIFT_BITS = 4; // location of bitwise operation MASK_TERRAIN_TYPE

        /// <summary>
        /// These are negative, so they can never equal a type decoded from the 4-bit field.
        /// </summary>
        public const int TERRAIN_TYPE_DYNAMIC = -2; // 动态
        public const int TERRAIN_TYPE_INVALID = -1; // 非法

        public const byte TERRAIN_TYPE_GROUND = 0;
        public const byte TERRAIN_TYPE_BRIDGE = 1;
        public const byte TERRAIN_TYPE_WATER = 2;
        public const byte TERRAIN_TYPE_GARDEN = 3;
        public const byte TERRAIN_TYPE_WALL_OF_AIR = 4;
        public const byte TERRAIN_TYPE_ROAD = 5;

        public const byte CONNECTION_TYPE_WALK = 0;

        public const byte CONNECTION_TYPE_JUMP = 1;

        public readonly byte Mask;

        public readonly ushort RegionID;

        public readonly float topY;

        public readonly float bottomY;

        // 在local cubeArray 里面的 index
        public readonly byte IndexOfCubeArray;

        /// <summary>
        /// The only fields left writable, so pathfinding can annotate cubes that are otherwise
        /// immutable.
        /// </summary>
        public byte neighbourWalkableMask = 0;

        // 默认 0
        public ushort movementPenalty = 0;

        public AStarPathfinding.AStarNode astarNode;

        public GridCube(
            byte _mask, ushort _regionID,
            float _topY, float _bottomY,
            ushort _gridX, ushort _gridZ, byte _indexOfCubeArray) {

            Mask = _mask;
            RegionID = _regionID;
            topY = _topY;
            bottomY = _bottomY;

            IndexOfCubeArray = _indexOfCubeArray;
        }

        public override float TopY {
            get { return topY; }
        }

        public override float BottomY {
            get { return bottomY; }
        }

        /// <summary>
        /// Mask is a byte, so the shift alone yields 0–15 and no further masking is needed.
        /// </summary>
        public override int TerrainType {
            get { return Mask >> MASK_TERRAIN_TYPE_LIFT_SHIFT_BITS; }
        }

        /// <summary>
        /// The stored bit marks invalidity, so a valid cube is one with that bit clear.
        /// </summary>
        public bool IsValid() {
            return !HaveMask(MASK_INVALID);
        }

        public bool IsMainland() {
            return HaveMask(MASK_MAINLAND);
        }

        /// <summary>
        /// OR-combines the flags; a result above 255 would be cut to its low byte by the cast.
        /// </summary>
        public static byte AddMask(int mask, int newMask) {
            return (byte)(mask | newMask);
        }

        /// <summary>
        /// True if any bit of checkMask is set, so a combined mask tests "any of", not "all of".
        /// </summary>
        public bool HaveMask(int checkMask) {
            return (Mask & checkMask) != 0;
        }

        public static bool HaveMask(byte mask, int checkMask) {
            return (mask & checkMask) != 0;
        }

        public byte GetTerrainType() {
            return (byte)(Mask >> MASK_TERRAIN_TYPE_LIFT_SHIFT_BITS);
        }

        /// <summary>
        /// Lets loaders decode the terrain from a raw mask before a GridCube is built.
        /// </summary>
        public static byte GetTerrainType(byte mask) {
            return (byte)(mask >> MASK_TERRAIN_TYPE_LIFT_SHIFT_BITS);
        }
    }
}
