/*
 * Declares asynchronous skin queries: replaced-skin data for one player or for several players by
 * Guid, and an array of skin data for one player.
 */
using System;
using Cysharp.Threading.Tasks;
using MemoryPack;

namespace Project.B.Skin
{
    public interface IPlayerSkinService
    {
        UniTask<IPlayerReplacedSkinData> GetPlayerReplacedSkinDataAsync(Guid playerId);
        UniTask<IPlayerReplacedSkinData[]> GetPlayersReplacedSkinDataAsync(params Guid[] playerIds);
        UniTask<IPlayerSkinData[]> GetPlayerSkinDataAsync(Guid playerId);
    }
}
