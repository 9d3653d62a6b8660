/*
 * Declares an empty value type whose sequential layout keeps declared field order for native
 * interop.
 */
using System.Runtime.InteropServices;

namespace nfapinet
{
    [StructLayout(LayoutKind.Sequential)]
    struct NF_UDP_CONN_INFO
    {
    }
}
