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
	}

	public class C1PictureBox : PictureBox
	{
	}

	public class C1NumericEdit : NumericUpDown
	{
		public string NullText { get; set; }
	}

	public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

	[Flags]
	public enum DropDownControlButtonFlags { None = 0, DropDown = 1, Modal = 2, UpDown = 4, Custom = 8 }
}
