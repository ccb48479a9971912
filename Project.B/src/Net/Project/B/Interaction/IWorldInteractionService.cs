using System;
using BITKit.Entities;

namespace Net.Project.B.Interaction
{
    /// <summary>
    /// The stages of an interaction, from hovering over an object to a completed action.
    /// </summary>
    public enum WorldInteractionProcess
    {
        None,
        Hover,
        Started,
        Tap,
        Hold,
        Performed
    }
    
    public interface IWorldInteractionService
    {
        
        /// <summary>
        /// Returns whether the registration took effect, for example false when the interactable is
        /// already present.
        /// </summary>
        bool Register(IWorldInteractable interactable);
        bool Unregister(IWorldInteractable interactable);
        /// <summary>
        /// Looks up an interactable by the Id it was registered with.
        /// </summary>
        bool TryGetValue(int id, out IWorldInteractable interactable);
        
        /// <summary>
        /// Performs an interaction.
        /// </summary>
        /// <param name="sender">The sender of the interaction (e.g., a character).</param>
        /// <param name="interactable">The object to interact with.</param>
        /// <param name="process">The type of interaction.</param>
        bool Interaction(object sender,IWorldInteractable interactable, WorldInteractionProcess process = WorldInteractionProcess.Performed);
        /// <summary>
        /// Passes the sender, the target, the stage and one more argument to every listener.
        /// </summary>
        event Action<object, IWorldInteractable, WorldInteractionProcess,object> OnInteraction;
    }
}
