using RoutePro3000;
using Xunit;

namespace RoutePro3000.Tests
{
	/// <summary>
	/// The aperture table's column choice: four combo boxes give the file columns of code,
	/// dimension, number and shape, and no two of them may name the same column.
	/// </summary>
	public class ApertureTableTests
	{
		[Fact]
		public void Choosing_a_column_that_another_role_holds_swaps_the_two()
		{
			using (ApertureParser table = new ApertureParser())
			{
				// After the reset the roles hold columns 0, 1, 2 and 3.
				table.cb1.SelectedIndex = 1;
				Assert.Equal(new[] { 1, 0, 2, 3 }, Columns(table));

				// The swap is recorded: moving the code on to the number's column hands the number
				// the code's column 1, not the 0 it started from.
				table.cb1.SelectedIndex = 2;
				Assert.Equal(new[] { 2, 0, 1, 3 }, Columns(table));
			}
		}

		private static int[] Columns(ApertureParser table)
		{
			return new[] { table.cb1.SelectedIndex, table.cb2.SelectedIndex, table.cb3.SelectedIndex, table.cb4.SelectedIndex };
		}
	}
}
