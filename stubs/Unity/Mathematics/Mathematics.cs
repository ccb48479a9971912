// Stand-in for the engine's Unity.Mathematics package, which no registry here serves: the vector types
// that the project names only in signatures, and the clamp that HealthService calls.
namespace Unity.Mathematics
{
    public struct float2
    {
    }

    public struct float3
    {
    }

    public struct quaternion
    {
    }

    public struct int2
    {
    }

    public static class math
    {
        /// <summary>
        /// x limited to the range a..b.
        /// </summary>
        public static int clamp(int x, int a, int b)
        {
            return x < a ? a : x > b ? b : x;
        }
    }
}
