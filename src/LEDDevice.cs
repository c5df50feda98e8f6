namespace SFXPC
{
    /*
        Function :      LEDDevice
        Parameters :    N/A
        Definition :    Enum used to represent which LEDs
                        can be active and what their active sequence is.
    */
    public enum LEDDevice
    {
        /// <summary>
        /// Explicit values start at one, so zero matches no LED selection.
        /// </summary>
        DEVICE_REDLED = 1,
        DEVICE_GRNLED = 2,
        DEVICE_BOTHLED_TOGETHER = 3,
        DEVICE_BOTHLED_ALTERNATE = 4
    }
}
