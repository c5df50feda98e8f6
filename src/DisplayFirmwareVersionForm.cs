using System;
using System.Windows.Forms;

namespace SFXPC
{
    /// <summary>
    /// Shows the firmware version of the ShockWave found on HID USB.
    /// </summary>
    public partial class DisplayFirmwareVersionForm : Form
    {
        public DisplayFirmwareVersionForm()
        {
            InitializeComponent();
        }

        // The board is asked here rather than in the constructor, so that an error from it reaches
        // Startup's ThreadException handler.
        private void DisplayFirmwareVersionForm_Load(object sender, EventArgs e)
        {
            SFXUSBDevice sfxUSBDevice = new SFXUSBDevice();
            if (sfxUSBDevice.DeviceIsPresent == false)
            {
                lblFirmwareVersion.Text = "No ShockWave was found on USB.";
            }
            else
            {
                lblFirmwareVersion.Text = "Firmware Version: " + sfxUSBDevice.FirmwareVersion;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
