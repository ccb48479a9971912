using Cysharp.Threading.Tasks;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Net.Project.B.Health
{
    /// <summary>
    /// Provides services for managing and modifying player health.
    /// </summary>
    public interface IHealthService
    {
        /// <summary>
        /// Gets a read only dictionary of all current healths.
        /// </summary>
        IReadOnlyDictionary<int, int> Healths { get; }
        /// <summary>
        /// Occurs when health is about to change.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="oldHealth"></param>
        /// <param name="value"></param>
        /// <param name="arg">向谁发来的消息</param>
        event Func<int, int, int, object, int> OnHealthPlus;
        /// <summary>
        /// Raised after a health change with the id, the previous and new values, and the argument
        /// that was passed to AddHealth.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="oldHealth"></param>
        /// <param name="newHealth"></param>
        /// <param name="arg">最终发送结果</param>
        event Action<int, int, int, object> OnHealthChanged;
        /// <summary>
        /// add health.
        /// </summary>
        /// <param name="value">Use positive numbers for healing. Use negative numbers for damage.</param>
        UniTask<int> AddHealth(int id,int value,object arg);
    }
}
