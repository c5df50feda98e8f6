namespace SFXPC
{
    /*
        Function    :   UpdateSwitchSettings
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   This structure is the block sent
                        and received by the control panel
                        when switch settings are sent to the ShockWave.
    */
    public struct UpdateSwitchSettings
    {
        /// <summary>
        /// The start and end strings frame the settings bytes; the array is null until assigned.
        /// </summary>
        public string StartMsg;
        public string EndMsg;
        public byte[] SwitchSettings;
    }
}
