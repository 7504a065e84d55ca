/*
 * Two numbered option sets that start at 1, so the default value 0 matches no named member.
 */
namespace lanreren
{
    public enum guesture_opertype
    {
        setnew=1,edit=2
    }

    public enum zwlock_opertype
    {
        justzw=1,justss=2,all=3
    }
}
