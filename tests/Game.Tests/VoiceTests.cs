/*
 * Checks the message-voice and real-time voice wrappers through Lua. MessageVoice registers the
 * binders, fetches the message-voice object and its engine as Lua globals, installs a callback
 * that logs each event to seen, and requires SetAppInfo to return 0. Engine results reach the
 * callback only when Poll runs, so the tests queue calls and then poll. The recording test works
 * in a fresh temporary folder that is deleted afterwards, and the last test follows the real-time
 * engine from creation to destruction.
 */
using System;
using System.IO;
using System.Threading;
using SLua;
using Xunit;

public class VoiceTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    // Binds MessageVoice and its engine; the Lua callback notes each event as its name and arguments (a table's
    // values joined by commas) in seen.
    void MessageVoice()
    {
        Lua_Platform_MessageVoice.reg(svr.luaState.L);
        Lua_gcloud_voice_IGCloudVoice.reg(svr.luaState.L);
        Lua_gcloud_voice_GCloudVoiceEngine.reg(svr.luaState.L);
        Lua_gcloud_voice_GCloudVoiceRole.reg(svr.luaState.L);
        // The Lua assert raises if SetAppInfo fails, which stops the test right there.
        svr.luaState.doString(@"
            mv = Platform.MessageVoice.getMessageVoiceEngine()
            engine = mv.mGcvEngine
            seen = {}
            mv.callback = function(name, args)
                local parts = { name }
                for _, v in ipairs(args) do parts[#parts + 1] = type(v) == 'table' and table.concat(v, ',') or tostring(v) end
                seen[#seen + 1] = table.concat(parts, ' ')
            end
            assert(mv:SetAppInfo('player1') == 0)");
    }

    [Fact]
    public void MessageVoiceRoomEventsReachTheLuaCallback()
    {
        MessageVoice();
        // OpenMic before any room is joined returns a nonzero code, kept in before. The first Poll
        // delivers the join, key and mic events. The second delivers the role change and the
        // closed mic.
        object r = svr.luaState.doString(@"
            local before = engine:OpenMic()
            engine:JoinTeamRoom('team7', 5000)
            engine:ApplyMessageKey(5000)
            engine:Poll()
            engine:OpenMic()
            engine:ChangeRole(gcloud_voice.GCloudVoiceRole.AUDIENCE, 'team7')
            engine:CloseMic()
            engine:Poll()
            return before .. ';' .. table.concat(seen, ';')");
        Assert.Equal("8193;OnJoinRoomComplete 1 team7 1;OnApplyMessageKeyComplete 7;OnMemberVoice 1,1 1;OnStatusUpdate 24 team7 1;OnMemberVoice 1,0 1", r);
    }

    [Fact]
    public void VoiceMessageIsRecordedUploadedDownloadedByItsIdAndPlayed()
    {
        // A unique folder name keeps runs apart, and the finally block removes it even when an
        // assertion fails.
        string dir = Path.Combine(Path.GetTempPath(), "voice_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            MessageVoice();
            ((LuaFunction)svr.luaState.doString(@"return function(dir)
                engine:ApplyMessageKey(5000)
                engine:Poll()
                engine:StartRecording(dir .. '/said.dat')
            end")).call(dir);
            // Recording for 100 ms gives at least 0.1 s × 16,000 samples × 2 bytes = 3200 bytes.
            Thread.Sleep(100);
            // The callback is swapped to log each event's name and first argument, and to keep the
            // upload's third argument as the file id used for downloading.
            object r = ((LuaFunction)svr.luaState.doString(@"return function(dir)
                engine:StopRecording()
                seen = {}
                local id
                mv.callback = function(name, args)
                    if name == 'OnUploadReccordFileComplete' then id = args[3] end
                    seen[#seen + 1] = name .. ' ' .. args[1]
                end
                engine:UploadRecordedFile(dir .. '/said.dat', 5000)
                engine:Poll()
                engine:DownloadRecordedFile(id, dir .. '/heard.dat', 5000)
                engine:DownloadRecordedFile(id .. '0', dir .. '/other.dat', 5000)
                engine:Poll()
                engine:PlayRecordedFile(dir .. '/heard.dat')
                engine:SpeechToText(id, 5000, 0)
                engine:Poll()
                return table.concat(seen, ';')
            end")).call(dir);
            // Downloading id .. '0' reports its own event but writes no file.
            Assert.Equal("OnUploadReccordFileComplete 11;OnDownloadRecordFileComplete 13;OnDownloadRecordFileComplete 14;" +
                "OnPlayRecordFilComplete 21;OnSpeechToText 15", r);
            byte[] said = File.ReadAllBytes(Path.Combine(dir, "said.dat"));
            Assert.InRange(said.Length, 3200, 32000); // 0.1 s or more of 16 kHz 16-bit samples
            // The downloaded file must match the recorded bytes exactly.
            Assert.Equal(said, File.ReadAllBytes(Path.Combine(dir, "heard.dat")));
            Assert.False(File.Exists(Path.Combine(dir, "other.dat")));
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void RealtimeVoiceEngineLivesFromCreateToDestroy()
    {
        Lua_Platform_RealtimeVoice.reg(svr.luaState.L);
        Lua_agora_gaming_rtc_IRtcEngine.reg(svr.luaState.L);
        // Destroying before creating is allowed. A second create keeps the existing engine,
        // destroy clears the engine and the effect manager, and a later create builds a new
        // engine.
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
