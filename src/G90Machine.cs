namespace RoutePro3000
{
    /// <summary>
    /// Text helper of the plotter import: cuts the parameter text out of a command, as the HPGL
    /// handlers do with Substring.
    /// </summary>
    public class G90Machine
    {
        /// <summary>
        /// The length characters of s from start on, trimmed: "C,1,2,3,4*" with 2 and 7 gives
        /// "1,2,3,4".
        /// </summary>
        public static string ConvertHPGL_CString(string s, int start, int length)
        {
            return s.Substring(start, length).Trim();
        }
    }
}
