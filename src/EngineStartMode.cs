namespace SFXPC
{
    /*
        Function :      EngineStartMode
        Parameters :    N/A
        Definition :    Enum used to represent what starts the engine.
    */
    public enum EngineStartMode
    {
        /// <summary>
        /// Zero means start with throttle; OnWithSoundN has value N, matching SC1 to SC16
        /// numbering.
        /// </summary>
        AutoOnWithThrottle,
        OnWithSound1,
        OnWithSound2,
        OnWithSound3,
        OnWithSound4,
        OnWithSound5,
        OnWithSound6,
        OnWithSound7,
        OnWithSound8,
        OnWithSound9,
        OnWithSound10,
        OnWithSound11,
        OnWithSound12,
        OnWithSound13,
        OnWithSound14,
        OnWithSound15,
        OnWithSound16,
    }
}
