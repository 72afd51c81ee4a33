namespace Daldefen.Common.PF.Messages
{
    /// <summary>
    /// Marks a message that can travel through the pipeline filters.
    /// </summary>
    public interface IPipelineMessage
    {
    }
}
