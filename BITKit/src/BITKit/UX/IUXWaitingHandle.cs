/*
 * Declares one memberless interface so that code can name it as a type.
 */
namespace BITKit.UX
{
    public interface IUXWaitingHandle
    {
    }
}
