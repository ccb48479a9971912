/*
 * Checks lobby membership, then checks that lobby, authorization and player data come back from a
 * MemoryPack serialize-then-deserialize round trip with every set field equal.
 */
using System;
using System.Collections.Generic;
using Com.Project.B.Authorize;
using Com.Project.B.Lobby;
using MemoryPack;
using Project.B.Player;
using Xunit;

namespace Net.Project.B.Tests
{
    public class DataTests
    {
        [Fact]
        public void LobbyContainsTheHostAndThePlayers()
        {
            // Contain answers true both for the host id and for an id in Players, and false for a
            // freshly generated id.
            var lobby = new LobbyData { HostId = Guid.NewGuid(), Players = new List<Guid> { Guid.NewGuid() } };
            Assert.True(lobby.Contain(lobby.HostId));
            Assert.True(lobby.Contain(lobby.Players[0]));
            Assert.False(lobby.Contain(Guid.NewGuid()));
        }

        [Fact]
        public void DataComesBackWholeThroughMemoryPack()
        {
            var lobby = new LobbyData
            {
                Id = Guid.NewGuid(), LobbyAccess = LobbyAccessMode.InviteOnly, Map = "Map", Name = "Lobby",
                HostId = Guid.NewGuid(), Players = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() }
            };
            var authorize = new AuthorizeData
            {
                ConnectionId = 7, PlayerId = Guid.NewGuid(), Token = "token", LastUpdateTime = new DateTime(2026, 12, 13)
            };
            var player = new PlayerData
            {
                PlayerId = Guid.NewGuid(), IsBot = true, Steam64Id = 76561198000000000, AvatarUrl = "avatar",
                NickName = "Nick", LicenseLevel = 3
            };

            var lobbyCopy = MemoryPackSerializer.Deserialize<LobbyData>(MemoryPackSerializer.Serialize(lobby));

            // A tuple's equality would compare the Players list by reference, which a fresh copy
            // never matches, so Players is left out here and compared element by element on its
            // own; Description is never set, so its default must also come back.
            Assert.Equal((lobby.Id, lobby.LobbyAccess, lobby.Map, lobby.Name, lobby.Description, lobby.HostId),
                (lobbyCopy.Id, lobbyCopy.LobbyAccess, lobbyCopy.Map, lobbyCopy.Name, lobbyCopy.Description, lobbyCopy.HostId));
            Assert.Equal(lobby.Players, lobbyCopy.Players);
            // These compare whole objects, so they pass only if AuthorizeData and PlayerData
            // compare equal by value.
            Assert.Equal(authorize, MemoryPackSerializer.Deserialize<AuthorizeData>(MemoryPackSerializer.Serialize(authorize)));
            Assert.Equal(player, MemoryPackSerializer.Deserialize<PlayerData>(MemoryPackSerializer.Serialize(player)));
        }
    }
}
