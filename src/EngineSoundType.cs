namespace SFXPC
{
    /*
        Function :      EngineSoundType
        Parameters :    N/A
        Definition :    Enum used to represent the sound type.
    */
    public enum EngineSoundType
    {
        /// <summary>
        /// None is zero, so a default value means no sound type is set.
        /// </summary>
        None,
        /// <summary>
        /// One-shot events play once, while Idle and NormalEngineStep loop until replaced.
        /// </summary>
        StartUp,         // Engine startup (1x playback event)
        Idle,           // Engine idle (looping event)
        MovingOff,       // Engine moving off (1x playback event)
        Braking,         // Engine braking (1x playback event)
        Stopping,       // Engine stopping (1x playback event)
        ShutDown,        // Engine shutdown (1x playback event)
        TurboChargerStarting,       // Turbo charger starting (1x playback event)
        TurboChargerStopping,        // Turbo charger stopping (1x playback event)
        Reversing,       // Engine reversing (1x playback event code)
        NormalEngineStep,          // Normal engine sound step (looping event)
    }
}
