/*
 * Starts at 1, so default(RemoteEndpointStatus), which is 0, is neither Active nor Deactive.
 */
namespace Daldefen.Domain.Model.ValueObject
{
    public enum RemoteEndpointStatus
    {
        Active = 1,
        Deactive = 2
    }
}
