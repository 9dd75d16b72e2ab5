#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActivityContextDiskLayout {

        internal static void DetachCommand(LicenseDialog generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class AddinAttribute {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, C1.Win.C1Command.VisualStyle sessionSet) { generatorList.VisualStyleBase = sessionSet; }
    }
    internal sealed class AssemblyConverter {

        internal static bool DetachCommand() { return Form1.PingWeb(); }
    }
    internal sealed class AssemblySetDiskLayout {

        internal static void DetachCommand(C1.Win.C1Input.C1CheckBox generatorList, System.Windows.Forms.BorderStyle sessionSet) { generatorList.BorderStyle = sessionSet; }
    }
    internal sealed class Assistant {

        internal static string SplitDisk(Form1 generatorList, string sessionSet) { return generatorList.SeparateModule(sessionSet); }
    }
    internal sealed class AssistantStreamDiskLayout {

        internal static System.Type DetachCommand(System.Exception generatorList) { return generatorList.GetType(); }
    }
    internal sealed class BuilderScopeDiskLayout {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTabPage generatorList, string sessionSet) { generatorList.CaptionText = sessionSet; }
    }
    internal sealed class BuilderSet {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, bool sessionSet) { generatorList.ReadOnly = sessionSet; }
    }
    internal sealed class BuilderType {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, string sessionSet) { generatorList.AppendText(sessionSet); }
    }
    internal sealed class ClientSet {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class ConfigEventArgsDiskLayout {

        internal static System.Windows.Forms.DialogResult DetachCommand(System.Windows.Forms.Form generatorList) { return generatorList.DialogResult; }
    }
    internal sealed class ConfigInvokerDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.ComponentModel.CancelEventHandler sessionSet) { generatorList.Closing += sessionSet; }
    }
    internal sealed class Connection {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ControlText; }
    }
    internal sealed class DockingPaneManager {

        internal static C1.Win.C1Command.C1DockingTab DetachCommand() { return new C1.Win.C1Command.C1DockingTab(); }
    }
    internal sealed class DockingPaneStack {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, bool sessionSet) { generatorList.AutoSize = sessionSet; }
    }
    internal sealed class DomainStackDiskLayout {

        internal static System.Windows.Forms.DataObject DetachCommand(string generatorList, string sessionSet) { return new System.Windows.Forms.DataObject(generatorList, sessionSet); }
    }
    internal sealed class DriveOptions {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTabPage generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class EditorSet {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class FilenameService {

        internal static bool HasRenderDiskSeekError(VectorConverter generatorList) { return generatorList.HasMaxDays; }
    }
    internal sealed class FormDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.DarkRed; }
    }
    internal sealed class FunctionList {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, bool sessionSet) { generatorList.CanAutoHide = sessionSet; }
    }
    internal sealed class ImageOptions {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, C1.Win.C1Command.VisualStyle sessionSet) { generatorList.VisualStyle = sessionSet; }
    }
    internal sealed class MethodManager {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, C1.Win.C1Input.VisualStyle sessionSet) { generatorList.VisualStyle = sessionSet; }
    }
    internal sealed class MethodOptions {

        internal static C1.Win.C1Command.C1DockingTabPage DetachCommand() { return new C1.Win.C1Command.C1DockingTabPage(); }
    }
    internal sealed class NodeSet {

        internal static System.Type DetachCommand(VectorConverter generatorList) { return generatorList.GetType(); }
    }
    internal sealed class OptionsQueueDiskLayout {

        internal static System.Windows.Forms.IDataObject DetachCommand() { return System.Windows.Forms.Clipboard.GetDataObject(); }
    }
    internal sealed class OutlineSiteDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.DataObject generatorList) { System.Windows.Forms.Clipboard.SetDataObject(generatorList); }
    }
    internal sealed class PackageResolverDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.MidnightBlue; }
    }
    internal sealed class PackageTreeDiskLayout {

        internal static System.Windows.Forms.DialogResult DetachCommand(System.Windows.Forms.CommonDialog generatorList, System.Windows.Forms.IWin32Window sessionSet) { return generatorList.ShowDialog(sessionSet); }
    }
    internal sealed class PageLoaderDiskLayout {

        internal static void DetachCommand(System.IO.StreamWriter generatorList, object sessionSet) { generatorList.WriteLine(sessionSet); }
    }
    internal sealed class PcitureCollection {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, char sessionSet) { generatorList.PasswordChar = sessionSet; }
    }
    internal sealed class PcitureEditorDiskLayout {

        internal static object DetachCommand(System.Windows.Forms.IDataObject generatorList, string sessionSet, bool pathPosition) { return generatorList.GetData(sessionSet, pathPosition); }
    }
    internal sealed class PluginInfo {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, C1.Win.C1Command.TabStyleEnum sessionSet) { generatorList.TabStyle = sessionSet; }
    }
    internal sealed class ProcessStack {

        internal static C1.Win.C1Input.C1TextBox DetachCommand() { return new C1.Win.C1Input.C1TextBox(); }
    }
    internal sealed class Reference {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.HotTrack; }
    }
    internal sealed class RegistryDesigner {

        internal static void DetachCommand(C1.Win.C1Command.C1DockingTab generatorList, bool sessionSet) { generatorList.ShowTabs = sessionSet; }
    }
    internal sealed class ResourceEditorDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, System.Windows.Forms.BorderStyle sessionSet) { generatorList.BorderStyle = sessionSet; }
    }
    internal sealed class SelectionOptionsDiskLayout {

        internal static object DetachCommand(System.Type generatorList) { return System.Activator.CreateInstance(generatorList); }
    }
    internal sealed class StreamTokenDiskLayout {

        internal static C1.Win.C1Input.C1CheckBox DetachCommand() { return new C1.Win.C1Input.C1CheckBox(); }
    }
    internal sealed class StubConverter {

        internal static void DetachCommand(System.Windows.Forms.CheckBox generatorList, System.EventHandler sessionSet) { generatorList.CheckedChanged += sessionSet; }
    }
    internal sealed class StubOptionsDiskLayout {

        internal static void DetachCommand(C1.Win.C1Input.C1CheckBox generatorList, object sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class SymbolQueueDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, int sessionSet) { generatorList.MaxLength = sessionSet; }
    }
    internal sealed class TextFileDesigner {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList) { generatorList.Clear(); }
    }
    internal sealed class TextFileLoader {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Drawing.Size sessionSet) { generatorList.AutoScaleBaseSize = sessionSet; }
    }
    internal sealed class TextFileProviderDiskLayout {

        internal static string DetachCommand(ref System.DateTime generatorList) { return generatorList.ToShortDateString(); }
    }
}
