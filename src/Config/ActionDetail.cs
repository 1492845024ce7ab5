namespace Config.Action
{
    /// <summary>
    /// The fire time and duration an effector action had when it was last read from or written
    /// to XML (Effector/EffectorAction.cs).
    /// </summary>
    [System.Serializable]
    public class ActionDetail
    {
        public float originalFiretime;
        public float originalDuration;
    }
}
