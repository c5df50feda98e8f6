namespace SFXPC
{
    /*
        Function :      LatchedMode
        Parameters :    N/A
        Definition :    Enum used to represent whether an output
                        is momentary or latched.
    */
    public enum LatchedMode
    {
        /// <summary>
        /// Default zero is momentary; MomentaryUnknown is a third, separate state.
        /// </summary>
        MomentaryOutput,
        LatchedOutput,
        MomentaryUnknown,
    }
}
