/*
 * Looks tip text up by integer id from the res_tips text resource. The resource is loaded lazily,
 * on any GetTips call that finds the table empty. Load splits the asset into lines and each line
 * on commas, keeping lines whose first field parses as an int. A duplicate id or a numbered line
 * with no comma throws, which ends loading with only a log and keeps the entries added so far.
 */
using SLua;
using System.Collections.Generic;
using UnityEngine;

namespace Utils
{
    [CustomLuaClass]
    public class ResTipsString
    {
        static string CurLanguage = string.Empty;

        static Dictionary<int, string> tipsDic = new Dictionary<int, string>();
        public static void SetLanguage(string lan)
        {
        }

        static void Load()
        {
            tipsDic.Clear();
            try
            {
                TextAsset tipsAsset = Resources.Load<TextAsset>("res_tips");
                string data = tipsAsset.text;

                string[] infos = data.Split(new string[] { "\r\n", "\n" }, System.StringSplitOptions.None);

                foreach (string info in infos)
                {
                    // Only the second field is kept, so tip text containing a comma is cut at that
                    // comma.
                    string[] fields = info.Split(',');
                    int key;
                    if (int.TryParse(fields[0].Trim(), out key))
                    {
                        tipsDic.Add(key, fields[1]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                UnityEngine.Debug.Log("ResTipsString Load Error = " + ex);
            }
        }

        public static string GetTips(int key)
        {
            if (tipsDic.Count == 0)
            {
                Load();
            }

            string tip;
            if (tipsDic.TryGetValue(key, out tip))
                return tip;

            return string.Empty;
        }

    }
}
