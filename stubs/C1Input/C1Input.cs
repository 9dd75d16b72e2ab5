// Stand-in for ComponentOne C1.Win.C1Input: its button, text, check, picture and numeric boxes are the
// Windows Forms controls of the same kind.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
	public class C1Button : Button
	{
		public VisualStyle VisualStyle { get; set; }
		public VisualStyle VisualStyleBaseStyle { get; set; }
	}

	public class C1TextBox : TextBox, ISupportInitialize
	{
		public VisualStyle VisualStyle { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class C1CheckBox : CheckBox
	{
		public BorderStyle BorderStyle { get; set; }

		/// <summary>
		/// The check state as a value: true or false; null or any other value clears the box.
		/// </summary>
		public object Value
		{
			get { return Checked; }
			set { Checked = value is bool && (bool)value; }
		}
	}

	public class C1PictureBox : PictureBox
	{
	}

	/// <summary>
	/// A text box for a number, as in the library (a C1TextBox): Value and Increment are objects,
	/// the value is shown as the box's text.
	/// </summary>
	public class C1NumericEdit : C1TextBox
	{
		private readonly DropDownCalculator calculator = new DropDownCalculator();

		public string NullText { get; set; }
		public object Increment { get; set; }
		public DropDownControlButtonFlags VisibleButtons { get; set; }

		public DropDownCalculator Calculator
		{
			get { return calculator; }
		}

		public object Value
		{
			get
			{
				decimal value;
				return decimal.TryParse(Text, out value) ? (object)value : null;
			}
			set { Text = value == null ? NullText : Convert.ToString(value); }
		}
	}

	/// <summary>
	/// The calculator a numeric box drops down; only its look is kept.
	/// </summary>
	public class DropDownCalculator : Control
	{
		public VisualStyle VisualStyle { get; set; }
	}

	public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

	[Flags]
	public enum DropDownControlButtonFlags { None = 0, DropDown = 1, Modal = 2, UpDown = 4, Custom = 8 }
}
