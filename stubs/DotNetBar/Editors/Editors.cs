// Stand-in for DevComponents.Editors: IntegerInput and DoubleInput number boxes (up-down boxes
// limited to MinValue..MaxValue).
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
	public class IntegerInput : NumericUpDown
	{
		public IntegerInput()
		{
			Minimum = int.MinValue;
			Maximum = int.MaxValue;
		}

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
		public bool ShowUpDown { get; set; }

		public int MinValue
		{
			get { return (int)Minimum; }
			set { Minimum = value; }
		}

		public int MaxValue
		{
			get { return (int)Maximum; }
			set { Maximum = value; }
		}

		/// <summary>The value as a whole number, as in the library.</summary>
		public new int Value
		{
			get { return (int)base.Value; }
			set { base.Value = value; }
		}
	}

	public class DoubleInput : NumericUpDown
	{
		public DoubleInput()
		{
			Minimum = decimal.MinValue;
			Maximum = decimal.MaxValue;
			DecimalPlaces = 2;
		}

		/// <summary>The value as a double, as in the library.</summary>
		public new double Value
		{
			get { return (double)base.Value; }
			set { base.Value = (decimal)value; }
		}
	}
}
