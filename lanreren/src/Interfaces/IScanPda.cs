using System;

namespace lanreren.Interfaces
{
    /// <summary>
    /// Device-specific scanner contract. initDev selects the device by a string, so the caller's
    /// value must match what the implementation checks.
    /// </summary>
    public interface IScanPda
    {
        /// <summary>
        /// 初始化设备
        /// </summary>
        /// <param name="_pda">设备类型</param>
        void initDev(string _pda);
        /// <summary>
        /// 设置外部扫描模式
        /// </summary>
        /// <param name="mode">0键盘模式，1剪切板模式</param>
        void SetOutScanMode(int mode);
        /// <summary>
        /// 打开扫描器
        /// </summary>
        void OpenScan();
        /// <summary>
        /// 关闭扫描器
        /// </summary>
        void CloseScan();
        /// <summary>
        /// 开始扫描
        /// </summary>
        void StartScan();
        /// <summary>
        /// 停止扫描
        /// </summary>
        void StopScan();
        /// <summary>
        /// 获取扫描结果
        /// </summary>
        /// <returns>扫描条码</returns>
        string GetScanCodeValue();

        /// <summary>
        /// 设置扫描器激光模式
        /// </summary>
        /// <param name="mode">1, close all laser&lt;4, normal &lt;6, continuous</param>
        void ScanLaserMode(int mode);

        /// <summary>
        /// 重启扫描器
        /// </summary>
        void ResetScan();

        /// <summary>
        /// Takes a callback that receives each scanned code as a string.
        /// </summary>
        void Scaning(Action<string> act);

        void Scaned();

        void ZX_Scan_InitDev();

    }
}
