using System;

namespace RoutePro3000
{
	/// <summary>
	/// Holds one flag fixed at construction. Flag never changes afterwards.
	/// </summary>
	internal class RegistryType : MenuItemTable
	{
		private readonly bool flag;

		internal RegistryType(bool flag)
		{
			this.flag = flag;
		}

		internal bool Flag
		{
			get
			{
				try
				{
					return flag;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Flag
	} // RegistryType
} // RoutePro3000
