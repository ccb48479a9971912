/*
 * Declares player display and input settings; the refresh frequency is read-only and every other
 * setting is settable.
 */
using MemoryPack;
using Unity.Mathematics;

namespace Project.B.Player
{
    public interface IPlayerSettings 
    {
        float Sensitivity { get; set; }
        float GamePadSensitivity { get; set; }
        int Fov { get; set; }
        int Freq { get; }
        int2 Resolution { get; set; }
        bool IsFullScreen { get; set; }
    }
}
