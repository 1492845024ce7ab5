/*
 * Builds a fixed table of registration callbacks, one per wrapper class, each being that class's
 * static reg method taking an IntPtr. The single static method allocates a 151-slot array and
 * fills every index from 0 to 150 with a delegate bound to one wrapper's reg. It returns the array
 * without calling any of the delegates. No state is kept between calls: each call creates a fresh
 * array and fresh delegates. The array order is the only ordering this code supplies to whatever
 * later invokes the callbacks.
 */
namespace SLua
{
    using System;
    using UnityEngine;
    using LuaInterface;
    
    
    /// <summary>
    /// Tags the class with LuaBinderAttribute and the argument 3. The class holds no fields, so the
    /// attribute and the static list builder are its whole surface.
    /// </summary>
    [LuaBinderAttribute(3)]
    public class BindCustom
    {
        /// <summary>
        /// The bindings come back as Action&lt;IntPtr&gt; delegates made by method-group
        /// conversion. Every listed reg must therefore be a static method taking one IntPtr and
        /// returning void, or the file fails to compile. The IntPtr is never touched here; it is
        /// whatever the invoker passes when it runs each delegate later.
        /// </summary>
        public static System.Action<IntPtr>[] GetBindList()
        {
            // The length must equal the highest index plus one, so indices 0 to 150 give 151
            // slots. Adding a wrapper as result[151] without raising this to 152 compiles, but
            // throws IndexOutOfRangeException when the method runs. A skipped index leaves a null
            // slot that an invoker would meet as a null delegate.
            System.Action<IntPtr>[] result = new System.Action<IntPtr>[151];
            // Each assignment only wraps the method in a delegate, and no registration happens
            // until that delegate is invoked, so the cost here is one allocation per entry.
            // Listing the same reg twice is not rejected and yields two delegates in two slots.
            result[0] = global::Lua_AStarPathfinding_PathResult.reg;
            result[1] = global::Lua_AStarPathfinding_PathRequest.reg;
            result[2] = global::Lua_AStarPathfinding_JumpJoinpoint.reg;
            result[3] = global::Lua_AStarPathfinding_PathfindingSettingArg.reg;
            result[4] = global::Lua_AttackRange.reg;
            result[5] = global::Lua_Utils_EffectNameForUI.reg;
            result[6] = global::Lua_IgnoreShadow.reg;
            result[7] = global::Lua_LODGroupClassify.reg;
            result[8] = global::Lua_Benchmark.reg;
            result[9] = global::Lua_SimpleModel.reg;
            result[10] = global::Lua_Utils_MultiJoin.reg;
            result[11] = global::Lua_ResetScene.reg;
            result[12] = global::Lua_SceneSetting.reg;
            result[13] = global::Lua_shanxingkaihe.reg;
            result[14] = global::Lua_WL_GridApi.reg;
            result[15] = global::Lua_WL_GridArrangeSetting.reg;
            result[16] = global::Lua_WL_GridLoaderArg.reg;
            result[17] = global::Lua_WL_GridLoader.reg;
            result[18] = global::Lua_WL_EMoveResult.reg;
            result[19] = global::Lua_WL_ECurveResult.reg;
            result[20] = global::Lua_Platform_PlatformHelper.reg;
            result[21] = global::Lua_Platform_AndroidHelper.reg;
            result[22] = global::Lua_Platform_IOSHelper.reg;
            result[23] = global::Lua_Platform_MessageVoice.reg;
            result[24] = global::Lua_Platform_PushNotification.reg;
            result[25] = global::Lua_Platform_RealtimeVoice.reg;
            result[26] = global::Lua_agora_gaming_rtc_RtcStats.reg;
            result[27] = global::Lua_agora_gaming_rtc_USER_OFFLINE_REASON.reg;
            result[28] = global::Lua_agora_gaming_rtc_AudioVolumeInfo.reg;
            result[29] = global::Lua_agora_gaming_rtc_LOG_FILTER.reg;
            result[30] = global::Lua_agora_gaming_rtc_CHANNEL_PROFILE.reg;
            result[31] = global::Lua_agora_gaming_rtc_CLIENT_ROLE.reg;
            result[32] = global::Lua_agora_gaming_rtc_AUDIO_RECORDING_QUALITY_TYPE.reg;
            result[33] = global::Lua_agora_gaming_rtc_AUDIO_ROUTE.reg;
            result[34] = global::Lua_agora_gaming_rtc_IRtcEngine.reg;
            result[35] = global::Lua_gcloud_voice_GCloudVoiceErr.reg;
            result[36] = global::Lua_gcloud_voice_GCloudVoiceRole.reg;
            result[37] = global::Lua_gcloud_voice_GCloudVoiceMode.reg;
            result[38] = global::Lua_gcloud_voice_SoundEffects.reg;
            result[39] = global::Lua_gcloud_voice_IGCloudVoice.reg;
            result[40] = global::Lua_gcloud_voice_IGCloudVoice_GCloudVoiceCompleteCode.reg;
            result[41] = global::Lua_gcloud_voice_GCloudVoiceEngine.reg;
            result[42] = global::Lua_gcloud_voice_GCloudVoiceEngine_NoticeMessage.reg;
            result[43] = global::Lua_Platform_WinHelper.reg;
            result[44] = global::Lua_SceneAnimatorEffectManager.reg;
            result[45] = global::Lua_SceneEffectManager.reg;
            result[46] = global::Lua_PrintLua.reg;
            result[47] = global::Lua_TestMesh.reg;
            result[48] = global::Lua_SequenceWrapper.reg;
            result[49] = global::Lua_TweenerWrapper.reg;
            result[50] = global::Lua_DragPage.reg;
            result[51] = global::Lua_ApplicationTrigger.reg;
            result[52] = global::Lua_DragTrigger.reg;
            result[53] = global::Lua_PointerClickTrigger.reg;
            result[54] = global::Lua_PointerUpDownTrigger.reg;
            result[55] = global::Lua_SelectTrigger.reg;
            result[56] = global::Lua_ZoomTrigger.reg;
            result[57] = global::Lua_Joystick.reg;
            result[58] = global::Lua_CentreNoticeController.reg;
            result[59] = global::Lua_DamageMotion.reg;
            result[60] = global::Lua_Pages.reg;
            result[61] = global::Lua_AnimateImage.reg;
            result[62] = global::Lua_RichTextProcess.reg;
            result[63] = global::Lua_TextEventTrigger.reg;
            result[64] = global::Lua_ScrollLayout.reg;
            result[65] = global::Lua_ScrollPage.reg;
            result[66] = global::Lua_WL_TableView.reg;
            result[67] = global::Lua_UsualEmoticon.reg;
            result[68] = global::Lua_UsualExpression.reg;
            result[69] = global::Lua_BarValueIncrement.reg;
            result[70] = global::Lua_PanoramaHelper.reg;
            result[71] = global::Lua_SpriteList.reg;
            result[72] = global::Lua_TextBgSizeFitter.reg;
            result[73] = global::Lua_TextNumberIncrement.reg;
            result[74] = global::Lua_Utils_AESUtil.reg;
            result[75] = global::Lua_AutoDestroy.reg;
            result[76] = global::Lua_Utils_CameraUtils.reg;
            result[77] = global::Lua_Utils_ClientLogger.reg;
            result[78] = global::Lua_Utils_LoadAppUtils.reg;
            result[79] = global::Lua_Utils_DebugFlagUtils.reg;
            result[80] = global::Lua_Utils_DebugHelper.reg;
            result[81] = global::Lua_WL_DodgeCurve.reg;
            result[82] = global::Lua_DontDestroyOnLoad.reg;
            result[83] = global::Lua_Utils_DrawCurveUtils.reg;
            result[84] = global::Lua_Utils_DrawCurveUtils_EDrawPointType.reg;
            result[85] = global::Lua_FileUtils.reg;
            result[86] = global::Lua_Utils_GameLogger.reg;
            result[87] = global::Lua_PartBoneInfo.reg;
            result[88] = global::Lua_PartWeaponColorInfo.reg;
            result[89] = global::Lua_WL_QteRange.reg;
            result[90] = global::Lua_Utils_ResTipsString.reg;
            result[91] = global::Lua_SinkDown.reg;
            result[92] = global::Lua_SkeletonBoneInfo.reg;
            result[93] = global::Lua_Utils_StringUtils.reg;
            result[94] = global::Lua_Utils_TimeUtils.reg;
            result[95] = global::Lua_Utils_TransformUtils.reg;
            result[96] = global::Lua_Utils_UnityUtils.reg;
            result[97] = global::Lua_DebugLine.reg;
            result[98] = global::Lua_DeviceClassify.reg;
            result[99] = global::Lua_ForEditorUseWrapper.reg;
            result[100] = global::Lua_LuaBehaviour.reg;
            result[101] = global::Lua_Utils_PanoramaWrapper.reg;
            // Each element type appears as its own wrapper class, so the int and float lists take
            // separate slots. Supporting another element type needs another class and another
            // index, not a change to an existing entry.
            result[102] = global::Lua_PlayMovie.reg;
            result[103] = global::Lua_DepthZ.reg;
            result[104] = global::Lua_WuLin_ScreenAngulation.reg;
            result[105] = global::Lua_Fate_DepthOfField.reg;
            result[106] = global::Lua_PostEffectsBase.reg;
            result[107] = global::Lua_MaskTexWipe.reg;
            result[108] = global::Lua_RadialBlurEffect.reg;
            result[109] = global::Lua_WuLin_DepthOfField.reg;
            result[110] = global::Lua_ScreenBlurEffect.reg;
            result[111] = global::Lua_CinemaDirector_Cutscene.reg;
            result[112] = global::Lua_CinemaDirector_CutsceneTrigger.reg;
            result[113] = global::Lua_HeightFogInfo.reg;
            result[114] = global::Lua_System_DateTime.reg;
            result[115] = global::Lua_System_TimeSpan.reg;
            result[116] = global::Lua_System_DateTimeKind.reg;
            result[117] = global::Lua_System_Collections_Generic_List_1_int.reg;
            result[118] = global::Lua_System_Collections_Generic_List_1_float.reg;
            result[119] = global::Lua_System_Collections_Generic_List_1_string.reg;
            result[120] = global::Lua_System_Collections_Generic_List_1_UnityEngine_Vector3.reg;
            result[121] = global::Lua_System_Collections_Generic_List_1_UnityEngine_Vector2.reg;
            result[122] = global::Lua_System_Collections_Generic_List_1_UnityEngine_EventSystems_RaycastResult.reg;
            // This list wrapper sits here rather than beside the other list entries at 117 to 123.
            // Because the array is indexed by hand, grouping is not enforced, and each new entry
            // simply takes the next free index.
            result[123] = global::Lua_System_Collections_Generic_List_1_UnityEngine_RectTransform.reg;
            result[124] = global::Lua_System_Collections_Generic_Dictionary_2_int_string.reg;
            result[125] = global::Lua_System_String.reg;
            result[126] = global::Lua_System_Collections_Generic_Stack_1_System_Object.reg;
            result[127] = global::Lua_System_Collections_Generic_Stack_1_SLua_LuaTable.reg;
            result[128] = global::Lua_Aio_Link.reg;
            result[129] = global::Lua_ADebugger_ADebugConsole.reg;
            result[130] = global::Lua_ADebugger_ADebugServer.reg;
            result[131] = global::Lua_Aio_Octets.reg;
            result[132] = global::Lua_Aio_OctetsStream.reg;
            result[133] = global::Lua_Aio_LinkHelper.reg;
            result[134] = global::Lua_ResUpdater_Res.reg;
            result[135] = global::Lua_ResUpdater_ResDumper.reg;
            result[136] = global::Lua_DG_Tweening_DOTweenAnimation.reg;
            result[137] = global::Lua_DG_Tweening_Ease.reg;
            result[138] = global::Lua_System_Collections_Generic_List_1_UnityEngine_EventSystems_BaseRaycaster.reg;
            result[139] = global::Lua_Slate_LuaPut.reg;
            result[140] = global::Lua_Slate_Cutscene.reg;
            result[141] = global::Lua_UnityEngine_LightmapSettings.reg;
            result[142] = global::Lua_UnityEngine_LightmapData.reg;
            result[143] = global::Lua_Fate_Shadow.reg;
            result[144] = global::Lua_Bloom.reg;
            result[145] = global::Lua_WuLin_Blur.reg;
            result[146] = global::Lua_WuLin_Bloom.reg;
            result[147] = global::Lua_Water.reg;
            result[148] = global::Lua_BeHitScript.reg;
            result[149] = global::Lua_WuLin_ScreenGray.reg;
            // Index 150 is the last slot and must stay in step with the length of 151 allocated
            // above.
            result[150] = global::Lua_WeatherSystem.reg;
            // The caller receives the array itself, and no field here retains it, so any changes
            // the caller makes stay local to that caller and do not affect later calls.
            return result;
        }
    }
}
