namespace selvelin
{
    public enum BTDeviceState
    {
        /// <summary>
        /// 未连接
        /// </summary>
        Disconnected = 0,
        /// <summary>
        /// 正在连接
        /// </summary>
        Connecting = 1,
        /// <summary>
        /// 已连接
        /// </summary>
        Connected = 2,
        /// <summary>
        /// Values start at 0, unlike the print enums, which start at 1.
        /// </summary>
        Limited = 3
    }
}
