namespace SFXPC
{
    /*
        Function :      EngineViewType
        Parameters :    N/A
        Definition :    Flags to describe which engine view is shown.
    */
    public enum EngineViewType
    {
        /// <summary>
        /// Default value zero selects the main engine view.
        /// </summary>
        MainEngineView,
        ThrottleRangeEngineView
    }
}
