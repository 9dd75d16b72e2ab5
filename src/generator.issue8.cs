#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionDesigner {

        internal static DockFloat.Docking.DockPaneStripGradient DetachCommand() { return new DockFloat.Docking.DockPaneStripGradient(); }
    }
    internal sealed class ActionInvoker {

        internal static decimal DetachCommand(string generatorList) { return System.Convert.ToDecimal(generatorList); }
    }
    internal sealed class ActionResolver {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, int sessionSet) { generatorList.TextAreaWidth = sessionSet; }
    }
    internal sealed class ActionSite {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ControlDarkDark; }
    }
    internal sealed class ActionTable {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripToolWindowGradient generatorList, DockFloat.Docking.TabGradient sessionSet) { generatorList.InactiveCaptionGradient = sessionSet; }
    }
    internal sealed class ActivatorLoader {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.InactiveCaptionText; }
    }
    internal sealed class ActivityContext {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableManufacturer(sessionSet); }
    }
    internal sealed class AddinInvoker {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.EventHandler sessionSet) { generatorList.MouseEnter += sessionSet; }
    }
    internal sealed class AspectQueue {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, bool sessionSet) { generatorList.CanBeAddedToQat = sessionSet; }
    }
    internal sealed class AssemblySerializer {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, System.Windows.Forms.HorizontalAlignment sessionSet) { generatorList.TextAlignment = sessionSet; }
    }
    internal sealed class AssistantInfo {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class BitmapLoader {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ControlText; }
    }
    internal sealed class BitmapTable {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, System.Windows.Forms.TabPage sessionSet) { generatorList.SelectedTab = sessionSet; }
    }
    internal sealed class BookmarkCollection {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripToolWindowGradient generatorList, DockFloat.Docking.TabGradient sessionSet) { generatorList.ActiveCaptionGradient = sessionSet; }
    }
    internal sealed class BookmarkLoader {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, System.Drawing.Point sessionSet) { generatorList.Location = sessionSet; }
    }
    internal sealed class BookmarkResolver {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.InactiveCaption; }
    }
    internal sealed class BuilderCollection {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList, System.EventHandler sessionSet) { generatorList.MouseEnter += sessionSet; }
    }
    internal sealed class ClientCollection {

        internal static C1.Win.C1Ribbon.RibbonComboBox DetachCommand() { return new C1.Win.C1Ribbon.RibbonComboBox(); }
    }
    internal sealed class ClientEditor {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, System.EventHandler sessionSet) { generatorList.Enter += sessionSet; }
    }
    internal sealed class ClientLayout {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.KeyPreview = sessionSet; }
    }
    internal sealed class CommandInfo {

        internal static DockFloat.Docking.DockPanelGradient DetachCommand() { return new DockFloat.Docking.DockPanelGradient(); }
    }
    internal sealed class ComponentDesigner {

        internal static System.Windows.Forms.ToolStripItemCollection DetachCommand(C1.Win.C1Ribbon.RibbonApplicationMenu generatorList) { return generatorList.LeftPaneItems; }
    }
    internal sealed class ConditionStream {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class ConfigInvoker {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableDealer(sessionSet); }
    }
    internal sealed class ConfigTree {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.White; }
    }
    internal sealed class ConnectionDesigner {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.FormClosedEventHandler sessionSet) { generatorList.FormClosed += sessionSet; }
    }
    internal sealed class ConnectionInfo {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, string sessionSet) { generatorList.ToolTip = sessionSet; }
    }
    internal sealed class DirectoryList {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, string sessionSet) { generatorList.Tag = sessionSet; }
    }
    internal sealed class DirectoryLoader {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableAPI(sessionSet); }
    }
    internal sealed class DirectoryProvider {

        internal static void DetachCommand(ATCtable generatorList, object sessionSet, System.EventArgs e, string preFix) { generatorList.WriteATCtoolsXML(sessionSet, e, preFix); }
        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e, string preFix) { generatorList.WriteATCtoolsXML(sessionSet, e, preFix); }
    }
    internal sealed class DirectoryScope {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, string sessionSet) { generatorList.Label = sessionSet; }
    }
    internal sealed class DiskCollection {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, bool sessionSet) { generatorList.AllowMinimize = sessionSet; }
    }
    internal sealed class DiskDesigner {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonButton generatorList, string sessionSet) { generatorList.Label = sessionSet; }
    }
    internal sealed class DiskOptions {

        internal static C1.Win.C1Ribbon.RibbonApplicationMenu DetachCommand() { return new C1.Win.C1Ribbon.RibbonApplicationMenu(); }
    }
    internal sealed class DiskType {

        internal static DockFloat.Docking.DockPanel DetachCommand() { return new DockFloat.Docking.DockPanel(); }
    }
    internal sealed class DockingPaneCollection {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableLanguageModule(sessionSet); }
    }
    internal sealed class DockingPaneDictionary {

        internal static DockFloat.Docking.TabGradient DetachCommand() { return new DockFloat.Docking.TabGradient(); }
    }
    internal sealed class DockingPaneLoader {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.LoadparamsDEF; }
    }
    internal sealed class DockingPaneSet {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ControlLight; }
    }
    internal sealed class DockingPaneSettings {

        internal static System.Windows.Forms.Cursor DetachCommand() { return System.Windows.Forms.Cursors.WaitCursor; }
    }
    internal sealed class DomainEventArgs {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, int sessionSet) { generatorList.Maximum = sessionSet; }
    }
    internal sealed class EditorLayout {

        internal static DockFloat.Docking.DockPaneStripToolWindowGradient DetachCommand() { return new DockFloat.Docking.DockPaneStripToolWindowGradient(); }
    }
    internal sealed class EditorQueue {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableScripting(sessionSet); }
    }
    internal sealed class EditorResolver {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, System.EventHandler sessionSet) { generatorList.SelectedIndexChanged += sessionSet; }
    }
    internal sealed class EditorStream {

        internal static bool DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList) { return generatorList.Visible; }
    }
    internal sealed class EmulatorCollection {

        internal static string DetachCommand(ref System.DateTime generatorList) { return generatorList.ToLongTimeString(); }
    }
    internal sealed class EmulatorLayout {

        internal static object DetachCommand(System.Resources.ResourceManager generatorList, string sessionSet) { return generatorList.GetObject(sessionSet); }
    }
    internal sealed class FileFactory {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, int sessionSet) { generatorList.LabelWidth = sessionSet; }
    }
    internal sealed class FileInfoAdapter {

        internal static void DetachCommand(Parameters generatorList, string sessionSet) { generatorList.GetPartialGlobalMachineSettings(sessionSet); }
    }
    internal sealed class FileManager {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, System.EventHandler sessionSet) { generatorList.TextChanged += sessionSet; }
    }
    internal sealed class FormEditor {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableDocumentation(sessionSet); }
    }
    internal sealed class FormFactory {

        internal static C1.Win.C1Ribbon.RibbonCheckBox DetachCommand() { return new C1.Win.C1Ribbon.RibbonCheckBox(); }
    }
    internal sealed class FormToken {

        internal static void DetachCommand(C1.Win.C1Ribbon.ToolTipSettings generatorList, System.Drawing.Color sessionSet) { generatorList.ForeColor = sessionSet; }
    }
    internal sealed class Function {

        internal static C1.Win.C1Ribbon.RibbonLabel DetachCommand() { return new C1.Win.C1Ribbon.RibbonLabel(); }
    }
    internal sealed class FunctionAttribute {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, int sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class FunctionToken {

        internal static System.ComponentModel.ComponentResourceManager DetachCommand(System.Type generatorList) { return new System.ComponentModel.ComponentResourceManager(generatorList); }
    }
    internal sealed class GroupCollection {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, System.EventHandler sessionSet) { generatorList.Click += sessionSet; }
    }
    internal sealed class GroupConverter {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class GroupEditor {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, System.EventHandler sessionSet) { generatorList.MouseEnter += sessionSet; }
    }
    internal sealed class GroupQueue {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonCheckBox generatorList, System.EventHandler sessionSet) { generatorList.CheckedChanged += sessionSet; }
    }
    internal sealed class IconDictionary {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, System.Windows.Forms.HorizontalAlignment sessionSet) { generatorList.TextAlignment = sessionSet; }
    }
    internal sealed class IconEditor {

        internal static C1.Win.C1SuperTooltip.C1SuperTooltip DetachCommand(System.ComponentModel.IContainer generatorList) { return new C1.Win.C1SuperTooltip.C1SuperTooltip(generatorList); }
    }
    internal sealed class IconManager {

        internal static void DetachCommand(viewer generatorList, int sessionSet, int y) { generatorList.VP_SendTablePosition(sessionSet, y); }
    }
    internal sealed class IconQueue {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.saveparamsDEF; }
    }
    internal sealed class IconSet {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources._1356741966_view_refresh; }
    }
    internal sealed class IconSite {

        internal static C1.Win.C1Ribbon.ToolTipSettings DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList) { return generatorList.ToolTipSettings; }
    }
    internal sealed class ImageTree {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonButton generatorList, int sessionSet) { generatorList.ImageIndex = sessionSet; }
    }
    internal sealed class LineService {

        internal static string DetachCommand(ref System.DateTime generatorList) { return generatorList.ToShortDateString(); }
    }
    internal sealed class MemoryProvider {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, System.EventHandler sessionSet) { generatorList.ValueChanged += sessionSet; }
    }
    internal sealed class MenuItemHelper {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, DockFloat.Docking.IDockContent sessionSet) { generatorList.ActiveAutoHideContent = sessionSet; }
    }
    internal sealed class MenuItemSet {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, C1.Win.C1Ribbon.RibbonConfigToolBar sessionSet) { generatorList.ConfigToolBar = sessionSet; }
    }
    internal sealed class MenuList {

        internal static System.Windows.Forms.TabControl.TabPageCollection DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList) { return generatorList.TabPages; }
    }
    internal sealed class MenuProvider {

        internal static HotSpotLib.VisualElement DetachCommand(HotSpotLib.HotSpotControl generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class MethodDesigner {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, string sessionSet) { generatorList.Label = sessionSet; }
    }
    internal sealed class MethodSite {

        internal static void DetachCommand(System.Collections.ObjectModel.Collection<C1.Win.C1Ribbon.ImageEntry> generatorList, C1.Win.C1Ribbon.ImageEntry sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class MethodTree {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, C1.Win.C1Ribbon.RibbonApplicationMenu sessionSet) { generatorList.ApplicationMenu = sessionSet; }
    }
    internal sealed class NetworkContext {

        internal static System.Windows.Forms.Panel DetachCommand() { return new System.Windows.Forms.Panel(); }
    }
    internal sealed class NetworkLoader {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, bool sessionSet) { generatorList.Minimized = sessionSet; }
    }
    internal sealed class NetworkQueue {

        internal static decimal DetachCommand(decimal generatorList, decimal sessionSet) { return decimal.Multiply(generatorList, sessionSet); }
    }
    internal sealed class NetworkScope {

        internal static void DetachCommand(CameraForm generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class NetworkStack {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, C1.Win.C1Ribbon.RibbonQat sessionSet) { generatorList.Qat = sessionSet; }
    }
    internal sealed class Node {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonCheckBox generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class NodeInfo {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ActiveCaptionText; }
    }
    internal sealed class NodeLayout {

        internal static void DetachCommand(System.Windows.Forms.FolderBrowserDialog generatorList, bool sessionSet) { generatorList.ShowNewFolderButton = sessionSet; }
    }
    internal sealed class NodeOptions {

        internal static C1.Win.C1Ribbon.RibbonConfigToolBar DetachCommand() { return new C1.Win.C1Ribbon.RibbonConfigToolBar(); }
    }
    internal sealed class OptionsAttribute {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, System.Drawing.Font sessionSet) { generatorList.Font = sessionSet; }
    }
    internal sealed class OptionsFactory {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Drawing.Icon sessionSet) { generatorList.Icon = sessionSet; }
    }
    internal sealed class OptionsInfo {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonToggleButton generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class OptionsProvider {

        internal static System.Windows.Forms.FolderBrowserDialog DetachCommand() { return new System.Windows.Forms.FolderBrowserDialog(); }
    }
    internal sealed class OptionsQueue {

        internal static void DetachCommand(System.Windows.Forms.FolderBrowserDialog generatorList, string sessionSet) { generatorList.SelectedPath = sessionSet; }
    }
    internal sealed class OutlineManager {

        internal static void DetachCommand(C1.Win.C1Ribbon.ToolTipSettings generatorList, System.Drawing.Font sessionSet) { generatorList.Font = sessionSet; }
    }
    internal sealed class OutlineSerializer {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.saveparamsBU; }
    }
    internal sealed class OutlineSettings {

        internal static C1.Win.C1Ribbon.RibbonNumericBox DetachCommand() { return new C1.Win.C1Ribbon.RibbonNumericBox(); }
    }
    internal sealed class OutlineTable {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.PreviewKeyDownEventHandler sessionSet) { generatorList.PreviewKeyDown += sessionSet; }
    }
    internal sealed class PackageFactory {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class PageFactory {

        internal static System.Windows.Forms.TabPage DetachCommand(System.Windows.Forms.TabControl.TabPageCollection generatorList, string sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class PageHelper {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableDispPro(sessionSet); }
    }
    internal sealed class PageStream {

        internal static System.Windows.Forms.ToolStripItemCollection DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList) { return generatorList.Items; }
    }
    internal sealed class PageTree {

        internal static C1.Win.C1Ribbon.C1Ribbon DetachCommand() { return new C1.Win.C1Ribbon.C1Ribbon(); }
    }
    internal sealed class Pane {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonApplicationMenu generatorList, int sessionSet) { generatorList.DropDownWidth = sessionSet; }
    }
    internal sealed class PaneHelper {

        internal static void DetachCommand(DockFloat.Docking.AutoHideStripSkin generatorList, System.Drawing.Font sessionSet) { generatorList.TextFont = sessionSet; }
    }
    internal sealed class PaneLayout {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class PaneLoader {

        internal static C1.Win.C1Ribbon.RibbonGroup DetachCommand() { return new C1.Win.C1Ribbon.RibbonGroup(); }
    }
    internal sealed class PaneManager {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, System.EventHandler sessionSet) { generatorList.MouseEnter += sessionSet; }
    }
    internal sealed class PaneTable {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, int sessionSet) { generatorList.LabelWidth = sessionSet; }
    }
    internal sealed class PaneToken {

        internal static void DetachCommand(System.Collections.IList generatorList, C1.Win.C1Ribbon.RibbonItem sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class PartitionLayout {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, int sessionSet) { generatorList.DecimalPlaces = sessionSet; }
    }
    internal sealed class PcitureConverter {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, decimal sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class PcitureProvider {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.LoadparamsBU; }
    }
    internal sealed class PcitureScope {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class PluginDesigner {

        internal static void DetachCommand(DockFloat.Docking.AutoHideStripSkin generatorList, DockFloat.Docking.DockPanelGradient sessionSet) { generatorList.DockStripGradient = sessionSet; }
    }
    internal sealed class PluginSite {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, int sessionSet) { generatorList.LabelWidth = sessionSet; }
    }
    internal sealed class ProcessInfo {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, string sessionSet) { generatorList.AccessibleName = sessionSet; }
    }
    internal sealed class ProcessList {

        internal static C1.Win.C1Ribbon.ImageEntry DetachCommand(string generatorList, System.Drawing.Image sessionSet) { return new C1.Win.C1Ribbon.ImageEntry(generatorList, sessionSet); }
    }
    internal sealed class ProjectLoader {

        internal static C1.Win.C1Ribbon.RibbonTab DetachCommand() { return new C1.Win.C1Ribbon.RibbonTab(); }
    }
    internal sealed class ProjectSettings {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, decimal sessionSet) { generatorList.Minimum = sessionSet; }
    }
    internal sealed class QueueDictionary {

        internal static C1.Win.C1Ribbon.RibbonTextBox DetachCommand() { return new C1.Win.C1Ribbon.RibbonTextBox(); }
    }
    internal sealed class QueueType {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.EventHandler sessionSet) { generatorList.SelectionChangeCommitted += sessionSet; }
    }
    internal sealed class ReferenceConverter {

        internal static void DetachCommand(DevComponents.DotNetBar.SliderItem generatorList, int sessionSet) { generatorList.Maximum = sessionSet; }
    }
    internal sealed class ReferenceService {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList, bool sessionSet) { generatorList.CanBeAddedToQat = sessionSet; }
    }
    internal sealed class ReferenceTree {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class RegistryCollection {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, System.EventHandler sessionSet) { generatorList.Leave += sessionSet; }
    }
    internal sealed class RegistryHelper {

        internal static C1.Win.C1Ribbon.RibbonSeparator DetachCommand() { return new C1.Win.C1Ribbon.RibbonSeparator(); }
    }
    internal sealed class RegistryToken {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class ResourceInvoker {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripSkin generatorList, System.Drawing.Font sessionSet) { generatorList.TextFont = sessionSet; }
    }
    internal sealed class ResourceResolver {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, int sessionSet) { generatorList.MaxDropDownItems = sessionSet; }
    }
    internal sealed class ResourceStack {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList, DockFloat.Docking.TabGradient sessionSet) { generatorList.ActiveTabGradient = sessionSet; }
    }
    internal sealed class Selection {

        internal static System.Collections.ObjectModel.Collection<C1.Win.C1Ribbon.ImageEntry> DetachCommand(C1.Win.C1Ribbon.ToolTipSettings generatorList) { return generatorList.Images; }
    }
    internal sealed class SelectionDesigner {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroup generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class SelectionLayout {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, bool sessionSet) { generatorList.ReadOnly = sessionSet; }
    }
    internal sealed class ServerAttribute {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableQRcode(sessionSet); }
    }
    internal sealed class ServerEditor {

        internal static void DetachCommand(ATCtable generatorList, object sessionSet, System.EventArgs e, string preFix) { generatorList.ReadATCtoolsXML(sessionSet, e, preFix); }
        internal static void SplitDisk(ATCtable generatorList, object sessionSet, System.EventArgs e, string preFix) { generatorList.ReadATCtoolsXML(sessionSet, e, preFix); }
    }
    internal sealed class ServerManager {

        internal static string DetachCommand(System.Resources.ResourceManager generatorList, string sessionSet) { return generatorList.GetString(sessionSet); }
    }
    internal sealed class ServerSite {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.GradientInactiveCaption; }
    }
    internal sealed class ServerTable {

        internal static C1.Win.C1Ribbon.RibbonButton DetachCommand() { return new C1.Win.C1Ribbon.RibbonButton(); }
    }
    internal sealed class SolutionInfo {

        internal static C1.Win.C1Input.C1Button DetachCommand() { return new C1.Win.C1Input.C1Button(); }
    }
    internal sealed class SolutionScope {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList, C1.Win.C1Ribbon.RibbonComboBoxStyle sessionSet) { generatorList.DropDownStyle = sessionSet; }
    }
    internal sealed class SolutionType {

        internal static C1.Win.C1Ribbon.RibbonToggleButton DetachCommand() { return new C1.Win.C1Ribbon.RibbonToggleButton(); }
    }
    internal sealed class StoreResolver {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableInspection(sessionSet); }
    }
    internal sealed class StreamLoader {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnablePCBcalibrate(sessionSet); }
    }
    internal sealed class StreamToken {

        internal static C1.Win.C1Ribbon.RibbonItem DetachCommand(C1.Win.C1Ribbon.RibbonItemCollection generatorList, string sessionSet) { return generatorList.Add(sessionSet); }
    }
    internal sealed class StubHelper {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, System.EventHandler sessionSet) { generatorList.Leave += sessionSet; }
    }
    internal sealed class StubOptions {

        internal static string DetachCommand(System.Windows.Forms.FolderBrowserDialog generatorList) { return generatorList.SelectedPath; }
    }
    internal sealed class StubProvider {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList, DockFloat.Docking.DockPanelGradient sessionSet) { generatorList.DockStripGradient = sessionSet; }
    }
    internal sealed class SymbolLoader {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.import; }
    }
    internal sealed class SymbolQueue {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableBarcodeSpecial(sessionSet); }
    }
    internal sealed class SymbolSet {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, bool sessionSet) { generatorList.ReadOnly = sessionSet; }
    }
    internal sealed class TemplateDictionary {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, System.Windows.Forms.HorizontalAlignment sessionSet) { generatorList.TextAlignment = sessionSet; }
    }
    internal sealed class TemplateOptions {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, int sessionSet) { generatorList.MaxLength = sessionSet; }
    }
    internal sealed class TemplateSettings {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableWifi(sessionSet); }
    }
    internal sealed class TemplateSite {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableRoutePro3000Extra(sessionSet); }
    }
    internal sealed class TemplateType {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ActiveCaption; }
    }
    internal sealed class TextFileCollection {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, decimal sessionSet) { generatorList.Increment = sessionSet; }
    }
    internal sealed class TextFileFactory {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.KeyEventHandler sessionSet) { generatorList.KeyDown += sessionSet; }
    }
    internal sealed class TextFileManager {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, System.Drawing.Color sessionSet) { generatorList.DockBackColor = sessionSet; }
    }
    internal sealed class TextFileProvider {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItemCollection generatorList) { generatorList.Clear(); }
    }
    internal sealed class TextFileSerializer {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, string sessionSet) { generatorList.Label = sessionSet; }
    }
    internal sealed class TextFileSite {

        internal static void DetachCommand(C1.Win.C1Ribbon.C1Ribbon generatorList, System.Drawing.Size sessionSet) { generatorList.Size = sessionSet; }
    }
    internal sealed class ToolbarManager {

        internal static C1.Win.C1Ribbon.RibbonItemCollection DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList) { return generatorList.Items; }
    }
    internal sealed class ToolbarStream {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class Toolbox {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonButton generatorList, System.Drawing.Image sessionSet) { generatorList.SmallImage = sessionSet; }
    }
    internal sealed class TreeNodeOptions {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonGroupCollection generatorList, C1.Win.C1Ribbon.RibbonGroup sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class TreeNodeStack {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableLaserPro(sessionSet); }
    }
    internal sealed class ViewInfo {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.GradientActiveCaption; }
    }
    internal sealed class ViewManager {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripSkin generatorList, DockFloat.Docking.DockPaneStripToolWindowGradient sessionSet) { generatorList.ToolWindowGradient = sessionSet; }
    }
    internal sealed class WindowOptions {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, bool sessionSet) { generatorList.Visible = sessionSet; }
    }
    internal sealed class WindowSet {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, int sessionSet) { generatorList.TextAreaWidth = sessionSet; }
    }
    internal sealed class WindowStack {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonItem generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class XmlFileManager {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, string sessionSet) { generatorList.Format = sessionSet; }
    }
    internal sealed class XmlFileTree {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList, decimal sessionSet) { generatorList.Maximum = sessionSet; }
    }
}
