/*
 * Holds a lobby's settings and member list in a MemoryPack-serializable class, and lists the
 * access modes a lobby can use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BITKit;
using BITKit.Serialization;
using BITKit.StateMachine;
using Cysharp.Threading.Tasks;
using Com.Project.B.Authorize;
using MemoryPack;
using Newtonsoft.Json;

namespace Com.Project.B.Lobby
{
    [MemoryPackable]
    public sealed partial class LobbyData:ILobbyData
    {
        public Guid Id { get; set; }
        public LobbyAccessMode LobbyAccess { get; set; } = LobbyAccessMode.Public;
        public string Map { get; set; }
        public string Name { get; set; } = $"Project B Lobby";
        public string Description { get; set; } = "Welcome";
        public Guid HostId { get; set; }
        /// <summary>
        /// ILobbyData.PlayerIds returns a fresh array copied from this list, and JSON serialization
        /// skips that copy.
        /// </summary>
        public List<Guid> Players=new();
        [JsonIgnore]
        Guid[] ILobbyData.PlayerIds => Players.ToArray();

        public bool Contain(Guid player)
        {
            // The host counts as a member even when absent from Players.
            return Players.Contains(player)||HostId==player;
        }
    }

    public enum LobbyAccessMode
    {
        Private,
        Public,
        FriendsOnly,
        InviteOnly,
        FriendAndInvite
    }
}
