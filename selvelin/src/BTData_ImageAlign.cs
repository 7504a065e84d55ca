/*
 * Alignment codes for an image, from Left at 1 through Center at 2 to Right at 3.
 */
namespace selvelin
{
    public enum BTData_ImageAlign
    {
        //左
        Left = 1,
        Center = 2,
        //右
        Right = 3
    }
}
