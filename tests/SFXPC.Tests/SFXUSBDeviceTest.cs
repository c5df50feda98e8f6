/*
 * Exercises SFXUSBDevice's commands against board files that each test writes. A reply line keyed
 * by command code, and optionally by the first payload byte, supplies the answer, and Received
 * returns the last command and payload sent. Each test checks the bytes sent, the value decoded
 * from the reply, or what happens when the board file is missing.
 */
using System;
using System.IO;
using Xunit;

namespace SFXPC.Tests
{
    public class SFXUSBDeviceTest : BoardTest
    {
        [Fact]
        public void USBPingSendsThisSoftwareVersionAndTakesTheBoardsAnswer()
        {
            Assert.True(Board("01: 01").USBPing());
            Assert.Equal("ShockWave < 01 05 34 2E 31 2E 33 00 00 00 00 00 00", Received);

            // A first reply byte of 00 makes the ping report false.
            Assert.False(Board("01: 00").USBPing());
        }

        [Fact]
        public void AnUnpluggedBoardThrows()
        {
            SFXUSBDevice device = Board("25: 01");
            // Once the file is gone after construction, every exchange returns -1, and this read
            // turns that into an exception.
            File.Delete(BoardPath);

            ApplicationException thrown = Assert.Throws<ApplicationException>(() => device.GetHardwareSettingsUserOption());
            Assert.Contains("Read error", thrown.Message);
        }

        [Fact]
        public void ThrottlePulseInfoIsDecodedFromTheReply()
        {
            // The key "0A 02" makes this line answer only when the payload starts with 02, the
            // first argument passed below. Two-byte values arrive low byte first, so DC 05 is
            // 0x05DC, which is 1500.
            SFXUSBDevice device = Board("0A 02: DC 05 D2 05 D0 07 E8 03 F4 01 EA 01 20 4E 0A 00 00 01 02 07 03 F3 02 E8 03 00 01 01 00");

            ThrottlePulseInfo info = device.GetThrottlePulseInfo(2, new ThrottlePulseInfo());

            Assert.Equal("ShockWave < 0A 02 00 00 00", Received);
            ThrottlePulseInfo expected = new ThrottlePulseInfo
            {
                rcCurrThrottlePulse = 1500,
                rcNeutralThrottlePulse = 1490,
                rcThrottleMaxPulse = 2000,
                rcThrottleMinPulse = 1000,
                rcThrottleMaxFwdDeviation = 500,
                rcThrottleMaxRevDeviation = 490,
                rcThrottleFrameInterval = 20000,
                rcThrottleDeviation = -10,
                rcThrottleDeviationSign = -1,
                IsForward = true,
                ThrottleMode = EngineForwardMode.ThrottleForwardAndReverse,
                currThrottlePosition = 7,
                currMatchingThrottleRangeMSGNum = 3,
                currMatchingThrottleRangeLowerPercent = 75.5f,
                currMatchingThrottleRangeUpperPercent = 100f,
                forwardThrottleSense = ForwardThrottleSense.DEVIATION_NEGATIVE,
                throttleSignalState = true,
                maxFwdIsSet = true,
                maxRevIsSet = false
            };
            Assert.Equal(expected, info);
        }

        [Fact]
        public void SoundSelectCalibrationIsDecodedAndEmptyWhenTheExchangeFails()
        {
            // 4C 04 is read low byte first as 0x044C, which is 1100, and 02 is read as the channel
            // 1 number.
            SFXUSBDevice device = Board("15: 4C 04 02");

            SoundSelectPulseInfo info = device.GetSoundSelectCalibratePulseInfo();
            Assert.Equal(1100f, info.rcCurrChannel1Pulse);
            Assert.Equal(2, info.currChannel1Num);

            File.Delete(BoardPath);
            // With the file gone, the call returns an empty SoundSelectPulseInfo instead of
            // throwing.
            Assert.Equal(new SoundSelectPulseInfo(), device.GetSoundSelectCalibratePulseInfo());
        }

        [Fact]
        public void KeypadDecodeIsSwitchedAndTheButtonPulseWidthRead()
        {
            SFXUSBDevice device = Board("5A: 4C 04");

            device.AllowKeypadButtonDecode(true);
            // true is sent as payload byte 01 after command 55, and the payload is padded with
            // zeros to four bytes.
            Assert.Equal("ShockWave < 55 01 00 00 00", Received);

            Assert.Equal(1100, device.GetCurrentButtonPulseWidth());
        }

        [Fact]
        public void HardwareSettingsUserOptionIsSetAndRead()
        {
            SFXUSBDevice device = Board("25: 01");

            device.SetHardwareSettingsUserOption(true);
            Assert.Equal("ShockWave < 24 01 00 00 00", Received);

            Assert.True(device.GetHardwareSettingsUserOption());
        }

        [Fact]
        public void AuxFunctionsAndAdminSettingsSendTheirPayloads()
        {
            // The file has no reply lines, so every reply is zeros after the echoed command; only
            // the sent bytes matter here.
            SFXUSBDevice device = Board();

            device.SetAuxFunctions(true);
            Assert.Equal("ShockWave < CD 01 00 00 00", Received);

            device.SetAdminSettings(new AdminSettings());
            Assert.Equal("ShockWave < D2 00 00 00 00", Received);
        }

        [Fact]
        public void NonMatchingSampleRatesSendsTheRateLowByteFirst()
        {
            SFXUSBDevice device = Board("5B: 03");

            Assert.Equal(3, device.GetNonMatchingSampleRates(44100));
            // 44100 is 0xAC44, so the payload begins with 44 and then AC.
            Assert.Equal("ShockWave < 5B 44 AC 00 00", Received);
        }

        [Fact]
        public void DataSizeIsReadForEachSelectorAndRefusedForAnyOther()
        {
            // Keys 76 and 77 match only when the selector is the first payload byte. The six reply
            // bytes form the size low byte first, so 00 00 00 80 02 01 gives 0x010280000000.
            SFXUSBDevice device = Board("73 76: 34 12 00 00 00 00", "73 77: 00 00 00 80 02 01");

            Assert.Equal(0x1234UL, device.GetDataSize(0x76));
            Assert.Equal(0x010280000000UL, device.GetDataSize(0x77));
            Assert.Throws<ArgumentOutOfRangeException>(() => device.GetDataSize(0x73));
        }
    }
}
