namespace SFXPC
{
    /*
        Function :      SoundClipType
        Parameters :    N/A
        Definition :    Enum used to represent what type of sound is
                        expected from the module.
    */
    public enum SoundClipType
    {
        /// <summary>
        /// Default zero is a regular clip, not an engine sound.
        /// </summary>
        Regular,
        Engine1,
        Engine2
    }
}
