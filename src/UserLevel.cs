namespace SFXPC
{
    /*
        Function :      UserLevel
        Parameters :    N/A
        Definition :    Enum used to represent the user
                        skill level.
    */
    public enum UserLevel
    {
        /// <summary>
        /// Values rise with skill, so levels compare numerically.
        /// </summary>
        Basic           = 10,
        Intermediate    = 20,
        Advanced        = 30
    }
}
