namespace selvelin
{
    /// <summary>
    /// Text size, from the smallest at 1 to the largest at 3.
    /// </summary>
    public enum BTData_FontSize
    {
        //小
        Nomal = 1,
        //中
        Lager = 2,
        //大
        XXLager = 3
    }
}
