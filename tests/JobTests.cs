/*
 * Tests two behaviours: a service-argument option must split its text at the first colon and
 * reject text with no colon, and a UDP-created callback must still work after a round trip through
 * a native function pointer.
 */
namespace Tests
{
    using System;
    using System.Runtime.InteropServices;
    using nfapinet;
    using Topshelf.Configuration.Options;
    using Topshelf.HostConfigurators;
    using Xunit;


    public class JobTests : HostConfigurator
    {
        string name, value;

        /// <summary>
        /// Records the last argument passed in, so the test can read it back after ApplyTo.
        /// </summary>
        void HostConfigurator.AddServiceArgument(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        [Fact]
        public void ServiceArgOptionSplitsAtFirstColon()
        {
            new ServiceArgOption("db:a:b").ApplyTo(this);
            Assert.Equal(("db", "a:b"), (name, value));
            Assert.Throws<ArgumentOutOfRangeException>(() => new ServiceArgOption("db"));
        }

        [Fact]
        public void UdpCreatedCallsBackThroughPointer()
        {
            ulong got = 0;
            cbd_udpCreated handler = (UInt64 id, ref NF_UDP_CONN_INFO info) => got = id;
            var native = Marshal.GetDelegateForFunctionPointer<cbd_udpCreated>(Marshal.GetFunctionPointerForDelegate(handler));
            var info = new NF_UDP_CONN_INFO();
            native(7, ref info);
            Assert.Equal(7UL, got);
            // Keeps the delegate reachable until after the call, because the function pointer
            // alone does not keep it from being collected.
            GC.KeepAlive(handler);
        }
    }
}
