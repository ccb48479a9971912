/*
 * Describes an interactable world object: an integer id, a root interactable, an interaction type
 * and a settable attached object.
 */
using BITKit.Entities;

namespace Net.Project.B.Interaction
{
    public interface IWorldInteractable
    {
        int Id { get; }
        
        IWorldInteractable Root { get; }
        
        IWorldInteractionType InteractionType { get; }
        object WorldObject { get; set; }
        
    }
}
