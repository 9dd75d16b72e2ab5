using RoutePro3000;
using Xunit;

namespace RoutePro3000.Tests
{
	/// <summary>
	/// The translation lookup (Main.LT.T): a text is found by "Index LanguageNr" in the Search
	/// column of the language table.
	/// </summary>
	public class LanguageTests
	{
		/// <summary>
		/// The language table as Language.xml loads it: one row per (search key, text).
		/// </summary>
		private static Language Table(params string[] keysAndTexts)
		{
			Language table = new Language();
			table._flex.Cols.Count = 5;
			table._flex.Rows.Count = 1 + keysAndTexts.Length / 2;
			for (int i = 0; i < keysAndTexts.Length / 2; i++)
			{
				table._flex[i + 1, Language._SearchCol] = keysAndTexts[2 * i];
				table._flex[i + 1, Language._TextCol] = keysAndTexts[2 * i + 1];
			}
			return table;
		}

		[Fact]
		public void T_returns_the_text_of_the_current_language_with_line_breaks_and_tabs()
		{
			using (Language table = Table("07001 L001", "Index", "00042 L001", "Line 1\\nLine 2\\tend"))
			{
				Assert.Equal("Line 1\nLine 2\tend", table.T(42, "Spindle"));
				Assert.Equal("Index", table.T(7001, "x"));
			}
		}

		[Fact]
		public void T_falls_back_to_the_callers_text_and_follows_the_chosen_language()
		{
			using (Language table = Table("00000 L001", "English", "00042 L001", "Hello", "00042 L002", "Hallo", "12345 L001", "Five digits"))
			{
				Assert.Equal("no row", table.T(43, "no row"));
				Assert.Equal("caller", table.T(0, "caller"));
				Assert.Equal("Five digits", table.T(12345, "x"));
				Language.LanguageNr = "L002";
				try
				{
					Assert.Equal("Hallo", table.T(42, "x"));
				}
				finally
				{
					Language.LanguageNr = "L001";
				}
			}
		}
	}
}
