/*
 * Plays sounds by id through functions in a Lua script that is shared by every instance of this
 * component.
 */
using UnityEngine;

public class SoundForwarder : MonoBehaviour {
    private static readonly string luaFileName = "module/actor/sound/SoundForwarder.lua";
    /// <summary>
    /// Static, so all instances share one module. Each Awake runs the script file again on that
    /// same module.
    /// </summary>
    private static LuaModule luaModule = new LuaModule();

    void Awake()
    {
        luaModule.DoFile(luaFileName);
    }

    public void SoundClick()
    {
        SoundConfig(1);
    }
    public void SoundOpen()
    {
        SoundConfig(2);
    }
    public void SoundClose()
    {
        SoundConfig(3);
    }

    /// <summary>
    /// Click, open and close map to ids 1, 2 and 3. This method and SoundConfigNoStopLast differ
    /// only in the true or false third argument to PlaySound.
    /// </summary>
    public void SoundConfig(int id)
    {
        luaModule.CallMethod("PlaySound", id, true);
    }

    public void SoundConfigNoStopLast(int id)
    {
        luaModule.CallMethod("PlaySound", id, false);
    }
}
