/*
 * Declares a player inventory contract with a runtime item container, use-by-id, and events raised
 * around item pickup and item use.
 */
using System;
using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Net.Project.B.Item;
using UnityEngine;
using ValueType = BITKit.ValueType;

namespace Net.Project.B.Inventory
{
    public interface IPlayerInventory
    {
        IRuntimeItemContainer Container { get; }
        event Action<IRuntimeItem> OnPickupItemFactory;
        event Action<IRuntimeItem> UseFactory;
        event Action<IRuntimeItem> OnUsedItem;
        
        void UseItem(int id);
    }
}
