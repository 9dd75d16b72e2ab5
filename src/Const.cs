namespace RoutePro3000
{
  /// <summary>
  /// Texts of the aperture table (ApertureParser): the file filter of its browse dialog, the line
  /// break of its messages, and the double field separator a read line is cleared of.
  /// </summary>
  public class Const
  {
    public const string ApFi = "Aperture files (*.apr;*.apt;*.txt)|*.apr;*.apt;*.txt|All files (*.*)|*.*";
    public const string VbCRVbLF = "\r\n";
    public const string StZ = "**";
  }
}
