namespace SFXPC
{
    /*
        Function :      WaveSlope
        Parameters :    N/A
        Definition :    Enum used to represent the slope type.
    */
    public enum WaveSlope
    {
        /// <summary>
        /// Rising is zero, Falling is one.
        /// </summary>
        Rising  = 0,
        Falling = 1,
    }
}
