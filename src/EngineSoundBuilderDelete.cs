namespace SFXPC
{
    /*
        Function :      EngineSoundBuilderDelete
        Parameters :    N/A
        Definition :    Flags to describe which existing engine steps
                        are deleted when an engine sound is built.
    */
    public enum EngineSoundBuilderDelete
    {
        /// <summary>
        /// Only the middle option keeps the base step while removing the steps after it.
        /// </summary>
        DeleteAllExistingSteps,
        DeleteExistingStepsAfterBase,
        KeepAllExistingSteps
    }
}
