namespace RoutePro3000
{
  /// <summary>
  /// Levels of the program's log (Program.WriteLog, SE.Log): the lower the level, the more
  /// important the line.
  /// </summary>
  public enum log_type
  {
    ERROR = 0
  }
}
