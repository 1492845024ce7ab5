/*
 * Places a DynamicCollider shape in the world with a position and a yaw, and feeds its cubes into
 * height queries. World XZ points are rotated into the shape's frame with
 * CoordinateUtils.toLocalSpace and shifted by the anchor before the grid lookup. Heights are
 * shifted by position.y minus anchor.y in both directions. DynamicObjects keeps the placed objects
 * keyed by uuid and creates them from collider names through GridLoader.
 */
using System.Collections.Generic;
using UnityEngine;

namespace QUARANIA
{
    public class DynamicObject : ICollidable
    {
        public readonly long uuid;

        public readonly DynamicCollider collider;

        public Vector3 position;

        /// <summary>
        /// Yaw from toXZRadiansAngle, which is 0 when facing +Z.
        /// </summary>
        public float radiansAngle;

        public DynamicObject(long uuid, DynamicCollider collider, Vector3 position, Vector3 dir)
        {
            this.uuid = uuid;

            this.collider = collider;

            this.position = position;

            this.radiansAngle = CoordinateUtils.toXZRadiansAngle(dir);
        }

        public void setPosition(Vector3 position, Vector3 dir)
        {
            this.position = position;

            this.radiansAngle = CoordinateUtils.toXZRadiansAngle(dir);
        }

        /// <summary>
        /// Coarse filter: true when the XZ distance between the object's position and the point is
        /// within the collider radius, with both sides compared squared.
        /// </summary>
        public bool BroadphaseCollider(float x, float z)
        {
            return (new Vector2(this.position.x, this.position.z) - new Vector2(x, z)).sqrMagnitude <= collider.squaredRadius;
        }

        /// <summary>
        /// Heights enter the shape relative to position.y less the anchor height and come back
        /// shifted by it. Away from
        /// any cube, y is returned unchanged.
        /// </summary>
        public float GetLerpY(float x, float y, float z, float lerpableHeight)
        {
            Vector3 localPosition = CoordinateUtils.toLocalSpace(x, z, position.x, position.z, radiansAngle);
            // Shifts the point by the anchor before the grid lookup; only x and z are read
            // afterwards.
            localPosition -= collider.anchor;
            float localY = y - this.position.y + collider.anchor.y;
            return this.position.y - collider.anchor.y + collider.collider.GetLerpY(localPosition.x, localY, localPosition.z, lerpableHeight);
        }

        /// <summary>
        /// Runs only after the broadphase test passes. The cell column under (x, z) is then
        /// appended to destCubeArray with heights moved into world space, and this object is
        /// recorded as the owner of each span; merging follows minHoleHeight.
        /// </summary>
        public void InsertCubeArrayTo(CubeArray destCubeArray, float x, float z, float minHoleHeight)
        {
            if (this.BroadphaseCollider(x, z))
            {
                Vector3 localPosition = CoordinateUtils.toLocalSpace(x, z, position.x, position.z, radiansAngle);
                localPosition -= collider.anchor;
                var array = collider.collider.GetCubeArrayByPosition(localPosition.x, localPosition.z);
                if (array != null)
                {
                    // Example: position.y 10 and anchor.y 2 turn a shape cube 0..3 into world
                    // heights 8..11.
                    var ofsetY = position.y - collider.anchor.y;
                    foreach (var cube in array)
                    {
                        destCubeArray.AppendCube(this, cube.TerrainType, 
                            cube.TopY + ofsetY, cube.BottomY + ofsetY, 
                            minHoleHeight);
                    }
                }
            }
        }
    }

    public class DynamicObjects : Dictionary<long, DynamicObject>
    {
        public DynamicObjects()
        {
        }

        /// <summary>
        /// Returns null and adds nothing when the collider name is unknown. The inner call is
        /// Dictionary.Add, which throws if the uuid is already present.
        /// </summary>
        public DynamicObject Add(long uuid, string colliderName, UnityEngine.Vector3 position, UnityEngine.Vector3 dir)
        {
            DynamicCollider dynamicCollider = GridLoader.GetDynamicCollider(colliderName);
            if (dynamicCollider != null)
            {
                DynamicObject dynamicObject = new DynamicObject(uuid, dynamicCollider, position, dir);
                this.Add(uuid, dynamicObject);
                return dynamicObject;
            }
            return null;
        }

        /// <summary>
        /// Moves an existing object, or creates one when the uuid is unknown. colliderName is read
        /// only in the creation case, so an existing object keeps its collider.
        /// </summary>
        public void setPosition(long uuid, string colliderName, UnityEngine.Vector3 position, UnityEngine.Vector3 dir)
        {
            DynamicObject dynamicObject;
            if (this.TryGetValue(uuid, out dynamicObject))
            {
                dynamicObject.setPosition(position, dir);
            }
            else
            {
                this.Add(uuid, colliderName, position, dir);
            }
        }
    }
}
