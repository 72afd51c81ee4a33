/*
 * Gives entities a settable Id whose key type the implementer picks.
 */
namespace Daldefen.Domain.Model.Entity.Interface
{
    public interface IEntity<T>
    {
        T Id { get; set; }
    }
}
