/*
 * Declares a registry of runtime items keyed by integer id. It can add or update an item, spawn
 * one in the world at a position and rotation, dispose an item or only its world object, and
 * reload asynchronously. Events report changes.
 */
using System;
using System.Collections.Generic;
using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Unity.Mathematics;

namespace Net.Project.B.Item
{
    public interface IManagedItemService
    {
        IReadOnlyDictionary<int,IRuntimeItem> Items { get; }

        void AddOrUpdateItem(IRuntimeItem item);
        
        void InstanceItem(float3 position, quaternion rotation, IRuntimeItem item);

        void DisposeItem(IRuntimeItem item);
        
        void DisposeWorldObject(IRuntimeItem item);
        UniTask ReloadAsync();
        
        event Action<IRuntimeItem> OnItemAddedOrUpdated;
        event Action<IRuntimeItem> OnItemDisposed;
    }
}
