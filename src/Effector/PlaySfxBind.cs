/*
 * Attaches the effect to a named child of the actor, found by a recursive search that falls back
 * to the actor root. Trigger and UpdateTime place the object at that bind point before the base
 * class runs. The rotation is copied again on each update only when followDir is set. Saving marks
 * the item as "sfxbind" and stores the default bind name "foot" as an empty string.
 */
using UnityEngine;
using CinemaDirector;
using Utils;

namespace Effector
{
    [CutsceneItem("", "SfxBind", CutsceneItemGenre.EffectorItem)]
    public class PlaySfxBind : PlaySfx
    {
        public string bind = "foot";
        public bool followDir = true;

        public override void Trigger(GameObject Actor)
        {
            GameObject go = GetContextSource();
            if (go == null)
                return;

            var bindPoint = findbind(go.transform);

            // update sfx position relatively to the actor.
            if (this.sfxObject != null)
            {
                Vector3 actorScale = go.transform.lossyScale;
                // The offset is divided by the actor's world scale before TransformPoint. If the
                // bind point carries that scale, it cancels out: actor scale 2 and offset y 1 give
                // a local 0.5, which lands 1 unit away.
                sfxObject.transform.position = bindPoint.TransformPoint(new Vector3(offset.x / actorScale.x, offset.y / actorScale.y, offset.z / actorScale.z));
                this.sfxObject.transform.rotation = bindPoint.rotation;
                this.sfxObject.transform.localEulerAngles += Vector3.up * yAngle;
            }

            base.Trigger(go);
        }

        public override void UpdateTime(GameObject Actor, float time, float deltaTime)
        {
            GameObject go = GetContextSource();
            if (go == null)
                return;
            var bindPoint = findbind(go.transform);
            // update sfx position relatively to the actor.
            if (this.sfxObject != null)
            {
                Vector3 actorScale = go.transform.lossyScale;
                sfxObject.transform.position = bindPoint.TransformPoint(new Vector3(offset.x / actorScale.x, offset.y / actorScale.y, offset.z / actorScale.z));
                // With followDir off, only the position follows the bind point, and the rotation
                // keeps its last value.
                if (followDir)
                {
                    this.sfxObject.transform.rotation = bindPoint.rotation;
                    this.sfxObject.transform.localEulerAngles += Vector3.up * yAngle;
                }
            }


            base.UpdateTime(go, time, deltaTime);
        }

        private Transform findbind(Transform root)
        {
            // A null bind name, or a name that is not found, both fall back to the root itself, so
            // the result is never null.
            var transform = default(Transform);
            if (bind != null)
            {
                transform = TransformUtils.RecursiveFind(root, bind);
            }
            transform = transform == null ? root : transform;
            return transform;
        }

        public override void Marshal(Attrs attr)
        {
            // Set before base.Marshal, which is where objtype is written.
            objtype = "sfxbind";

            base.Marshal(attr);

            attr.SetBool("followDir", followDir);
            // The default "foot" is written as an empty string; the field itself is kept.
            // On load a missing key or an empty string goes back to "foot".
            attr.SetStr("bind", this.bind.Equals("foot") ? string.Empty : bind);
        }

        public override void Unmarshal(Attrs attr)
        {
            base.Unmarshal(attr);

            // Set after base.Unmarshal so that it replaces whatever objtype the base read.
            objtype = "sfxbind";

            followDir = attr.GetBoolDef("followDir", true);
            this.bind = attr.GetStrDef("bind", "foot");
            if (string.IsNullOrEmpty(this.bind))
                this.bind = "foot";
        }
    }
}
