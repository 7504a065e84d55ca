/*
 * Contract for a Bluetooth adapter. A scan raises DeviceDiscovered once for each device it finds
 * and DeviceDiscoverOver when it ends. A device's identifier string is what connecting, checking
 * and printing use to address it. Print data goes out as a list of byte lists.
 */
using selvelin.EventArgs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace selvelin
{
    public interface I_BTAdapter
    {
        event EventHandler<BTDeviceEventArgs> DeviceDiscovered;
        event EventHandler<BTDeviceEventArgs> PrintStart;
        event EventHandler<BTDeviceEventArgs> PrintCompleted;
        event EventHandler<System.EventArgs> DeviceDiscoverOver;

        //扫描蓝牙
        Task StartScan();
        //停止扫描
        Task StopScan();
        //连接指定的设备
        Task<bool> ConnectToDevice(string uiid);
        //检查指定的设备是否连接中
        Task<bool> Check(string uiid);

        //发送打印数据
        void PrintData(string uiid, List<List<byte>> data);
    }
}
