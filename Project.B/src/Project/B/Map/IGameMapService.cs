/*
 * Declares a map service that reports its initialization state and the current map GUID string,
 * with asynchronous get, start and stop calls. Events cover state changes, a UniTask-returning
 * hook before a map change, completed changes and loading progress.
 */
using System;
using BITKit;
using Cysharp.Threading.Tasks;

namespace Project.B.Map
{
    public interface IGameMapService
    {
        InitializationState InitializationState { get; }
        
        /// <summary>
        /// GUID of map.
        /// </summary>
        string CurrentMap { get; }

        UniTask<string> GetMapAsync();
        UniTask StartMapAsync(string map);
        UniTask StopMapAsync();

        event Action<InitializationState> OnInitializationStateChanged;
        event Func<string,UniTask> OnMapChanging;
        event Action<Guid,string> OnMapChanged;
        event Action<Guid, float, string> OnMapLoadingProgress;
    }
}
