/*
 * Declares base height, base speed and a two-dimensional view offset for a character.
 */
using Unity.Mathematics;

namespace Project.B.CharacterController
{
    public interface ICharacterStateData
    {
        float BaseHeight { get; }
        float BaseSpeed { get; }
        float2 ViewOffset { get; }
    }
}
