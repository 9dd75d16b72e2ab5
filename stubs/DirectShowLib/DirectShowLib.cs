// Stand-in for DirectShowLib (DirectShow video capture). DirectShow is not on this machine: no
// capture device is found, and a FilterGraph offers none of the graph interfaces.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
	public static class FilterCategory
	{
		public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
	}

	public class DsDevice
	{
		public IMoniker Mon { get; private set; }
		public string Name { get; private set; }

		/// <summary>The devices of a category: none here.</summary>
		public static DsDevice[] GetDevicesOfCat(Guid category)
		{
			return new DsDevice[0];
		}
	}

	public static class DsError
	{
		public static void ThrowExceptionForHR(int hr)
		{
			if (hr < 0)
				Marshal.ThrowExceptionForHR(hr);
		}
	}

	/// <summary>The filter graph: without DirectShow it implements none of the graph interfaces.</summary>
	public class FilterGraph
	{
	}

	public class DsROTEntry : IDisposable
	{
		public void Dispose()
		{
		}
	}

	/// <summary>The capture graph builder: without DirectShow it implements none of the graph interfaces.</summary>
	public class CaptureGraphBuilder2
	{
	}

	public interface IBaseFilter
	{
	}

	public interface IGraphBuilder
	{
	}

	public interface IFilterGraph2 : IGraphBuilder
	{
		int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
	}

	public interface ICaptureGraphBuilder2
	{
	}

	public interface IMediaControl
	{
		int Stop();
	}

	public interface IVideoWindow
	{
		int put_Visible(OABool visible);
		int put_Owner(IntPtr owner);
	}

	public interface IMediaEventEx
	{
		int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
	}

	public interface IAMCameraControl
	{
		int GetRange(CameraControlProperty Property, out int pMin, out int pMax, out int pSteppingDelta, out int pDefault, out CameraControlFlags pCapsFlags);
		int Set(CameraControlProperty Property, int lValue, CameraControlFlags Flags);
		int Get(CameraControlProperty Property, out int lValue, out CameraControlFlags Flags);
	}

	public enum CameraControlProperty
	{
		Pan = 0,
		Tilt = 1,
		Roll = 2,
		Zoom = 3,
		Exposure = 4,
		Iris = 5,
		Focus = 6
	}

	[Flags]
	public enum CameraControlFlags
	{
		None = 0,
		Auto = 1,
		Manual = 2
	}

	public enum OABool
	{
		False = 0,
		True = -1
	}
}
