/*
 * Declares UI key bindings for cancel, inventory and confirm as settable strings on top of
 * IKeyMap.
 */
using MemoryPack;
using UnityEngine;

namespace Project.B.Player
{
    public interface IUXKeyMap : IKeyMap
    {
// ReSharper disable InconsistentNaming
        string CancelKey { get; set; }
        string InventoryKey { get; set; }
        string ConfirmKey { get; set; }
    }
}
