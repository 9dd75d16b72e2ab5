#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionConverter {

        internal static System.Windows.Forms.ImageList.ImageCollection DetachCommand(System.Windows.Forms.ImageList generatorList) { return generatorList.Images; }
    }
    internal sealed class ActivityTable {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Control; }
    }
    internal sealed class AspectStack {

        internal static string DetachCommand() { return Globals.FilePath; }
    }
    internal sealed class BookmarkConverter {

        internal static System.Drawing.Image DetachCommand(System.Windows.Forms.ImageList.ImageCollection generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class BookmarkLayout {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources.wizard; }
    }
    internal sealed class ConditionManager {

        internal static float DetachCommand(string generatorList) { return System.Convert.ToSingle(generatorList); }
    }
    internal sealed class DiskSerializer {

        internal static int DetachCommand(C1.Win.C1Command.C1DockingTab generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class IconAttribute {

        internal static int DetachCommand(System.Windows.Forms.ComboBox.ObjectCollection generatorList, string sessionSet) { return generatorList.IndexOf(sessionSet); }
    }
    internal sealed class ImageManager {

        internal static void DetachCommand(string generatorList, bool sessionSet) { HPGLparser.ParseHPGLFile(generatorList, sessionSet); }
        internal static System.Drawing.Bitmap GetBitmapByName(string generatorList) { return (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject(generatorList); }
    }
    internal sealed class OptionsHelper {

        internal static void DetachCommand(string generatorList) { Globals.FilePath = generatorList; }
    }
    internal sealed class PageLoader {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources._1356737682_edit; }
    }
    internal sealed class PathLoader {

        internal static int DetachCommand() { return Globals.MaxDataLayers; }
    }
    internal sealed class ProcessSite {

        internal static decimal DetachCommand(object generatorList) { return System.Convert.ToDecimal(generatorList); }
    }
    internal sealed class ReferenceSerializer {

        internal static float DetachCommand(decimal generatorList) { return decimal.ToSingle(generatorList); }
    }
    internal sealed class ServerTree {

        internal static bool DetachCommand(System.Windows.Forms.RadioButton generatorList) { return generatorList.Checked; }
    }
    internal sealed class SolutionToken {

        internal static void DetachCommand(ProjectWizard generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class StoreDesigner {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class StreamSerializer {

        internal static string[] DetachCommand(System.Windows.Forms.OpenFileDialog generatorList) { return generatorList.FileNames; }
    }
    internal sealed class ToolboxSettings {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet) { generatorList.RemoveItem(sessionSet); }
    }
}
