namespace lanreren
{
    /// <summary>
    /// 系统功能
    /// </summary>
    public interface IMXTools
    {
        /// <summary>
        /// 是否联网
        /// </summary>
        /// <returns></returns>
        bool IsNetwork();

        /// <summary>
        /// 是否连接了网络
        /// </summary>
        /// <returns></returns>
        bool IsConnection();

        /// <summary>
        /// 获取设备唯一ID
        /// </summary>
        /// <returns></returns>
        string GetDevicesId();

        /// <summary>
        /// 获取设备型号
        /// </summary>
        /// <returns></returns>
        string GetModel();

        /// <summary>
        /// 获取设备厂商
        /// </summary>
        /// <returns></returns>
        string GetManufacturer();
    }
}
