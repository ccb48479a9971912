/*
 * Defines the weapon slot names and a player weapon inventory contract. The contract maps each
 * slot to an integer id, gates weapons through a ValidHandle, runs weapon controllers through a
 * state machine, and reports slot changes through an event. It also offers drop and use by slot,
 * and use by id.
 */
using System;
using System.Collections.Generic;
using BITKit;
using BITKit.StateMachine;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Project.B.CharacterController;
using UnityEngine;
using ValueType = BITKit.ValueType;

namespace Net.Project.B.Inventory
{
    public enum PlayerWeaponSlot
    {
        Primary,
        Secondary,
        Sidearm,
        Supplies,
        Tactics,
        Lethal,
        KillStreak,
    }
    
    public interface IPlayerWeaponInventory
    { 
        ValidHandle AllowWeapon { get; }
        IReadOnlyDictionary<PlayerWeaponSlot,int> WeaponSlots { get; }
        IStateMachine<IPlayerWeaponController> StateMachine { get; }

        void Drop(PlayerWeaponSlot slot);
        
        void Use(PlayerWeaponSlot slot);
        
        void Use(int id);
        
        event Action<PlayerWeaponSlot, int,bool> OnWeaponSlotChanged;
    }
}
