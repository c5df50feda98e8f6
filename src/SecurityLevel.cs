namespace SFXPC
{
    /*
        Function :      SecurityLevel
        Parameters :    N/A
        Definition :    Enum used to represent the user
                        security level.
    */
    public enum SecurityLevel
    {
        /// <summary>
        /// The gaps between the values leave room for levels in between.
        /// </summary>
        User            = 1,
        Dealer          = 20,
        Manufacturer    = 100,
        Developer       = 200
    }
}
