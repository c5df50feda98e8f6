namespace SFXPC
{
    /*
        Function    :   VoltageInfo
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   This structure is the block sent
                        and received by the control panel
                        when carrying voltage and volume information.
    */
    public struct VoltageInfo
    {
        /// <summary>
        /// Each reading is a float; a default struct reads zero volts, zero volume and zero
        /// balance.
        /// </summary>
        public float    MainBatteryVoltage;
        public float    ReceiverBatteryVoltage;
        public float    ShockWaveVolume;
        public float    ShockWaveBalance;
    }
}
