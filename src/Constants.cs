using System;
using System.Windows.Forms;

namespace SFXPC
{

    public abstract class Constants
    {
        /// Version String
        public const string SFXPC_VERSION_STRING = "4.1.3";

        /// Settings
        public const int NUM_RC_CHANNELS = 8; // Num of R/C INPUT Channels
        public const int NUM_ENGINE_STEPS = 16; // Num of Engine Change Steps
        public const int DEFAULT_NEUTRAL_PULSE = 1500; // default Rc neutral position
        /// <summary>
        /// These limits bound the throttle pulse widths, in the same units as the 1500 neutral
        /// value.
        /// </summary>
        public const float MIN_ACCEPTABLE_PULSE = 700f; // Lowest pulse allowed in measurement of Throttle
        public const float MAX_ACCEPTABLE_PULSE = 2500f; // Highest pulse allowed in measurement of Throttle

        public const byte DEVICE_REDLED = 1;
        public const byte DEVICE_GRNLED = 2;
        public const byte DEVICE_BOTHLED_TOGETHER = 3;
        public const byte DEVICE_BOTHLED_ALTERNATE = 4;

        public const LEDFlashRate UpDownloadStartFlashRate = LEDFlashRate.DEVICE_ON;
        public const LEDFlashRate UpDownloadEndFlashRate = LEDFlashRate.MED_FLASH;

        /// Maximum allowed Filename length
        public const byte CONFIG_FILE_NAME_MAXLEN = 60;

        /// Copy Protection String on Local Disk C:\\ 
        public const string SECURITY_FILE_PATH = "C:\\SFXPC3SecPassFile.lic";

        /// Developer Security Code
        public const string DEVELOPER_SECURITY_STRING = "DEVELOPER_SECURITY_CODE_PLACEHOLDER";

        /// Manufacturer Security Code
        public const string MANUF_SECURITY_STRING = "MANUFACTURER_SECURITY_CODE_PLACEHOLDER";

        /// Dealer Security Code
        public const string DEALER_SECURITY_STRING = "DEALER_SECURITY_CODE_PLACEHOLDER";

        public const string PrefsFileName = "SFXPC4Prefs.xml";

        public const string DefaultSoundClipName = "NewSoundClip";

        public const string DefaultDownloadFileName = "NewDownloadFile";

        public const string MSISFX7SDNAME = "SHOCKWAVESD";

        /// <summary>
        /// This is evaluated once, when the class is first used, from the current user's documents
        /// folder.
        /// </summary>
        public static string SFXPC_DEFAULT_DOCUMENT_FOLDER = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)+@"\Northwind Audio\SFXPC4";

        public static string EMPTY_SOUNDCLIP_NAME = "Empty Sound Clip";

        /// ShockWave Root File Name
        public const string SFX_ROOT_FOLDER_FILE = "SELECT_YOUR_SOUNDSET_HERE.txt";

        // Waveform Editor Stuffs
        public const string TIME_DISPLAY_FORMAT_STRING = "{0:000.00}";
        /// <summary>
        /// This matches TIME_DISPLAY_FORMAT_STRING applied to zero, so a display reset shows the
        /// same text as a formatted time.
        /// </summary>
        public const string TIME_DISPLAY_INIT_STRING = "000.00";
        public const ushort SOUNDCLIP_TIMER_INTERVAL = 100; //msec

        /// Sound Format
        public const ushort HighestMasterSampleRate = 44100;
        public const ushort DefaultMasterSampleRate = 44100;
        public const byte DefaultBitDepth = 16;

        /// <summary>
        /// These describe mono PCM, used with DefaultMasterSampleRate and DefaultBitDepth.
        /// </summary>
        public const UInt16 SFXFormatType = 1; // 1 = Microsoft and most other stuffs format specifier
        public const byte SFXNumChannels = 1; // 1 = mono, 2 = stereo

        /// <summary>
        /// This is a near-zero value used where an exact zero time would not do.
        /// </summary>
        public const float timeZeroValue = 0.0000001f;

        public const byte GPSMODULE_NOT_PRESENT = 0;
        public const byte GPSMODULE_PRESENT = 1;

        /// Manual Paths
        public static string SFXPCSWManualpath = Application.StartupPath + @"\Manuals\SFXPC4SWManual.pdf";
        public static string SFXHWManualpath = Application.StartupPath + @"\Manuals\ShockWaveHWManual.pdf";
    }
}
