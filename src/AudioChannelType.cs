namespace SFXPC
{
    /*
        Function :      AudioChannelType
        Parameters :    N/A
        Definition :    Enum used to represent which audio
                        channel(s) a sound is played on.
    */
    public enum AudioChannelType
    {
        /// <summary>
        /// Declaration order fixes the underlying values 0, 1 and 2, so reordering changes stored
        /// numbers.
        /// </summary>
        AudioLeftChannel,
        AudioRightChannel,
        AudioBothChannel
    }
}
