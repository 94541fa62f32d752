// Stand-in for STUICore.ST_DISC_TYPE: the kind of disc in a burner.
namespace STUICore
{
    public enum ST_DISC_TYPE
    {
        ST_DISC_TYPE_UNKNOWN,
        ST_DISC_TYPE_BLANK,
        ST_DISC_TYPE_DVD,
        ST_DISC_TYPE_BD,
        ST_DISC_TYPE_CDS_AUDIO
    }
}
