using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Cysharp.Threading.Tasks;

namespace BITKit
{
    public static class Extensions
    {
        /// <summary>
        /// Stores the value whether or not the key is there.
        /// </summary>
        public static void Set<TKey, TValue>(this ConcurrentDictionary<TKey, TValue> self, TKey key, TValue value)
        {
            self[key] = value;
        }

        /// <summary>
        /// Each handler of the invocation list in subscription order; nothing when none is subscribed.
        /// </summary>
        public static IEnumerable<T> CastAsFunc<T>(this T self) where T : Delegate
        {
            return self == null ? Array.Empty<T>() : self.GetInvocationList().Cast<T>();
        }

        /// <summary>
        /// Invokes every handler with arg and completes when all their tasks have completed.
        /// </summary>
        public static UniTask UniTaskFunc<T>(this Func<T, UniTask> self, T arg)
        {
            return UniTask.WhenAll(self.CastAsFunc().Select(x => x.Invoke(arg)));
        }
    }
}
