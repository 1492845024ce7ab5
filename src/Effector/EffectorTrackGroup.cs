using CinemaDirector;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// The track group of an effect cutscene. The objects its actions show at run time (effects,
    /// hit zones) are made as children of the group, so they go with the cutscene.
    /// </summary>
    public class EffectorTrackGroup : TrackGroup
    {
        public GameObject CreateRuntimeGameObject(GameObject prefab)
        {
            GameObject go = Object.Instantiate(prefab);
            go.transform.SetParent(transform, true);
            return go;
        }

        /// <summary>
        /// A box for Cube, a cylinder for Cylinder and Ring (the action scales it); the other types
        /// have no shape and get an empty object.
        /// </summary>
        public GameObject CreateRuntimeHitZone(HitZoneType hitZoneType, HitZoneParam hitZoneParam)
        {
            GameObject go;
            if (hitZoneType == HitZoneType.Cube)
            {
                go = GameObject.CreatePrimitive(PrimitiveType.Cube);
            }
            else if (hitZoneType == HitZoneType.Cylinder || hitZoneType == HitZoneType.Ring)
            {
                go = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
            }
            else
            {
                go = new GameObject(hitZoneType.ToString());
            }
            go.transform.SetParent(transform, true);
            return go;
        }
    }
}
