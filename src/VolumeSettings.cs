namespace SFXPC
{
    /*
        Function    :   VolumeSettings
        Parameters  :   N/A
        Base Class  :   N/A
        Purpose     :   Enum used to represent the volume
                        command sent by the control panel.
    */
    public enum VolumeSettings
    {
        VolumeIncrease,
        VolumeDecrease,
        GetVolumeSetting,
    }
}
