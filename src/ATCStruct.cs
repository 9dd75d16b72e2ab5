namespace RoutePro3000
{
    /// <summary>
    /// The tool name and the note that the import of a foreign machine-parameter file writes into
    /// each rotary tool row it adds to the default-tool tables. Both start empty.
    /// </summary>
    public struct ATCStruct
    {
        public static string m_strtext = "";
        public static string m_strNote = "";
    }
}
