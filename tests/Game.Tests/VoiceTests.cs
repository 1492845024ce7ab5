using System;
using SLua;
using Xunit;

public class VoiceTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    [Fact]
    public void MessageVoiceEventsReachTheLuaCallback()
    {
        Lua_Platform_MessageVoice.reg(svr.luaState.L);
        Lua_gcloud_voice_IGCloudVoice.reg(svr.luaState.L);
        Lua_gcloud_voice_GCloudVoiceEngine.reg(svr.luaState.L);
        object r = svr.luaState.doString(@"
            local mv = Platform.MessageVoice.getMessageVoiceEngine()
            local seen = {}
            mv.callback = function(name, args)
                local parts = { name }
                for _, v in ipairs(args) do parts[#parts + 1] = tostring(v) end
                seen[#seen + 1] = table.concat(parts, ' ')
            end
            assert(mv:SetAppInfo('player1') == 0)
            local engine = mv.mGcvEngine
            engine:JoinTeamRoom('team7', 5000)
            engine:ApplyMessageKey(5000)
            engine:Poll()
            engine:StartRecording('voice.dat')
            engine:StopRecording()
            engine:UploadRecordedFile('voice.dat', 5000)
            engine:Poll()
            return table.concat(seen, ';')");
        Assert.Equal("OnJoinRoomComplete 1 team7 1;OnApplyMessageKeyComplete 7;OnUploadReccordFileComplete 11 voice.dat YOUR_GCLOUD_VOICE_APPID/player1/1", r);
    }

    [Fact]
    public void RealtimeVoiceEngineLivesFromCreateToDestroy()
    {
        Lua_Platform_RealtimeVoice.reg(svr.luaState.L);
        Lua_agora_gaming_rtc_IRtcEngine.reg(svr.luaState.L);
        object[] r = (object[])svr.luaState.doString(@"
            local rv = Platform.RealtimeVoice.getRealtimeVoice()
            rv:destroyEngine()
            rv:setAppId('app1')
            rv:createEngine()
            local first = rv.mRtcEngine
            rv:createEngine()
            local reused = rv.mRtcEngine == first and rv.mAudioEffectManager ~= nil
            rv:destroyEngine()
            local cleared = rv.mRtcEngine == nil and rv.mAudioEffectManager == nil
            rv:createEngine()
            return reused, cleared, rv.mRtcEngine ~= first and rv.mAudioEffectManager ~= nil");
        Assert.Equal(new object[] { true, true, true }, r);
    }
}
