using System;
using System.Windows.Forms;

namespace SFXPC
{
    /*
        Function :      ListViewState
        Parameters :    N/A
        Definition :    Enum used to represent how many items
                        a ListView has and how many items are selected.
    */
    public enum ListViewState
    {
        /// <summary>
        /// Members count list items and selected items; one item allows zero or one selected, and
        /// several items allow none, one or several.
        /// </summary>
        EMPTY,
        ONE_ITEM_IN_LIST_NOT_SELECTED,
        ONE_ITEM_IN_LIST_ONE_SELECTED,
        MULTI_ITEMS_IN_LIST_NONE_SELECTED,
        MULTI_ITEMS_IN_LIST_ONE_SELECTED,
        MULTI_ITEMS_IN_LIST_MULTI_SELECTED
    }
}
