// Stand-in for TouchlessLib (webcam frames). No camera is found on this machine: the manager's
// camera list is empty.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TouchlessLib
{
	public class TouchlessMgr : IDisposable
	{
		private readonly List<Camera> cameras = new List<Camera>();

		public IList<Camera> Cameras
		{
			get { return cameras.AsReadOnly(); }
		}

		public Camera CurrentCamera { get; set; }

		/// <summary>Looks for cameras again: none here.</summary>
		public void RefreshCameraList()
		{
			cameras.Clear();
		}

		public void Dispose()
		{
		}
	}

	public class Camera : IDisposable
	{
		private Camera()
		{
		}

		public string Name { get; set; }
		public int Fps { get; set; }
		public int CaptureWidth { get; set; }
		public int CaptureHeight { get; set; }
		public RotateFlipType RotateFlip { get; set; }

		public event EventHandler<CameraEventArgs> OnImageCaptured;

		/// <summary>The driver's settings dialog of the camera.</summary>
		public void ShowPropertiesDialog(IntPtr parentWindowHandle)
		{
		}

		public override string ToString()
		{
			return Name;
		}

		public void Dispose()
		{
		}
	}

	public class CameraEventArgs : EventArgs
	{
		public Bitmap Image { get; set; }
	}
}
