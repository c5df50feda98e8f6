/*
 * Talks to the sound device over HID USB, and finds the SD card that the device exposes as a
 * removable drive. Each command method fills a payload, which is four zero bytes unless the method
 * supplies one. It passes the payload to SendCMDAndGetReply, which exchanges one HID message and
 * retries until byte 0 of the reply echoes the command. The method then decodes little-endian
 * fields starting at reply index 1. The constructor probes for the device once and, if found,
 * locates the card and reads its root selection file for the current folder and file names.
 * DriveLetter and SDCardIsPresent rescan drives on every read, while the presence flag and file
 * names keep their constructor values.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using HIDUSBDevice;

namespace SFXPC
{
    /// <summary>
    /// SFXUSBDevice implements the functionality required to communicate with the ShockWave
    /// device over HID USB.
    /// </summary>
    public class SFXUSBDevice
    {
        /// <summary>
        /// Holds a single drive letter with no colon or backslash, such as "E", or "" when no
        /// matching card was found. Paths are built by appending ":\" to it.
        /// </summary>
        string m_DriveLetter;

        /// does device exist and is powered on vs. just passively connected to PC
        bool m_DeviceIsPresent;
        /// <summary>
        /// GetSDCardDriveLetter sets this to true exactly when m_DriveLetter ends up non-empty.
        /// </summary>
        bool m_SDCardIsPresent;

        /// <summary>
        /// Holds the first line of the root selection file, or "" when that file has only one line.
        /// It stays null until a root file has been read.
        /// </summary>
        string m_CurrentShockWaveFolder;
        /// <summary>
        /// Holds the second line of the root selection file, or its first line when there is no
        /// second. It is "" when the root file is missing.
        /// </summary>
        string m_CurrentShockWaveFile;
        /// <summary>
        /// This is the low-level HID transport; every command in this class goes through its
        /// IOHIDMessage call.
        /// </summary>
        public HIDUSBDevice.HIDUSBDevice SFXHIDUSBDevice = new HIDUSBDevice.HIDUSBDevice();

        public SFXUSBDevice()
        {
            // Presence is checked only here, so DeviceIsPresent does not notice the device being
            // plugged in or unplugged later.
            m_DeviceIsPresent = SFXHIDUSBDevice.CheckIfHIDDeviceIsPresentAndGetDevicePath();

            if (m_DeviceIsPresent)
            {
                // The drive letter must be found first, because GetCurrentShockWaveFile reads the
                // root file from that drive.
                GetSDCardDriveLetter();
                GetCurrentShockWaveFile();
            }
        }

        public bool IsOpen
        {
            get
            {
                return SFXHIDUSBDevice.IsOpen;
            }
        }

        public bool DeviceIsPresent
        {
            get
            {
                return (m_DeviceIsPresent);
            }
        }

        public bool SDCardIsPresent
        {
            get
            {
                // Rescans all drives on every read, so the result follows the card being inserted
                // or removed.
                GetSDCardDriveLetter();
                return (m_SDCardIsPresent);
            }
        }

        public string DriveLetter
        {
            get
            {
                // Does the same rescan as SDCardIsPresent and returns "" while no card is mounted.
                GetSDCardDriveLetter();
                return (m_DriveLetter);
            }
        }

        /// <summary>
        ///  	Return string:	X.Y.Z version number (note: excludes Carat on front)
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                // Sends a USB command on every read instead of caching the version.
                return (GetFirmwareVersion());
            }
        }

        public string CurrentShockWaveFileName
        {
            get
            {
                return m_CurrentShockWaveFile;
            }
        }

        public string CurrentShockWaveFolder
        {
            get
            {
                return m_CurrentShockWaveFolder;
            }
        }

        public string CurrentShockWaveFilePath
        {
            get
            {
                if (!String.IsNullOrEmpty(m_CurrentShockWaveFolder))
                {
                    // Uses the cached drive letter without rescanning. Example: drive "E", folder
                    // "Sounds" and file "Set1.txt" give "E:\Sounds\Set1.txt"; with a null or empty
                    // folder the result is "E:\Set1.txt".
                    return (m_DriveLetter + @":\" + m_CurrentShockWaveFolder + @"\" + m_CurrentShockWaveFile);
                }
                else
                {
                    return (m_DriveLetter + @":\" + m_CurrentShockWaveFile);
                }
            }
        }

        #region <Commands>

        /// <summary>
        /// Sends the program version string as the ping payload. Returns true only when reply byte
        /// 1 equals 1; any other value gives false.
        /// </summary>
        public bool USBPing()
        {
            byte replySize = 1;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            ///--------------------------------------
            ///Software Version Compatability Check
            byte[] cmdData = new byte[12];
            ASCIIEncoding ascii = new ASCIIEncoding();
            // The payload is a length byte followed by the ASCII characters. "4.1.3" gives 5, then
            // the five character codes, and the remaining bytes of the 12-byte buffer stay zero.
            // The buffer holds at most 11 characters.
            cmdData[0] = (byte)ascii.GetByteCount(Constants.SFXPC_VERSION_STRING);
            byte[] strBytes = ascii.GetBytes(Constants.SFXPC_VERSION_STRING);
            for (int i = 0; i < cmdData[0]; i++)
            {
                cmdData[1 + i] = strBytes[i];
            }
            SendCMDAndGetReply(USBCommands.USB_PING_REQUEST, cmdData, replyData, replySize, "Ping");
            if (replyData[1] == 1)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Picks the first removable, ready drive whose volume label equals
        /// Constants.MSISFX7SDNAME. Both fields are reset first, so a card that has vanished reads
        /// as absent. Returns true when a card is found.
        /// </summary>
        bool GetSDCardDriveLetter()
        {
            m_SDCardIsPresent = false;
            m_DriveLetter = "";

            foreach (System.IO.DriveInfo driveInfo in System.IO.DriveInfo.GetDrives())
            {
                if (driveInfo.DriveType == System.IO.DriveType.Removable)
                {
                    if (driveInfo.IsReady)
                    {
                        if (driveInfo.VolumeLabel == Constants.MSISFX7SDNAME)
                        {
                            // DriveInfo.Name has the form "E:\", so only its first character is
                            // kept.
                            m_DriveLetter = driveInfo.Name.Substring(0, 1);
                            break;
                        }
                    }
                }
            }

            if (m_DriveLetter == "")
            {
                return (false);
            }

            m_SDCardIsPresent = true;

            return (true);
        }

        /// <summary>
        /// Reads the root selection file, whose first line names the folder and second line names
        /// the file. Only the constructor calls this, so the names reflect the card as it was at
        /// construction.
        /// </summary>
        void GetCurrentShockWaveFile()
        {
            // Cleared first, so a missing root file leaves the file name empty.
            m_CurrentShockWaveFile = "";

            string configFileName = (m_DriveLetter + @":\" + Constants.SFX_ROOT_FOLDER_FILE);
            if (File.Exists(configFileName) == true)
            {
                using (StreamReader str = new StreamReader(configFileName))
                {
                    m_CurrentShockWaveFolder = str.ReadLine();

                    m_CurrentShockWaveFile = str.ReadLine();
                }

                // When the file has only one line, that line is taken as a file in the card root.
                // For example, a file holding just "Set1.txt" yields folder "" and file
                // "Set1.txt".
                if ((m_CurrentShockWaveFile == null) || (m_CurrentShockWaveFile == ""))
                {
                    m_CurrentShockWaveFile = m_CurrentShockWaveFolder;
                    m_CurrentShockWaveFolder = "";
                }
            }
        }

        /// <summary>
        /// Overload for commands that carry no payload; the full overload then substitutes four
        /// zero bytes.
        /// </summary>
        public void SendCMDAndGetReply(byte commandID, byte[] replyData, byte replySize, string errorTag)
        {
            SendCMDAndGetReply(commandID, null, replyData, replySize, errorTag);
        }

        /// <summary>
        /// This function sends a command to the device and gets the reply
        /// </summary>
        public void SendCMDAndGetReply(byte commandID, byte[] sendData, byte[] replyData, byte replySize, string errorTag)
        {
            // A null payload becomes four zero bytes, so every command sends at least four payload
            // bytes.
            if (sendData == null)
            {
                sendData = new byte[4];
            }

            // Tries up to ten exchanges. Any reply whose byte 0 is not the sent command is treated
            // as a stale backlog reply and discarded.
            byte retryCount = 10;
            ///If there is an extra echo on the reply to make sure the command was received correctly
            ///This will flush out any unread replies in the backlog if any exist so the correct reply is used
            while (retryCount > 0)
            {
                // Asks for replySize + 1 bytes because reply byte 0 carries the echoed command, so
                // replyData must be at least that long.
                int result = SFXHIDUSBDevice.IOHIDMessage(commandID, sendData, (byte)sendData.Length, replyData, (byte)(replySize + 1));
                // A result of -1, or any byte count other than 65, aborts at once without
                // retrying.
                if (result == -1) //Possibly Unplugged
                {
                    throw new ApplicationException("SFXUSBDevice : HID USB Device Read error");
                }
                if (result != 65)
                {
                    throw new ApplicationException("SFXUSBDevice : Wrong number of bytes received from HID USB Device");
                }

                ///Echoed Command Comparison
                if (replyData[0] == commandID)
                {
                    break;
                }
                retryCount--;
                Thread.Sleep(1);
            }
            // Reached only when all ten replies echoed some other command; the exception message
            // shows the last echoed byte.
            if (retryCount == 0)
            {
                throw new ApplicationException("SFXUSBDevice : Echoed Command (" + replyData[0] + ") does not match Sent Command (" + commandID + ")");
            }
        }

        /// <summary>
        /// Reply byte 1 gives the string length, and the ASCII text starts at byte 2, so a length
        /// of 5 reads bytes 2 to 6. The 20-byte reply holds at most 19 characters.
        /// </summary>
        public string GetFirmwareVersion()
        {
            byte replySize = 20;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            SendCMDAndGetReply(USBCommands.GET_FIRMWARE_VERSION_REQUEST, replyData, replySize, "Getting Firmware Version String");

            byte versionStrLen = replyData[1];
            ASCIIEncoding ascii = new ASCIIEncoding();

            return (ascii.GetString(replyData, 2, versionStrLen));
        }

        /// <summary>
        /// Turn the back end Auxilliary functions on or off
        /// </summary>
        /// <param name="auxOn">true if on, false if off</param>
        public void SetAuxFunctions(bool auxOn)
        {
            byte[] sendData = new byte[4];
            // Convert.ToInt16 maps true to 1 and false to 0 in payload byte 0.
            sendData[0] = (byte)Convert.ToInt16(auxOn);

            byte replySize = 0;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            SendCMDAndGetReply(USBCommands.SET_AUX_FUNCTIONS_REQUEST, sendData, replyData, replySize, "Setting Aux Functions");
            return;
        }

        public void SetAdminSettings(AdminSettings admin)
        {
            // A reply size of 0 means only the echoed command byte is read back.
            byte replySize = 0;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            byte[] sendData = new byte[4];
            sendData[3] = 0;//nothing

            SendCMDAndGetReply(USBCommands.SET_ADMIN_SETTINGS_REQUEST, sendData, replyData, replySize, "Setting Admin Settings");
            return;
        }

        /// <summary>
        /// Sends the rate as four little-endian bytes and returns the device's one-byte count.
        /// Example: 44100 is 0x0000AC44, sent as 0x44, 0xAC, 0x00, 0x00.
        /// </summary>
        public byte GetNonMatchingSampleRates(UInt32 sampleRate)
        {
            byte replySizeForRetrieve = 1;
            byte[] replyDataForRetrieve = new byte[replySizeForRetrieve + 1]; // +1 for echo of command
            byte[] sendData = new byte[4];

            sendData[0] = (byte)((sampleRate & 0x000000FF));
            sendData[1] = (byte)((sampleRate & 0x0000FF00) >> 8);
            sendData[2] = (byte)((sampleRate & 0x00FF0000) >> 16);
            sendData[3] = (byte)((sampleRate & 0xFF000000) >> 24);

            SendCMDAndGetReply(USBCommands.GET_NONMATCHING_SAMPLE_RATE_COUNT_REQUEST, sendData, replyDataForRetrieve, replySizeForRetrieve, "Retrieving Non-Matching Sample Rates");

            return (replyDataForRetrieve[1]);
        }

        /// <summary>
        /// Sends throttleNum in payload byte 0 and decodes a 30-byte reply into a new
        /// ThrottlePulseInfo. The reply holds little-endian 16-bit pairs followed by single flag
        /// bytes.
        /// </summary>
        public ThrottlePulseInfo GetThrottlePulseInfo(byte throttleNum, ThrottlePulseInfo origInfo)
        {
            ThrottlePulseInfo info = new ThrottlePulseInfo();

            byte replySizeForRetrieve = 30;
            byte[] replyDataForRetrieve = new byte[replySizeForRetrieve + 1]; // +1 for echo of command
            byte[] sendData = new byte[4];

            try
            {
                sendData[0] = throttleNum;

                SendCMDAndGetReply(USBCommands.GET_RC_THROTTLE_PULSEDATA_REQUEST, sendData, replyDataForRetrieve, replySizeForRetrieve, "Retrieving ShockWave R/C Throttle1 Pulse Data");


                // Each pair is the low byte then the high byte, so the bytes 0xDC, 0x05 give 1500.
                info.rcCurrThrottlePulse = (UInt16)(replyDataForRetrieve[1] + (replyDataForRetrieve[2] << 8));
                info.rcNeutralThrottlePulse = (UInt16)(replyDataForRetrieve[3] + (replyDataForRetrieve[4] << 8));
                info.rcThrottleMaxPulse = (UInt16)(replyDataForRetrieve[5] + (replyDataForRetrieve[6] << 8));
                info.rcThrottleMinPulse = (UInt16)(replyDataForRetrieve[7] + (replyDataForRetrieve[8] << 8));
                info.rcThrottleMaxFwdDeviation = (UInt16)(replyDataForRetrieve[9] + (replyDataForRetrieve[10] << 8));
                info.rcThrottleMaxRevDeviation = (UInt16)(replyDataForRetrieve[11] + (replyDataForRetrieve[12] << 8));

                info.rcThrottleFrameInterval = (UInt16)(replyDataForRetrieve[13] + (replyDataForRetrieve[14] << 8));
                info.rcThrottleDeviation = (UInt16)(replyDataForRetrieve[15] + (replyDataForRetrieve[16] << 8));
                // The sign arrives offset by one, so 0 becomes -1, 1 becomes 0 and 2 becomes +1.
                // The deviation is multiplied by it, so a sign byte of 1 makes the deviation zero.
                info.rcThrottleDeviationSign = replyDataForRetrieve[17] - 1;

                info.rcThrottleDeviation = info.rcThrottleDeviation * info.rcThrottleDeviationSign;

                // Only a byte of exactly 1 counts as true; the other flags below follow the same
                // rule.
                info.IsForward = (replyDataForRetrieve[18] == 1) ? true : false;
                info.ThrottleMode = (EngineForwardMode)replyDataForRetrieve[19];
                info.currThrottlePosition = replyDataForRetrieve[20];
                info.currMatchingThrottleRangeMSGNum = replyDataForRetrieve[21];

                // Percentages arrive in tenths, so the bytes 0x2C, 0x01 give 300, which is read as
                // 30.0.
                info.currMatchingThrottleRangeLowerPercent = (float)(replyDataForRetrieve[22] + (replyDataForRetrieve[23] << 8)) / 10;
                info.currMatchingThrottleRangeUpperPercent = (float)(replyDataForRetrieve[24] + (replyDataForRetrieve[25] << 8)) / 10;

                // This byte is also offset by one before it is cast to the enum.
                info.forwardThrottleSense = (ForwardThrottleSense)(replyDataForRetrieve[26] - 1);
                info.throttleSignalState = (replyDataForRetrieve[27] == 1) ? true : false;

                info.maxFwdIsSet = (replyDataForRetrieve[28] == 1) ? true : false;
                info.maxRevIsSet = (replyDataForRetrieve[29] == 1) ? true : false;
            }
            catch (Exception ex)
            {
                info = origInfo;
                throw (ex);
            }

            return (info);
        }

        /// <summary>
        /// Get Sound Select Calibrate Pulse Info
        /// </summary>
        public SoundSelectPulseInfo GetSoundSelectCalibratePulseInfo()
        {
            // Exceptions are swallowed below, so on any failure the caller gets this object with
            // its default field values.
            SoundSelectPulseInfo info = new SoundSelectPulseInfo();

            byte replySizeForRetrieve = 3;
            byte[] replyDataForRetrieve = new byte[replySizeForRetrieve + 1];
            byte[] sendData = new byte[4];

            try
            {
                // The channel number in payload byte 0 is fixed at 1.
                sendData[0] = 1; //this will be the sound select chan number for now

                SendCMDAndGetReply(USBCommands.GET_RC_CHANNEL_CAL_PULSEDATA_REQUEST, sendData, replyDataForRetrieve, replySizeForRetrieve, "Retrieving ShockWave R/C Keypad Calibrate Pulse Data");

                info.rcCurrChannel1Pulse = (UInt16)(replyDataForRetrieve[1] + (replyDataForRetrieve[2] << 8));
                info.currChannel1Num = replyDataForRetrieve[3];
            }
            catch
            {
            }

            return (info);
        }

        public void AllowKeypadButtonDecode(bool allowDecode)
        {
            byte replySize = 0;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command
            byte[] sendData = new byte[4];
            sendData[0] = (byte)(Convert.ToInt16(allowDecode));

            SendCMDAndGetReply(USBCommands.ALLOW_BUTTON_DECODE_REQUEST, sendData, replyData, replySize, "ShockWave Allow/Disallow Keypad Button Decode");

            return;
        }

        public UInt16 GetCurrentButtonPulseWidth()
        {
            byte replySize = 2;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            SendCMDAndGetReply(USBCommands.GET_CALIBRATED_BUTTON_PULSEWIDTH_REQUEST, replyData, replySize, "Getting ShockWave Button Pulse Width");

            // Builds a little-endian 16-bit value from reply bytes 1 and 2.
            return ((UInt16)(replyData[1] + (replyData[2] << 8)));
        }

        public void SetHardwareSettingsUserOption(bool storeInUserFlash)
        {
            byte replySize = 0;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            byte[] sendData = new byte[4];
            sendData[0] = (byte)(Convert.ToInt16(storeInUserFlash));//True=1 or False=0

            SendCMDAndGetReply(USBCommands.SET_HARDWARE_SETTINGS_USER_OPTION_REQUEST, sendData, replyData, replySize, "Setting Hardware Settings User Option");

            return;
        }

        public bool GetHardwareSettingsUserOption()
        {
            byte replySize = 1;
            byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

            SendCMDAndGetReply(USBCommands.GET_HARDWARE_SETTINGS_USER_OPTION_REQUEST, replyData, replySize, "Getting Hardware Settings User Option");

            // Convert.ToBoolean treats any nonzero byte as true.
            return (Convert.ToBoolean(replyData[1]));
        }

        /// <summary>
        /// Accepts only the two size sub-commands and sends the chosen one as payload byte 0 of
        /// GET_DATA_SIZE_REQUEST. Any other ID throws before any USB traffic.
        /// </summary>
        public UInt64 GetDataSize(byte commandID)
        {
            UInt64 dataSize = 0;

            if ((commandID == USBCommands.GET_ONBOARD_FILESIZE_REQUEST) || (commandID == USBCommands.GET_ONBOARD_CAPACITY_REQUEST))
            {
                byte replySize = 6;
                byte[] replyData = new byte[replySize + 1]; // +1 for echo of command

                byte[] sendData = new byte[4];

                sendData[0] = commandID;
                
                SendCMDAndGetReply(USBCommands.GET_DATA_SIZE_REQUEST, sendData, replyData, replySize, "Retrieving ShockWave data size.");

                // Assembles a 48-bit little-endian value from reply bytes 1 to 6. For example, the
                // bytes 00 00 00 40 00 00 give 0x40000000, which is 1073741824.
                dataSize = replyData[1];
                dataSize = dataSize + ((UInt64)replyData[2] << 8);
                dataSize = dataSize + ((UInt64)replyData[3] << 16);
                dataSize = dataSize + ((UInt64)replyData[4] << 24);
                dataSize = dataSize + ((UInt64)replyData[5] << 32);
                dataSize = dataSize + ((UInt64)replyData[6] << 40);
            }
            else
            {
                throw new ArgumentOutOfRangeException("SFXUSBDevice : Invalid Command ID in GetDataSize.");
            }

            return (dataSize);
        }

        #endregion
    }
}
