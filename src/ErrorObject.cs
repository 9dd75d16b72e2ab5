namespace RoutePro3000
{
	/// <summary>
	/// One entry of the program's error handler table, Globals.ErrorHandlerRP: the message shown
	/// for a controller error (ComPortSettings.CCDerror is the index) and the stage names the stage
	/// engine queues in SE.IntReq to handle it.
	/// </summary>
	public class ErrorObject
	{
		public string ErrorMsg;

		public string ErrorHandler;
	}
}
