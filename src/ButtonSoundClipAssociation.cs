namespace SFXPC
{
    /*
        Function :      ButtonSoundClipAssociation
        Parameters :    N/A
        Definition :    Enum used to represent what
                        functionality a button is associated with.
    */
    public enum ButtonSoundClipAssociation
    {
        /// <summary>
        /// None is zero, so SC1 to SC16 take values 1 to 16 and the switches follow the engine
        /// buttons.
        /// </summary>
        None,
        SC1,
        SC2,
        SC3,
        SC4,
        SC5,
        SC6,
        SC7,
        SC8,
        SC9,
        SC10,
        SC11,
        SC12,
        SC13,
        SC14,
        SC15,
        SC16,
        Engine1Button,
        Engine2Button,

        SW1,
        SW2,
        SW3,
        SW4,
    }
}
