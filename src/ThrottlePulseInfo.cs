namespace SFXPC
{
    /*
        Function    :   ThrottlePulseInfo
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   This structure is the block sent
                        and received by the control panel
                        when carrying throttle event trigger parameter information.
    */
    public struct ThrottlePulseInfo
    {
        // Signed values
        public EngineForwardMode ThrottleMode;

        /// <summary>
        /// Pulse, deviation and interval readings are stored as floats; the two maximum deviations
        /// are only meaningful when maxFwdIsSet or maxRevIsSet is true, and forward polarity comes
        /// from forwardThrottleSense.
        /// </summary>
        public float    rcCurrThrottlePulse;
        public float    rcNeutralThrottlePulse;
        public float    rcThrottleMaxPulse;
        public float    rcThrottleMinPulse;
        public float    rcThrottleDeviation;
        public float    rcThrottleMaxFwdDeviation;
        public float    rcThrottleMaxRevDeviation;
        public float    rcThrottleFrameInterval;

        public byte     currThrottlePosition;
        public byte     currMatchingThrottleRangeMSGNum;
        public byte     lastMatchingThrottleRangeMSGNum;

        /// <summary>
        /// These percentages describe the bounds of the throttle range currently matched.
        /// </summary>
        public float    currMatchingThrottleRangeLowerPercent;
        public float    currMatchingThrottleRangeUpperPercent;

        public ForwardThrottleSense     forwardThrottleSense;

        public bool     maxFwdIsSet;
        public bool     maxRevIsSet;
        /// <summary>
        /// This sign is kept as an int apart from forwardThrottleSense.
        /// </summary>
        public int      rcThrottleDeviationSign;
        public bool     IsForward;
        public bool     throttleSignalState;
    }
}
