namespace Daldefen.Common.Enums
{
    /// <summary>
    /// State of a processing queue.
    /// </summary>
    public enum QueueProcessingStates
    {
        Stopped,
        IsProcessing,
        Cooldown
    }
}
