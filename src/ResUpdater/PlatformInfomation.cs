/*
 * Builds an operator name from the channel, media and region ids of the PlatformHelper on the root
 * Platform object.
 */
using Platform;
using UnityEngine;

namespace ResUpdater
{
    public static class PlatformInfomation
    {
        private const string AndroidDefault = "5_1";
        private const string IosDefault = "iOS_appstore";

        public static string GetOperatorName()
        {
			PlatformHelper tmpScript = GameObject.Find("/Platform").gameObject.GetComponent<PlatformHelper>();
			string tmpChannelid = tmpScript.GetChannelId();
			int tmpMediarid = tmpScript.GetMediaID();
			int tmpRegionid = tmpScript.GetRegionID();
			Debug.Log("channleId = " + tmpChannelid + ", mediaId = " + tmpMediarid + ", regionId = " + tmpRegionid);
			// Media and region ids are joined with no separator, so channel "a", media 3 and
			// region 12 give "a_312".
			return tmpChannelid + "_" + tmpMediarid + tmpRegionid;
        }
    }
}
