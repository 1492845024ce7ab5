namespace Common
{
    /// <summary>
    /// Category of a resource fetched by the whole-game background download.
    /// </summary>
    public enum RESOURCE_TYPE
    {
        SCENE_RES_UPDATE = 1,
        DIRECTOR_RES_UPDATE,
        ACTOR_RES_UPDATE,
        UI_RES_UPDATE,
        SYNC_RES_UPDATE,
        OTHER_RES_UPDATE,
        AUDIO_RES_UPDATE,
        EFFECT_RES_UPDATE,
        SHADER_RES_UPDATE
    }
}

namespace GZipTest
{
}

namespace Parameter
{
}
