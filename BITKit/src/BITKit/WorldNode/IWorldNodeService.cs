/*
 * Holds world nodes keyed by int, accepts new ones, and raises an event when a node is registered.
 */
using System;
using System.Collections.Generic;

namespace BITKit.WorldNode
{
    public interface IWorldNodeService
    {
        IReadOnlyDictionary<int, IWorldNode> WorldNodes { get; }

        void RegisterNode(IWorldNode node);
        
        event Action<IWorldNode> OnNodeRegistered;
    }
}
