namespace lanreren.Service
{
    /// <summary>
    /// Integer in and out, so fractional pixel results are lost.
    /// </summary>
    public interface IDensityConvertService
    {
        /// <summary>
        /// dp转px
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int Dp2Px(int value);
    }
}
