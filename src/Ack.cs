namespace RoutePro3000
{
  /// <summary>
  /// Log texts of the aperture table (ApertureParser).
  /// </summary>
  public class Ack
  {
    public const string Close = "Closing the aperture file failed: ";
  }
}
