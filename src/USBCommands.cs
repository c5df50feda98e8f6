/*
 * Holds the one-byte command codes passed as commandID to HID messages, plus the reply status
 * codes. The device echoes the command code in reply byte 0, and SFXUSBDevice.SendCMDAndGetReply
 * checks that echo. The class is abstract with a protected constructor, so it serves only as a
 * holder of constants.
 */
using System.IO.Ports;
using System.Windows.Forms;
using HIDUSBDevice;

namespace SFXPC
{
    /// <summary>
    /// This class defines the command codes for communications with the device.
    /// </summary>
    internal abstract class USBCommands
    {
        /// Command codes
        public const byte USB_PING_REQUEST = 0x01;
        /// <summary>
        /// The device interprets these codes, so each value must stay exactly as the device expects
        /// or that command will be misread.
        /// </summary>
        public const byte GET_PROCESSOR_TYPE_REQUEST = 0x02;
        public const byte GET_FIRMWARE_VERSION_REQUEST = 0x04;
        public const byte GET_RC_THROTTLE_PULSEDATA_REQUEST = 0x0A;
        public const byte GET_RC_CHANNEL_PULSEDATA_REQUEST = 0x14;
        public const byte GET_RC_CHANNEL_CAL_PULSEDATA_REQUEST = 0x15;
        public const byte PLAY_STOP_MESSAGE_REQUEST = 0x1E;
        public const byte ENGINE_CHANGE_MESSAGE_REQUEST = 0x20;
        public const byte SET_HARDWARE_SETTINGS_USER_OPTION_REQUEST = 0x24;
        public const byte GET_HARDWARE_SETTINGS_USER_OPTION_REQUEST = 0x25;
        public const byte SET_COMPLETE_HARDWARE_SETTINGS_REQUEST = 0x26;
        public const byte GET_COMPLETE_HARDWARE_SETTINGS_REQUEST = 0x27;
        public const byte SET_BASIC_HARDWARE_SETTINGS_REQUEST = 0x28;
        public const byte GET_BASIC_HARDWARE_SETTINGS_REQUEST = 0x29;
        public const byte SET_THROTTLE1_HARDWARE_SETTINGS_REQUEST = 0x2A;
        public const byte GET_THROTTLE1_HARDWARE_SETTINGS_REQUEST = 0x2B;
        public const byte SET_THROTTLE2_HARDWARE_SETTINGS_REQUEST = 0x2C;
        public const byte GET_THROTTLE2_HARDWARE_SETTINGS_REQUEST = 0x2D;
        public const byte SET_SOUNDSELECT1_HARDWARE_SETTINGS_REQUEST = 0x2E;
        public const byte GET_SOUNDSELECT1_HARDWARE_SETTINGS_REQUEST = 0x2F;
        public const byte SET_SOUNDSELECT2_HARDWARE_SETTINGS_REQUEST = 0x30;
        public const byte GET_SOUNDSELECT2_HARDWARE_SETTINGS_REQUEST = 0x31;
        public const byte GET_KEYPAD_SETTINGS_REQUEST = 0x50;
        public const byte SET_KEYPAD_SETTINGS_REQUEST = 0x52;
        public const byte ALLOW_BUTTON_DECODE_REQUEST = 0x55;
        public const byte GET_CALIBRATED_BUTTON_PULSEWIDTH_REQUEST = 0x5A;
        public const byte GET_NONMATCHING_SAMPLE_RATE_COUNT_REQUEST = 0x5B;
        public const byte RELOAD_MAT_REQUEST = 0x5F;
        public const byte RELOAD_CONFIG_REQUEST = 0x60;
        public const byte RELOAD_HARDWARE_SETTINGS_REQUEST = 0x64;
        public const byte RELOAD_SETUP_SWITCHES_REQUEST = 0x65;
        public const byte GET_NUM_SOUNDCLIPS_REQUEST = 0x6E;
        public const byte PRINT_MAT_ENTRIES_REQUEST = 0x6F;
        /// <summary>
        /// This command carries GET_ONBOARD_FILESIZE_REQUEST or GET_ONBOARD_CAPACITY_REQUEST in
        /// payload byte 0, and SFXUSBDevice.GetDataSize reads back six size bytes.
        /// </summary>
        public const byte GET_DATA_SIZE_REQUEST = 0x73;
        /// <summary>
        /// These two codes are used only as sub-codes inside the GET_DATA_SIZE_REQUEST payload, not
        /// as command IDs of their own.
        /// </summary>
        public const byte GET_ONBOARD_FILESIZE_REQUEST = 0x76;
        public const byte GET_ONBOARD_CAPACITY_REQUEST = 0x77;
        public const byte SET_LED_REQUEST = 0xBE;
        public const byte GET_LED_REQUEST = 0xBF;
        public const byte SET_AUX_FUNCTIONS_REQUEST = 0xCD;
        public const byte SET_ADMIN_SETTINGS_REQUEST = 0xD2;
        public const byte GET_ADMIN_SETTINGS_REQUEST = 0xD7;
        public const byte READ_VOLTAGE_INFO_REQUEST = 0xE1;

        /// Return Code definitions
        public const byte RETURN_OK_CHAR = 200;
        /// <summary>
        /// Status codes share the byte range with command codes; for example 210 equals
        /// SET_ADMIN_SETTINGS_REQUEST, so only the context tells how a byte is read.
        /// </summary>
        public const byte MAX_NUM_MSGS_REACHED = 210;
        public const byte ERROR_CHAR = 240;
        public const byte UNKNOWN_COMMAND_ERROR_CHAR = 245;

        /// The USBCommands abstract class provides Command Codes.
        protected USBCommands()
        {
        }
    }
}
