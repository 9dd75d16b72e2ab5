namespace RoutePro3000
{
  /// <summary>
  /// Texts of the aperture table (ApertureParser): the caption of its error messages and the
  /// single field separator.
  /// </summary>
  public class Si
  {
    public const string ErrV1 = "Error";
    public const string OneS = "*";
  }
}
