namespace SFXPC
{
    /*
        Function :      StartStopPlayMSG
        Parameters :    N/A
        Definition :    Enum used to represent how to initiate/terminate sound playback.
    */
    public enum StartStopPlayMSG
    {
        /// <summary>
        /// Start is zero and stop is one.
        /// </summary>
        StartPlayMSG,
        StopPlayMSG
    }
}
