// Stand-in for UsbHid.UsbHidDevice (a USB HID device found by vendor and product id). No USB device
// is found on this machine: Connect fails and the device stays disconnected.
using System;

namespace UsbHid
{
	public class UsbHidDevice : IDisposable
	{
		public delegate void DataReceivedDelegate(byte[] data);
		public delegate void ConnectedDelegate();
		public delegate void DisConnectedDelegate();

		public UsbHidDevice(int vid, int pid)
		{
			VendorId = vid;
			ProductId = pid;
		}

		internal int VendorId { get; private set; }
		internal int ProductId { get; private set; }
		internal bool IsDeviceConnected { get; private set; }

		public event DataReceivedDelegate DataReceived;
		public event ConnectedDelegate OnConnected;
		public event DisConnectedDelegate OnDisConnected;

		/// <summary>Looks for the device: there is none here, so this is false.</summary>
		public bool Connect()
		{
			IsDeviceConnected = false;
			return false;
		}

		/// <summary>Sends an output report. With no device connected there is nowhere to send it.</summary>
		public bool Write(byte[] report)
		{
			return IsDeviceConnected;
		}

		/// <summary>Sends a feature report (Set Feature). With no device connected there is nowhere to send it.</summary>
		public bool SetFeature(byte[] report)
		{
			return IsDeviceConnected;
		}

		internal void Disconnect()
		{
			IsDeviceConnected = false;
		}

		public void Dispose()
		{
			Disconnect();
		}
	}
}
