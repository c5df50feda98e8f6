namespace SFXPC
{
    /*
        Function :      WaveFormShape
        Parameters :    N/A
        Definition :    Enum used to represent the various waveform shapes.
    */

    // each of these components represents a different type of waveform that is produced in an engine recording
    [System.Serializable]
    public enum WaveFormShape
    {
        /// <summary>
        /// Marked Serializable; renaming or reordering members can break stored data.
        /// </summary>
        Sinusoidal,
        Triangular,
        Sawtooth,
        Square,
        Silence,
    }
}
