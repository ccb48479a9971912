/*
 * Holds a player's profile as a MemoryPack-serializable struct: id, bot flag, Steam 64-bit id,
 * avatar link, nickname and license level.
 */
using MemoryPack;
using Newtonsoft.Json;
using System;

namespace Project.B.Player
{
    [MemoryPackable]
    public partial struct PlayerData : IPlayerData
    {
        public Guid PlayerId { get; set; }
        public bool IsBot { get; set; }
        public long Steam64Id { get; set; }
        public string AvatarUrl { get; set; }
        public string NickName { get; set; }
        public int LicenseLevel { get; set; }
    }
}
