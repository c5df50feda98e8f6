/*
 * Delegate type for handlers that take one message string and return nothing.
 */
using System.Timers;

namespace SFXPC
{
    public delegate void SFXUSBMessageEventHandler(string msg);
}
