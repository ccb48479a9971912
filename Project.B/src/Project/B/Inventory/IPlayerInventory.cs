/*
 * Declares a player inventory contract: an item container plus three delegates that take an item,
 * two returning a bool and one also receiving one.
 */
using System;
using Cysharp.Threading.Tasks;
using BITKit;

namespace Project.B.Inventory
{
    public interface IPlayerInventory
    {

        IRuntimeItemContainer Container { get; }
        Func<IRuntimeItem, bool> OnPickupItemFactory { get; }
        Func<IRuntimeItem, bool> UseFactory { get; }
        Action<IRuntimeItem, bool> OnUsedItem { get; }
    }
}
