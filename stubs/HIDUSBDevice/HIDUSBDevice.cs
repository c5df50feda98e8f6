// Stand-in for the HID USB library and the ShockWave board behind it, neither of which can be had
// here. The board is the text file that the environment variable SHOCKWAVE_BOARD names: one reply
// a line, "CC: b1 b2 ..." in hex, CC the command code; a line "CC PP: ..." answers only when the
// payload's first byte is PP and wins over a plain "CC:" line; '#' starts a comment line.
using System;
using System.Globalization;
using System.IO;

namespace HIDUSBDevice
{
    public class HIDUSBDevice
    {
        string m_DevicePath;
        bool m_IsOpen;

        public bool IsOpen
        {
            get
            {
                return m_IsOpen;
            }
        }

        public bool CheckIfHIDDeviceIsPresentAndGetDevicePath()
        {
            m_DevicePath = Environment.GetEnvironmentVariable("SHOCKWAVE_BOARD");
            m_IsOpen = File.Exists(m_DevicePath);
            return (m_IsOpen);
        }

        /// <summary>
        /// Sends a command and its payload to the board and fills replyData with its reply, the
        /// echoed command first. Returns the byte count of a full HID report, or -1 when the board
        /// is gone.
        /// </summary>
        public int IOHIDMessage(byte commandID, byte[] sendData, byte sendLength, byte[] replyData, byte replyLength)
        {
            if (File.Exists(m_DevicePath) == false)
            {
                m_IsOpen = false;
                return (-1);
            }

            string received = "ShockWave < " + commandID.ToString("X2");
            for (int i = 0; i < sendLength; i++)
            {
                received += " " + sendData[i].ToString("X2");
            }
            Console.Error.WriteLine(received);

            string[] reply = new string[0];
            foreach (string line in File.ReadAllLines(m_DevicePath))
            {
                int colon = line.IndexOf(':');
                if (line.TrimStart().StartsWith("#") || (colon < 0))
                {
                    continue;
                }
                string[] key = line.Substring(0, colon).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string[] bytes = line.Substring(colon + 1).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (ParseHex(key[0]) != commandID)
                {
                    continue;
                }
                if (key.Length == 1)
                {
                    reply = bytes;
                }
                else if ((sendLength > 0) && (ParseHex(key[1]) == sendData[0]))
                {
                    reply = bytes;
                    break;
                }
            }

            Array.Clear(replyData, 0, replyLength);
            replyData[0] = commandID;
            for (int i = 0; (i < reply.Length) && (i + 1 < replyLength); i++)
            {
                replyData[i + 1] = ParseHex(reply[i]);
            }
            return (65);
        }

        static byte ParseHex(string text)
        {
            return byte.Parse(text, NumberStyles.HexNumber);
        }
    }
}
