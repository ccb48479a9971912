/*
 * Declares a player authorization contract keyed by Guid. It offers a synchronous lookup and
 * asynchronous listing, authorization and heartbeat calls that take a connection id, plus events
 * for authorization and for timeout.
 */
using System;
using BITKit;
using Com.Project.B.Authorize;
using Cysharp.Threading.Tasks;

namespace Project.B.Authorize
{
    public interface IAuthorizeService
    {
        bool TryGetAuthorizeData(Guid playerId, out IAuthorizeData data);
        
        UniTask<IAuthorizeData[]> GetAllAuthorizeDataAsync();
        UniTask<IAuthorizeData> AuthorizeAsync(IAuthorizeData data);
        UniTask<bool> HeartbeatAsync(Guid playerId,int connectionId);
        
        event Action<IAuthorizeData> OnAuthorized;
        event Action<IAuthorizeData> OnAuthorizeTimeout;
    }
}
