namespace ResUpdater
{
    /// <summary>
    /// Where a bundle is loaded from.
    /// </summary>
    public enum RES_STATIC
    {
        STREAMING_RES,
        PERSISTENT_RES
    }
}
