using System;
using System.IO;
using Xunit;

// SHOCKWAVE_BOARD and the standard error stream are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SFXPC.Tests
{
    /// <summary>
    /// Points the stand-in board at a file of the test's own, and keeps what the board received.
    /// </summary>
    public abstract class BoardTest : IDisposable
    {
        protected readonly string BoardPath = Path.GetTempFileName();
        readonly StringWriter received = new StringWriter();
        readonly TextWriter error = Console.Error;

        protected BoardTest()
        {
            Environment.SetEnvironmentVariable("SHOCKWAVE_BOARD", BoardPath);
            Console.SetError(received);
        }

        protected SFXUSBDevice Board(params string[] lines)
        {
            File.WriteAllLines(BoardPath, lines);
            return new SFXUSBDevice();
        }

        /// <summary>The last "ShockWave &lt; CC P0 P1 ..." line: the last command and payload.</summary>
        protected string Received
        {
            get
            {
                string[] lines = received.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                return lines[lines.Length - 1];
            }
        }

        public void Dispose()
        {
            Console.SetError(error);
            Environment.SetEnvironmentVariable("SHOCKWAVE_BOARD", null);
            File.Delete(BoardPath);
        }
    }
}
