/*
 * Declares delegate types that native code calls through cdecl function pointers when a UDP
 * connection is created and when UDP data is received or sent.
 */
using System;
using System.Net.Sockets;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace nfapinet
{
    /// <summary>
    /// The connection info struct is passed by reference, so it is marshaled as a pointer to the
    /// native structure.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void cbd_udpCreated(UInt64 id, ref NF_UDP_CONN_INFO pConnInfo);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void cbd_udpReceive(UInt64 id, IntPtr remoteAddress, IntPtr buf, Int32 len, IntPtr options);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void cbd_udpSend(UInt64 id, IntPtr remoteAddress, IntPtr buf, Int32 len, IntPtr options);
}
