/*
 * Declares one memberless interface so that code can name it as a type.
 */
namespace BITKit.WorldNode
{
    public interface IWorldNode
    {
    }
}
