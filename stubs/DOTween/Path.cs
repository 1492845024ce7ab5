// Stand-in for the DOTween tweening library: the path a DOPath tween follows (its waypoints, Linear or CatmullRom,
// walked at constant speed by arc length) and the path tween's options.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Plugins.Core.PathCore
{
    public class Path
    {
        internal readonly PathType type;
        internal readonly int subdivisionsXSegment;
        internal Vector3[] wps;                      // the target's start position, then the given waypoints
        readonly List<float> lengths = new List<float>();   // cumulative arc length at each sample
        readonly List<float> parameters = new List<float>(); // segment index + local t at each sample

        internal Path(PathType type, Vector3[] waypoints, int subdivisionsXSegment)
        {
            this.type = type;
            this.subdivisionsXSegment = Math.Max(1, subdivisionsXSegment);
            wps = waypoints;
        }

        internal float length { get { return lengths.Count == 0 ? 0f : lengths[lengths.Count - 1]; } }

        /// <summary>Builds the walk from the start position through the waypoints (back to the start when closed).</summary>
        internal void Build(Vector3 start, Vector3[] waypoints, bool closePath)
        {
            var all = new List<Vector3> { start };
            all.AddRange(waypoints);
            if (closePath) all.Add(start);
            wps = all.ToArray();
            lengths.Clear(); parameters.Clear();
            lengths.Add(0f); parameters.Add(0f);
            Vector3 last = start;
            int segments = wps.Length - 1;
            int steps = type == PathType.Linear ? 1 : subdivisionsXSegment;
            for (int s = 0; s < segments; s++)
                for (int k = 1; k <= steps; k++)
                {
                    float p = s + (float)k / steps;
                    Vector3 point = PointAt(p);
                    lengths.Add(lengths[lengths.Count - 1] + Vector3.Distance(last, point));
                    parameters.Add(p);
                    last = point;
                }
        }

        /// <summary>The segment parameter (waypoint index + fraction) at a fraction 0..1 of the path's length.</summary>
        internal float ParameterAt(float perc)
        {
            float total = length;
            if (total <= 0f) return perc * (wps.Length - 1);
            float d = Mathf.Clamp01(perc) * total;
            int i = 1;
            while (i < lengths.Count - 1 && lengths[i] < d) i++;
            float span = lengths[i] - lengths[i - 1];
            float f = span > 0 ? (d - lengths[i - 1]) / span : 0f;
            return parameters[i - 1] + (parameters[i] - parameters[i - 1]) * f;
        }

        internal Vector3 GetPoint(float perc) { return PointAt(ParameterAt(perc)); }

        internal Vector3 PointAt(float p)
        {
            int last = wps.Length - 1;
            if (last <= 0) return wps[0];
            int i = Math.Min((int)p, last - 1);
            float t = p - i;
            Vector3 p1 = wps[i], p2 = wps[i + 1];
            if (type == PathType.Linear) return p1 + (p2 - p1) * t;
            // Catmull-Rom through p1..p2, with the ends' outer control points mirrored.
            Vector3 p0 = i > 0 ? wps[i - 1] : p1 + (p1 - p2);
            Vector3 p3 = i + 2 <= last ? wps[i + 2] : p2 + (p2 - p1);
            float t2 = t * t, t3 = t2 * t;
            return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct PathOptions
    {
        public bool isClosedPath;
        public AxisConstraint lockPositionAxis, lockRotationAxis;
        public bool hasLookAt;
        public float lookAhead;
        public Vector3? forward, up;
    }

    /// <summary>Options of a Vector3 tween: the axes it changes (None is all) and whether values snap to whole numbers.</summary>
    public struct VectorOptions
    {
        public AxisConstraint axisConstraint;
        public bool snapping;
    }

    public struct ColorOptions
    {
        public bool alphaOnly;
    }
}
