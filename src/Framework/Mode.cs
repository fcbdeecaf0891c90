namespace MarsFramework.Framework
{
    /// <summary>
    /// The ModeID an event carries through its life.
    /// </summary>
    public enum Mode
    {
        NEW = 1,
        COMPLETE = 2
    }
}
