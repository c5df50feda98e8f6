namespace SFXPC
{
    /*
        Function    :   UpdateMode
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   Enum used to represent the operation
                        requested by the control panel.
    */
    public enum UpdateMode
    {
        /// <summary>
        /// Default zero is RESET, so an unset value asks for a reset.
        /// </summary>
        RESET,
        UPDATE,
        READ,
        WRITE,
        STOP,
        PLAY,
        PAUSE,
        TRUNCATE,
        LOCKOUT,
        UNLOCK
    }
}
