namespace SFXPC
{
    /*
        Function :      SwitchEventType
        Parameters :    N/A
        Definition :    Enum used to represent command associated with a switch press.
    */
    public enum SwitchEventType
    {
        /// <summary>
        /// NoSound is zero and SoundClipN equals N; engine events continue explicitly from 17 to
        /// 22, three per engine.
        /// </summary>
        NoSound,
        SoundClip1,
        SoundClip2,
        SoundClip3,
        SoundClip4,
        SoundClip5,
        SoundClip6,
        SoundClip7,
        SoundClip8,
        SoundClip9,
        SoundClip10,
        SoundClip11,
        SoundClip12,
        SoundClip13,
        SoundClip14,
        SoundClip15,
        SoundClip16,

        Eng1StartUp = 17,
        Eng1ShutDown = 18,
        AnyEng1Sound = 19,

        Eng2StartUp = 20,
        Eng2ShutDown = 21,
        AnyEng2Sound = 22,
    }
}
