/*
 * Names control panel tabs, numbered from one: THROTTLEPULSEINFO is 1, ADMIN is 7.
 */
namespace SFXPC
{
    public enum ControlPanelTabs
    {
        THROTTLEPULSEINFO = 1,
        SOUNDSELECTPULSEINFO,
        HARDWARE,
        SWITCHES,
        BUTTONKEYPAD,
        GPS,
        ADMIN,
    } ;
}
