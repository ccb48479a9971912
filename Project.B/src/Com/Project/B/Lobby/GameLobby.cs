using BITKit;
using Cysharp.Threading.Tasks;
using System;
using Newtonsoft.Json;
using Com.Project.B.Authorize;

namespace Com.Project.B.Lobby
{
    /// <summary>
    /// Read-only view of a lobby; PlayerIds may leave out the host, so use Contain to test
    /// membership.
    /// </summary>
    public interface ILobbyData
    {
        public Guid Id { get; }
        public LobbyAccessMode LobbyAccess { get;}
        public string Map { get;  }
        public string Name { get; }
        public string Description { get; }
        public Guid HostId { get; }
        public Guid[] PlayerIds { get; }
        public bool Contain(Guid player);
    }

    /// <summary>
    /// Lobby operations for the service; each method that returns lobby data returns the lobby as
    /// it stands after the change.
    /// </summary>
    public interface ILobbyServices
    {
        /// <summary>
        /// 获取玩家当前的大厅数据
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns>either or null</returns>
        UniTask<ContextModel> GetPlayerLobbyAsync(Guid playerId);
        /// <summary>
        /// 获取所有大厅数据
        /// </summary>
        /// <returns></returns>
        UniTask<ILobbyData[]> GetAllLobbyDataAsync();
        /// <summary>
        /// 创建大厅
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        UniTask<ILobbyData> CreateLobbyAsync(ILobbyData data);
        /// <summary>
        /// 加入大厅
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="lobbyId"></param>
        /// <returns></returns>
        UniTask<ILobbyData> JoinLobbyAsync(Guid playerId, Guid lobbyId);
        /// <summary>
        /// 离开大厅
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="lobbyId"></param>
        /// <returns></returns>
        UniTask<ILobbyData> LeaveLobbyAsync(Guid playerId, Guid lobbyId);
        /// <summary>
        /// 更新大厅
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        UniTask<ILobbyData> UpdateLobbyAsync(ILobbyData data);
        /// <summary>
        /// 关闭大厅
        /// </summary>
        /// <returns></returns>
        UniTask<ILobbyData> ReleaseLobbyAsync(Guid lobbyId);
        /// <summary>
        /// 删除大厅
        /// </summary>
        /// <param name="lobbyId"></param>
        /// <returns></returns>
        UniTask<ILobbyData> DisposeLobbyAsync(Guid lobbyId);
        /// <summary>
        /// 邀请加入大厅
        /// </summary>
        /// <param name="inviterId"></param>
        /// <param name="inviteeId"></param>
        /// <param name="lobbyId"></param>
        /// <returns></returns>
        UniTask InviteToLobbyAsync(Guid inviterId, Guid inviteeId, Guid lobbyId);
        /// <summary>
        /// 接受或拒绝大厅邀请
        /// </summary>
        /// <param name="playerId"></param>
        /// <param name="lobbyId"></param>
        /// <param name="accept"></param>
        /// <returns></returns>
        UniTask AccessLobbyInviteAsync(Guid playerId, Guid lobbyId, bool accept);

        /// <summary>
        /// Lobby events carry the lobby concerned; invite events also carry a player's Guid.
        /// </summary>
        event Action<ILobbyData> OnLobbyCreated;
        event Action<ILobbyData> OnLobbyUpdated; 
        event Action<ILobbyData> OnLobbyReleased;
        event Action<ILobbyData> OnLobbyDisposed;
        event Action<Guid,ILobbyData> OnInviteToLobby;
        event Action<Guid, ILobbyData> OnAccessLobbyInvite;
    }
}
