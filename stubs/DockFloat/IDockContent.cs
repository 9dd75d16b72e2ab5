// Stand-in for DockFloat.Docking.IDockContent: what a DockPanel holds.
namespace DockFloat.Docking
{
	public interface IDockContent
	{
	}
}
