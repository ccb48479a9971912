/*
 * Declares a mutable dictionary of character controllers keyed by integer id.
 */
using System.Collections.Generic;

namespace Project.B.CharacterController
{
    public interface ICharacterService
    {
        public IDictionary<int,ICharacterController> Dictionary { get; }
    }
}
