/*
 * Declares two memberless interfaces so that other code can name these types.
 */
namespace BITKit.Entities
{
    public interface IEntryElement
    {
    }

    public interface IEntity
    {
    }
}
