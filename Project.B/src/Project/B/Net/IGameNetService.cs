/*
 * Declares the network service as a disposable state machine over IGameNetState, exposing a
 * server, a game client and a lobby client.
 */
using System;
using BITKit;
using BITKit.StateMachine;
using Project.B.Map;

namespace Project.B.Net
{
    public interface IGameNetService : IStateMachine<IGameNetState>,IDisposable
    {
        INetServer Server { get; }
        INetClient Client { get; }
        INetClient LobbyClient { get; }
        
    }
}
