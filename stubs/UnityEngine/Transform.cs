// Stand-in for the engine: Transform, with the members this project calls.
// Keeps local position, rotation and scale; world values are composed through the parents (scale per axis, no shear).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform parentValue;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent { get { return parentValue; } set { SetParent(value, true); } }
        public Transform root { get { return parentValue == null ? this : parentValue.root; } }
        public int childCount { get { return children.Count; } }
        /// <summary>
        /// An index outside the children throws the list's ArgumentOutOfRangeException in this
        /// stub, where Unity throws a UnityException.
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }
        /// <summary>
        /// This enumerates a copy of the children taken when the loop starts, so children added,
        /// removed or moved during the loop don't change what is visited; Unity's enumerator
        /// instead reads the child count and GetChild live at each step.
        /// </summary>
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.TransformPoint(localPosition); }
            set { localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); } }
        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            var p = localPosition + localRotation * Vector3.Scale(localScale, point);
            return parentValue == null ? p : parentValue.TransformPoint(p);
        }
        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var p = parentValue == null ? point : parentValue.InverseTransformPoint(point);
            var s = localScale;
            var q = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(s.x == 0 ? 0 : q.x / s.x, s.y == 0 ? 0 : q.y / s.y, s.z == 0 ? 0 : q.z / s.z);
        }
        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

        public void Translate(Vector3 translation) { Translate(translation.x, translation.y, translation.z, Space.Self); }
        public void Translate(float x, float y, float z) { Translate(x, y, z, Space.Self); }
        public void Translate(float x, float y, float z, Space relativeTo)
        {
            var v = new Vector3(x, y, z);
            position = position + (relativeTo == Space.Self ? TransformDirection(v) : v);
        }
        public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(xAngle, yAngle, zAngle, Space.Self); }
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            var q = Quaternion.Euler(xAngle, yAngle, zAngle);
            if (relativeTo == Space.Self) localRotation = localRotation * q; else rotation = q * rotation;
        }
        public void LookAt(Vector3 worldPosition)
        {
            var dir = worldPosition - position;
            if (dir.x != 0 || dir.y != 0 || dir.z != 0) rotation = Quaternion.LookRotation(dir);
        }

        // Path of child names separated by '/'; inactive children are found too.
        public Transform Find(string name)
        {
            var t = this;
            foreach (var part in name.Split('/'))
            {
                if (part.Length == 0) continue;
                t = t.children.Find(c => c.gameObject.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            var pos = position; var rot = rotation; var scale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            Detach();
            parentValue = p;
            if (p != null) p.children.Add(this);
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                var ps = p == null ? Vector3.one : p.lossyScale;
                localScale = new Vector3(ps.x == 0 ? 0 : scale.x / ps.x, ps.y == 0 ? 0 : scale.y / ps.y, ps.z == 0 ? 0 : scale.z / ps.z);
            }
            if (wasActive && !gameObject.activeInHierarchy) Player.Deactivate(gameObject);
            else if (!wasActive && gameObject.activeInHierarchy) Player.Activate(gameObject);
        }

        internal void Detach()
        {
            if (parentValue != null) parentValue.children.Remove(this);
            parentValue = null;
        }

        public void SetAsFirstSibling()
        {
            if (parentValue == null) { Player.MoveRoot(gameObject, true); return; }
            parentValue.children.Remove(this); parentValue.children.Insert(0, this);
        }
        public void SetAsLastSibling()
        {
            if (parentValue == null) { Player.MoveRoot(gameObject, false); return; }
            parentValue.children.Remove(this); parentValue.children.Add(this);
        }

        // Takes the place of another transform of the same object (a Transform becoming a RectTransform).
        internal void TakeOver(Transform old)
        {
            localPosition = old.localPosition; localRotation = old.localRotation; localScale = old.localScale;
            children = old.children;
            foreach (var c in children) c.parentValue = this;
            parentValue = old.parentValue;
            if (parentValue != null) parentValue.children[parentValue.children.IndexOf(old)] = this;
        }

    }
}
