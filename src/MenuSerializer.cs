namespace RoutePro3000
{
	/// <summary>
	/// One activation request of VectorConverter.ExitGroup: a serial, the user it is for and a
	/// mode. bvy sends it to the licence service through the licence (ShowFunction), which stores
	/// the licence code the service returns.
	/// </summary>
	public sealed class MenuSerializer
	{
		private readonly VectorConverter license;

		internal MenuSerializer(VectorConverter license)
		{
			this.license = license;
		}

		/// <summary>The serial to activate.</summary>
		public string Serial { get; set; }

		/// <summary>The user the serial is activated for.</summary>
		public string UserName { get; set; }

		public ActivatorEventArgs Mode { get; set; }

		internal bool bvy()
		{
			return this.license.ShowFunction(this.Serial, this.UserName);
		}
	}
}
