using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RoutePro3000
{
	[ComVisible(false)]
	internal sealed class PathInvoker : License
	{
		private VectorConverter generatorList;

		public PathInvoker(VectorConverter generatorList)
		{
			this.generatorList = generatorList;
		}

		public override string LicenseKey
		{
			get
			{
				try
				{
					return this.generatorList.LicenseCode;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		}

		public override void Dispose()
		{
			try
			{
				this.generatorList.DetachCommand();
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		}

		public VectorConverter DetachCommand
		{
			get
			{
				try
				{
					return this.generatorList;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		}
	}
}
