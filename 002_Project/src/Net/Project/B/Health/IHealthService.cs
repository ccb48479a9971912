using Cysharp.Threading.Tasks;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Net.Project.B.Health
{
    public interface IHealthService
    {
        IReadOnlyDictionary<int, int> Healths { get; }
        /// <param name="id"></param>
        /// <param name="oldHealth"></param>
        /// <param name="value"></param>
        /// <param name="arg">向谁发来的消息</param>
        event Func<int, int, int, object, int> OnHealthPlus;
        /// <param name="id"></param>
        /// <param name="oldHealth"></param>
        /// <param name="newHealth"></param>
        /// <param name="arg">最终发送结果</param>
        event Action<int, int, int, object> OnHealthChanged;
        UniTask<int> AddHealth(int id,int value,object arg);
    }

    public interface IKnockedService
    {
        /// <summary>
        /// A mutable set is exposed, so outside code can change knocked state without raising any
        /// events.
        /// </summary>
        HashSet<int> Knocked { get; }
        IReadOnlyDictionary<int, int> KnockedHealth { get; }
        event Action<int, bool> OnKnocked;
        event Action<int, int, int> OnKnockedHealthChanged;
    }
}
