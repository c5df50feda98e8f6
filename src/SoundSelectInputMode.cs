namespace SFXPC
{
    /*
        Function :      SoundSelectInputMode
        Parameters :    N/A
        Definition :    Enum used to represent the mode
                        of sound select input.
    */
    public enum SoundSelectInputMode
    {
        /// <summary>
        /// Default zero is proportional input; values follow declaration order, so append new modes
        /// at the end.
        /// </summary>
        RCChannelProportionalInputMode,
        RCChannelSwitched1xNInputMode,
        RCChannelSwitched1x1InputMode,
        LogicLevel1xNInputMode,
        LogicLevel1x1InputMode,
        AnalogueInputMode,
        RCVolumeControlInputMode,
        RCKeypadInputMode,
        WiredVolumeControlInputMode
    }
}
