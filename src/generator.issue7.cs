#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionDesignerDiskLayout {

        internal static bool DetachCommand(byte generatorList, byte sessionSet, byte pathPosition, byte filterCache, byte optionsPosition, byte namesToken, byte lineAvailable, byte nextSyncObject, byte cacheExport, byte frameByte9, byte frameByte10, byte frameByte11, byte frameByte12, byte frameByte13, byte frameByte14) { return ComPortSettings.SendCommand(generatorList, sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject, cacheExport, frameByte9, frameByte10, frameByte11, frameByte12, frameByte13, frameByte14); }
    }
    internal sealed class ActionProvider {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.White; }
    }
    internal sealed class ActionScope {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.EventHandler sessionSet) { generatorList.SelectedIndexChanged += sessionSet; }
    }
    internal sealed class ActionTree {

        internal static int DetachCommand(C1.Win.C1List.C1Combo generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class ActivatorFactory {

        internal static long DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToInt64(generatorList, sessionSet); }
    }
    internal sealed class Activity {

        internal static System.Windows.Forms.ComboBox DetachCommand() { return new System.Windows.Forms.ComboBox(); }
    }
    internal sealed class ActivityDesigner {

        internal static byte DetachCommand(int generatorList) { return SE.MiB(generatorList); }
    }
    internal sealed class ActivityInvokerDiskLayout {

        internal static ushort DetachCommand(string generatorList) { return System.Convert.ToUInt16(generatorList); }
    }
    internal sealed class ActivityManager {

        internal static int DetachCommand(object generatorList) { return System.Convert.ToInt32(generatorList); }
    }
    internal sealed class ActivityScope {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.restart(sessionSet, pathPosition); }
    }
    internal sealed class AddinConverter {

        internal static void DetachCommand(ComPortSettings generatorList, object sessionSet, ComPortSettings.ReplyEventArgs pathPosition) { generatorList.ReplyReceived(sessionSet, pathPosition); }
    }
    internal sealed class AddinLoader {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.Padding sessionSet) { generatorList.Padding = sessionSet; }
    }
    internal sealed class AspectDictionary {

        internal static short DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToInt16(generatorList, sessionSet); }
    }
    internal sealed class AspectProvider {

        internal static long DetachCommand(System.IO.Stream generatorList) { return generatorList.Length; }
    }
    internal sealed class AssemblyProvider {

        internal static int DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class AssemblyResolver {

        internal static void DetachCommand(System.Windows.Forms.ListBox generatorList, bool sessionSet) { generatorList.FormattingEnabled = sessionSet; }
    }
    internal sealed class AssemblyStream {

        internal static void DetachCommand(System.Windows.Forms.ContainerControl generatorList, System.Drawing.SizeF sessionSet) { generatorList.AutoScaleDimensions = sessionSet; }
    }
    internal sealed class AssistantConverter {

        internal static void DetachCommand(System.Windows.Forms.ContainerControl generatorList, System.Windows.Forms.AutoScaleMode sessionSet) { generatorList.AutoScaleMode = sessionSet; }
    }
    internal sealed class AssistantDesigner {

        internal static int DetachCommand(System.Windows.Forms.ComboBox generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class AssistantResolver {

        internal static byte[] DetachCommand() { return RoutePro3000.Properties.Resources.RoutePro3000Licency; }
    }
    internal sealed class BitmapConverter {

        internal static bool DetachCommand(DevComponents.DotNetBar.CheckBoxItem generatorList) { return generatorList.Checked; }
    }
    internal sealed class BitmapFactory {

        internal static System.Windows.Forms.TextBox DetachCommand() { return new System.Windows.Forms.TextBox(); }
    }
    internal sealed class BitmapScope {

        internal static int DetachCommand(string generatorList) { return System.Convert.ToInt32(generatorList); }
    }
    internal sealed class BookmarkInfo {

        internal static ErrorObject[] DetachCommand() { return Globals.ErrorHandlerRP; }
    }
    internal sealed class BookmarkList {

        internal static int DetachCommand(System.Collections.Generic.List<byte[]> generatorList) { return generatorList.Count; }
    }
    internal sealed class BuilderAttribute {

        internal static void DetachCommand(System.IO.BinaryWriter generatorList) { generatorList.Close(); }
    }
    internal sealed class BuilderInfo {

        internal static string DetachCommand(int generatorList) { return System.Convert.ToString(generatorList); }
    }
    internal sealed class BuilderSettings {

        internal static byte DetachCommand(decimal generatorList) { return decimal.ToByte(generatorList); }
    }
    internal sealed class ClientCollectionDiskLayout {

        internal static System.Windows.Forms.Timer DetachCommand() { return new System.Windows.Forms.Timer(); }
    }
    internal sealed class ClientDictionary {

        internal static string DetachCommand(ref int generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class ClientSerializerDiskLayout {

        internal static ushort DetachCommand(decimal generatorList) { return decimal.ToUInt16(generatorList); }
    }
    internal sealed class CommandEventArgs {

        internal static ComPortSettings.ReplyEventArgs DetachCommand(string generatorList) { return new ComPortSettings.ReplyEventArgs(generatorList); }
    }
    internal sealed class CommandInfoDiskLayout {

        internal static byte DetachCommand(short generatorList) { return SE.Hi(generatorList); }
    }
    internal sealed class CommandInvoker {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, int sessionSet, int pathPosition, string filterCache) { generatorList.SetAddItemData(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class CommandSet {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, int sessionSet) { generatorList.DecimalPlaces = sessionSet; }
    }
    internal sealed class CommandType {

        internal static char DetachCommand(byte generatorList) { return System.Convert.ToChar(generatorList); }
    }
    internal sealed class ComponentResolver {

        internal static byte[] DetachCommand(long generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class ComponentService {

        internal static string DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Name; }
        internal static string SplitDisk(System.Windows.Forms.Control generatorList) { return generatorList.Name; }
    }
    internal sealed class ComponentSiteDiskLayout {

        internal static string DetachCommand(ref byte generatorList) { return generatorList.ToString(); }
    }
    internal sealed class ConfigCollection {

        internal static string DetachCommand(byte[] generatorList) { return System.BitConverter.ToString(generatorList); }
    }
    internal sealed class ConfigOptions {

        internal static void DetachCommand(hid_form generatorList) { generatorList.WriteToHID(); }
    }
    internal sealed class ConnectionConverter {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.ControlBox = sessionSet; }
    }
    internal sealed class ConnectionEditor {

        internal static void DetachCommand(viewer generatorList, bool sessionSet) { generatorList.VP_SendCursorOFF(sessionSet); }
        internal static void SplitDisk(viewer generatorList, bool sessionSet) { generatorList.VP_SendCursorOFF(sessionSet); }
    }
    internal sealed class ConnectionHelper {

        internal static byte DetachCommand(int generatorList) { return SE.LoB(generatorList); }
    }
    internal sealed class DirectoryLayout {

        internal static System.Windows.Forms.GroupBox DetachCommand() { return new System.Windows.Forms.GroupBox(); }
    }
    internal sealed class DirectoryManager {

        internal static string DetachCommand(ref long generatorList) { return generatorList.ToString(); }
    }
    internal sealed class DirectoryService {

        internal static void DetachCommand(UsbHid.UsbHidDevice generatorList, byte[] sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class DiskFactory {

        internal static System.Reflection.MethodBase DetachCommand(System.Exception generatorList) { return generatorList.TargetSite; }
    }
    internal sealed class DiskLoader {

        internal static void DetachCommand(hid_form generatorList, System.Delegate sessionSet) { generatorList.Invoke(sessionSet); }
    }
    internal sealed class DiskOptionsDiskLayout {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList) { generatorList.DiscardInBuffer(); }
    }
    internal sealed class DiskSet {

        internal static short DetachCommand(hid_form generatorList, byte[] sessionSet, int pathPosition) { return generatorList.calc_hex_crc_cmd(sessionSet, pathPosition); }
    }
    internal sealed class DiskSettings {

        internal static void DetachCommand(string generatorList, string sessionSet, System.Windows.Forms.MessageBoxButtons pathPosition) { System.Windows.Forms.MessageBox.Show(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class DockingPaneDictionaryDiskLayout {

        internal static byte DetachCommand(short generatorList) { return SE.Lo(generatorList); }
    }
    internal sealed class DockingPaneEditor {

        internal static int DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition, C1.Win.C1FlexGrid.C1FlexGrid filterCache, int optionsPosition, bool namesToken, bool lineAvailable, bool nextSyncObject) { return generatorList.AskForToolForLaserOrDispense(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject); }
    }
    internal sealed class DockingPaneEventArgs {

        internal static void DetachCommand(System.ComponentModel.ISupportInitialize generatorList) { generatorList.BeginInit(); }
    }
    internal sealed class DockingPaneInvoker {

        internal static void DetachCommand(viewer generatorList, RP_Line sessionSet, int pathPosition, bool filterCache, bool optionsPosition, bool namesToken, bool lineAvailable) { generatorList.VP_AddCommand(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable); }
        internal static void SplitDisk(viewer generatorList, RP_Line sessionSet, int pathPosition, bool filterCache, bool optionsPosition, bool namesToken, bool lineAvailable) { generatorList.VP_AddCommand(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable); }
    }
    internal sealed class DockingPaneResolver {

        internal static string DetachCommand(ref long generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class DomainLoader {

        internal static System.Windows.Forms.Cursor DetachCommand() { return System.Windows.Forms.Cursors.Arrow; }
    }
    internal sealed class DomainService {

        internal static byte[] DetachCommand(bool generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class DomainTable {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList, bool sessionSet) { generatorList.DtrEnable = sessionSet; }
    }
    internal sealed class DriveConverter {

        internal static void DetachCommand(int generatorList) { System.Threading.Thread.Sleep(generatorList); }
    }
    internal sealed class DriveEventArgs {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.RightToLeft sessionSet) { generatorList.RightToLeft = sessionSet; }
    }
    internal sealed class DriveInfo {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.hid_start_process_click(sessionSet, pathPosition); }
    }
    internal sealed class DriveType {

        internal static char DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToChar(generatorList, sessionSet); }
    }
    internal sealed class EditorLayoutDiskLayout {

        internal static byte DetachCommand(string generatorList) { return System.Convert.ToByte(generatorList); }
    }
    internal sealed class EditorToken {

        internal static string DetachCommand(C1.Win.C1Ribbon.RibbonComboBox generatorList) { return generatorList.Text; }
    }
    internal sealed class EmulatorStream {

        internal static void DetachCommand(System.ComponentModel.ISupportInitialize generatorList) { generatorList.EndInit(); }
    }
    internal sealed class FileEventArgs {

        internal static float DetachCommand(int generatorList) { return SE.xMM(generatorList); }
    }
    internal sealed class FileService {

        internal static void DetachCommand(UsbHid.UsbHidDevice generatorList, byte[] sessionSet) { generatorList.SetFeature(sessionSet); }
    }
    internal sealed class FileStreamAdapter {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, System.Windows.Forms.ProgressBarStyle sessionSet) { generatorList.Style = sessionSet; }
    }
    internal sealed class FormConverter {

        internal static void DetachCommand(System.Windows.Forms.Label generatorList, System.Drawing.ContentAlignment sessionSet) { generatorList.TextAlign = sessionSet; }
    }
    internal sealed class FormHelper {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, int sessionSet) { generatorList.Step = sessionSet; }
    }
    internal sealed class FormLoader {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Green; }
    }
    internal sealed class FormSerializer {

        internal static int DetachCommand(C1.Win.C1List.C1Combo generatorList, string sessionSet) { return generatorList.FindStringExact(sessionSet); }
    }
    internal sealed class FunctionConverter {

        internal static int DetachCommand(string generatorList, string sessionSet) { return generatorList.IndexOf(sessionSet); }
    }
    internal sealed class FunctionDiskLayout {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList) { generatorList.DiscardOutBuffer(); }
    }
    internal sealed class FunctionEditor {

        internal static int DetachCommand(System.Windows.Forms.ProgressBar generatorList) { return generatorList.Value; }
    }
    internal sealed class FunctionProvider {

        internal static int DetachCommand(System.Random generatorList, int sessionSet) { return generatorList.Next(sessionSet); }
    }
    internal sealed class FunctionStream {

        internal static void DetachCommand(System.Windows.Forms.UpDownBase generatorList, System.Windows.Forms.HorizontalAlignment sessionSet) { generatorList.TextAlign = sessionSet; }
    }
    internal sealed class FunctionTokenDiskLayout {

        internal static void DetachCommand(Form1 generatorList) { generatorList.PollIndicatorWA(); }
    }
    internal sealed class GroupDictionary {

        internal static void DetachCommand(System.Windows.Forms.ComboBox.ObjectCollection generatorList, object[] sessionSet) { generatorList.AddRange(sessionSet); }
    }
    internal sealed class GroupInvoker {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class GroupOptions {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.DockStyle sessionSet) { generatorList.Dock = sessionSet; }
    }
    internal sealed class GroupSerializer {

        internal static System.Drawing.Font DetachCommand(string generatorList, float sessionSet, System.Drawing.FontStyle pathPosition, System.Drawing.GraphicsUnit filterCache, byte optionsPosition) { return new System.Drawing.Font(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class GroupStream {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.AutoSizeMode sessionSet) { generatorList.AutoSizeMode = sessionSet; }
    }
    internal sealed class IconDesigner {

        internal static float DetachCommand(float generatorList) { return SE.NMtoMM(generatorList); }
    }
    internal sealed class IconEditorDiskLayout {

        internal static bool DetachCommand(int generatorList) { return ComPortSettings.SendBuffer(generatorList); }
    }
    internal sealed class ImageProvider {

        internal static byte[] DetachCommand(char generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class LineSite {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Font sessionSet) { generatorList.Font = sessionSet; }
    }
    internal sealed class LineToken {

        internal static byte DetachCommand(string generatorList, bool sessionSet) { return SE.CNC(generatorList, sessionSet); }
    }
    internal sealed class MemoryQueue {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class MemoryResolver {

        internal static byte[] DetachCommand(System.IO.BinaryReader generatorList, int sessionSet) { return generatorList.ReadBytes(sessionSet); }
    }
    internal sealed class MenuItemFactory {

        internal static string DetachCommand(ref float generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class MenuItemList {

        internal static double DetachCommand(string generatorList) { return System.Convert.ToDouble(generatorList); }
    }
    internal sealed class MenuLayout {

        internal static void DetachCommand(string generatorList) { SE.Stage(generatorList); }
    }
    internal sealed class MenuQueue {

        internal static void DetachCommand(viewer generatorList) { generatorList.VP_SendDataToViewport(); }
        internal static void SplitDisk(viewer generatorList) { generatorList.VP_SendDataToViewport(); }
    }
    internal sealed class MenuTree {

        internal static void DetachCommand(System.IO.BinaryReader generatorList) { generatorList.Close(); }
    }
    internal sealed class MethodInvokerAdapter {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.Cursor sessionSet) { generatorList.Cursor = sessionSet; }
    }
    internal sealed class NetworkContextDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Timer generatorList, object sessionSet) { generatorList.Tag = sessionSet; }
    }
    internal sealed class NetworkEventArgs {

        internal static bool DetachCommand(decimal generatorList, decimal sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class NodeEditor {

        internal static void DetachCommand(System.Array generatorList, int sessionSet, System.Array pathPosition, int filterCache, int optionsPosition) { System.Array.Copy(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class NodeOptionsDiskLayout {

        internal static bool DetachCommand(byte generatorList, byte sessionSet, byte pathPosition, byte filterCache, byte optionsPosition, byte namesToken, byte lineAvailable, byte nextSyncObject, byte cacheExport, byte frameByte9) { return ComPortSettings.SendCommand(generatorList, sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject, cacheExport, frameByte9); }
    }
    internal sealed class NodeScope {

        internal static string DetachCommand(C1.Win.C1Ribbon.RibbonNumericBox generatorList) { return generatorList.Text; }
    }
    internal sealed class NodeStream {

        internal static void DetachCommand(hid_form generatorList, int sessionSet) { generatorList.delay(sessionSet); }
    }
    internal sealed class NodeTreeDiskLayout {

        internal static void DetachCommand(Form1 generatorList) { generatorList.Pbar1WA(); }
    }
    internal sealed class OptionsDictionary {

        internal static System.Windows.Forms.ComboBox.ObjectCollection DetachCommand(System.Windows.Forms.ComboBox generatorList) { return generatorList.Items; }
    }
    internal sealed class OptionsManager {

        internal static byte[] DetachCommand(float generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class OptionsScope {

        internal static void DetachCommand(System.Threading.Thread generatorList) { generatorList.Start(); }
    }
    internal sealed class OptionsSerializer {

        internal static int DetachCommand() { return Globals.CurrentLayer; }
    }
    internal sealed class OutlineCollection {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList, string sessionSet) { generatorList.PortName = sessionSet; }
    }
    internal sealed class OutlineInvoker {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.ToggleTreeNode(sessionSet, pathPosition); }
    }
    internal sealed class OutlineLoader {

        internal static int DetachCommand(System.Windows.Forms.ListBox.ObjectCollection generatorList) { return generatorList.Count; }
    }
    internal sealed class OutlineSettingsDiskLayout {

        internal static void DetachCommand() { SE.Version00(); }
    }
    internal sealed class OutlineTree {

        internal static void DetachCommand(System.Windows.Forms.ListBox.ObjectCollection generatorList) { generatorList.Clear(); }
    }
    internal sealed class PackageDictionary {

        internal static int DetachCommand(float generatorList) { return SE.MMx(generatorList); }
    }
    internal sealed class PackageTable {

        internal static void DetachCommand(System.IO.StreamWriter generatorList, string sessionSet) { generatorList.WriteLine(sessionSet); }
    }
    internal sealed class PackageToken {

        internal static void DetachCommand(System.IO.FileStream generatorList, int sessionSet, System.IO.SeekOrigin pathPosition) { generatorList.Seek(sessionSet, pathPosition); }
    }
    internal sealed class PackageType {

        internal static void DetachCommand(System.Windows.Forms.ButtonBase generatorList, bool sessionSet) { generatorList.UseVisualStyleBackColor = sessionSet; }
    }
    internal sealed class PageSettings {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Color sessionSet) { generatorList.ForeColor = sessionSet; }
    }
    internal sealed class PageTreeDiskLayout {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList) { generatorList.Open(); }
    }
    internal sealed class PaneContext {

        internal static object DetachCommand(System.Windows.Forms.Timer generatorList) { return generatorList.Tag; }
    }
    internal sealed class PaneInfo {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, int sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class PaneLoaderDiskLayout {

        internal static System.IO.StreamWriter DetachCommand(string generatorList) { return System.IO.File.AppendText(generatorList); }
    }
    internal sealed class PaneSerializer {

        internal static void DetachCommand(RP_Line generatorList, int sessionSet) { generatorList.ColorIndex = sessionSet; }
        internal static void DetachCommand(RP_Dot generatorList, int sessionSet) { generatorList.DrillToolNr = sessionSet; }
    }
    internal sealed class PartitionHelper {

        internal static bool DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.InvokeRequired; }
    }
    internal sealed class PathSite {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.WindowText; }
    }
    internal sealed class PcitureLoader {

        internal static decimal DetachCommand(decimal generatorList) { return --generatorList; }
    }
    internal sealed class PluginHelper {

        internal static byte[] DetachCommand(short generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class PluginStack {

        internal static System.Windows.Forms.ProgressBar DetachCommand() { return new System.Windows.Forms.ProgressBar(); }
    }
    internal sealed class PluginType {

        internal static System.Windows.Forms.Label DetachCommand() { return new System.Windows.Forms.Label(); }
    }
    internal sealed class ProcessDictionary {

        internal static int DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToInt32(generatorList, sessionSet); }
    }
    internal sealed class ProcessFactory {

        internal static void DetachCommand(System.IO.BinaryWriter generatorList, byte[] sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class ProcessManager {

        internal static string DetachCommand(ref float generatorList) { return generatorList.ToString(); }
    }
    internal sealed class ProjectEditor {

        internal static System.IO.BinaryReader DetachCommand(System.IO.Stream generatorList) { return new System.IO.BinaryReader(generatorList); }
    }
    internal sealed class ProjectList {

        internal static void DetachCommand(hid_form generatorList, System.Delegate sessionSet, object[] pathPosition) { generatorList.Invoke(sessionSet, pathPosition); }
    }
    internal sealed class ProjectLoaderDiskLayout {

        internal static void DetachCommand() { SE.CCDendStage(); }
    }
    internal sealed class ProjectStream {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.hid_stop_process_click(sessionSet, pathPosition); }
    }
    internal sealed class QueueDictionaryDiskLayout {

        internal static string DetachCommand(System.IO.Ports.SerialPort generatorList) { return generatorList.PortName; }
    }
    internal sealed class QueueResolver {

        internal static byte[] DetachCommand(int generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class QueueSettings {

        internal static void DetachCommand(System.Windows.Forms.TextBox generatorList, System.Windows.Forms.HorizontalAlignment sessionSet) { generatorList.TextAlign = sessionSet; }
    }
    internal sealed class ReferenceManager {

        internal static void DetachCommand(Form1 generatorList) { generatorList.Pbar1Reset(); }
    }
    internal sealed class ReferenceOptions {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Control; }
    }
    internal sealed class ReferenceResolver {

        internal static float DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToSingle(generatorList, sessionSet); }
    }
    internal sealed class RegistryAttribute {

        internal static string DetachCommand(object generatorList) { return System.Convert.ToString(generatorList); }
    }
    internal sealed class ResourceService {

        internal static bool DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition, int filterCache, bool optionsPosition) { return generatorList.AskForToolChange(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class ResourceTable {

        internal static void DetachCommand(System.Windows.Forms.ListBox.ObjectCollection generatorList, string sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class SelectionDictionary {

        internal static string DetachCommand(ref char generatorList) { return generatorList.ToString(); }
    }
    internal sealed class SelectionSite {

        internal static string DetachCommand(string generatorList, int sessionSet, int pathPosition) { return generatorList.Remove(sessionSet, pathPosition); }
    }
    internal sealed class SelectionTree {

        internal static float DetachCommand(float generatorList) { return SE.MMtoNM(generatorList); }
    }
    internal sealed class ServerSerializer {

        internal static int DetachCommand(float generatorList) { return SE.MMy(generatorList); }
    }
    internal sealed class ServerSet {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, bool sessionSet) { generatorList.FormattingEnabled = sessionSet; }
    }
    internal sealed class SolutionInfoDiskLayout {

        internal static int DetachCommand(string generatorList, int sessionSet, string pathPosition, int filterCache, int optionsPosition) { return string.Compare(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class SolutionProvider {

        internal static void DetachCommand(System.Array generatorList, int sessionSet, int pathPosition) { System.Array.Clear(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class SolutionTypeDiskLayout {

        internal static string DetachCommand(string generatorList, string sessionSet) { return SE.InvokeStringMethod(generatorList, sessionSet); }
    }
    internal sealed class Store {

        internal static string DetachCommand(object generatorList, object sessionSet, object pathPosition) { return string.Concat(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class StoreConverter {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.TabStop = sessionSet; }
    }
    internal sealed class StoreInfo {

        internal static ushort DetachCommand(Parameters generatorList, int sessionSet, ushort pathPosition) { return generatorList.get_val_from_setup_speed_table(sessionSet, pathPosition); }
    }
    internal sealed class StreamInfo {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.EventHandler sessionSet) { generatorList.Click += sessionSet; }
    }
    internal sealed class StreamManager {

        internal static short DetachCommand(object generatorList) { return System.Convert.ToInt16(generatorList); }
    }
    internal sealed class StreamSet {

        internal static byte[] DetachCommand(System.Collections.Generic.List<byte[]> generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class StubInfoDiskLayout {

        internal static int DetachCommand(decimal generatorList) { return System.Convert.ToInt32(generatorList); }
    }
    internal sealed class StubResolver {

        internal static string DetachCommand(string generatorList, object sessionSet) { return string.Format(generatorList, sessionSet); }
    }
    internal sealed class StubStack {

        internal static void DetachCommand(string generatorList) { System.Console.WriteLine(generatorList); }
    }
    internal sealed class Symbol {

        internal static string DetachCommand(System.Reflection.MethodBase generatorList) { return generatorList.Name; }
    }
    internal sealed class SymbolDictionary {

        internal static int DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition, C1.Win.C1FlexGrid.C1FlexGrid filterCache, int optionsPosition, bool namesToken, bool lineAvailable) { return generatorList.AskForTool(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable); }
    }
    internal sealed class SymbolEditor {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.PerformLayout(); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList) { generatorList.PerformLayout(); }
    }
    internal sealed class SymbolManager {

        internal static void DetachCommand(Form1 generatorList, bool sessionSet) { generatorList.EnableOperations(sessionSet); }
    }
    internal sealed class SymbolOptions {

        internal static void DetachCommand(System.Array generatorList, System.Array sessionSet, int pathPosition) { generatorList.CopyTo(sessionSet, pathPosition); }
    }
    internal sealed class SymbolService {

        internal static byte DetachCommand(int generatorList) { return SE.HiB(generatorList); }
    }
    internal sealed class SymbolTable {

        internal static void DetachCommand(System.Windows.Forms.ListControl generatorList, int sessionSet) { generatorList.SelectedIndex = sessionSet; }
    }
    internal sealed class TemplateSet {

        internal static void DetachCommand(FWupgrade generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class TextFileDictionary {

        internal static string DetachCommand(ref short generatorList) { return generatorList.ToString(); }
    }
    internal sealed class ToolbarQueue {

        internal static int DetachCommand(System.IO.BinaryReader generatorList, byte[] sessionSet, int pathPosition, int filterCache) { return generatorList.Read(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ToolboxService {

        internal static void DetachCommand(Form1 generatorList) { generatorList.Emergency_Click_after_received_error(); }
    }
    internal sealed class TreeNodeScope {

        internal static System.Windows.Forms.Button DetachCommand() { return new System.Windows.Forms.Button(); }
    }
    internal sealed class VectorSettings {

        internal static float DetachCommand(int generatorList) { return SE.yMM(generatorList); }
    }
    internal sealed class VectorStream {

        internal static System.Threading.Thread DetachCommand(System.Threading.ThreadStart generatorList) { return new System.Threading.Thread(generatorList); }
    }
    internal sealed class ViewAttribute {

        internal static System.IO.BinaryWriter DetachCommand(System.IO.Stream generatorList) { return new System.IO.BinaryWriter(generatorList); }
    }
    internal sealed class ViewContext {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Window; }
    }
    internal sealed class WindowHelper {

        internal static byte DetachCommand(hid_form generatorList, byte[] sessionSet) { return generatorList.calc_hex_crc(sessionSet); }
        internal static byte SplitDisk(hid_form generatorList, byte[] sessionSet) { return generatorList.calc_hex_crc(sessionSet); }
    }
    internal sealed class WindowStream {

        internal static System.Windows.Forms.NumericUpDown DetachCommand() { return new System.Windows.Forms.NumericUpDown(); }
    }
    internal sealed class WindowToken {

        internal static void DetachCommand(hid_form generatorList) { generatorList.hid_show_pos_cmd(); }
    }
    internal sealed class XmlFileService {

        internal static void DetachCommand(Form1.MyService generatorList, float sessionSet, float pathPosition, bool filterCache) { generatorList.Run_Info_message(sessionSet, pathPosition, filterCache); }
    }
}
