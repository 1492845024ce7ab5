/*
 * Plays one randomly chosen clip from listClip through an AudioSource added to the context source,
 * gated by activeRate, and sets the item's duration to that clip's length. Marshal turns both clip
 * lists into comma-separated asset paths, stored with the rate and the lifeRelyEffectBuff flag;
 * Unmarshal loads the clips back from those paths. The update, end and stop hooks do nothing.
 */
using System;
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    [CutsceneItem("", "Audio", CutsceneItemGenre.EffectorItem)]
    public class PlayAudio : EffectorAction
    {
        /// <summary>
        /// Only stored and serialized here, under "lifeRelyEffectBuff".
        /// </summary>
        public bool lifeRelyEffectBuff = false;

        /* 里面的音效随机播放 */
        public List<AudioClip> listClip = new List<AudioClip>();
        public List<AudioClip> femaleListClip = new List<AudioClip>();

        /// <summary>
        /// Chance per trigger that a clip plays: 1 always plays, and 0 plays only when NextDouble
        /// returns exactly 0.
        /// </summary>
        [Range(0f,1f)]
        public float activeRate = 1f;
        /// <summary>
        /// Created on the first play and reused by later triggers, so one source is added per item
        /// instance.
        /// </summary>
        protected AudioSource audioSource = null;

        public override void Trigger(GameObject Actor)
        {
            if (listClip.Count < 1)
            {
                return;
            }
            // Seeded from the clock ticks, truncated to int.
            System.Random ran = new System.Random((int)System.DateTime.Now.Ticks);
            double ra = ran.NextDouble();
            // Example: with activeRate 0.3 and ra 0.62, nothing plays and Duration is left
            // unchanged.
            if (ra <= this.activeRate)
            {
                int ran_index = ran.Next(0, listClip.Count);
                AudioClip clip = listClip[ran_index];
                // Duration follows the chosen clip, so different triggers can give the item
                // different lengths.
                this.Duration = clip.length;
                this.SetOriginalDuration(clip.length);
                GameObject source = this.GetContextSource();
                if (audioSource == null)
                {
                    this.audioSource = source.AddComponent<AudioSource>();
                    this.audioSource.playOnAwake = false;
                }
                audioSource.PlayOneShot(clip);
            }
        }

        //更新效果
        public override void UpdateTime(GameObject _actor, float runningTime, float deltaTime)
        {
            
        }

        // 停止效果
        public override void End(GameObject _actor)
        {
            
        }

        // 停止效果
        public override void Stop(GameObject _actor)
        {
            
        }

        /// <summary>
        /// 编辑阶段
        /// </summary>
        private string find(AudioClip clip, string path)
        {
            // A null clip yields the fallback path passed in.
            if (clip != null)
            {
                return Helper.GetAssetPath(clip);
            }
            return path;
        }

        private List<AudioClip> pathsToClips(string path)
        {
            List<AudioClip> ret = new List<AudioClip>();
            string[] paths = path.Split(new char[] { ',' });
            for (int i = 0; i < paths.Length; i++)
            {
                // Empty pieces, from an empty string or doubled commas, are skipped, and clips
                // that fail to load are dropped, so the list can be shorter than the path count.
                if (string.IsNullOrEmpty(paths[i]))
                {
                    continue;
                }
                var obj = Helper.LoadAssetAtPath<AudioClip>("assets/" + paths[i]);
                if ((bool)obj)
                {
                    ret.Add(obj);
                }
            }
            return ret;
        }

        private string clipsToPaths(List<AudioClip> list)
        {
            var path = new System.Text.StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                // Null entries are skipped. If element 0 is null the builder stays empty and the
                // next path gets a leading comma, which pathsToClips later skips as an empty
                // piece.
                if (list[i] == null)
                {
                    continue;
                }
                string sub_path = find(list[i], string.Empty);
                if (i == 0)
                {
                    // The first element replaces the builder rather than being appended, so no
                    // separator comes before it.
                    path = new System.Text.StringBuilder(sub_path);
                }
                else
                {
                    path.Append(",").Append(sub_path);
                }
            }
            return path.ToString();
        }

        /// <summary>
        /// 校验播放的音效列表是否有clip没设置
        /// </summary>
        private bool checkValid()
        {
            // Stops at the first null entry of either list and logs it; listClip is checked before
            // femaleListClip.
            bool _result = true;
            for (int i = 0; i < listClip.Count; ++i)
            {
                if (listClip[i] == null)
                {
                    _result = false;
                    Debug.LogError(string.Format("listClip, size: {0}, but Element{1} is null !!!", listClip.Count, i));
                    return _result;
                }
            }
            for (int i = 0; i < femaleListClip.Count; ++i)
            {
                if (femaleListClip[i] == null)
                {
                    _result = false;
                    Debug.LogError(string.Format("femaleListClip, size: {0}, but Element{1} is null !!!", femaleListClip.Count, i));
                    return _result;
                }
            }
            return _result;
        }

        public override void Marshal(Attrs attr)
        {
            // Called only for its error log; serialization goes on even when a slot is null.
            checkValid();
            string path = clipsToPaths(listClip);
            string femalePath = clipsToPaths(femaleListClip);

            attr.SetFloat("rate", this.activeRate);
            attr.SetStr("path", path);
            attr.SetStr("femalepath", femalePath);
            attr.SetBool("lifeRelyEffectBuff",lifeRelyEffectBuff);
            if (string.IsNullOrEmpty(path))
            {
                Debug.LogError("某个audio 没有指定声音clip！！！！！");
            }
        }

        /// <summary>
        /// 解析XML
        /// </summary>
        public override void Unmarshal(Attrs attr)
        {
            // Missing keys give empty paths, which load as empty lists.
            string path = attr.GetStrDef("path", string.Empty);
            string femalePath = attr.GetStrDef("femalepath", string.Empty);

            listClip = pathsToClips(path);
            femaleListClip = pathsToClips(femalePath);

            // The rate defaults to 1, so items saved without it always play.
            activeRate = attr.GetFloatDef("rate", 1);

            //解析处理lifeRelyEffectBuff字段
            lifeRelyEffectBuff = attr.GetBoolDef("lifeRelyEffectBuff", false);
        }
    }
}
