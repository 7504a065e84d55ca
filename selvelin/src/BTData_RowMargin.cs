/*
 * Row margin sizes, from Small at 1 through Nomal at 2 to Lager at 3.
 */
namespace selvelin
{
    public enum BTData_RowMargin
    {
        //小
        Small = 1,
        Nomal = 2,
        //大
        Lager = 3
    }
}
