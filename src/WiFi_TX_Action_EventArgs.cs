namespace RoutePro3000
{
	/// <summary>
	/// One command from the Wi-Fi remote as MyService.WiFi_TX_Action_Data receives it: the command
	/// number, the answer to a mirrored message box, a position, a slider value, a step size and a
	/// tab index.
	/// </summary>
	public class WiFi_TX_Action_EventArgs : System.EventArgs
	{
		public int Command;

		public string MsgboxReply;

		public double Xpos;

		public double Ypos;

		public double Zpos;

		public int SliderValue;

		public int Stepsize;

		public int TabIndex;
	}
}
