/*
 * Declares a key map as a read-only dictionary from string keys to objects.
 */
using System.Collections.Generic;
using MemoryPack;

namespace Project.B.Player
{
    public interface IKeyMap
    {
        public IReadOnlyDictionary<string, object> KeyDictionary { get; }
    }
}
