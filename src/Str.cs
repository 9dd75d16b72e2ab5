namespace RoutePro3000
{
  /// <summary>
  /// Texts of the aperture table (ApertureParser) for a chosen file that does not exist.
  /// </summary>
  public class Str
  {
    public const string InvFil = "Invalid file.";
    public const string PlsBrF = "Please browse for a file";
  }
}
