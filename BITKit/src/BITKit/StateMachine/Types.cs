/*
 * Declares a memberless interface and a memberless generic interface, so code can name them.
 */
namespace BITKit.StateMachine
{
    public interface IState
    {
    }

    public interface IStateMachine<T>
    {
    }
}
