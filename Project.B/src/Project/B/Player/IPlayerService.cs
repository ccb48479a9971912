/*
 * Declares asynchronous player data lookup by Guid, batch lookup for a collection of Guids, and a
 * create-or-update call that returns player data.
 */
using System;
using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Net.Project.B.Item;

namespace Project.B.Player
{
    public interface IPlayerService
    {
        UniTask<IPlayerData> GetPlayerDataAsync(Guid id);
        UniTask<IReadOnlyCollection<IPlayerData>> GetPlayersDataAsync(IReadOnlyCollection<Guid> ids);
        UniTask<IPlayerData> CreateOrUpdatePlayerAsync(IPlayerData playerData);
    }
}
