/*
 * Checks the byte-level framing shared by the links. CommandBuilder output must pass
 * Communications.MessageIntegrity, and must fail once a byte is changed. StripCommand must cut the
 * framing for each link name. Buffer must split a read into whole packets and keep a trailing
 * fragment until more bytes arrive.
 */
using System.Linq;
using System.Text;
using Xunit;

namespace EVA_GUI.Tests
{
    /// <summary>The framing rules that the links rest on: checksum, stripping, and the Ethernet receive buffer.</summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Pads with zeros and cuts to exactly 80 bytes before decoding. A 6-byte frame becomes 6
        /// characters followed by 74 NULs, and anything past 80 bytes is dropped.
        /// </summary>
        static char[] Chars(byte[] data)
        {
            return Encoding.ASCII.GetChars(data.Concat(new byte[80]).Take(80).ToArray());
        }

        [Fact]
        public void CommandBuilderChecksumIsAcceptedAndACorruptedOneRefused()
        {
            byte[] command = new CommandBuilder("").BuildCommand(PowerSupply.Commands.REQUEST_GUN_MONITOR);
            Communications coms = new Communications(null, null, null, null);

            Assert.Equal(Encoding.ASCII.GetBytes("\u000262,l\u0003"), command.Take(6));
            Assert.True(coms.MessageIntegrity(Chars(command), 4));
            // Byte 2 is the '2' of "62". Changing it alters the content while the rest of the
            // frame is left as built.
            command[2] = (byte)'3';
            Assert.False(coms.MessageIntegrity(Chars(command), 4));
        }

        [Theory]
        [InlineData("SERIAL", "\u000268,0,1,0,\u0040\u0003")]
        [InlineData("USB", "\u000268,0,1,0,\u0040\u0003")]
        [InlineData("ETHERNET", "\u000268,0,1,0,\u0003")]
        public void StripCommandCutsTheFraming(string link, string frame)
        {
            Communications coms = new Communications(null, null, null, null);

            // Serial and USB frames carry one more byte before the end character than Ethernet
            // frames, yet all three strip to the same payload.
            Assert.Equal("68,0,1,0,", coms.StripCommand(Chars(Encoding.ASCII.GetBytes(frame)), link));
        }

        [Fact]
        public void BufferSplitsPacketsAndHoldsBackAPartialOne()
        {
            Buffer buffer = new Buffer();
            byte[] read = Encoding.ASCII.GetBytes("\u000262,1,2,3,\u0003\u000268,0,0,0,\u0003\u000222,0");

            buffer.add(read, read.Length);
            Assert.Equal("62,1,2,3,", Harness.Payload(buffer.remove(), false));
            Assert.Equal("68,0,0,0,", Harness.Payload(buffer.remove(), false));
            // Only the third packet's start is left, and it has no end character, so remove yields
            // null rather than a partial packet.
            Assert.Null(buffer.remove());
            byte[] rest = Encoding.ASCII.GetBytes(",0,0,\u0003");
            buffer.add(rest, rest.Length);
            // The held fragment "22,0" joins the new bytes into one whole packet.
            Assert.Equal("22,0,0,0,", Harness.Payload(buffer.remove(), false));
        }

        [Fact]
        public void TestDataRefusesAPacketWithTwoStartCharacters()
        {
            Buffer buffer = new Buffer();

            Assert.True(buffer.testData(Encoding.ASCII.GetBytes("\u000262,1,2,3,\u0003")));
            Assert.False(buffer.testData(Encoding.ASCII.GetBytes("\u000262,1\u00022,3,\u0003")));
        }
    }
}
