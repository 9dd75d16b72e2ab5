#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionAdapter {

        internal static void DetachCommand(viewer generatorList) { generatorList.VP_Repaint(); }
        internal static void SplitDisk(viewer generatorList) { generatorList.VP_SendDataToViewport(); }
    }
    internal sealed class ActionSerializer {

        internal static void DetachCommand() { System.Windows.Forms.Application.DoEvents(); }
    }
    internal sealed class ActionSettings {

        internal static void DetachCommand(ATCtable generatorList, DockFloat.Docking.DockPanel sessionSet) { generatorList.Show(sessionSet); }
    }
    internal sealed class ActivatorAdapter {

        internal static double DetachCommand(float generatorList) { return System.Math.Round(generatorList); }
    }
    internal sealed class ActivatorContext {

        internal static void SplitDisk(Form1 generatorList, object sessionSet, System.Windows.Forms.KeyEventArgs pathPosition) { generatorList.Form1_KeyDown(sessionSet, pathPosition); }
    }
    internal sealed class ActivatorResolver {

        internal static string DetachCommand(Form1 generatorList, string sessionSet, string pathPosition, MessageBoxExIcon filterCache, int optionsPosition, bool namesToken) { return generatorList.NewMsgBox(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class ActivatorStreamDiskLayout {

        internal static System.Type DetachCommand(string generatorList) { return System.Type.GetType(generatorList); }
    }
    internal sealed class ActivityInvoker {

        internal static DockFloat.Docking.AutoHideStripSkin DetachCommand() { return new DockFloat.Docking.AutoHideStripSkin(); }
    }
    internal sealed class ActivityService {

        internal static double DetachCommand(double generatorList) { return System.Math.Atan(generatorList); }
    }
    internal sealed class AddinEditor {

        internal static decimal DetachCommand(decimal generatorList, decimal sessionSet) { return decimal.Subtract(generatorList, sessionSet); }
    }
    internal sealed class AddinHelper {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet, int pathPosition, object filterCache) { generatorList[sessionSet, pathPosition] = filterCache; }
    }
    internal sealed class AddinService {

        internal static string DetachCommand(System.Globalization.CultureInfo generatorList) { return generatorList.DisplayName; }
    }
    internal sealed class AddinType {

        internal static int DetachCommand(System.Collections.IList generatorList, object sessionSet) { return generatorList.Add(sessionSet); }
    }
    internal sealed class AssemblySet {

        internal static System.Windows.Forms.DialogResult DetachCommand(System.Windows.Forms.CommonDialog generatorList) { return generatorList.ShowDialog(); }
    }
    internal sealed class AssemblySettings {

        internal static void DetachCommand(string generatorList) { Globals.ProjectName = generatorList; }
    }
    internal sealed class AssemblyType {

        internal static RP_Dot DetachCommand(System.Drawing.Point generatorList, int sessionSet) { return new RP_Dot(generatorList, sessionSet); }
    }
    internal sealed class AssistantEventArgs {

        internal static DockFloat.Docking.DockPaneStripGradient DetachCommand(DockFloat.Docking.DockPaneStripSkin generatorList) { return generatorList.DocumentGradient; }
    }
    internal sealed class AssistantStack {

        internal static C1.Win.C1FlexGrid.Column DetachCommand(C1.Win.C1FlexGrid.ColumnCollection generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class AssistantStream {

        internal static void DetachCommand(System.Windows.Forms.FileDialog generatorList, int sessionSet) { generatorList.FilterIndex = sessionSet; }
    }
    internal sealed class AssistantToken {

        internal static void DetachCommand(DockFloat.Docking.DockContentHandler generatorList) { generatorList.Close(); }
    }
    internal sealed class BitmapDesigner {

        internal static bool DetachCommand(System.IO.DirectoryInfo generatorList) { return generatorList.Exists; }
    }
    internal sealed class BitmapDictionary {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.zoomArea(sessionSet, pathPosition); }
        internal static void SplitDisk(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.zoomArea(sessionSet, pathPosition); }
    }
    internal sealed class Bookmark {

        internal static float DetachCommand(object generatorList) { return System.Convert.ToSingle(generatorList); }
    }
    internal sealed class BookmarkContext {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockPanel sessionSet) { generatorList.Show(sessionSet); }
    }
    internal sealed class BookmarkDesigner {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.ShowLayerTable_Click(sessionSet, pathPosition); }
        internal static void SplitDisk(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.ShowLayerTable_Click(sessionSet, pathPosition); }
    }
    internal sealed class BookmarkInvoker {

        internal static void DetachCommand(viewer generatorList, int sessionSet, int pathPosition, int filterCache, bool optionsPosition, bool namesToken) { generatorList.VP_Showfile(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class BookmarkOptions {

        internal static DockFloat.Docking.IDockContent DetachCommand(System.Collections.Generic.IEnumerator<DockFloat.Docking.IDockContent> generatorList) { return generatorList.Current; }
    }
    internal sealed class BuilderContext {

        internal static int DetachCommand(int generatorList) { return System.Math.Abs(generatorList); }
    }
    internal sealed class BuilderDictionary {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.MouseEventHandler sessionSet) { generatorList.MouseWheel += sessionSet; }
    }
    internal sealed class BuilderLayout {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, bool sessionSet) { generatorList.SuspendLayout(sessionSet); }
    }
    internal sealed class BuilderScope {

        internal static string DetachCommand(string generatorList, int sessionSet) { return generatorList.Remove(sessionSet); }
    }
    internal sealed class ClientEventArgs {

        internal static double DetachCommand(double generatorList) { return System.Math.Sqrt(generatorList); }
    }
    internal sealed class ClientSerializer {

        internal static DockFloat.Docking.DockPaneStripSkin DetachCommand() { return new DockFloat.Docking.DockPaneStripSkin(); }
    }
    internal sealed class CommandManager {

        internal static void DetachCommand(DevComponents.DotNetBar.StyleManager generatorList, System.Drawing.Color sessionSet) { generatorList.ManagerColorTint = sessionSet; }
    }
    internal sealed class CommandTable {

        internal static double DetachCommand(double generatorList) { return System.Math.Cos(generatorList); }
    }
    internal sealed class ComponentContext {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class ComponentInfo {

        internal static int DetachCommand(decimal generatorList) { return decimal.ToInt32(generatorList); }
    }
    internal sealed class ComponentList {

        internal static double DetachCommand(double generatorList) { return System.Math.Sin(generatorList); }
    }
    internal sealed class ComponentLoader {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList) { generatorList.Hide(); }
    }
    internal sealed class ComponentProvider {

        internal static void DetachCommand(Form1 generatorList, int sessionSet, int pathPosition, bool filterCache) { generatorList.FillDefaultToolTable(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ComponentSite {

        internal static System.Type DetachCommand(System.RuntimeTypeHandle generatorList) { return System.Type.GetTypeFromHandle(generatorList); }
    }
    internal sealed class ConditionEditor {

        internal static object DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet, int pathPosition) { return generatorList[sessionSet, pathPosition]; }
    }
    internal sealed class ConditionFactory {

        internal static void DetachCommand(DockFloat.Docking.DockPanelGradient generatorList, System.Drawing.Drawing2D.LinearGradientMode sessionSet) { generatorList.LinearGradientMode = sessionSet; }
    }
    internal sealed class ConditionProvider {

        internal static void DetachCommand(ref System.Drawing.Point generatorList, int sessionSet) { generatorList.X = sessionSet; }
    }
    internal sealed class ConditionSettings {

        internal static void DetachCommand(int generatorList) { Globals.CurrentLayer = generatorList; }
    }
    internal sealed class ConditionTree {

        internal static System.Windows.Forms.Form DetachCommand() { return System.Windows.Forms.Form.ActiveForm; }
    }
    internal sealed class ConfigEventArgs {

        internal static System.DateTime DetachCommand() { return System.DateTime.Now; }
    }
    internal sealed class ConnectionDictionary {

        internal static C1.Win.C1FlexGrid.RowCollection DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList) { return generatorList.Rows; }
    }
    internal sealed class ConnectionLoader {

        internal static DockFloat.Docking.TabGradient DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList) { return generatorList.ActiveTabGradient; }
    }
    internal sealed class DirectoryToken {

        internal static string[] DetachCommand(string generatorList) { return generatorList.Split(); }
    }
    internal sealed class DirectoryType {

        internal static string DetachCommand(string generatorList, char sessionSet, char pathPosition) { return generatorList.Replace(sessionSet, pathPosition); }
    }
    internal sealed class DockingPane {

        internal static System.Windows.Forms.Control DetachCommand(DockFloat.Docking.DockContent generatorList) { return generatorList.Parent; }
    }
    internal sealed class DomainToken {

        internal static void DetachCommand(System.Windows.Forms.KeyEventArgs generatorList, bool sessionSet) { generatorList.Handled = sessionSet; }
    }
    internal sealed class DomainTree {

        internal static void DetachCommand(C1.Win.C1FlexGrid.CellStyle generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class DriveLoader {

        internal static void DetachCommand(DevComponents.DotNetBar.CheckBoxItem generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class DriveService {

        internal static void DetachCommand(Layers2 generatorList, string sessionSet) { generatorList.LayersProjectBoxUpdate(sessionSet); }
    }
    internal sealed class DriveStack {

        internal static void DetachCommand(RP_Line generatorList, System.Drawing.Point sessionSet) { generatorList.LineEnd = sessionSet; }
    }
    internal sealed class EditorDictionary {

        internal static System.Collections.Generic.IList<DockFloat.Docking.IDockContent> DetachCommand(DockFloat.Docking.DockPanel generatorList) { return generatorList.Contents; }
    }
    internal sealed class EditorStack {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList) { generatorList.Hide(); }
    }
    internal sealed class EmulatorList {

        internal static string DetachCommand(ref decimal generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class EmulatorScope {

        internal static DockFloat.Docking.DocumentStyle DetachCommand(DockFloat.Docking.DockPanel generatorList) { return generatorList.DocumentStyle; }
    }
    internal sealed class EmulatorSet {

        internal static void DetachCommand<T>(C1.Win.C1FlexGrid.RowColCollection<T> generatorList, int sessionSet) where T : C1.Win.C1FlexGrid.RowCol, new() { generatorList.Count = sessionSet; }
    }
    internal sealed class EmulatorTable {

        internal static DockFloat.Docking.DockContentHandler DetachCommand(DockFloat.Docking.IDockContent generatorList) { return generatorList.DockHandler; }
    }
    internal sealed class FileList {

        internal static decimal DetachCommand(decimal generatorList) { return decimal.Truncate(generatorList); }
    }
    internal sealed class FileSet {

        internal static void DetachCommand(Layers2 generatorList) { generatorList.ClearProject(); }
    }
    internal sealed class FormContext {

        internal static System.Drawing.Point DetachCommand(RP_Line generatorList) { return generatorList.LineStart; }
    }
    internal sealed class FormLayout {

        internal static void DetachCommand(System.Collections.IList generatorList) { generatorList.Clear(); }
    }
    internal sealed class FunctionEventArgs {

        internal static decimal DetachCommand(float generatorList) { return new decimal(generatorList); }
    }
    internal sealed class FunctionTable {

        internal static void DetachCommand(Form1 generatorList, int sessionSet) { generatorList.UpdateStatus(sessionSet); }
        internal static void SplitDisk(Form1 generatorList, int sessionSet) { generatorList.UpdateStatus(sessionSet); }
    }
    internal sealed class Group {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.Refresh(); }
    }
    internal sealed class GroupEventArgs {

        internal static void DetachCommand(string generatorList) { Globals.ProjectPath = generatorList; }
    }
    internal sealed class GroupToken {

        internal static C1.Win.C1FlexGrid.CellStyle DetachCommand(C1.Win.C1FlexGrid.CellStyleCollection generatorList, string sessionSet) { return generatorList.Add(sessionSet); }
    }
    internal sealed class IconLayout {

        internal static decimal DetachCommand(decimal generatorList, decimal sessionSet) { return decimal.Add(generatorList, sessionSet); }
    }
    internal sealed class ImageCollection {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockPanel sessionSet, System.Drawing.Rectangle pathPosition) { generatorList.Show(sessionSet, pathPosition); }
    }
    internal sealed class ImageStream {

        internal static string DetachCommand(DevComponents.DotNetBar.BaseItem generatorList) { return generatorList.Text; }
    }
    internal sealed class ImageTable {

        internal static void DetachCommand(RP_Dot generatorList, System.Drawing.Point sessionSet) { generatorList.centerPoint = sessionSet; }
    }
    internal sealed class ImageToken {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class LineDictionary {

        internal static DockFloat.Docking.DockPanelGradient DetachCommand(DockFloat.Docking.AutoHideStripSkin generatorList) { return generatorList.DockStripGradient; }
    }
    internal sealed class LineFactory {

        internal static bool DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList) { return generatorList.Checked; }
    }
    internal sealed class LineResolver {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockPanel sessionSet) { generatorList.Show(sessionSet); }
    }
    internal sealed class LineType {

        internal static int DetachCommand(ref System.Drawing.Point generatorList) { return generatorList.Y; }
    }
    internal sealed class MemoryStack {

        internal static DockFloat.Docking.TabGradient DetachCommand(DockFloat.Docking.AutoHideStripSkin generatorList) { return generatorList.TabGradient; }
    }
    internal sealed class MemoryStreamAdapter {

        internal static string DetachCommand() { return Globals.ProjectName; }
    }
    internal sealed class MemoryTokenDiskLayout {

        internal static object DetachCommand(System.Type generatorList, string sessionSet, System.Reflection.BindingFlags pathPosition, System.Reflection.Binder filterCache, object optionsPosition, object[] namesToken) { return generatorList.InvokeMember(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class MenuDesigner {

        internal static System.Collections.ArrayList[] DetachCommand() { return Globals.Data_PenSizes; }
    }
    internal sealed class MenuInfo {

        internal static void DetachCommand(System.Windows.Forms.KeyEventHandler generatorList) { Main.MainForm.KeyDown += generatorList; }
    }
    internal sealed class MenuInvoker {

        internal static void DetachCommand(viewer generatorList, bool sessionSet) { generatorList.VP_SendShowtable(sessionSet); }
    }
    internal sealed class MenuItemCollection {

        internal static System.Drawing.Color DetachCommand(int generatorList, int sessionSet, int pathPosition) { return System.Drawing.Color.FromArgb(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class MenuItemInvoker {

        internal static System.Collections.ArrayList[] DetachCommand() { return Globals.Data_objectIdentifier; }
    }
    internal sealed class MenuItemScope {

        internal static void DetachCommand(viewer generatorList, bool sessionSet, bool pathPosition) { generatorList.VP_SendShowMaterial(sessionSet, pathPosition); }
    }
    internal sealed class MenuLoader {

        internal static string DetachCommand(System.Net.WebClient generatorList, string sessionSet) { return generatorList.DownloadString(sessionSet); }
    }
    internal sealed class MenuSet {

        internal static string DetachCommand(System.Windows.Forms.FileDialog generatorList) { return generatorList.FileName; }
    }
    internal sealed class MenuSite {

        internal static string DetachCommand(ref int generatorList) { return generatorList.ToString(); }
    }
    internal sealed class MethodFactory {

        internal static void DetachCommand(System.Collections.Hashtable generatorList, string sessionSet, string pathPosition) { generatorList[sessionSet] = pathPosition; }
    }
    internal sealed class MethodList {

        internal static System.Drawing.Point DetachCommand(RP_Dot generatorList) { return generatorList.centerPoint; }
    }
    internal sealed class MethodSet {

        internal static void DetachCommand(DevComponents.DotNetBar.StyleManager generatorList, DevComponents.DotNetBar.eStyle sessionSet) { generatorList.ManagerStyle = sessionSet; }
    }
    internal sealed class NetworkResolver {

        internal static decimal DetachCommand(System.Windows.Forms.NumericUpDown generatorList) { return generatorList.Value; }
    }
    internal sealed class NetworkSerializer {

        internal static bool DetachCommand(Form1 generatorList) { return generatorList.PasswordOK(); }
        internal static bool SplitDisk(Form1 generatorList) { return generatorList.PasswordOK(); }
    }
    internal sealed class NetworkService {

        internal static System.Windows.Forms.OpenFileDialog DetachCommand() { return new System.Windows.Forms.OpenFileDialog(); }
    }
    internal sealed class NodeTree {

        internal static DockFloat.Docking.DockPanelSkin DetachCommand() { return new DockFloat.Docking.DockPanelSkin(); }
    }
    internal sealed class OptionsContext {

        internal static void SplitDisk(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.LanguagesChanged(sessionSet, pathPosition); }
    }
    internal sealed class OptionsDiskLayout {

        internal static System.Type DetachCommand(System.Reflection.Assembly generatorList, string sessionSet) { return generatorList.GetType(sessionSet); }
    }
    internal sealed class OptionsLayout {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList) { generatorList.Show(); }
    }
    internal sealed class OutlineConverter {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, decimal sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class OutlineEditor {

        internal static System.Windows.Forms.Form[] DetachCommand(System.Windows.Forms.Form generatorList) { return generatorList.MdiChildren; }
    }
    internal sealed class OutlineFactory {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.ToggleTreeNode(sessionSet, pathPosition); }
    }
    internal sealed class OutlineProvider {

        internal static int DetachCommand(System.Collections.IList generatorList) { return generatorList.Count; }
    }
    internal sealed class OutlineSite {

        internal static int DetachCommand<T>(C1.Win.C1FlexGrid.RowColCollection<T> generatorList) where T : C1.Win.C1FlexGrid.RowCol, new() { return generatorList.Count; }
    }
    internal sealed class PackageInvoker {

        internal static decimal DetachCommand(int generatorList) { return new decimal(generatorList); }
    }
    internal sealed class PackageManager {

        internal static void DetachCommand(ref System.Drawing.Point generatorList, int sessionSet) { generatorList.Y = sessionSet; }
    }
    internal sealed class PackageSettings {

        internal static System.Collections.IList DetachCommand(DevComponents.DotNetBar.ComboBoxItem generatorList) { return generatorList.Items; }
    }
    internal sealed class Page {

        internal static void DetachCommand(System.Windows.Forms.ScrollBar generatorList, int sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class PageSet {

        internal static bool DetachCommand(DevComponents.DotNetBar.BaseItem generatorList) { return generatorList.Enabled; }
    }
    internal sealed class PageTable {

        internal static string DetachCommand(string generatorList) { return System.IO.Path.GetFileName(generatorList); }
    }
    internal sealed class PathFactory {

        internal static void DetachCommand(DockFloat.Docking.DockPanelGradient generatorList, System.Drawing.Color sessionSet) { generatorList.StartColor = sessionSet; }
    }
    internal sealed class PathType {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet) { generatorList.Row = sessionSet; }
    }
    internal sealed class PcitureEditor {

        internal static bool DetachCommand(string generatorList, string sessionSet) { return generatorList.Contains(sessionSet); }
    }
    internal sealed class PcitureEventArgs {

        internal static System.Drawing.Point DetachCommand(RP_Line generatorList) { return generatorList.LineEnd; }
    }
    internal sealed class PcitureSerializer {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, decimal sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class PluginDictionary {

        internal static void DetachCommand(System.Windows.Forms.FileDialog generatorList, bool sessionSet) { generatorList.RestoreDirectory = sessionSet; }
    }
    internal sealed class ProcessDesigner {

        internal static void DetachCommand(Form1 generatorList) { generatorList.CalcPanel(); }
    }
    internal sealed class ProcessOptions {

        internal static DevComponents.DotNetBar.RibbonTabItem DetachCommand(DevComponents.DotNetBar.RibbonControl generatorList) { return generatorList.SelectedRibbonTabItem; }
    }
    internal sealed class ProcessQueue {

        internal static void DetachCommand(ref System.Drawing.Size generatorList, int sessionSet) { generatorList.Height = sessionSet; }
    }
    internal sealed class ProcessToken {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, int sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class ProfileService {

        internal static int DetachCommand(int generatorList) { return System.Math.Abs(generatorList); }
    }
    internal sealed class ProjectContext {

        internal static BarcodeSpecialForm DetachCommand() { return new BarcodeSpecialForm(); }
    }
    internal sealed class ProjectEventArgs {

        internal static string DetachCommand(DockFloat.Docking.DockContentHandler generatorList) { return generatorList.TabText; }
    }
    internal sealed class ProjectSet {

        internal static void DetachCommand(Layers2 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Load_Files(sessionSet, pathPosition); }
    }
    internal sealed class QueueConverter {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class QueueDesigner {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, DockFloat.Docking.DocumentStyle sessionSet) { generatorList.DocumentStyle = sessionSet; }
    }
    internal sealed class QueueService {

        internal static void DetachCommand(DevComponents.DotNetBar.ComboBoxItem generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class QueueStream {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, float sessionSet) { generatorList.DockRightPortion = sessionSet; }
    }
    internal sealed class ReferenceSettings {

        internal static string DetachCommand() { return Globals.FileName; }
    }
    internal sealed class RegistryConverter {

        internal static int DetachCommand(System.Collections.Generic.IList<DockFloat.Docking.IDockContent> generatorList) { return generatorList.Count; }
    }
    internal sealed class RegistryList {

        internal static void DetachCommand(viewer generatorList, int sessionSet, bool pathPosition) { generatorList.VP_ClearLayer(sessionSet, pathPosition); }
        internal static void SplitDisk(viewer generatorList, int sessionSet, bool pathPosition) { generatorList.VP_ClearLayer(sessionSet, pathPosition); }
    }
    internal sealed class ResourceContext {

        internal static void DetachCommand(ref System.Drawing.Point generatorList, int sessionSet, int pathPosition) { generatorList = new System.Drawing.Point(sessionSet, pathPosition); }
    }
    internal sealed class ResourceLoader {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class ResourceSettings {

        internal static System.Globalization.CultureInfo DetachCommand() { return System.Globalization.CultureInfo.CurrentUICulture; }
    }
    internal sealed class SelectionCollection {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class SelectionInfo {

        internal static System.Collections.Generic.IEnumerator<DockFloat.Docking.IDockContent> DetachCommand(System.Collections.Generic.IList<DockFloat.Docking.IDockContent> generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class SelectionOptions {

        internal static void DetachCommand(System.Windows.Forms.FileDialog generatorList, string sessionSet) { generatorList.FileName = sessionSet; }
    }
    internal sealed class SelectionService {

        internal static void DetachCommand(Form1 generatorList) { generatorList.EnableAfterRun(); }
        internal static void SplitDisk(Form1 generatorList) { generatorList.EnableAfterRun(); }
    }
    internal sealed class ServerHelper {

        internal static string DetachCommand() { return Globals.ProjectPath; }
    }
    internal sealed class ServerInfo {

        internal static void DetachCommand(string generatorList, string sessionSet, bool pathPosition) { System.IO.File.Copy(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class ServerOptions {

        internal static decimal DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList) { return generatorList.Value; }
    }
    internal sealed class ServerService {

        internal static System.Windows.Forms.Keys DetachCommand(System.Windows.Forms.KeyEventArgs generatorList) { return generatorList.KeyCode; }
    }
    internal sealed class SolutionFactory {

        internal static void DetachCommand(Form1 generatorList, OptionsLoader sessionSet) { generatorList.SendUsageReport(sessionSet); }
    }
    internal sealed class StoreDictionary {

        internal static DockFloat.Docking.IDockContent DetachCommand(DockFloat.Docking.DockPanel generatorList) { return generatorList.ActiveDocument; }
    }
    internal sealed class StoreLayout {

        internal static DockFloat.Docking.IDockContent DetachCommand(System.Collections.Generic.IList<DockFloat.Docking.IDockContent> generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class StoreSet {

        internal static void SplitDisk(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.RefreshBaseGrids(sessionSet, pathPosition); }
    }
    internal sealed class StreamEventArgs {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition, bool filterCache) { generatorList.ClearPickState(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class StreamSettings {

        internal static void DetachCommand(System.Windows.Forms.FileDialog generatorList, string sessionSet) { generatorList.InitialDirectory = sessionSet; }
    }
    internal sealed class StubDesigner {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Black; }
    }
    internal sealed class StubService {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, string sessionSet) { generatorList.ComboList = sessionSet; }
    }
    internal sealed class StubSettings {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class StubStream {

        internal static int DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Width; }
    }
    internal sealed class SymbolDesigner {

        internal static Tools[] DetachCommand() { return Globals.ToolForm_Array; }
    }
    internal sealed class TemplateCollection {

        internal static void DetachCommand(string generatorList) { System.IO.Directory.SetCurrentDirectory(generatorList); }
    }
    internal sealed class TemplateInfo {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockPanel sessionSet) { generatorList.DockPanel = sessionSet; }
    }
    internal sealed class TemplateResolver {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.KeyEventHandler sessionSet) { generatorList.KeyDown += sessionSet; }
    }
    internal sealed class TemplateStack {

        internal static void DetachCommand(string generatorList) { Globals.FileName = generatorList; }
    }
    internal sealed class TextFileContext {

        internal static decimal DetachCommand(System.Windows.Forms.NumericUpDown generatorList) { return generatorList.Value; }
    }
    internal sealed class TextFileQueue {

        internal static int DetachCommand(Form1 generatorList, int sessionSet, int pathPosition) { return generatorList.WaitForReply(sessionSet, pathPosition); }
    }
    internal sealed class Toolbar {

        internal static System.Collections.ArrayList[] DetachCommand() { return Globals.Data_Array; }
    }
    internal sealed class ToolbarEditor {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, bool sessionSet, bool pathPosition) { generatorList.ResumeLayout(sessionSet, pathPosition); }
    }
    internal sealed class ToolbarHelper {

        internal static System.Drawing.Color DetachCommand(int generatorList) { return System.Drawing.Color.FromArgb(generatorList); }
    }
    internal sealed class ToolbarProvider {

        internal static double DetachCommand(double generatorList, double sessionSet) { return System.Math.Pow(generatorList, sessionSet); }
    }
    internal sealed class ToolbarService {

        internal static DockFloat.Docking.TabGradient DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList) { return generatorList.InactiveTabGradient; }
    }
    internal sealed class ToolboxInvoker {

        internal static QRcodeForm DetachCommand() { return new QRcodeForm(); }
    }
    internal sealed class ToolboxProvider {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, bool sessionSet) { generatorList.AllowEditing = sessionSet; }
    }
    internal sealed class ToolboxSet {

        internal static void DetachCommand(DockFloat.Docking.DockPanelSkin generatorList, DockFloat.Docking.AutoHideStripSkin sessionSet) { generatorList.AutoHideStripSkin = sessionSet; }
    }
    internal sealed class TreeNodeAttribute {

        internal static System.Net.WebClient DetachCommand() { return new System.Net.WebClient(); }
    }
    internal sealed class TreeNodeDictionary {

        internal static C1.Win.C1FlexGrid.ColumnCollection DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList) { return generatorList.Cols; }
    }
    internal sealed class TreeNodeLoader {

        internal static bool DetachCommand(Layers2 generatorList, object sessionSet, System.EventArgs pathPosition) { return generatorList.ReadLayerXML(sessionSet, pathPosition); }
    }
    internal sealed class TreeNodeManager {

        internal static DockFloat.Docking.DockPanelGradient DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList) { return generatorList.DockStripGradient; }
    }
    internal sealed class VectorAttribute {

        internal static int DetachCommand() { return Globals.CurrentLayer; }
    }
    internal sealed class VectorHelper {

        internal static int DetachCommand(System.Windows.Forms.ComboBox generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class VectorInvoker {

        internal static int DetachCommand(ref System.Drawing.Point generatorList) { return generatorList.X; }
    }
    internal sealed class ViewEventArgs {

        internal static System.Windows.Forms.Form DetachCommand(System.Windows.Forms.Form generatorList) { return generatorList.ActiveMdiChild; }
    }
    internal sealed class ViewInvoker {

        internal static void DetachCommand(object generatorList, System.EventArgs sessionSet) { Main.m_viewer.writeMem(generatorList, sessionSet); }
    }
    internal sealed class ViewScope {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockPanel sessionSet, DockFloat.Docking.DockState pathPosition) { generatorList.Show(sessionSet, pathPosition); }
    }
    internal sealed class ViewSettings {

        internal static C1.Win.C1FlexGrid.CellStyleCollection DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList) { return generatorList.Styles; }
    }
    internal sealed class WindowEventArgs {

        internal static string DetachCommand() { return System.Windows.Forms.Application.ProductVersion; }
    }
    internal sealed class WindowSerializer {

        internal static DockFloat.Docking.DockPanelSkin DetachCommand(DockFloat.Docking.DockPanel generatorList) { return generatorList.Skin; }
    }
    internal sealed class XmlFileDesigner {

        internal static System.Globalization.CultureInfo DetachCommand() { return System.Globalization.CultureInfo.CurrentUICulture; }
    }
    internal sealed class XmlFileDictionary {

        internal static int DetachCommand(Layers2 generatorList, System.Drawing.Color sessionSet) { return generatorList.ColorToInt32(sessionSet); }
    }
    internal sealed class XmlFileSerializer {

        internal static void DetachCommand(RP_Line generatorList, System.Drawing.Point sessionSet) { generatorList.LineStart = sessionSet; }
    }
}
