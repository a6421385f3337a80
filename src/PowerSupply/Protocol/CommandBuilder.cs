/*
 * Builds outgoing frames in a zero-filled array of OutBufferSize bytes: start byte, ASCII command
 * code, then either a comma or an ASCII argument, a checksum byte and the end byte. The checksum
 * is the byte sum after the start byte, negated modulo 256, cut to its low six bits and then given
 * bit 0x40. It therefore always lies in 0x40 to 0x7F and can't equal either framing byte.
 */
namespace EVA_GUI
{
    using System.Text;
    using System.Timers;
    using System.Windows.Forms;
    using EVA_GUI.Properties;
    using Assembly = System.Reflection.Assembly;

    class CommandBuilder
    {
        #region Instantiation
        public CommandBuilder(string protocolType)
        {
        }
        #endregion

        #region Public Methods

        public byte[] BuildCommand(string cmd)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();

            int byteP = 0;
            int i;
            byte[] memory = new byte[PowerSupply.ProtocolType.OutBufferSize];
            memory[byteP++] = PowerSupply.ProtocolType.StartChar;

            byte[] ascCmd = ascii.GetBytes(cmd);
            for (i = 0; i < ascCmd.Length; i++)
                memory[byteP++] = ascCmd[i];

            memory[byteP++] = 0x2C; // comma

            byte check = 0;
            for (int k = 1; k < byteP; k++)
            {
                check += memory[k];
            }

            // Check sum manipulation to make sure no response cmds = last byte of msg AND
            // certain characters are escaped per hardware recommendation
            check = (byte)(256 - check);
            check &= 0x3F;//63
            check |= 0x40;//64
            memory[byteP++] = check;
            memory[byteP++] = PowerSupply.ProtocolType.EndChar;

            return memory;
        }

        public byte[] BuildCommand(string cmd, string arg)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();
            int byteP = 0;
            int i;

            byte[] memory = new byte[PowerSupply.ProtocolType.OutBufferSize];

            memory[byteP++] = PowerSupply.ProtocolType.StartChar;

            byte[] ascCmd = ascii.GetBytes(cmd);
            for (i = 0; i < ascCmd.Length; i++)
                memory[byteP++] = ascCmd[i];

            // No comma is inserted here; the argument bytes follow the code directly, so any
            // separator has to be part of arg.
            byte[] ascArg = ascii.GetBytes(arg);

            for (i = 0; i < ascArg.Length; i++)
                memory[byteP++] = ascArg[i];

            byte check = 0;
            for (int k = 1; k < byteP; k++)
            {
                check += memory[k];
            }
           
                check = (byte)(256 - check);
                check &= 0x3F;
                check |= 0x40;
            
           
            memory[byteP++] = check;
            memory[byteP++] = PowerSupply.ProtocolType.EndChar;

            return memory;
        }
        #endregion
    }
}
