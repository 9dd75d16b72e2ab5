/*
 * Reads a Gerber file line by line and adds each coordinate it finds as a dot on the layer
 * Globals.CurrentLayer. Unit parameter lines go to INCH or METRIC. Every other line is cut at '*'
 * into blocks, and each block's leading capitals are passed to Helpers.FindHPGLCommand, together
 * with this class's name and the block. X and Y scale coordinates by RESOLUTION_HPGL and add an
 * RP_Dot and a matching DrawingObject. All state is static, so the last position and the unit
 * flags are shared by every block and by later calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace RoutePro3000
{
    /// <summary>
    /// All members are static; an instance carries no state of its own.
    /// </summary>
    public class GerberParser
    {
        private static bool penDown;
        private static bool relative;
        /// <summary>
        /// Last coordinate read; a block giving only X or only Y keeps the other axis from earlier,
        /// even from a previous file.
        /// </summary>
        private static Point position;
        /// <summary>
        /// Used by C to split on both ',' and '*'.
        /// </summary>
        private static char[] separators;
        public static int ZeroType; // leading-zero information
        // 0 = unknown (assume missing leading zeroes)
        // 1 = leading zeroes included
        // 2 = trailing zeroes included
        public static bool Metric; // true = metric, false = inch
        public static bool StartData;
        public static int CurrentTool;
        /// <summary>
        /// Raw coordinates are multiplied by this and rounded by Convert.ToInt32: X12345 gives
        /// 12.345, so 12, and X12678 gives 13.
        /// </summary>
        public static float RESOLUTION_HPGL;
        public static FileInfo theSourceFile;
        public static string ExcelloncmdLine;
        public static string[] SplitCmd;
        public GerberParser()
        {
        }
        /// <summary>
        /// ParseGerberFile resets only StartData, so Metric, ZeroType and CurrentTool keep their
        /// last values until a unit line or other code sets them.
        /// </summary>
        static GerberParser()
        {
            separators = new char[] { ',', '*' };
            ZeroType = 0;
            Metric = false;
            StartData = false;
            CurrentTool = 0;
            RESOLUTION_HPGL = 0.001f;
        }
        /// <summary>
        /// Reads a Gerber file into the current layer (Globals.CurrentLayer). A '%' parameter line
        /// that sets the unit (MOIN, MOMM) goes whole to INCH or METRIC; the first other line
        /// starts the data (START). Each data block, ended by '*', goes to the handler named by its
        /// leading letters (X, Y, G, M, C). The operation code that ends a coordinate block (D01
        /// to D03) is cut off, so each coordinate becomes a flash. A block that fails is logged and
        /// the next one is read. mode is the end-style flag of the HPGL import, which flashes do
        /// not use.
        /// </summary>
        public static void ParseGerberFile(string textFile, bool mode)
        {
            StreamReader reader = null;
            string command;
            string block;

            StartData = false;
            theSourceFile = new FileInfo(textFile);
            try
            {
                reader = theSourceFile.OpenText();
            }
            catch (Exception ex)
            {
                // A file that cannot be opened is logged and adds nothing.
                Program.WriteLog(">PARSER-GERBER: " + ex.Message, 0);
                return;
            }
            while ((ExcelloncmdLine = reader.ReadLine()) != null)
            {
                ExcelloncmdLine = ExcelloncmdLine.Trim();
                if (ExcelloncmdLine.StartsWith("%"))
                {
                    // Only '%' lines containing MOIN or MOMM are acted on, with the '%' signs
                    // trimmed; every other '%' line is skipped whole. Example: %FSLAX24Y24*MOIN*%
                    // reaches INCH as FSLAX24Y24*MOIN*.
                    command = ExcelloncmdLine.Contains("MOIN") ? "INCH" : ExcelloncmdLine.Contains("MOMM") ? "METRIC" : "";
                    if (command.Length > 0)
                    {
                        Helpers.FindHPGLCommand(typeof(GerberParser).FullName, command, ExcelloncmdLine.Trim('%'));
                    }
                    continue;
                }
                if (!StartData)
                {
                    // The return value is discarded, and this line is still parsed below.
                    START(ExcelloncmdLine);
                }
                SplitCmd = ExcelloncmdLine.Split('*');
                foreach (string part in SplitCmd)
                {
                    // Strips a trailing D1, D01, D02, D3 and so on, so X100Y200D02 reaches X as
                    // X100Y200. A lone D02 becomes empty and, like the empty piece after a final
                    // '*', is skipped.
                    block = Regex.Replace(part.Trim(), "D0*[123]$", "");
                    // The leading run of capitals picks the handler: X100Y200 gives X and G04
                    // gives G; a block starting any other way is skipped.
                    command = Regex.Match(block, "^[A-Z]+").Value;
                    if (command.Length == 0)
                    {
                        continue;
                    }
                    try
                    {
                        Helpers.FindHPGLCommand(typeof(GerberParser).FullName, command, block);
                    }
                    catch (Exception ex)
                    {
                        Program.WriteLog(">PARSER-GERBER: " + Helpers.AddException(ex), 0);
                    }
                }
            }
            reader.Close();
            theSourceFile = null;
        }
        public static string START(string s)
        {
            StartData = true;
            return ";@";
        }
        public static string G(string s)
        {
            return "PU;";
        }
        public static string C(string s)
        {
            string text;
            string[] array;
            // The result must split on ',' and '*' into exactly four numbers; otherwise the block
            // comes back with an error prefix and nothing in PluginCollection changes.
            text = G90Machine.ConvertHPGL_CString(s, 2, s.Length - 3);
            array = text.Split(separators);
            if (array.Length != 4)
            {
                return "!PG1!ERROR:Gerber_APERTUREMACRO" + s;
            }
            // Values are scaled like coordinates with Y negated: 1000,2000 sets bfq to (1,-2).
            // generatorList is set only after all four values convert.
            PluginCollection.bfq.X = Convert.ToInt32(Convert.ToSingle(array[0]) * GerberParser.RESOLUTION_HPGL);
            PluginCollection.bfq.Y = -Convert.ToInt32(Convert.ToSingle(array[1]) * GerberParser.RESOLUTION_HPGL);
            PluginCollection.sessionSet.X = Convert.ToInt32(Convert.ToSingle(array[2]) * GerberParser.RESOLUTION_HPGL);
            PluginCollection.sessionSet.Y = -Convert.ToInt32(Convert.ToSingle(array[3]) * GerberParser.RESOLUTION_HPGL);
            PluginCollection.generatorList = true;
            return "PD;";
        }
        public static string INCH(string s)
        {
            string[] array = null;
            char[] array2;
            GerberParser.Metric = false;
            // ZeroType becomes nonzero only when the text has at least two '*'s and starts with FS
            // or FT. FSLAX24Y24*MOIN* splits into three parts and gives 1, while MOIN* splits into
            // two and gives 0. METRIC applies the same rule.
            GerberParser.ZeroType = 0;
            array2 = new char[] { '*' };
            array = s.Split(array2);
            if (array.Length > 2)
            {
                if (array[0].StartsWith("FS"))
                {
                    GerberParser.ZeroType = 1;
                }
                else
                {
                    if (array[0].StartsWith("FT"))
                    {
                        GerberParser.ZeroType = 2;
                    }
                }
            }
            return "!PG1!IN";
        }
        public static string M(string s)
        {
            if (s.StartsWith("02"))
            {
                GerberParser.StartData = false;
            }
            if (s.StartsWith("00"))
            {
                GerberParser.StartData = false;
            }
            return "!PG1!M";
        }
        public static string METRIC(string s)
        {
            string[] array = null;
            char[] array2;
            GerberParser.Metric = true;
            GerberParser.ZeroType = 0;
            array2 = new char[] { '*' };
            array = s.Split(array2);
            if (array.Length > 2)
            {
                if (array[0].StartsWith("FS"))
                {
                    GerberParser.ZeroType = 1;
                }
                else
                {
                    if (array[0].StartsWith("FT"))
                    {
                        GerberParser.ZeroType = 2;
                    }
                }
            }
            return "!PG1!METRIC";
        }

        public static string X(string s)
        {
            string[] array = null;
            int index = 0;
            Exception error = null;
            char[] array2;
            try
            {
                array2 = new char[] { 'X', 'Y' };
                // X12345Y6789 splits into "", "12345", "6789"; without a Y only array[1] is read
                // and position.Y keeps its last value.
                array = s.Split(array2);
                position.X = Convert.ToInt32(Convert.ToSingle(array[1]) * GerberParser.RESOLUTION_HPGL);
                if (s.Contains("Y"))
                {
                    position.Y = Convert.ToInt32(Convert.ToSingle(array[2]) * GerberParser.RESOLUTION_HPGL);
                }
                // The stored dot has Y negated: Y6789 becomes 7, then -7.
                index = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Dot(new Point(position.X, -position.Y), CurrentTool));
                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(DrawingObjectType.Dot, index));
            }
            catch (Exception ex)
            {
                // A malformed or missing number throws before the dot is built, so none is added;
                // PD; is returned either way.
                error = ex;
                Program.WriteLog(">PARSER-GERBER: " + error.Message, 0);
            }
            return "PD;";
        }

        public static string Y(string s)
        {
            string[] array = null;
            int index = 0;
            Exception error = null;
            char[] array2;
            try
            {
                array2 = new char[] { 'Y' };
                array = s.Split(array2);
                // X is reused from position: Y4321 after X12345Y6789 adds a dot at (12, -4).
                position.Y = Convert.ToInt32(Convert.ToSingle(array[1]) * GerberParser.RESOLUTION_HPGL);
                index = Globals.Data_Array[Globals.CurrentLayer].Add(new RP_Dot(new Point(position.X, -position.Y), CurrentTool));
                Globals.Data_objectIdentifier[Globals.CurrentLayer].Add(new DrawingObject(DrawingObjectType.Dot, index));
            }
            catch (Exception ex)
            {
                error = ex;
                Program.WriteLog(">PARSER-GERBER: " + error.Message, 0);
            }
            return "PD;";
        }
    }
}
