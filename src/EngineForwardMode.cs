namespace SFXPC
{
    /*
        Function :      EngineForwardMode
        Parameters :    N/A
        Definition :    Flags to describe the direction that the engine moves.
    */
    public enum EngineForwardMode
    {
        /// <summary>
        /// Implicit values 0 to 2 follow declaration order, so keep it stable.
        /// </summary>
        ThrottleForwardOnly,
        ThrottleReverseOnly,
        ThrottleForwardAndReverse
    }
}
