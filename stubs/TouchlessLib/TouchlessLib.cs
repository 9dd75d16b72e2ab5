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

		public void Dispose()
		{
		}
	}

	public class Camera : IDisposable
	{
		private Camera()
		{
		}

		public string Name { get; private set; }

		public event EventHandler<CameraEventArgs> OnImageCaptured;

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
