/*
 * Declares a single memberless interface, giving code a type it can name.
 */
namespace Project.B.Net
{
    public interface IGameNetState
    {
    }
}
