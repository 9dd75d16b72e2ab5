namespace RoutePro3000
{
	/// <summary>
	/// Tool exchange results held in Globals.ToolResult; 0 is a completed exchange.
	/// </summary>
	public enum ToolExch
	{
		ReleaseTool_GetTestTool = 1
	}
}
