// Stand-in for STUICore.ST_MEDIA_TYPE: physical media types (IMAPI2 values; negatives are special
// answers). Names of one value are aliases used by different callers.
namespace STUICore
{
    public enum ST_MEDIA_TYPE
    {
        ST_MEDIA_NOT_WRITABLE = -15,
        ST_MEDIA_BLANK = -14,
        ST_MEDIA_TYPE_ANY = -2,
        ST_MEDIA_NONE = -1,
        ST_MEDIA_NA = -1,
        ST_UNDEFINED = -1,
        ST_MEDIA_TYPE_UNKNOWN = 0,
        ST_MEDIA_TYPE_CDROM = 1,
        ST_MEDIA_TYPE_CD_ROM = 1,
        ST_MEDIA_TYPE_CD_R = 2,
        ST_MEDIA_CD_STD = 2,
        ST_MEDIA_TYPE_CD_RW = 3,
        ST_MEDIA_TYPE_DVDROM = 4,
        ST_MEDIA_TYPE_DVD_ROM = 4,
        ST_MEDIA_TYPE_DVD_RAM = 5,
        ST_MEDIA_TYPE_DVD_PLUS_R = 6,
        ST_MEDIA_TYPE_DVDPLUS_R = 6,
        ST_MEDIA_TYPE_DVD_PLUS_RW = 7,
        ST_MEDIA_X360_DVD_PLUSRW = 7,
        ST_MEDIA_TYPE_DVDPDL = 8,
        ST_MEDIA_XBOX_DVD_PLUSR_DL = 8,
        ST_MEDIA_X360_DVD_PLUSR_DL = 8,
        ST_MEDIA_TYPE_DVD_MINUS_R = 9,
        ST_MEDIA_TYPE_DVD_R = 9,
        ST_MEDIA_DVD = 9,
        ST_MEDIA_TYPE_DVD_RW = 10,
        ST_MEDIA_TYPE_DVDMDL = 11,
        ST_DVD_R_DL = 11,
        ST_MEDIA_TYPE_FlashMemory = 12,
        ST_MEDIA_BD_ROM = 17,
        ST_MEDIA_TYPE_BDR_SL = 18,
        ST_MEDIA_TYPE_BDRE = 19,
        ST_MEDIA_TYPE_DVD0_EX = 20
    }
}
