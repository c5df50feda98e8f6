namespace SFXPC
{
    public enum FRESULT
    {
	    /// <summary>
	    /// Values run from 0 to 18 in declaration order, matching the numbers in each comment;
	    /// inserting or reordering members breaks that match, so new results belong at the end.
	    /// FR_OK is zero, so a default value reads as success.
	    /// </summary>
	    FR_OK,					/* (0) Succeeded */
	    FR_DISK_ERR,			/* (1) A hard error occurred in the low level disk I/O layer */
	    FR_INT_ERR,				/* (2) Assertion failed */
	    FR_NOT_READY,			/* (3) The physical drive cannot work */
	    FR_NO_FILE,				/* (4) Could not find the file */
	    FR_NO_PATH,				/* (5) Could not find the path */
	    FR_INVALID_NAME,		/* (6) The path name format is invalid */
	    FR_DENIED,				/* (7) Acces denied due to prohibited access or directory full */
	    FR_EXIST,				/* (8) Acces denied due to prohibited access */
	    FR_INVALID_OBJECT,		/* (9) The file/directory object is invalid */
	    FR_WRITE_PROTECTED,		/* (10) The physical drive is write protected */
	    FR_INVALID_DRIVE,		/* (11) The logical drive number is invalid */
	    FR_NOT_ENABLED,			/* (12) The volume has no work area */
	    FR_NO_FILESYSTEM,		/* (13) There is no valid FAT volume */
	    FR_MKFS_ABORTED,		/* (14) The f_mkfs() aborted due to any parameter error */
	    FR_TIMEOUT,				/* (15) Could not get a grant to access the volume within defined period */
	    FR_LOCKED,				/* (16) The operation is rejected according to the file shareing policy */
	    FR_NOT_ENOUGH_CORE,		/* (17) LFN working buffer could not be allocated */
	    FR_TOO_MANY_OPEN_FILES,	/* (18) Number of open files > _FS_SHARE */
    }
}
