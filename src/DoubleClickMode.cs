namespace SFXPC
{
    /*
        Function :      DoubleClickMode
        Parameters :    N/A
        Definition :    Enum used to represent the action that occurs when a
                        playback list item is double clicked.
    */
    public enum DoubleClickMode
    {
        /// <summary>
        /// Values come from declaration order; inserting a member renumbers those after it.
        /// </summary>
        PlayOnPC,
        PlayOnModule,
        Edit
    }
}
