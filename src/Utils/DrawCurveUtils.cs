/*
 * Keeps a list of labelled debug points for each query kind, each point with a position, colour
 * and marker size. Add appends to its kind's list and creates that list on first use. Clear drops
 * a kind's whole list, so the next Add for that kind starts a fresh one. IsEnabled reads Enabled
 * under a lock, and Add and Clear change points under a lock, so calls from several threads do not
 * interleave.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// Collects labelled debug points per query kind (ray picks, path finding) for drawing.
    /// A kind records points only while it is in Enabled.
    /// </summary>
    public static class DrawCurveUtils
    {
        public enum EDrawPointType
        {
            None,
            ClickGround,
            RaycastByCamera,
            RaycastBySkill,
            RaycastByArrange,
            PathFinding,
        }

        public struct DrawPoint
        {
            public string name;
            public Vector3 position;
            public Color color;
            public Vector3 size;
        }

        /// <summary>
        /// Only IsEnabled locks and reads this set; Add does not look at it, so callers check
        /// IsEnabled first.
        /// </summary>
        public static readonly HashSet<EDrawPointType> Enabled = new HashSet<EDrawPointType>();

        private static readonly Dictionary<EDrawPointType, List<DrawPoint>> points = new Dictionary<EDrawPointType, List<DrawPoint>>();

        public static bool IsEnabled(EDrawPointType type)
        {
            lock (Enabled)
            {
                return Enabled.Contains(type);
            }
        }

        public static void Clear(EDrawPointType type)
        {
            lock (points)
            {
                points.Remove(type);
            }
        }

        public static void Add(EDrawPointType type, string name, Vector3 position)
        {
            // The default marker is white, with a size of 0.1 on every axis.
            Add(type, name, position, Color.white, new Vector3(0.1f, 0.1f, 0.1f));
        }

        public static void Add(EDrawPointType type, string name, Vector3 position, Color color)
        {
            Add(type, name, position, color, new Vector3(0.1f, 0.1f, 0.1f));
        }

        public static void Add(EDrawPointType type, string name, Vector3 position, Color color, Vector3 size)
        {
            lock (points)
            {
                List<DrawPoint> list;
                // The lookup and the creation happen under the same lock, so two threads cannot
                // both make a list for one kind.
                if (!points.TryGetValue(type, out list))
                {
                    list = new List<DrawPoint>();
                    points.Add(type, list);
                }
                list.Add(new DrawPoint { name = name, position = position, color = color, size = size });
            }
        }
    }
}
