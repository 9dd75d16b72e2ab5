using System.IO;
using RoutePro3000;
using Xunit;

namespace RoutePro3000.Tests
{
	/// <summary>
	/// The token handlers of the Gerber and Excellon imports, reached the way the program reaches
	/// them: ParseGerberFile, and the dispatch by command name (Helpers.FindHPGLCommand) that
	/// ParseExcellonFile uses. Only format and unit tokens: the coordinate and tool tokens add to
	/// the layer tables in Globals, which read the hidden tables.
	/// </summary>
	public class ParserTests
	{
		private static void ParseGerber(string text)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllText(file, text);
				GerberParser.ParseGerberFile(file, true);
			}
			finally
			{
				File.Delete(file);
			}
		}

		private static string Excellon(string command, string line)
		{
			return Helpers.FindHPGLCommand(typeof(ExcellonParser).FullName, command, line);
		}

		[Fact]
		public void A_gerber_file_in_millimetres_with_leading_zeros_is_read_as_such()
		{
			// The aperture definition, G01, D10 and M02 carry no unit: they leave it as set.
			ParseGerber("%FSLAX24Y24*MOMM*%\r\n%ADD10C,0.010*%\r\nG01*\r\nD10*\r\nM02*\r\n");

			Assert.True(GerberParser.Metric);
			Assert.Equal(1, GerberParser.ZeroType);
		}

		[Fact]
		public void A_gerber_unit_line_resets_the_zero_type_and_FT_means_trailing_zeros()
		{
			ParseGerber("%FTLAX24Y24*MOIN*%\r\n");
			Assert.False(GerberParser.Metric);
			Assert.Equal(2, GerberParser.ZeroType);

			ParseGerber("%MOMM*%\r\n");
			Assert.True(GerberParser.Metric);
			Assert.Equal(0, GerberParser.ZeroType);
		}

		[Fact]
		public void The_excellon_unit_and_inch_format_set_what_tools_and_holes_are_scaled_by()
		{
			Assert.Equal("METRIC", Excellon("METRIC", "METRIC,LZ"));
			Assert.True(ExcellonParser.Metric);

			Assert.Equal("INCH", Excellon("INCH", "INCHT000T0000T5"));

			Assert.False(ExcellonParser.Metric);
			// Trailing zeros win when both zero fields are given.
			Assert.Equal(2, ExcellonParser.ZeroType);
			Assert.Equal(5 * (0.0254 / 1000), ExcellonParser.RESOLUTION_EXCELLON, 9);

			// A decimal format reads the same where the comma groups digits.
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			try
			{
				Excellon("INCH", "INCHT000T0000T0.5");
				Assert.Equal(0.5 * (0.0254 / 1000), ExcellonParser.RESOLUTION_EXCELLON, 9);
				Excellon("METRIC", "METRICT0000T2.5");
				Assert.Equal(2.5 * 0.00001, ExcellonParser.RESOLUTION_EXCELLON, 9);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void An_excellon_format_of_other_than_four_fields_keeps_the_resolution()
		{
			Excellon("INCH", "INCHT001T0000T1");
			Assert.Equal(1, ExcellonParser.ZeroType);

			// Five fields give no resolution, fewer than four not even a zero type.
			Excellon("INCH", "INCHT001T0000T7T8");
			Excellon("INCH", "INCH,LZ");
			Assert.Equal(0, ExcellonParser.ZeroType);
			Assert.Equal(0.0254 / 1000, ExcellonParser.RESOLUTION_EXCELLON, 9);
		}
	}
}
