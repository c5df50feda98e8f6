namespace SFXPC
{
    /*
        Function :      ForwardThrottleSense
        Parameters :    N/A
        Definition :    Enum used to represent the polarity of the throttle
                        that initiates forward motion.
    */
    public enum ForwardThrottleSense
    {
        /// <summary>
        /// Values are the sign of the deviation; 2 marks that no sense has been stored yet.
        /// </summary>
        DEVIATION_NEGATIVE = -1,
        DEVIATION_ZERO = 0,
        DEVIATION_POSITIVE = 1,
        DEVIATION_SENSE_NOT_SET = 2
    }
}
