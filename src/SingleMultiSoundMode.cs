namespace SFXPC
{
    /*
        Function :      SingleMultiSoundMode
        Parameters :    N/A
        Definition :    Enum used to represent whether a single sound
                        or multiple sounds are played.
    */
    public enum SingleMultiSoundMode
    {
        /// <summary>
        /// Default zero selects single sound mode.
        /// </summary>
        SingleSoundMode,
        MultiSoundMode
    }
}
