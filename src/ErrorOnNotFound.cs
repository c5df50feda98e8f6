/*
 * A two-way choice whose values follow declaration order: MUSTFIND is 0, NOTFOUNDOK is 1.
 */
namespace SFXPC
{   
    public enum ErrorOnNotFound
    {
        MUSTFIND,
        NOTFOUNDOK
    }
}
