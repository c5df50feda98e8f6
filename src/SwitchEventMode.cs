namespace SFXPC
{
    /*
        Function :      SwitchEventMode
        Parameters :    N/A
        Definition :    Enum used to represent what is expected from the switches.
    */
    public enum SwitchEventMode
    {
        /// <summary>
        /// None is five, not zero, so a zeroed value reads as FlashWithSound rather than None; 45
        /// sits between the repeat modes.
        /// </summary>
        None = 5,
        FlashWithSound = 0,
        FlashWithSoundTimed = 10,
        SwitchedWithEvent = 20,
        SwitchedAfterTimeWithEventOnce = 30,
        SwitchedAfterTimeWithEventRepeat = 40,
        SwitchedAfterTimeWithEventRepeatWithTimeout = 45,
        ProportionalSmokerControlEngine1 = 50,
        ProportionalSmokerControlEngine2 = 60,
    }
}
