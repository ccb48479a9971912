using System;
using System.Collections.Generic;
using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;
using UnityEngine;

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
        IReadOnlyDictionary<int,int> Healths { get; }

        /// <summary>
        /// Occurs when health is about to change.
        /// </summary>
        event Func<int,int,int,object,int> OnHealthPlus;

        /// <summary>
        /// Raised after a health change with the id, the previous and new values, and the argument
        /// that was passed to AddHealth.
        /// </summary>
        event Action<int, int, int, object> OnHealthChanged;

        /// <summary>
        /// add health.
        /// </summary>
        /// <param name="value">Use positive numbers for healing. Use negative numbers for damage.</param>
        UniTask<int> AddHealth(int id,int value,object arg);
    }
}
