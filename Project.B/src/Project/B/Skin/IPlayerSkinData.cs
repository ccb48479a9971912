/*
 * Declares skin data made of an Id and a ConfigId.
 */
using MemoryPack;
using UnityEngine;

namespace Project.B.Skin
{
    public interface IPlayerSkinData
    {
        int Id { get; }
        int ConfigId { get; }
    }
}
