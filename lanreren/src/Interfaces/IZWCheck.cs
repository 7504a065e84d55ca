namespace lanreren.Interfaces
{
    /// <summary>
    /// Authentication takes a zwlock_page instance, tying this contract to that page type.
    /// </summary>
    public interface IZWCheck
    {
        /// <summary>
        /// 执行指纹验证
        /// </summary>
        void FingerPrintAuthenticationExample(zwlock_page page);


        /// <summary>
        /// 是否可以获取指纹
        /// </summary>
        bool IsZWOK();

        /// <summary>
        /// 指纹以外关闭方法
        /// </summary>
        void CloseZW();

    }
}
