/*
 * Declares the contract for a UI panel: flags for window, cursor and input behaviour, events
 * around entry and exit, and a tick that takes elapsed time.
 */
using System;
using BITKit.Entities;
using Cysharp.Threading.Tasks;

namespace BITKit.UX
{
    public interface IUXPanel:IEntryElement
    {
        public bool IsWindow { get; }
        public string Index { get; }
        public bool AllowCursor { get; }
        public bool AllowInput { get; }
        
        event Action OnEntry;
        /// <summary>
        /// The handler returns a UniTask, so each one can be awaited rather than only fired.
        /// </summary>
        event Func<UniTask> OnEntryAsync;
        event Action OnEntryCompleted;
        
        event Action OnExit;
        event Func<UniTask> OnExitAsync;
        event Action OnExitCompleted;
        void OnTick(float deltaTime);
    }
}
