namespace SFXPC
{
    /*
        Function    :   SoundSelectPulseInfo
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   This structure is the block sent
                        and received by the control panel
                        when carrying sound select event trigger parameter information.
    */
    public struct SoundSelectPulseInfo
    {
        /// <summary>
        /// Channel 1 and channel 2 have matching field sets, so a change to one group should be
        /// made to the other. Each channel keeps its own stored input mode, pulse readings,
        /// deviation sign, neutral flag and message number. A default struct holds the proportional
        /// mode for both channels.
        /// </summary>
        public SoundSelectInputMode     currChannel1StoredMode;

        public float    rcCurrChannel1Pulse;
        public float    rcNeutralChannel1Pulse;
        public float    rcChannel1Deviation;
        public float    rcChannel1MaxDeviation;
        public float    rcChannel1FrameInterval;

        public int      rcChannel1DeviationSign;
        public byte     currChannel1Num;
        public bool     channel1SignalState;
        public bool     channel1IsNeutral;
        public byte     currMSGNum1;
        

        public SoundSelectInputMode     currChannel2StoredMode;

        public float    rcCurrChannel2Pulse;
        public float    rcNeutralChannel2Pulse;
        public float    rcChannel2Deviation;
        public float    rcChannel2MaxDeviation;
        public float    rcChannel2FrameInterval;

        public int      rcChannel2DeviationSign;
        public byte     currChannel2Num;
        public bool     channel2SignalState;
        public bool     channel2IsNeutral;
        public byte     currMSGNum2;
        
    }
}
