using System;
using UnityEngine;

namespace ResUpdater
{
    /// <summary>
    /// The loading screen's listener: the updater reports tips and progress here, and whoever
    /// draws the loading screen (Lua) reads them or sets setdata.
    /// </summary>
    public class listenermgr
    {
        public static readonly listenermgr mgr = new listenermgr();

        public Action<int> setdata;

        public static string tips = string.Empty;
        public static float progress;
        public static bool progressStopped;

        public static void Tips(int id)
        {
            Tips(Utils.ResTipsString.GetTips(id));
        }

        public static void Tips(string text)
        {
            tips = text;
            Debug.Log(text);
        }

        public static void AddTickProgress(int tick)
        {
            progress = Mathf.Min(progress + tick / 100f, 1f);
        }

        public static void StopUpdateProgress(bool isStop)
        {
            progressStopped = isStop;
        }

        public static void UpdateHotUpdateProgress(float value)
        {
            progress = value;
        }
    }
}
