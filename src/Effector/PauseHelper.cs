using CinemaDirector;

namespace Effector
{
    /// <summary>
    /// Switches the hitch-frame (顿帧) pauses of a cutscene's effects on or off. The pauses are a
    /// preview of the effect editor; the runtime plays no hitch frames, so there is nothing to
    /// switch here.
    /// </summary>
    public static class PauseHelper
    {
        public static void SetActive(Cutscene cutscene, bool active)
        {
        }
    }
}
