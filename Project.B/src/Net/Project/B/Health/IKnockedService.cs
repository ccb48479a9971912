/*
 * Declares a contract that tracks knocked-down entities by integer id, holds a knocked health
 * value per id, and raises events when either changes.
 */
using System;
using System.Collections.Generic;
using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;
using UnityEngine;
using Debug = System.Diagnostics.Debug;

namespace Net.Project.B.Health
{
    public interface IKnockedService
    {
        HashSet<int> Knocked { get; }
        IReadOnlyDictionary<int,int> KnockedHealth { get; }
        event Action<int, bool> OnKnocked;
        event Action<int,int,int> OnKnockedHealthChanged;
    }
}
