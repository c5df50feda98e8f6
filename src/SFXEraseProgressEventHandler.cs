/*
 * Delegate type for handlers that receive a timer's ElapsedEventArgs, which carries the signal
 * time.
 */
using System.Timers;

namespace SFXPC
{
    public delegate void SFXEraseProgressEventHandler(ElapsedEventArgs args);
}
