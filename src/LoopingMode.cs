namespace SFXPC
{
    /*
        Function :      LoopingMode
        Parameters :    N/A
        Definition :    Enum used to represent the modes
                        that playback can be affected.
    */
    public enum LoopingMode
    {
        /// <summary>
        /// Default zero loops normally; the last two continue into a neighbouring clip.
        /// </summary>
        LoopNormal,
        PlayOnce,
        PlayThroughNext,
        PlayThroughPrev,
    }
}
