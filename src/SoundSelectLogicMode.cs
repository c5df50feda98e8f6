namespace SFXPC
{
    /*
        Function :      SoundSelectLogicMode
        Parameters :    N/A
        Definition :    Enum used to represent the logic mode of the
                        sound select channel.
    */
    public enum SoundSelectLogicMode
    {
        /// <summary>
        /// Default zero treats the input as active high.
        /// </summary>
        ActiveHighInputMode,
        ActiveLowInputMode,
    }
}
