/*
 * Checks two things the network code relies on. Every PacketOpcode value must fit the frame's
 * 16-bit field with no two names sharing a value, and GameDefines.LOGIN_SERVER_IP must follow the
 * LOGIN_SERVER_IP environment variable each time it is read.
 */
using System;
using System.Linq;
using rennotia;
using Xunit;

namespace Game.Tests
{
    /// <summary>What the frames and the login's address rest on: opcodes and LOGIN_SERVER_IP.</summary>
    [Collection("Engine alone")]
    public class ProtocolTests
    {
        [Fact]
        public void Opcodes_are_distinct_and_fit_the_u16_field_of_the_frame()
        {
            Assert.Equal(typeof(ushort), Enum.GetUnderlyingType(typeof(PacketOpcode)));
            ushort[] values = Enum.GetValues(typeof(PacketOpcode)).Cast<PacketOpcode>().Select(o => (ushort)o).ToArray();
            // The count of distinct values equals the name count only when no two names share a
            // value.
            Assert.Equal(Enum.GetNames(typeof(PacketOpcode)).Length, values.Distinct().Count());
        }

        [Fact]
        public void The_login_server_address_comes_from_LOGIN_SERVER_IP_when_it_is_set()
        {
            string saved = Environment.GetEnvironmentVariable("LOGIN_SERVER_IP");
            try
            {
                Environment.SetEnvironmentVariable("LOGIN_SERVER_IP", "127.0.0.1");
                Assert.Equal("127.0.0.1", GameDefines.LOGIN_SERVER_IP);
                Environment.SetEnvironmentVariable("LOGIN_SERVER_IP", null);
                // Once the variable is cleared, the address falls back to some other non-empty
                // value.
                Assert.False(string.IsNullOrEmpty(GameDefines.LOGIN_SERVER_IP));
                Assert.NotEqual("127.0.0.1", GameDefines.LOGIN_SERVER_IP);
            }
            finally
            {
                // The variable is process-wide, so its earlier value is put back even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("LOGIN_SERVER_IP", saved);
            }
        }
    }
}
