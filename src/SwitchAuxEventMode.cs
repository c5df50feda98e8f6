namespace SFXPC
{
    /*
        Function :      SwitchAuxEventMode
        Parameters :    N/A
        Definition :    Enum used to represent the auxiliary events a switch indicates.
    */
    public enum SwitchAuxEventMode
    {
        /// <summary>
        /// Explicit values leave gaps; zero means no auxiliary event.
        /// </summary>
        None = 0,
        GPSFixAcquiredIndicator = 10,
        GPSSetStartPointIndicator = 20,
    }
}
