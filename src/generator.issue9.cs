#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionHelper {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, DevComponents.DotNetBar.eItemAlignment sessionSet) { generatorList.ItemAlignment = sessionSet; }
    }
    internal sealed class ActionLayout {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.AllowSortingEnum sessionSet) { generatorList.AllowSorting = sessionSet; }
    }
    internal sealed class ActionToken {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Drawing.Color sessionSet) { generatorList.DeadAreaBackColor = sessionSet; }
    }
    internal sealed class ActionType {

        internal static void DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class ActivatorDictionary {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Size sessionSet) { generatorList.MinimumSize = sessionSet; }
    }
    internal sealed class ActivatorSettings {

        internal static string DetachCommand(System.Xml.XmlNode generatorList) { return generatorList.InnerText; }
    }
    internal sealed class ActivityProvider {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class ActivityScopeDiskLayout {

        internal static ushort DetachCommand(ushort[,] generatorList, ushort sessionSet, int column) { return generatorList[sessionSet, column]; }
    }
    internal sealed class ActivityStack {

        internal static System.Xml.XmlTextWriter DetachCommand(string generatorList, System.Text.Encoding sessionSet) { return new System.Xml.XmlTextWriter(generatorList, sessionSet); }
    }
    internal sealed class AddinTable {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.MouseEventHandler sessionSet) { generatorList.MouseDown += sessionSet; }
    }
    internal sealed class AssemblyQueue {

        internal static void DetachCommand(DevComponents.DotNetBar.SuperTooltip generatorList, string sessionSet) { generatorList.LicenseKey = sessionSet; }
    }
    internal sealed class AssistantDesignerDiskLayout {

        internal static int DetachCommand(AMS.Profile.Profile generatorList, string sessionSet, string entry, int defaultValue) { return generatorList.GetValue(sessionSet, entry, defaultValue); }
    }
    internal sealed class BitmapAdapter {

        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e) { generatorList.DropTool(sessionSet, e); }
    }
    internal sealed class BitmapAttribute {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList, string sessionSet) { generatorList.WriteString(sessionSet); }
    }
    internal sealed class BitmapSettings {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, int sessionSet) { generatorList.MaxLength = sessionSet; }
    }
    internal sealed class BitmapSite {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum sessionSet) { generatorList.BorderStyle = sessionSet; }
    }
    internal sealed class BookmarkService {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, DevComponents.DotNetBar.eBarType sessionSet) { generatorList.BarType = sessionSet; }
    }
    internal sealed class BookmarkSettings {

        internal static void DetachCommand(C1.Win.C1Input.DropDownCalculator generatorList, C1.Win.C1Input.VisualStyle sessionSet) { generatorList.VisualStyle = sessionSet; }
    }
    internal sealed class BuilderLoader {

        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e) { generatorList.PickTool(sessionSet, e); }
    }
    internal sealed class BuilderProvider {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.MouseEventHandler sessionSet) { generatorList.MouseMove += sessionSet; }
    }
    internal sealed class BuilderQueue {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, System.Drawing.Point sessionSet) { generatorList.Location = sessionSet; }
    }
    internal sealed class ClientInfo {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Drawing.Color sessionSet) { generatorList.EditorBackColor = sessionSet; }
    }
    internal sealed class ClientScope {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs e) { generatorList.ATCtoolActive_Click(sessionSet, e); }
    }
    internal sealed class ClientTable {

        internal static void DetachCommand(System.Xml.XmlTextWriter generatorList, System.Xml.Formatting sessionSet) { generatorList.Formatting = sessionSet; }
    }
    internal sealed class ClientType {

        internal static DevComponents.DotNetBar.SubItemsCollection DetachCommand(DevComponents.DotNetBar.Bar generatorList) { return generatorList.Items; }
    }
    internal sealed class Component {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.DarkBlue; }
    }
    internal sealed class ComponentConverter {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Windows.Forms.Cursor sessionSet) { generatorList.MouseCursor = sessionSet; }
    }
    internal sealed class ConditionToken {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, bool sessionSet) { generatorList.AntiAlias = sessionSet; }
    }
    internal sealed class ConditionType {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources.MOchuckOpenClose_4913_LargeImage; }
    }
    internal sealed class ConfigAttribute {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, System.Drawing.Color sessionSet) { generatorList.ForeColor = sessionSet; }
    }
    internal sealed class ConfigHelper {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, C1.Win.C1FlexGrid.TextAlignEnum sessionSet) { generatorList.TextAlign = sessionSet; }
    }
    internal sealed class ConfigList {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, short sessionSet) { generatorList.MaxDropDownItems = sessionSet; }
    }
    internal sealed class DirectoryOptions {

        internal static System.Drawing.Color DetachCommand(string generatorList) { return System.Drawing.Color.FromName(generatorList); }
    }
    internal sealed class DirectorySettings {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, System.Windows.Forms.ScrollBars sessionSet) { generatorList.ScrollBars = sessionSet; }
    }
    internal sealed class DirectoryStack {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList) { generatorList.WriteEndDocument(); }
    }
    internal sealed class DiskConverter {

        internal static FlexTextBox DetachCommand() { return new FlexTextBox(); }
    }
    internal sealed class DiskManager {

        internal static string DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList) { return generatorList.Text; }
    }
    internal sealed class DiskStream {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, string sessionSet) { generatorList.Caption = sessionSet; }
    }
    internal sealed class DockingPaneList {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, bool sessionSet) { generatorList.Multiline = sessionSet; }
    }
    internal sealed class DockingPaneSettingsDiskLayout {

        internal static int DetachCommand(C1.Win.C1Ribbon.RibbonItemCollection generatorList, string sessionSet) { return generatorList.IndexOf(sessionSet); }
    }
    internal sealed class DriveInvoker {

        internal static DevComponents.DotNetBar.SuperTooltipInfo DetachCommand(string generatorList, string sessionSet, string bodyText, System.Drawing.Image headerImage, System.Drawing.Image footerImage, DevComponents.DotNetBar.eTooltipColor color) { return new DevComponents.DotNetBar.SuperTooltipInfo(generatorList, sessionSet, bodyText, headerImage, footerImage, color); }
    }
    internal sealed class DriveScope {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, System.Windows.Forms.BorderStyle sessionSet) { generatorList.BorderStyle = sessionSet; }
    }
    internal sealed class DriveSet {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.Windows.Forms.KeyEventArgs e) { generatorList.Form1_KeyDown(sessionSet, e); }
    }
    internal sealed class EditorContext {

        internal static int DetachCommand(DevComponents.DotNetBar.SliderItem generatorList) { return generatorList.Value; }
    }
    internal sealed class EditorInvoker {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class EditorTree {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class EmulatorConverter {

        internal static System.Xml.XmlNode DetachCommand(System.Xml.XmlNode generatorList) { return generatorList.FirstChild; }
    }
    internal sealed class EmulatorFactory {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Drawing.Color sessionSet) { generatorList.RowSubDividerColor = sessionSet; }
    }
    internal sealed class EmulatorSite {

        internal static void DetachCommand(C1.Win.C1FlexGrid.RowCollection generatorList, int sessionSet) { generatorList.DefaultSize = sessionSet; }
    }
    internal sealed class EmulatorTree {

        internal static void DetachCommand(C1.Win.C1FlexGrid.RowCollection generatorList, int sessionSet) { generatorList.MinSize = sessionSet; }
    }
    internal sealed class EmulatorType {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources.Arrow2Up; }
    }
    internal sealed class FileHelper {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources._1358456524_edit_clear; }
    }
    internal sealed class FileProvider {

        internal static System.Xml.XmlDocument DetachCommand() { return new System.Xml.XmlDocument(); }
    }
    internal sealed class FileSettings {

        internal static void DetachCommand(GlobalMachineSettings generatorList, object sessionSet, System.EventArgs e) { generatorList.GotoToolTestPosition(sessionSet, e); }
    }
    internal sealed class FormList {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, System.EventHandler sessionSet) { generatorList.Click += sessionSet; }
    }
    internal sealed class FormResolver {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.KeyActionEnum sessionSet) { generatorList.KeyActionEnter = sessionSet; }
    }
    internal sealed class FunctionLayout {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.ShowSortPositionEnum sessionSet) { generatorList.ShowSortPosition = sessionSet; }
    }
    internal sealed class GroupSite {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, C1.Win.C1FlexGrid.TextAlignEnum sessionSet) { generatorList.TextAlignFixed = sessionSet; }
    }
    internal sealed class IconInvoker {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, int sessionSet) { generatorList.MatchEntryTimeout = sessionSet; }
    }
    internal sealed class LineCollection {

        internal static System.Text.UTF8Encoding DetachCommand(bool generatorList) { return new System.Text.UTF8Encoding(generatorList); }
    }
    internal sealed class LineManager {

        internal static void DetachCommand(C1.Win.C1List.GridLines generatorList, C1.Win.C1List.LineStyleEnum sessionSet) { generatorList.Style = sessionSet; }
    }
    internal sealed class LineProvider {

        internal static DevComponents.DotNetBar.Bar DetachCommand() { return new DevComponents.DotNetBar.Bar(); }
    }
    internal sealed class LineStream {

        internal static C1.Win.C1FlexGrid.HitTestInfo DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet, int y) { return generatorList.HitTest(sessionSet, y); }
    }
    internal sealed class MemoryCollection {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, int sessionSet) { generatorList.PaddingLeft = sessionSet; }
    }
    internal sealed class MemoryConverter {

        internal static System.Drawing.Color DetachCommand(int generatorList, int sessionSet, int green, int blue) { return System.Drawing.Color.FromArgb(generatorList, sessionSet, green, blue); }
    }
    internal sealed class MemoryList {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, int sessionSet) { generatorList.PaddingTop = sessionSet; }
    }
    internal sealed class MemoryOptions {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, System.EventHandler sessionSet) { generatorList.MouseLeave += sessionSet; }
    }
    internal sealed class MenuItemInfo {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, string sessionSet) { generatorList.NewRowWatermark = sessionSet; }
    }
    internal sealed class MenuItemProvider {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources._1358456593_measure; }
    }
    internal sealed class MenuItemResolver {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Drawing.Size sessionSet) { generatorList.MaximumSize = sessionSet; }
    }
    internal sealed class MenuItemService {

        internal static void DetachCommand(System.Windows.Forms.CheckBox generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class MenuStack {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, bool sessionSet) { generatorList.Stretch = sessionSet; }
    }
    internal sealed class MethodInfoAdapter {

        internal static void DetachCommand(DevComponents.DotNetBar.SubItemsCollection generatorList, DevComponents.DotNetBar.BaseItem[] sessionSet) { generatorList.AddRange(sessionSet); }
    }
    internal sealed class MethodProvider {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Drawing.Font sessionSet) { generatorList.EditorFont = sessionSet; }
    }
    internal sealed class MethodType {

        internal static bool DetachCommand(System.Windows.Forms.CheckBox generatorList) { return generatorList.Checked; }
    }
    internal sealed class NetworkOptions {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, bool sessionSet) { generatorList.TabStop = sessionSet; }
    }
    internal sealed class NodeManager {

        internal static void DetachCommand(System.Xml.XmlDocument generatorList, string sessionSet) { generatorList.Load(sessionSet); }
    }
    internal sealed class NodeQueue {

        internal static void DetachCommand(DevComponents.DotNetBar.SliderItem generatorList, int sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class OptionsInfoDiskLayout {

        internal static int DetachCommand(System.Array generatorList) { return generatorList.Length; }
    }
    internal sealed class OutlineSet {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, bool sessionSet) { generatorList.ExtendLastCol = sessionSet; }
    }
    internal sealed class OutlineStack {

        internal static void DetachCommand(GlobalMachineSettings generatorList, object sessionSet, System.EventArgs e, bool mode) { generatorList.MeasureTool(sessionSet, e, mode); }
    }
    internal sealed class PackageContext {

        internal static int DetachCommand(string generatorList) { return System.Convert.ToInt32(generatorList); }
    }
    internal sealed class PackageSet {

        internal static DevComponents.DotNetBar.ButtonItem DetachCommand() { return new DevComponents.DotNetBar.ButtonItem(); }
    }
    internal sealed class PageList {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.DrawModeEnum sessionSet) { generatorList.DrawMode = sessionSet; }
    }
    internal sealed class PageSite {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList, string sessionSet) { generatorList.WriteStartElement(sessionSet); }
    }
    internal sealed class PaneQueue {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, C1.Win.C1List.DataModeEnum sessionSet) { generatorList.DataMode = sessionSet; }
    }
    internal sealed class PartitionScope {

        internal static void DetachCommand(System.Windows.Forms.Button generatorList, System.Windows.Forms.DialogResult sessionSet) { generatorList.DialogResult = sessionSet; }
    }
    internal sealed class PartitionStack {

        internal static System.Xml.XmlElement DetachCommand(System.Xml.XmlDocument generatorList) { return generatorList.DocumentElement; }
    }
    internal sealed class PathStack {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, int sessionSet) { generatorList.PaddingBottom = sessionSet; }
    }
    internal sealed class PathTree {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, bool sessionSet) { generatorList.AllowSorting = sessionSet; }
    }
    internal sealed class PcitureDictionary {

        internal static int DetachCommand(System.Windows.Forms.MouseEventArgs generatorList) { return generatorList.Y; }
    }
    internal sealed class PcitureHelper {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.AllowMergingEnum sessionSet) { generatorList.AllowMerging = sessionSet; }
    }
    internal sealed class PcitureInfo {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.VisualStyle sessionSet) { generatorList.VisualStyle = sessionSet; }
    }
    internal sealed class PcitureOptions {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList) { generatorList.Close(); }
    }
    internal sealed class PcitureSite {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.ShowThemedHeadersEnum sessionSet) { generatorList.ShowThemedHeaders = sessionSet; }
    }
    internal sealed class PluginAttribute {

        internal static object DetachCommand(AMS.Profile.Profile generatorList, string sessionSet, string entry) { return generatorList.GetValue(sessionSet, entry); }
    }
    internal sealed class PluginList {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Drawing.Color sessionSet) { generatorList.EditorForeColor = sessionSet; }
    }
    internal sealed class PluginOptions {

        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e, bool mode) { generatorList.GotoToolTesterAndMeasure(sessionSet, e, mode); }
    }
    internal sealed class ProcessAdapter {

        internal static C1.Win.C1Input.DropDownCalculator DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList) { return generatorList.Calculator; }
    }
    internal sealed class ProcessAttribute {

        internal static C1.Win.C1Input.C1NumericEdit DetachCommand() { return new C1.Win.C1Input.C1NumericEdit(); }
    }
    internal sealed class ProcessSettings {

        internal static void DetachCommand(System.Collections.Generic.List<System.Drawing.Image> generatorList, System.Drawing.Image sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class ProcessTree {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, int sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class ProjectLayout {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, int sessionSet) { generatorList.AutomaticDelay = sessionSet; }
    }
    internal sealed class ProjectSite {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.OwnerDrawCellEventHandler sessionSet) { generatorList.OwnerDrawCell += sessionSet; }
    }
    internal sealed class QueueSite {

        internal static void DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList, object sessionSet) { generatorList.Increment = sessionSet; }
    }
    internal sealed class ReferenceSet {

        internal static System.Drawing.Color DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.BackColor; }
    }
    internal sealed class RegistryContext {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, object sessionSet) { generatorList.Tag = sessionSet; }
    }
    internal sealed class RegistrySettings {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, string sessionSet) { generatorList.ColumnInfo = sessionSet; }
    }
    internal sealed class ResourceDictionary {

        internal static void DetachCommand(AMS.Profile.Profile generatorList, string sessionSet, string entry, object value) { generatorList.SetValue(sessionSet, entry, value); }
    }
    internal sealed class ResourceScope {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.MinimizeBox = sessionSet; }
    }
    internal sealed class SelectionAttribute {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.AllowResizingEnum sessionSet) { generatorList.AllowResizing = sessionSet; }
    }
    internal sealed class SelectionProvider {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, System.EventHandler sessionSet) { generatorList.MouseEnter += sessionSet; }
    }
    internal sealed class SelectionType {

        internal static System.Collections.Generic.List<System.Drawing.Image> DetachCommand(C1.Win.C1List.C1Combo generatorList) { return generatorList.Images; }
    }
    internal sealed class ServerContext {

        internal static void DetachCommand(DevComponents.DotNetBar.LabelItem generatorList, int sessionSet) { generatorList.PaddingRight = sessionSet; }
    }
    internal sealed class Solution {

        internal static int DetachCommand(System.Windows.Forms.MouseEventArgs generatorList) { return generatorList.X; }
    }
    internal sealed class SolutionAttribute {

        internal static C1.Win.C1FlexGrid.Row DetachCommand(C1.Win.C1FlexGrid.RowCollection generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class SolutionHelper {

        internal static string DetachCommand() { return Globals.SourceFilePath; }
    }
    internal sealed class SolutionSet {

        internal static void DetachCommand(C1.Win.C1FlexGrid.RowCollection generatorList, int sessionSet) { generatorList.Fixed = sessionSet; }
    }
    internal sealed class SolutionStack {

        internal static C1.Win.C1List.GridLines DetachCommand(C1.Win.C1List.C1Combo generatorList) { return generatorList.RowDivider; }
    }
    internal sealed class StoreAttribute {

        internal static void DetachCommand(C1.Win.C1FlexGrid.RowCol generatorList, bool sessionSet) { generatorList.AllowMerging = sessionSet; }
    }
    internal sealed class StoreType {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, bool sessionSet) { generatorList.IsBalloon = sessionSet; }
    }
    internal sealed class Stub {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs e) { generatorList.CleanFile(sessionSet, e); }
    }
    internal sealed class StubScope {

        internal static DevComponents.DotNetBar.SuperTooltip DetachCommand() { return new DevComponents.DotNetBar.SuperTooltip(); }
    }
    internal sealed class StubSettingsDiskLayout {

        internal static void DetachCommand(Parameters generatorList, float sessionSet, int table, ushort max_speed, ushort min_speed, ushort interval) { generatorList.setup_speed_table(sessionSet, table, max_speed, min_speed, interval); }
    }
    internal sealed class StubSite {

        internal static void DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList, C1.Win.C1Input.DropDownControlButtonFlags sessionSet) { generatorList.VisibleButtons = sessionSet; }
    }
    internal sealed class SymbolFactoryDiskLayout {

        internal static void DetachCommand(ushort[,] generatorList, ushort sessionSet, int column, ushort value) { generatorList[sessionSet, column] = value; }
    }
    internal sealed class SymbolSite {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, int sessionSet) { generatorList.TabIndex = sessionSet; }
    }
    internal sealed class SymbolTableDiskLayout {

        internal static bool DetachCommand(AMS.Profile.Profile generatorList, string sessionSet, string entry, bool defaultValue) { return generatorList.GetValue(sessionSet, entry, defaultValue); }
    }
    internal sealed class TextFile {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList, System.EventHandler sessionSet) { generatorList.CheckedChanged += sessionSet; }
    }
    internal sealed class TextFileHelper {

        internal static C1.Win.C1Command.C1CommandHolder DetachCommand() { return new C1.Win.C1Command.C1CommandHolder(); }
    }
    internal sealed class TextFileInvoker {

        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e) { generatorList.PositionOverToolSlot(sessionSet, e); }
    }
    internal sealed class ToolbarOptions {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, char sessionSet) { generatorList.AddItemSeparator = sessionSet; }
    }
    internal sealed class ToolboxQueue {

        internal static System.Xml.XmlNode DetachCommand(System.Xml.XmlNode generatorList, string sessionSet) { return generatorList.SelectSingleNode(sessionSet); }
    }
    internal sealed class ToolboxScope {

        internal static C1.Win.C1FlexGrid.C1FlexGrid DetachCommand() { return new C1.Win.C1FlexGrid.C1FlexGrid(); }
    }
    internal sealed class ToolboxStack {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList, System.Drawing.Image sessionSet) { generatorList.Image = sessionSet; }
    }
    internal sealed class ToolboxType {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList, DevComponents.DotNetBar.eImagePosition sessionSet) { generatorList.ImagePosition = sessionSet; }
    }
    internal sealed class TreeNodeLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.LightYellow; }
    }
    internal sealed class VectorEventArgs {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.SelectionModeEnum sessionSet) { generatorList.SelectionMode = sessionSet; }
    }
    internal sealed class ViewLayout {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, System.Xml.XmlWriter sessionSet) { generatorList.WriteXml(sessionSet); }
    }
    internal sealed class ViewList {

        internal static void DetachCommand(C1.Win.C1Command.C1CommandHolder generatorList, System.Windows.Forms.Form sessionSet) { generatorList.Owner = sessionSet; }
    }
    internal sealed class WindowInfo {

        internal static void DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList, string sessionSet) { generatorList.NullText = sessionSet; }
    }
    internal sealed class XmlFileInfo {

        internal static void DetachCommand(C1.Win.C1Input.C1NumericEdit generatorList, object sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class XmlFileSite {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, DevComponents.DotNetBar.eDotNetBarStyle sessionSet) { generatorList.Style = sessionSet; }
    }
}
