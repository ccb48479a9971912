/*
 * Declares player input bindings as string properties on top of IKeyMap. The movement, view, jump,
 * run, crouch and camera toggle keys are settable, while the interaction, holster, weapon slot,
 * scroll, melee, reload, aim and fire keys are read-only. The slot keys cover primary, secondary,
 * sidearm, supplies, tactical, lethal and kill streak.
 */
using MemoryPack;
using UnityEngine;

namespace Project.B.Player
{
    public interface IPlayerKeyMap : IKeyMap
    {
// ReSharper disable InconsistentNaming
        string MovementKey { get; set; }
        string ViewKey { get; set; }
        string JumpKey { get; set; }
        string RunKey { get; set; }
        string CrouchKey { get; set; }
        string ToggleCameraKey { get; set; }
        string InteractiveKey { get; }
        string HolsterKey { get; }
        string PrimaryWeaponKey { get; }
        string SecondaryWeaponKey { get; }
        string SidearmKey { get; }
        string SuppliesKey { get; }
        string TacticalKey { get; }
        string LethalKey { get; }
        string KillStreakKey { get; }
        string ScrollKey { get; }
        string MeleeKey { get; }
        string ReloadKey { get; }
        string AimKey { get; }
        string FireKey { get; }
    }
}
