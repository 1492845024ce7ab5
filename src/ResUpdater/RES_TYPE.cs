/*
 * Numbers resource kinds from SCENE = 1 to SHADER = 9, so zero has no name.
 */
namespace ResUpdater
{
    public enum RES_TYPE
    {
        SCENE = 1,
        TV,                 //视频
        AVATAR,
        UI,
        ANIM,
        RAW,
        SOUND,
        SFX,                //音效
        SHADER
    }
}
