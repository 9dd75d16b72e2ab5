// Stand-in for DockFloat.Docking.IDockContent and DockContentHandler: what a DockPanel holds, and
// the handler that reaches its form.
using System.Windows.Forms;

namespace DockFloat.Docking
{
	public interface IDockContent
	{
		DockContentHandler DockHandler { get; }
	}

	public class DockContentHandler
	{
		public DockContentHandler(Form form)
		{
			Form = form;
		}

		internal Form Form { get; }

		public string TabText
		{
			get { DockContent content = Form as DockContent; return content != null ? content.TabText : Form.Text; }
		}

		/// <summary>True while the content is shown floating on its own.</summary>
		public bool IsFloat
		{
			get { DockContent content = Form as DockContent; return content != null && content.DockState == DockState.Float; }
		}

		public void Close()
		{
			Form.Close();
		}
	}
}
