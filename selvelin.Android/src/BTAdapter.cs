/*
 * Drives the Android Bluetooth adapter to scan for nearby devices and to send print data to one
 * device over an RFCOMM serial-port socket. Scanning registers a broadcast receiver whose
 * callbacks raise DeviceDiscovered for each found device and DeviceDiscoverOver when discovery
 * ends. Printing resolves the address, raises PrintStart, opens and connects a socket, then
 * BeginPrint writes the queued byte chunks one at a time, each on its own task, removing the head
 * and recursing from that task's continuation. When the queue is empty it closes the stream and
 * socket and raises PrintCompleted. The device, socket, stream and data list are shared fields, so
 * each new connect or print call replaces the previous ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Bluetooth;
using System.Threading.Tasks;
using selvelin.EventArgs;
using System.IO;

namespace selvelin.Android
{
    /// <summary>
    /// Bluetooth adapter implementation of I_BTAdapter for Android, covering device discovery and
    /// sending print data.
    /// </summary>
    public class BTAdapter : I_BTAdapter
    {
        // 蓝牙适配器
        private BluetoothAdapter _mBtAdapter;

        // 当前设备
        private BluetoothDevice _device;

        // 通讯socket
        private BluetoothSocket _socket;

        // 数据发送流
        private Stream _outputStream;

        // 打印数据集合
        private List<List<byte>> _print_data;

        // 当前注册的扫描广播
        private global::Android.Content.BroadcastReceiver _receiver;

        // 蓝牙API约定的串口服务UUID
        private const string SR_UUID = "00001101-0000-1000-8000-00805F9B34FB";

        // constructor
        public BTAdapter()
        {
            _mBtAdapter = BluetoothAdapter.DefaultAdapter;
        }

        #region 发现设备相关事件
        
        // 发现设备
        public event EventHandler<BTDeviceEventArgs> DeviceDiscovered;
        // 发现结束
        public event EventHandler<System.EventArgs> DeviceDiscoverOver;

        #endregion

        #region 打印相关事件

        // 打印开始
        public event EventHandler<BTDeviceEventArgs> PrintStart;
        // 打印完毕
        public event EventHandler<BTDeviceEventArgs> PrintCompleted;

        #endregion

        #region Public 方法

        // 开始扫描
        public async Task StartScan()
        {
            // 添加监听广播
            var receiver = new BT_BroadcastReceiver(device => {
                // 处理发现设备
                DeviceDiscovered?.Invoke(this, new BTDeviceEventArgs {
                    Device = new BTDevice()
                    {
                        UIID = device.Address,
                        Name = string.IsNullOrWhiteSpace(device.Name) ? "未知设备" : device.Name
                    }
                });
            },
            () => {

                // Discovery is cancelled before DeviceDiscoverOver is raised, so subscribers see
                // the adapter already idle.
                _mBtAdapter.CancelDiscovery();

                // 处理发现结束事件
                DeviceDiscoverOver?.Invoke(this, new System.EventArgs());
            });
            // The receiver from an earlier scan is unregistered first, so repeated scans do not
            // stack receivers that would report each device more than once.
            if (_receiver != null)
            {
                global::Android.App.Application.Context.UnregisterReceiver(_receiver);
            }
            _receiver = receiver;
            // The filter takes both found-device and discovery-finished broadcasts, feeding the
            // receiver's two callbacks.
            var filter = new global::Android.Content.IntentFilter(BluetoothDevice.ActionFound);
            filter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            global::Android.App.Application.Context.RegisterReceiver(receiver, filter);

            var pairedDevices = _mBtAdapter.BondedDevices;

            _mBtAdapter.StartDiscovery();
        }

        // 结束扫描
        public async Task StopScan()
        {
            if (_mBtAdapter !=null )
            {
                _mBtAdapter.CancelDiscovery();
            }
        }

        // 检查设备是否连接可用
        public async Task<bool> Check(string uiid)
        {
            // When Bluetooth is off, false is returned before the address is looked at.
            if (!_mBtAdapter.IsEnabled)
            {
                return false;
            }

            // Only the address format is validated here, and Android requires upper-case hex, so
            // "00:11:22:AA:BB:CC" passes while "00:11:22:aa:bb:cc" fails.
            bool flag = BluetoothAdapter.CheckBluetoothAddress(uiid);
            if (flag)
            {
                // GetRemoteDevice returns an object for any valid address without contacting the
                // device, so true means only an enabled adapter and a well-formed address.
                _device = _mBtAdapter.GetRemoteDevice(uiid);
                if (_device != null)
                {
                    return true;
                }
            }
            return false;
        }

        // 连接到拥有指定uiid的device
        public async Task<bool> ConnectToDevice(string uiid)
        {
            if (!_mBtAdapter.IsEnabled)
            {
                return false;
            }

            bool flag = BluetoothAdapter.CheckBluetoothAddress(uiid);
            if (flag)
            {
                _device = _mBtAdapter.GetRemoteDevice(uiid);
                // The socket is created but not connected; PrintData builds and connects its own
                // socket, replacing this one.
                _socket = _device.CreateRfcommSocketToServiceRecord(Java.Util.UUID.FromString(SR_UUID));
                if (_socket != null)
                {
                    return true;
                }
            }

            return false;
        }

        // 开始打印
        public void PrintData(string uiid, List<List<byte>> data)
        {
            // The caller's list is kept by reference and emptied as chunks are sent, so it ends up
            // with no items.
            _print_data = data;
            bool flag = BluetoothAdapter.CheckBluetoothAddress(uiid);
            if (flag)
            {
                _device = _mBtAdapter.GetRemoteDevice(uiid);
                PrintStart?.Invoke(this, new BTDeviceEventArgs
                {
                    Device = new BTDevice()
                    {
                        UIID = _device.Address,
                        Name = _device.Name
                    }
                });
                _socket = _device.CreateRfcommSocketToServiceRecord(Java.Util.UUID.FromString(SR_UUID));

                // Connect blocks the calling thread until the link is up or an IOException is
                // thrown.
                _socket.Connect();

                _outputStream = _socket.OutputStream;

                BeginPrint();
            }
        }

        #endregion

        #region 内部方法
        
        // 开始打印
        private void BeginPrint()
        {
            // Each call sends the head chunk; the list shrinking to zero is what ends the
            // recursion.
            if (_print_data.Count >0 )
            {
                Task task = new Task(() => {
                    _outputStream.Write(_print_data[0].ToArray(), 0, _print_data[0].Count);
                    _outputStream.Flush();
                });
                int millisecondsTimeout = 500;
                // Waiting on a task that has not been started blocks for the full 500 ms timeout,
                // which delays each chunk by that amount.
                task.Wait(millisecondsTimeout);
                task.Start();

                // The continuation runs once the write task finishes, then drops the sent chunk
                // and recurses; with three chunks this gives three writes followed by the closing
                // branch.
                task.ContinueWith(task2 =>
                {
                    _print_data.RemoveAt(0);
                    BeginPrint();
                });
            }
            else
            {
                // 打印完毕
                _outputStream.Close();
                // The socket is closed only after the whole list has been sent, so every chunk
                // goes over one connection.
                _socket.Close();
               _socket.Dispose();

                PrintCompleted?.Invoke(this, new BTDeviceEventArgs
                {
                    Device = new BTDevice()
                    {
                        UIID = _device.Address,
                        Name = _device.Name
                    }
                });
            }
        }
        #endregion

    }
}
