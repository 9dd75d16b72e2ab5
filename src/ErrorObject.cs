namespace RoutePro3000
{
	/// <summary>
	/// One entry of the program's error handler table, Globals.ErrorHandlerRP.
	/// </summary>
	public class ErrorObject
	{
	}
}
