namespace SFXPC
{
    /*
        Function :      AdminSettings
        Parameters :    N/A
        Definition :    Gathers flags that can be used to determine
                        what the ShockWave II receiver is capable of.
    */
    public struct AdminSettings
    {
        /// <summary>
        /// Each flag is read on its own; a default struct has every capability switched off until
        /// set.
        /// </summary>
        public bool Throttle2Enabled;
        public bool SoundSelect2Enabled;
        public bool Switch1Enabled;
        public bool Switch2Enabled;
        public bool Switch3Enabled;
        public bool Switch4Enabled;
        public bool GPSDopplerShiftEnabled;
    }
}
