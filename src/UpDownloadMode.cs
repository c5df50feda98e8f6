namespace SFXPC
{
    /*
        Function :      UpDownloadMode
        Parameters :    N/A
        Definition :    Enum used to represent the mode
                        transferring data.
    */
    public enum UpDownloadMode
    {
        /// <summary>
        /// Default zero is UploadAll.
        /// </summary>
        UploadAll,
        DownloadAll,
        DownloadMAT,
    }
}
