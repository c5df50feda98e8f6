namespace SFXPC
{
    /*
        Function :      EngineSpeedMode
        Parameters :    N/A
        Definition :    Enum used to represent the mode
                        of discrete speed controls.
    */
    public enum EngineSpeedMode
    {
        /// <summary>
        /// The first two members use discrete steps; ConstantSpeed is the only non-stepped mode.
        /// </summary>
        DiscreteStepsEstimateAddress,
        DiscreteStepsUseStartAddress,
        ConstantSpeed
    }
}
