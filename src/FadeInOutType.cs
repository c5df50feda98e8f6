namespace SFXPC
{
    /*
        Function :      FadeInOutType
        Parameters :    N/A
        Definition :    Enum used to represent the fade type.
    */
    public enum FadeInOutType
    {
        /// <summary>
        /// Default zero means playback without any fade.
        /// </summary>
        NoFadePlayback,
        FadeInPlayback,
        FadeOutPlayback
    }
}
