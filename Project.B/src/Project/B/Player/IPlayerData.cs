/*
 * Declares read-only player profile data identified by a Guid, with a bot flag, Steam id, avatar
 * URL, nickname and license level.
 */
using System;
using MemoryPack;
using Net.Project.B.Inventory;

namespace Project.B.Player
{
    public interface IPlayerData
    {
        Guid PlayerId { get; }
        bool IsBot { get; }
        long Steam64Id { get; }
        string AvatarUrl { get; }
        string NickName { get; }
        int LicenseLevel { get; }
    }
}
