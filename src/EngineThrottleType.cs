namespace SFXPC
{
    /*
        Function :      EngineThrottleType
        Parameters :    N/A
        Definition :    Flags to describe the direction of mounted throttle input.
    */
    public enum EngineThrottleType
    {
        /// <summary>
        /// Implicit values 0 to 2 follow declaration order, like EngineForwardMode.
        /// </summary>
        ThrottleIncreasingOnly,
        ThrottleDecreasingOnly,
        ThrottleIncreasingAndDecreasing
    }
}
