/*
 * Declares a single memberless interface, giving code a type it can name.
 */
namespace Net.Project.B.Interaction
{
    public interface IWorldInteractionType
    {
    }
}
