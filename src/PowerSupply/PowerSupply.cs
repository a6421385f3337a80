/*
 * Holds the fixed values of the supply's framed command protocol as nested groups of constants:
 * supply characteristics, two-character command codes and framing settings. CommandBuilder places
 * a command code between the start and end bytes to build a frame. Communications uses the end
 * byte and the buffer sizes to trim, check and parse frames in both directions. The class has no
 * instance members; everything is reached through the nested types.
 */
namespace EVA_GUI
{
    using System;

    internal class PowerSupply
    {
        #region Nested type: Characteristics
        /// <summary>
        /// Fixed supply limits; as const values they are copied into any code that uses them when
        /// that code is compiled.
        /// </summary>
        public class Characteristics
        {
            public const Int32 MinKV = 100;
            public const Int32 Wattage = 3000;
        }
        #endregion      

        #region Nested type: Commands
        /// <summary>
        /// Each code is a two-digit ASCII decimal string sent right after the start byte; for
        /// example REQUEST_STATUS "22" goes out as bytes 0x32 0x32. The numbering has gaps, and
        /// CMD_ERASE_FRAM and ERASE_FRAM are different codes.
        /// </summary>
        public class Commands
        {
            #region Internal communication commands
            public const string CMD_ERASE_FRAM = "01";
            public const string PROG_BAUD_RATE = "07";
            public const string PROG_SCALING = "08";
            public const string PROG_USER_CONFIGS = "09";
            public const string PROG_KV_SETPOINT = "10";
            public const string PROG_MA_SETPOINT = "11";
            public const string PROG_GUN_SETPOINT = "12";
            public const string PROG_BIAS_SETPOINT = "13";
            public const string REQUEST_KV_SETPOINT = "14";
            public const string REQUEST_MA_SETPOINT = "15";
            public const string REQUEST_GUN_SETPOINT = "16";
            public const string REQUEST_BIAS_SETPOINT = "17";
            public const string REQUEST_ADC_MONITORS = "19";
            public const string REQUEST_MISC_ADC_MON = "20";
            public const string REQUEST_TOTAL_HOURS_ON = "21";
            public const string REQUEST_STATUS = "22";
            public const string REQUEST_PART_REV = "23";
            public const string REQUEST_HARDWARE_VERSION = "24";
            public const string REQUEST_WEB_PART_REV = "25";
            public const string REQUEST_MODEL_NUMBER = "26";
            public const string REQUEST_USER_CONFIGS = "27";
            public const string REQUEST_SCALING = "28";
            public const string RESET_TOTAL_HOURS_ON = "30";
            public const string TEST_CMD = "31";
            public const string SET_LRG_SML_FILAMENT = "32";
            public const string PROGRAM_FIL_PID_CTRL = "33";
            public const string REQUEST_FIL_PID_CTRL = "34";
            public const string INDIVIDUAL_FAULTS = "35";
            public const string PASSWORD_PROTECTION = "36";
            public const string ERASE_FRAM = "37";
            public const string PROG_FACTORY_CONFIGS = "38";
            public const string REQUEST_FACTORY_CONFIGS = "39";
            public const string REQUEST_FPGA_PART_NUM = "43";
            public const string TEST2_CMD = "44";
            public const string PROG_CONF_ID = "52";
            public const string READ_INTERLOCK = "55";

            public const string REQUEST_KV_MONITOR = "60";
            public const string REQUEST_MA_MONITOR = "61";
            public const string REQUEST_GUN_MONITOR = "62";
            public const string REQUEST_BIAS_FEEDBACK = "63";
            public const string REQUEST_NEG_15_LVPS = "65";
            public const string REQUEST_DIGI_REV = "67";
            public const string REQUEST_FAULTS = "68";
            public const string REQUEST_SYSTEM_VOLTAGES = "69";
            public const string REQUEST_ARC_COUNT = "70";
            public const string REQUEST_SYS_NUM = "71";
            public const string REQUEST_PWRLOOP_CONFIG = "72";
            public const string PROGRAM_PWRLOOP_CONFIG = "73";
            public const string RESET_FAULTS = "74";
            public const string SELECT_DEVICE_FOR_UPGRADE = "90";
            public const string ENTER_FIRMWARE_UPDATE_MODE = "91";
            public const string SEND_FIRMWARE_DATA_PACKET = "92";

            public const string PROG_MODEL_NUM = "93";
            public const string PROG_HARDWARE_REVISION = "94";
            public const string PROG_FIL_RAMP_LIM = "95";
            public const string PROG_FAULT_MASKS = "96";
            public const string PROG_POWER_LIM = "97";
            public const string PROG_HV_ON = "98";
            public const string PROG_LOCAL_REMOTE_MODE = "99";
            #endregion
        }
        #endregion

        #region Nested type: ProtocolType
        /// <summary>
        /// Framing settings shared by sender and receiver; unlike the const members, StartChar,
        /// EndChar and the two buffer sizes are static fields read at run time.
        /// </summary>
        public class ProtocolType
        {
            public const string Seperator = ",";
            /// <summary>
            /// 0x02 and 0x03 are the ASCII STX and ETX control bytes. Both sides find a frame's end
            /// by the last EndChar, which is why outgoing checksums are kept in 0x40 to 0x7F.
            /// </summary>
            public static byte StartChar = 0x02;
            public static byte EndChar = 0x03;
            /// <summary>
            /// Every outgoing frame array has this length; the code, the argument and four framing
            /// bytes must fit in it, and unused trailing bytes stay zero.
            /// </summary>
            public static short OutBufferSize = 60;
            /// <summary>
            /// Length of the receive buffers in Receiver and receiveThread, and the span that
            /// StripCommand scans and shifts.
            /// </summary>
            public static short InBufferSize = 80;
            public const short InBufferEthernetSize = 300;
        }
        #endregion
    }
}
