/*
 * Checks the firmware dialog's label against a board file that answers command 04, then again with
 * no board configured at all.
 */
using System;
using Xunit;

namespace SFXPC.Tests
{
    public class DisplayFirmwareVersionFormTest : BoardTest
    {
        [Fact]
        public void ShowsTheBoardsFirmwareVersionOrThatNoneWasFound()
        {
            Board("04: 05 35 2E 30 2E 37");
            Assert.Equal("Firmware Version: 5.0.7", ShownText());

            Environment.SetEnvironmentVariable("SHOCKWAVE_BOARD", null);
            Assert.Equal("No ShockWave was found on USB.", ShownText());
        }

        static string ShownText()
        {
            using (DisplayFirmwareVersionForm form = new DisplayFirmwareVersionForm())
            {
                // Show raises Load, which queries the board and fills the label; without this call
                // the label text stays empty.
                form.Show();
                return form.Controls["lblFirmwareVersion"].Text;
            }
        }
    }
}
