/*
 * Defines three internal connection states: connected, authenticated and disconnected.
 */
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;

namespace kcp2k
{
    internal enum KcpState
    {
        Connected,
        Authenticated,
        Disconnected
    }
}
