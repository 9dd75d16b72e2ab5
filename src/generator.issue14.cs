#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionEditor {

        internal static int DetachCommand(ref System.Drawing.Color generatorList) { return generatorList.G; }
    }
    internal sealed class ActionEventArgsDiskLayout {

        internal static bool DetachCommand(System.Type generatorList) { return generatorList.IsValueType; }
    }
    internal sealed class ActionSet {

        internal static void DetachCommand(viewer generatorList, int sessionSet, int pathPosition, bool filterCache) { generatorList.VP_SendSelectDataOnOff(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ActivatorEventArgsDiskLayout {

        internal static void DetachCommand(int generatorList) { Globals.DotGridsize = generatorList; }
    }
    internal sealed class ActivatorInfo {

        internal static bool DetachCommand(System.IntPtr generatorList, System.IntPtr sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class ActivityEditorDiskLayout {

        internal static int DetachCommand() { return System.IntPtr.Size; }
    }
    internal sealed class AddinEventArgs {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, System.Windows.Forms.Control sessionSet) { generatorList.Editor = sessionSet; }
    }
    internal sealed class AddinInvokerDiskLayout {

        internal static bool DetachCommand(string generatorList, int sessionSet) { return char.IsDigit(generatorList, sessionSet); }
    }
    internal sealed class AddinProviderDiskLayout {

        internal static Globals.sharedMem DetachCommand(SharedMemIO generatorList) { return generatorList.ReadConfig(); }
    }
    internal sealed class AspectScope {

        internal static void SplitDisk(viewer generatorList, int sessionSet, int pathPosition) { generatorList.VP_GetDesignSize(sessionSet, pathPosition); }
    }
    internal sealed class AssistantHelper {

        internal static void DetachCommand(C1.Win.C1FlexGrid.CellStyle generatorList, System.Drawing.StringTrimming sessionSet) { generatorList.Trimming = sessionSet; }
    }
    internal sealed class AssistantTree {

        internal static void DetachCommand(DevComponents.DotNetBar.ElementStyle generatorList, string sessionSet) { generatorList.Class = sessionSet; }
    }
    internal sealed class BookmarkFactoryDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Teal; }
    }
    internal sealed class BuilderSite {

        internal static void SplitDisk(Form1 generatorList, float sessionSet, int pathPosition, int filterCache, bool optionsPosition) { generatorList.ApplyToolValues(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class ClientLoader {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.FormClosingEventHandler sessionSet) { generatorList.FormClosing += sessionSet; }
    }
    internal sealed class CommandAttribute {

        internal static string DetachCommand(C1.Win.C1FlexGrid.Column generatorList) { return generatorList.ComboList; }
    }
    internal sealed class CommandDictionary {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.RowColEventHandler sessionSet) { generatorList.AfterEdit += sessionSet; }
    }
    internal sealed class CommandEditor {

        internal static int DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Height; }
    }
    internal sealed class ConditionEventArgsDiskLayout {

        internal static bool DetachCommand(System.Type generatorList) { return generatorList.IsGenericType; }
    }
    internal sealed class ConfigInfo {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, C1.Win.C1FlexGrid.CellStyle sessionSet) { generatorList.Style = sessionSet; }
    }
    internal sealed class ConnectionAttribute {

        internal static string[] DetachCommand(string generatorList, char[] sessionSet, int pathPosition, System.StringSplitOptions filterCache) { return generatorList.Split(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ConnectionInvoker {

        internal static bool DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.CloseMainWindow(); }
    }
    internal sealed class DiskProviderDiskLayout {

        internal static float DetachCommand(viewer generatorList, bool sessionSet) { return generatorList.CalcViewerScaleY(sessionSet); }
    }
    internal sealed class DiskStackDiskLayout {

        internal static void DetachCommand(RP_Line generatorList, int sessionSet) { generatorList.LayerIndex = sessionSet; }
    }
    internal sealed class DiskTableDiskLayout {

        internal static void DetachCommand(viewer generatorList, int sessionSet, int pathPosition, int filterCache, int optionsPosition, int namesToken, int lineAvailable, string nextSyncObject, bool valueToken) { generatorList.VP_AddText(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject, valueToken); }
    }
    internal sealed class DomainScopeDiskLayout {

        internal static int DetachCommand(System.Type generatorList) { return System.Runtime.InteropServices.Marshal.SizeOf(generatorList); }
    }
    internal sealed class DomainSettingsDiskLayout {

        internal static int DetachCommand() { return Globals.DotGridVisible; }
    }
    internal sealed class DriveSerializer {

        internal static double DetachCommand(float generatorList, int sessionSet) { return System.Math.Round((double)generatorList, sessionSet); }
    }
    internal sealed class EditorDesignerDiskLayout {

        internal static bool DetachCommand(Form1 generatorList, DrawingObject sessionSet, bool pathPosition) { return generatorList.SelectDrawingObject(sessionSet, pathPosition); }
    }
    internal sealed class EditorFactory {

        internal static DevComponents.Editors.IntegerInput DetachCommand() { return new DevComponents.Editors.IntegerInput(); }
    }
    internal sealed class EmulatorHelper {

        internal static int DetachCommand(RP_Line generatorList) { return generatorList.ColorIndex; }
        internal static int DetachCommand(RP_Dot generatorList) { return generatorList.DrillToolNr; }
    }
    internal sealed class FormProviderDiskLayout {

        internal static void DetachCommand(System.Diagnostics.Process generatorList) { generatorList.Refresh(); }
    }
    internal sealed class FormTable {

        internal static DevComponents.Editors.InputButtonSettings DetachCommand(DevComponents.Editors.IntegerInput generatorList) { return generatorList.ButtonFreeText; }
    }
    internal sealed class FunctionQueue {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet) { generatorList.Tag = sessionSet; }
    }
    internal sealed class GroupDesignerDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Orange; }
    }
    internal sealed class IconResolver {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, string sessionSet) { generatorList.Format = sessionSet; }
    }
    internal sealed class IconStreamDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.EventHandler sessionSet) { generatorList.Resize += sessionSet; }
    }
    internal sealed class ImageFactoryDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Purple; }
    }
    internal sealed class LineEditor {

        internal static bool DetachCommand(System.IntPtr generatorList) { return FileMappingNative.CloseHandle(generatorList); }
    }
    internal sealed class LineSerializerDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Olive; }
    }
    internal sealed class MenuCollection {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Gray; }
    }
    internal sealed class MenuItemHelperDiskLayout {

        internal static double DetachCommand(object generatorList) { return System.Convert.ToDouble(generatorList); }
    }
    internal sealed class MenuItemTableDiskLayout {

        internal static bool DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.WaitForInputIdle(); }
    }
    internal sealed class MenuItemTypeDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Pink; }
    }
    internal sealed class MenuScope {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet, int pathPosition) { generatorList.Select(sessionSet, pathPosition); }
    }
    internal sealed class MenuSerializerDiskLayout {

        internal static void DetachCommand(int generatorList) { Globals.DotGridVisible = generatorList; }
    }
    internal sealed class MethodSettingsDiskLayout {

        internal static void DetachCommand(string generatorList, object sessionSet) { System.Console.WriteLine(generatorList, sessionSet); }
    }
    internal sealed class NetworkListDiskLayout {

        internal static void DetachCommand(System.Diagnostics.Process generatorList) { generatorList.Kill(); }
    }
    internal sealed class NodeAttribute {

        internal static int DetachCommand(ref System.Drawing.Color generatorList) { return generatorList.B; }
    }
    internal sealed class NodeConverter {

        internal static void SplitDisk(viewer generatorList, int sessionSet, int pathPosition, bool filterCache) { generatorList.VP_SendColor(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class NodeFactory {

        internal static System.Drawing.Image DetachCommand() { return new System.Drawing.Bitmap(16, 16); }
    }
    internal sealed class NodeHelper {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.ResumeLayout(sessionSet); }
    }
    internal sealed class NodeResolver {

        internal static DevComponents.DotNetBar.ElementStyle DetachCommand(DevComponents.Editors.IntegerInput generatorList) { return generatorList.BackgroundStyle; }
    }
    internal sealed class OptionsEditor {

        internal static string DetachCommand(string generatorList) { return generatorList.ToUpper(); }
    }
    internal sealed class OptionsLoaderDiskLayout {

        internal static RP_Line DetachCommand() { return new RP_Line(new System.Drawing.Point(), new System.Drawing.Point(), 0, 0); }
    }
    internal sealed class OptionsToken {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, bool sessionSet) { generatorList.AllowEditing = sessionSet; }
    }
    internal sealed class OutlineContext {

        internal static ColorCellEditor DetachCommand() { return new ColorCellEditor(); }
    }
    internal sealed class OutlineService {

        internal static void DetachCommand(DevComponents.Editors.IntegerInput generatorList, int sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class OutlineTypeDiskLayout {

        internal static void DetachCommand(System.Collections.ArrayList generatorList, int sessionSet, int pathPosition) { generatorList.RemoveRange(sessionSet, pathPosition); }
    }
    internal sealed class PackageStream {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.EventHandler sessionSet) { generatorList.Shown += sessionSet; }
    }
    internal sealed class PackageTypeDiskLayout {

        internal static byte[] DetachCommand(string generatorList) { return System.IO.File.ReadAllBytes(generatorList); }
    }
    internal sealed class PaneScopeDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Maroon; }
    }
    internal sealed class PaneServiceDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Blue; }
    }
    internal sealed class PathInvokerDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.ShowInTaskbar = sessionSet; }
    }
    internal sealed class PcitureSettingsDiskLayout {

        internal static void DetachCommand(viewer generatorList) { generatorList.VP_SendDataToViewport(); }
    }
    internal sealed class PluginEditor {

        internal static bool DetachCommand(System.IntPtr generatorList) { return FileMappingNative.UnmapViewOfFile(generatorList); }
    }
    internal sealed class PluginFactory {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, bool sessionSet) { generatorList.HideOnClose = sessionSet; }
    }
    internal sealed class PluginResolver {

        internal static void DetachCommand(viewer generatorList, int sessionSet) { generatorList.VP_SelectLayer(sessionSet); }
    }
    internal sealed class ProcessEditor {

        internal static void DetachCommand(System.Windows.Forms.ScrollableControl generatorList, bool sessionSet) { generatorList.AutoScroll = sessionSet; }
        internal static void SplitDisk(System.Windows.Forms.ScrollableControl generatorList, bool sessionSet) { generatorList.AutoScroll = sessionSet; }
    }
    internal sealed class QueueAttributeDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Lime; }
    }
    internal sealed class QueueProviderDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Cyan; }
    }
    internal sealed class RegistryManagerDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Magenta; }
    }
    internal sealed class RegistryService {

        internal static int DetachCommand(int generatorList, uint sessionSet, int pathPosition, int filterCache) { return NativeMethods.SendMessage(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class RegistryTypeDiskLayout {

        internal static bool DetachCommand(System.Diagnostics.Process generatorList, int sessionSet) { return generatorList.WaitForExit(sessionSet); }
    }
    internal sealed class ServerDiskLayout {

        internal static System.IntPtr DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.MainWindowHandle; }
    }
    internal sealed class ServerFactory {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.SuspendLayout(); }
    }
    internal sealed class StoreInvokerDiskLayout {

        internal static void DetachCommand(int generatorList) { Globals.LineGridVisible = generatorList; }
    }
    internal sealed class StoreServiceDiskLayout {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, bool sessionSet) { generatorList.AllowEndUserDocking = sessionSet; }
    }
    internal sealed class StoreTableDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Green; }
    }
    internal sealed class StreamStackDiskLayout {

        internal static void DetachCommand(viewer generatorList, int sessionSet) { generatorList.VP_SendSelectData(sessionSet); }
    }
    internal sealed class StubFactory {

        internal static int DetachCommand(float generatorList) { return System.Convert.ToInt32(generatorList); }
    }
    internal sealed class SymbolAttribute {

        internal static void DetachCommand(Layers2 generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class TemplateInvoker {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Navy; }
    }
    internal sealed class TextFileEditorDiskLayout {

        internal static int DetachCommand(int generatorList, uint sessionSet, int pathPosition, int filterCache) { return NativeMethods.SendMessage(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class TextFileInfo {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, System.EventHandler sessionSet) { generatorList.RowColChange += sessionSet; }
    }
    internal sealed class TextFileOptions {

        internal static bool DetachCommand(RP_Line generatorList) { return generatorList.Selected; }
        internal static bool DetachCommand(RP_Dot generatorList) { return generatorList.Selected; }
    }
    internal sealed class ToolbarConverterDiskLayout {

        internal static int DetachCommand(RP_Line generatorList) { return generatorList.LayerIndex; }
    }
    internal sealed class ToolbarEventArgs {

        internal static void DetachCommand(int generatorList) { Globals.CurrentLayerIndex = generatorList; }
    }
    internal sealed class ToolbarTypeDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Gold; }
    }
    internal sealed class ToolboxAttributeDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Brown; }
    }
    internal sealed class ToolboxInfo {

        internal static void DetachCommand(DevComponents.Editors.InputButtonSettings generatorList, DevComponents.DotNetBar.eShortcut sessionSet) { generatorList.Shortcut = sessionSet; }
    }
    internal sealed class ToolboxManager {

        internal static System.Diagnostics.Process DetachCommand(string generatorList) { return System.Diagnostics.Process.Start(generatorList); }
    }
    internal sealed class TreeNodeAdapter {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, bool sessionSet) { generatorList.AllowDragging = sessionSet; }
    }
    internal sealed class VectorConverterDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Yellow; }
    }
    internal sealed class VectorLayoutDiskLayout {

        internal static System.IntPtr DetachCommand(FileMapAccess generatorList, bool sessionSet, string pathPosition) { return FileMappingNative.OpenFileMapping(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class VectorOptionsDiskLayout {

        internal static int DetachCommand() { return Globals.DotGridsize; }
    }
    internal sealed class WindowInvokerDiskLayout {

        internal static int DetachCommand() { return System.Runtime.InteropServices.Marshal.GetLastWin32Error(); }
    }
    internal sealed class XmlFileProviderDiskLayout {

        internal static System.IntPtr DetachCommand(System.IntPtr generatorList, FileMapAccess sessionSet, uint pathPosition, uint filterCache, uint optionsPosition) { return FileMappingNative.MapViewOfFile(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
}
