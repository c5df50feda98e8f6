namespace SFXPC
{
    /*
        Function :      LEDFlashRate
        Parameters :    N/A
        Definition :    Enum used to represent the state
                        and flash rate of an LED.
    */
    public enum LEDFlashRate
    {
        /// <summary>
        /// Zero and one mean off and steady on; larger values are flash periods, and 2001 sits just
        /// past 2000.
        /// </summary>
        DEVICE_OFF = 0,
        DEVICE_ON = 1,
        FAST_FLASH = 50,
        MED_FAST_FLASH = 200,
        MED_FLASH = 500,
        SLOW_FLASH = 1000,
        VERY_SLOW_FLASH = 2000,
        VERY_SLOW_FLASH_NARROW = 2001
    }
}
