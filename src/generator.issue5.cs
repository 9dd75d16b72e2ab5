#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionOptions {

        internal static System.Windows.Forms.DialogResult DetachCommand(System.Windows.Forms.Form generatorList) { return generatorList.ShowDialog(); }
        internal static System.Windows.Forms.DialogResult SplitDisk(System.Windows.Forms.Form generatorList) { return generatorList.ShowDialog(); }
    }
    internal sealed class ActionStack {

        internal static HotSpotLib.VisualElement DetachCommand(string generatorList, System.Drawing.Point sessionSet) { return new HotSpotLib.VisualElement(generatorList, sessionSet); }
    }
    internal sealed class ActivatorFactoryDiskLayout {

        internal static System.Reflection.Assembly DetachCommand(byte[] generatorList) { return System.Reflection.Assembly.Load(generatorList); }
    }
    internal sealed class ActivatorProvider {

        internal static int DetachCommand(string generatorList) { return generatorList.Length; }
    }
    internal sealed class ActivityLayout {

        internal static int DetachCommand(string generatorList, char sessionSet) { return generatorList.IndexOf(sessionSet); }
    }
    internal sealed class ActivitySerializer {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDzMotorYellow1; }
    }
    internal sealed class ActivitySettings {

        internal static bool DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList) { return generatorList.Active; }
    }
    internal sealed class ActivityToken {

        internal static void SplitDisk(Form1 generatorList, string sessionSet, int pathPosition) { generatorList.CreateReport(sessionSet, pathPosition); }
    }
    internal sealed class Addin {

        internal static void DetachCommand(HotSpotLib.VisualElement generatorList, int sessionSet) { generatorList.CurrentState = sessionSet; }
    }
    internal sealed class AddinConverterDiskLayout {

        internal static string DetachCommand() { return System.IO.Path.GetTempPath(); }
    }
    internal sealed class AddinEventArgsDiskLayout {

        internal static long DetachCommand(string generatorList) { return long.Parse(generatorList); }
    }
    internal sealed class AspectEditorDiskLayout {

        internal static void DetachCommand(object generatorList) { System.Threading.Monitor.Enter(generatorList); }
    }
    internal sealed class AssemblyEditor {

        internal static System.Windows.Forms.Timer DetachCommand(System.ComponentModel.IContainer generatorList) { return new System.Windows.Forms.Timer(generatorList); }
    }
    internal sealed class AssemblyFactoryDiskLayout {

        internal static System.Globalization.NumberFormatInfo DetachCommand(System.Globalization.CultureInfo generatorList) { return generatorList.NumberFormat; }
    }
    internal sealed class AssemblyInfo {

        internal static void DetachCommand(System.Windows.Forms.Cursor generatorList) { System.Windows.Forms.Cursor.Current = generatorList; }
    }
    internal sealed class AssemblyList {

        internal static System.Drawing.Image DetachCommand() { return RoutePro3000.Properties.Resources.yourlogo; }
    }
    internal sealed class AssemblyTableDiskLayout {

        internal static void DetachCommand(System.Collections.Hashtable generatorList) { generatorList.Clear(); }
    }
    internal sealed class AssistantFactory {

        internal static string DetachCommand(string generatorList, string sessionSet, string pathPosition) { return string.Concat(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class AssistantProviderDiskLayout {

        internal static byte[] DetachCommand(string generatorList) { return System.Convert.FromBase64String(generatorList); }
    }
    internal sealed class BitmapContextDiskLayout {

        internal static double DetachCommand(double generatorList) { return System.Math.Abs(generatorList); }
    }
    internal sealed class BitmapLayout {

        internal static int DetachCommand(HotSpotLib.VisualElement generatorList) { return generatorList.Id; }
    }
    internal sealed class BitmapService {

        internal static void DetachCommand(EncDecXML generatorList, string sessionSet) { generatorList.Finished(sessionSet); }
    }
    internal sealed class BitmapSet {

        internal static void DetachCommand(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void SplitDisk(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void TestPage(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void Check(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void HideToolbox(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void ListWindow(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void RemoveDrive(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void ReplaceBuilder(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
        internal static void SortXmlFile(System.Exception generatorList, params object[] sessionSet) { Program.ShowException(generatorList, sessionSet); }
    }
    internal sealed class BitmapStack {

        internal static int DetachCommand(HotSpotLib.VisualElement generatorList) { return generatorList.StatesNumber; }
    }
    internal sealed class BitmapType {

        internal static void DetachCommand() { System.Windows.Forms.Application.Exit(); }
    }
    internal sealed class BookmarkDictionary {

        internal static void DetachCommand(HotSpotLib.VisualElement generatorList, System.Drawing.Graphics sessionSet) { generatorList.Draw(sessionSet); }
    }
    internal sealed class BookmarkSerializerDiskLayout {

        internal static GlobalMachineSettings DetachCommand() { return new GlobalMachineSettings(); }
    }
    internal sealed class BuilderInvokerDiskLayout {

        internal static object DetachCommand(System.Collections.Hashtable generatorList, object sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class ClientService {

        internal static string DetachCommand(Form1 generatorList, string sessionSet, string pathPosition, System.Windows.Forms.MessageBoxButtons filterCache, MessageBoxExIcon optionsPosition, int namesToken, bool lineAvailable, bool nextSyncObject) { return MessageBoxEx.Show(generatorList, sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject); }
    }
    internal sealed class ClientSettings {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.get_application_version(sessionSet, pathPosition); }
        internal static void SplitDisk(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.get_application_version(sessionSet, pathPosition); }
    }
    internal sealed class ClientToken {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtooltestYellow1; }
    }
    internal sealed class CommandCollection {

        internal static string DetachCommand(HotSpotLib.VisualElement generatorList) { return generatorList.Name; }
    }
    internal sealed class CommandEventArgsDiskLayout {

        internal static bool DetachCommand(string generatorList, string sessionSet, System.StringComparison pathPosition) { return string.Equals(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class CommandSerializerDiskLayout {

        internal static System.Globalization.CultureInfo DetachCommand() { return System.Globalization.CultureInfo.CurrentCulture; }
    }
    internal sealed class CommandSite {

        internal static int DetachCommand(HotSpotLib.VisualElement generatorList, string sessionSet, System.Drawing.Bitmap pathPosition) { return generatorList.AddState(sessionSet, pathPosition); }
    }
    internal sealed class CommandSiteDiskLayout {

        internal static bool DetachCommand(System.DateTime generatorList, System.DateTime sessionSet) { return generatorList < sessionSet; }
    }
    internal sealed class CommandTypeDiskLayout {

        internal static System.Reflection.Assembly DetachCommand(string generatorList) { return System.Reflection.Assembly.LoadFile(generatorList); }
    }
    internal sealed class ComponentCollection {

        internal static void DetachCommand(System.ComponentModel.Component generatorList) { generatorList.Dispose(); }
    }
    internal sealed class ComponentEditor {

        internal static System.Windows.Forms.DialogResult DetachCommand(System.Windows.Forms.IWin32Window generatorList, string sessionSet, string pathPosition, System.Windows.Forms.MessageBoxButtons filterCache, System.Windows.Forms.MessageBoxIcon optionsPosition) { return System.Windows.Forms.MessageBox.Show(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class ComponentProviderDiskLayout {

        internal static byte[] DetachCommand(VectorConverter generatorList) { return generatorList.GetLocalMachineCode(); }
    }
    internal sealed class ComponentSet {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, int sessionSet) { generatorList.AutoPopDelay = sessionSet; }
    }
    internal sealed class ConditionConverterDiskLayout {

        internal static void DetachCommand(System.Collections.Hashtable generatorList, object sessionSet, object pathPosition) { generatorList[sessionSet] = pathPosition; }
    }
    internal sealed class ConditionQueue {

        internal static string DetachCommand(string generatorList) { return System.IO.Path.GetDirectoryName(generatorList); }
    }
    internal sealed class ConditionService {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtooltest1; }
    }
    internal sealed class ConditionServiceDiskLayout {

        internal static string DetachCommand(byte[] generatorList) { return System.Convert.ToBase64String(generatorList); }
    }
    internal sealed class ConfigAdapter {

        internal static int DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList) { return generatorList.Row; }
    }
    internal sealed class ConfigHelperDiskLayout {

        internal static bool DetachCommand(System.Threading.EventWaitHandle generatorList) { return generatorList.Set(); }
    }
    internal sealed class ConfigQueueDiskLayout {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.get_application_machine_type(sessionSet, pathPosition); }
    }
    internal sealed class ConfigService {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtoolSlotsYellow1; }
    }
    internal sealed class ConfigSettingsDiskLayout {

        internal static void DetachCommand(object generatorList) { System.Threading.Monitor.Exit(generatorList); }
    }
    internal sealed class ConnectionDiskLayout {

        internal static object DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet) { return generatorList.GetValue(sessionSet); }
    }
    internal sealed class ConnectionList {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtoolSlots1; }
    }
    internal sealed class DirectoryManagerDiskLayout {

        internal static void DetachCommand(System.AppDomain generatorList, System.ResolveEventHandler sessionSet) { generatorList.ResourceResolve += sessionSet; }
    }
    internal sealed class DirectoryQueueDiskLayout {

        internal static int DetachCommand(System.Collections.Hashtable generatorList) { return generatorList.Count; }
    }
    internal sealed class DirectorySite {

        internal static void DetachCommand(DevComponents.DotNetBar.ElementStyle generatorList, DevComponents.DotNetBar.eStyleTextAlignment sessionSet) { generatorList.TextAlignment = sessionSet; }
    }
    internal sealed class DiskDictionaryDiskLayout {

        internal static Form1 DetachCommand() { return new Form1(); }
    }
    internal sealed class DiskHelper {

        internal static void DetachCommand(System.Windows.Forms.Control.ControlCollection generatorList, System.Windows.Forms.Control sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class DiskQueue {

        internal static string DetachCommand(object generatorList) { return generatorList.ToString(); }
    }
    internal sealed class DiskResolver {

        internal static void DetachCommand(System.Windows.Forms.Timer generatorList, int sessionSet) { generatorList.Interval = sessionSet; }
    }
    internal sealed class DiskSite {

        internal static void DetachCommand(System.Windows.Forms.Timer generatorList, System.EventHandler sessionSet) { generatorList.Tick += sessionSet; }
    }
    internal sealed class DockingPaneFactory {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtableYellow1; }
    }
    internal sealed class DockingPaneProvider {

        internal static char[] DetachCommand(string generatorList) { return generatorList.ToCharArray(); }
    }
    internal sealed class DockingPaneResolverDiskLayout {

        internal static System.AppDomain DetachCommand() { return System.AppDomain.CurrentDomain; }
    }
    internal sealed class DockingPaneService {

        internal static string DetachCommand() { return System.Windows.Forms.Application.StartupPath; }
    }
    internal sealed class DockingPaneToken {

        internal static string DetachCommand(string generatorList, string sessionSet, string pathPosition, string filterCache) { return string.Concat(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class DockingPaneTypeDiskLayout {

        internal static CameraForm DetachCommand() { return new CameraForm(); }
    }
    internal sealed class DomainInvoker {

        internal static string DetachCommand(AMS.Profile.Profile generatorList) { return generatorList.Name; }
    }
    internal sealed class DomainManagerDiskLayout {

        internal static Language DetachCommand() { return new Language(); }
    }
    internal sealed class DomainSet {

        internal static void DetachCommand(System.IDisposable generatorList) { generatorList.Dispose(); }
    }
    internal sealed class DomainStack {

        internal static bool DetachCommand(string generatorList, string sessionSet) { return generatorList != sessionSet; }
    }
    internal sealed class DomainStream {

        internal static string DetachCommand(System.Diagnostics.ProcessModule generatorList) { return generatorList.FileName; }
    }
    internal sealed class DomainType {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Color sessionSet) { generatorList.BackColor = sessionSet; }
    }
    internal sealed class DriveCollection {

        internal static System.Windows.Forms.Cursor DetachCommand() { return System.Windows.Forms.Cursors.Default; }
    }
    internal sealed class DriveContextDiskLayout {

        internal static ATCtable DetachCommand() { return new ATCtable(); }
    }
    internal sealed class DriveEditor {

        internal static Main DetachCommand(int generatorList) { return new Main(generatorList); }
    }
    internal sealed class DriveHelper {

        internal static int DetachCommand(System.Collections.ArrayList generatorList, object sessionSet) { return generatorList.Add(sessionSet); }
    }
    internal sealed class DriveProvider {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Size sessionSet) { generatorList.ClientSize = sessionSet; }
    }
    internal sealed class DriveTree {

        internal static System.Exception DetachCommand(string generatorList) { return new System.Exception(generatorList); }
    }
    internal sealed class EditorCollection {

        internal static System.Diagnostics.Process[] DetachCommand(string generatorList) { return System.Diagnostics.Process.GetProcessesByName(generatorList); }
    }
    internal sealed class EditorSerializer {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.check_application_crc(sessionSet, pathPosition); }
        internal static void SplitDisk(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.check_application_crc(sessionSet, pathPosition); }
    }
    internal sealed class EditorSetDiskLayout {

        internal static System.Exception DetachCommand(string generatorList) { return new System.ArgumentNullException(generatorList); }
    }
    internal sealed class EmulatorInfoDiskLayout {

        internal static object DetachCommand(System.Globalization.CultureInfo generatorList) { return generatorList.Clone(); }
    }
    internal sealed class EmulatorInvokerDiskLayout {

        internal static void DetachCommand(System.Globalization.NumberFormatInfo generatorList, string sessionSet) { generatorList.NumberDecimalSeparator = sessionSet; }
    }
    internal sealed class EmulatorOptionsDiskLayout {

        internal static string DetachCommand(System.Reflection.Assembly generatorList) { return generatorList.Location; }
    }
    internal sealed class FileContextDiskLayout {

        internal static void DetachCommand(System.IO.Stream generatorList, byte[] sessionSet, int pathPosition, int filterCache) { generatorList.Write(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class FileEditor {

        internal static ushort[,] DetachCommand(int generatorList, int sessionSet) { return new ushort[generatorList, sessionSet]; }
    }
    internal sealed class FileInfoDiskLayout {

        internal static string DetachCommand(char[] generatorList) { return new string(generatorList); }
    }
    internal sealed class FileStack {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.EventHandler sessionSet) { generatorList.Load += sessionSet; }
    }
    internal sealed class FileTreeDiskLayout {

        internal static void DetachCommand(Language generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.ColumnCellTypes_Load(sessionSet, pathPosition); }
    }
    internal sealed class FormAdapter {

        internal static string DetachCommand(System.Exception generatorList) { return generatorList.Message; }
    }
    internal sealed class FormCollectionAdapter {

        internal static string[] DetachCommand(string generatorList, char[] sessionSet) { return generatorList.Split(sessionSet); }
    }
    internal sealed class FormEventArgs {

        internal static System.Windows.Forms.Cursor DetachCommand() { return System.Windows.Forms.Cursors.Hand; }
    }
    internal sealed class FormInvokerDiskLayout {

        internal static Panelize DetachCommand() { return new Panelize(); }
    }
    internal sealed class FormLoaderDiskLayout {

        internal static void DetachCommand(System.AppDomain generatorList, System.ResolveEventHandler sessionSet) { generatorList.AssemblyResolve += sessionSet; }
    }
    internal sealed class FormScope {

        internal static System.IO.FileStream DetachCommand(string generatorList, System.IO.FileMode sessionSet, System.IO.FileAccess pathPosition) { return new System.IO.FileStream(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class FormSet {

        internal static void DetachCommand(System.Windows.Forms.PictureBox generatorList, System.Drawing.Image sessionSet) { generatorList.Image = sessionSet; }
    }
    internal sealed class FormTree {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDtable1; }
    }
    internal sealed class FunctionFactory {

        internal static string DetachCommand(params string[] generatorList) { return string.Concat(generatorList); }
    }
    internal sealed class FunctionHelper {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.Show(); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList) { generatorList.Show(); }
    }
    internal sealed class FunctionInvoker {

        internal static void DetachCommand(string generatorList, int sessionSet) { SE.Log(generatorList, sessionSet); }
    }
    internal sealed class FunctionManager {

        internal static System.DateTime DetachCommand() { return System.DateTime.Now; }
    }
    internal sealed class FunctionResolver {

        internal static string DetachCommand(string generatorList, int sessionSet, int pathPosition) { return generatorList.Substring(sessionSet, pathPosition); }
    }
    internal sealed class GroupInvokerDiskLayout {

        internal static void DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet, object pathPosition) { generatorList.SetValue(sessionSet, pathPosition); }
    }
    internal sealed class GroupServiceDiskLayout {

        internal static void DetachCommand(System.Globalization.CultureInfo generatorList) { System.Threading.Thread.CurrentThread.CurrentCulture = generatorList; }
    }
    internal sealed class GroupSiteDiskLayout {

        internal static void DetachCommand(System.Threading.Thread generatorList) { generatorList.Join(); }
    }
    internal sealed class IconLoader {

        internal static System.Drawing.Image DetachCommand(string generatorList) { return System.Drawing.Image.FromFile(generatorList); }
    }
    internal sealed class ImageHelper {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.ShowInTaskbar = sessionSet; }
    }
    internal sealed class ImageLayoutAdapter {

        internal static byte[] DetachCommand() { return RoutePro3000.Properties.Resources.RoutePro3000b; }
    }
    internal sealed class ImageSite {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.SuspendLayout(); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList) { generatorList.SuspendLayout(); }
    }
    internal sealed class LineAttribute {

        internal static System.Reflection.AssemblyName DetachCommand(System.Reflection.Assembly generatorList) { return generatorList.GetName(); }
    }
    internal sealed class LineLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Red; }
    }
    internal sealed class LineQueue {

        internal static bool DetachCommand(string generatorList, string sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class LineStreamDiskLayout {

        internal static int DetachCommand(System.Random generatorList, int sessionSet, int pathPosition) { return generatorList.Next(sessionSet, pathPosition); }
    }
    internal sealed class LineTree {

        internal static int DetachCommand(ref System.DateTime generatorList) { return generatorList.Second; }
    }
    internal sealed class MemoryInfoDiskLayout {

        internal static viewer DetachCommand() { return new viewer(); }
    }
    internal sealed class MemoryManager {

        internal static int DetachCommand(System.IntPtr generatorList) { return generatorList.ToInt32(); }
    }
    internal sealed class MenuEventArgs {

        internal static C1.Win.C1SuperTooltip.C1SuperTooltip DetachCommand() { return new C1.Win.C1SuperTooltip.C1SuperTooltip(); }
    }
    internal sealed class MenuItemCollectionDiskLayout {

        internal static System.IO.FileInfo[] DetachCommand(System.IO.DirectoryInfo generatorList) { return generatorList.GetFiles(); }
    }
    internal sealed class MenuItemDictionary {

        internal static void DetachCommand(System.Windows.Forms.PictureBox generatorList, System.Drawing.Image sessionSet) { generatorList.Image = sessionSet; }
    }
    internal sealed class MenuSettings {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Point sessionSet) { generatorList.Location = sessionSet; }
    }
    internal sealed class Method {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class MethodContext {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Get_RoutePro_Name_Click(sessionSet, pathPosition); }
        internal static void SplitDisk(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Get_RoutePro_Name_Click(sessionSet, pathPosition); }
    }
    internal sealed class MethodEditor {

        internal static System.Diagnostics.Process DetachCommand() { return System.Diagnostics.Process.GetCurrentProcess(); }
    }
    internal sealed class MethodListDiskLayout {

        internal static void DetachCommand(System.EventHandler generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList(sessionSet, pathPosition); }
    }
    internal sealed class MethodManagerDiskLayout {

        internal static Microsoft.Win32.RegistryKey DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet, bool pathPosition) { return generatorList.OpenSubKey(sessionSet, pathPosition); }
    }
    internal sealed class MethodStream {

        internal static void DetachCommand(EncDecXML generatorList, string sessionSet) { generatorList.Reading(sessionSet); }
    }
    internal sealed class MethodTable {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Image sessionSet) { generatorList.BackgroundImage = sessionSet; }
    }
    internal sealed class NetworkTableDiskLayout {

        internal static string DetachCommand(System.Reflection.AssemblyName generatorList) { return generatorList.Name; }
    }
    internal sealed class NetworkTokenDiskLayout {

        internal static hid_form DetachCommand() { return new hid_form(); }
    }
    internal sealed class OptionsContextDiskLayout {

        internal static System.Collections.IEnumerator DetachCommand(System.Collections.IEnumerable generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class OptionsInvokerDiskLayout {

        internal static SE DetachCommand() { return new SE(); }
    }
    internal sealed class OptionsStreamDiskLayout {

        internal static Layers2 DetachCommand() { return new Layers2(); }
    }
    internal sealed class OptionsTokenDiskLayout {

        internal static double DetachCommand(ref System.TimeSpan generatorList) { return generatorList.TotalDays; }
    }
    internal sealed class OutlineDictionary {

        internal static void DetachCommand(System.Windows.Forms.Timer generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class OutlineLayout {

        internal static int DetachCommand(HotSpotLib.VisualElement generatorList) { return generatorList.CurrentState; }
    }
    internal sealed class OutlineOptions {

        internal static void DetachCommand(AMS.Profile.Profile generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class PackageAttribute {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, string sessionSet) { generatorList.Name = sessionSet; }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class PackageManagerDiskLayout {

        internal static void DetachCommand(System.Threading.WaitHandle generatorList) { generatorList.Close(); }
    }
    internal sealed class PackageProvider {

        internal static Tools DetachCommand(int generatorList, bool sessionSet) { return new Tools(generatorList, sessionSet); }
    }
    internal sealed class PackageService {

        internal static void DetachCommand(string generatorList) { System.IO.File.Delete(generatorList); }
    }
    internal sealed class PackageTree {

        internal static string DetachCommand() { return System.Windows.Forms.Application.ExecutablePath; }
    }
    internal sealed class PageCollectionDiskLayout {

        internal static System.Collections.Hashtable DetachCommand() { return new System.Collections.Hashtable(); }
    }
    internal sealed class PageProvider {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.ImageLayout sessionSet) { generatorList.BackgroundImageLayout = sessionSet; }
    }
    internal sealed class PageStack {

        internal static byte[] DetachCommand(long generatorList, System.IO.Stream sessionSet) {
            // The stream's bytes are handed back as they are; nothing is decoded here.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            sessionSet.CopyTo(memoryStream);
            return memoryStream.ToArray();
        }
    }
    internal sealed class PageType {

        internal static void DetachCommand() { System.Windows.Forms.Application.DoEvents(); }
    }
    internal sealed class PaneDictionary {

        internal static System.Delegate DetachCommand(System.Delegate generatorList, System.Delegate sessionSet) { return System.Delegate.Remove(generatorList, sessionSet); }
    }
    internal sealed class PaneEditor {

        internal static string DetachCommand(string generatorList) { return generatorList.Trim(); }
    }
    internal sealed class PaneFactory {

        internal static void DetachCommand(Parameters generatorList, string sessionSet) { generatorList.SetGlobalMachineSettings(sessionSet); }
    }
    internal sealed class PaneHelperDiskLayout {

        internal static System.IO.DirectoryInfo DetachCommand(System.IO.DirectoryInfo generatorList, string sessionSet) { return generatorList.CreateSubdirectory(sessionSet); }
    }
    internal sealed class PaneSite {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDspindleYellow1; }
    }
    internal sealed class PartitionSet {

        internal static System.Diagnostics.ProcessModule DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.MainModule; }
    }
    internal sealed class PathQueue {

        internal static string DetachCommand(string generatorList, string sessionSet) { return string.Concat(generatorList, sessionSet); }
    }
    internal sealed class PathService {

        internal static System.IO.DirectoryInfo DetachCommand(string generatorList) { return System.IO.Directory.CreateDirectory(generatorList); }
    }
    internal sealed class PcitureDictionaryDiskLayout {

        internal static System.Random DetachCommand(int generatorList) { return new System.Random(generatorList); }
    }
    internal sealed class PcitureOptionsDiskLayout {

        internal static double DetachCommand(ref System.TimeSpan generatorList) { return generatorList.TotalMilliseconds; }
    }
    internal sealed class PcitureStreamDiskLayout {

        internal static Maintenance DetachCommand() { return new Maintenance(); }
    }
    internal sealed class PluginCollectionDiskLayout {

        internal static bool DetachCommand(System.Collections.Hashtable generatorList, object sessionSet) { return generatorList.ContainsKey(sessionSet); }
    }
    internal sealed class PluginDesignerDiskLayout {

        internal static System.IO.FileInfo DetachCommand(System.IO.FileInfo generatorList, string sessionSet, bool pathPosition) { return generatorList.CopyTo(sessionSet, pathPosition); }
    }
    internal sealed class PluginTable {

        internal static DevComponents.DotNetBar.ElementStyle DetachCommand(DevComponents.DotNetBar.Controls.ReflectionLabel generatorList) { return generatorList.BackgroundStyle; }
    }
    internal sealed class ProcessConverter {

        internal static System.EventArgs DetachCommand() { return System.EventArgs.Empty; }
    }
    internal sealed class ProcessDictionaryDiskLayout {

        internal static System.Reflection.Assembly DetachCommand(byte[] generatorList, byte[] sessionSet) { return System.Reflection.Assembly.Load(generatorList, sessionSet); }
    }
    internal sealed class ProcessSet {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDxyMotorYellow1; }
    }
    internal sealed class ProcessTable {

        internal static System.Delegate DetachCommand(System.Delegate generatorList, System.Delegate sessionSet) { return System.Delegate.Combine(generatorList, sessionSet); }
    }
    internal sealed class ProcessTreeDiskLayout {

        internal static System.TimeSpan DetachCommand(System.DateTime generatorList, System.DateTime sessionSet) { return generatorList - sessionSet; }
    }
    internal sealed class ProjectDiskLayout {

        internal static string DetachCommand(AMS.Profile.Profile generatorList, string sessionSet, string pathPosition, string filterCache) { return generatorList.GetValue(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ProjectHelper {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Get_Board_Serial_Click(sessionSet, pathPosition); }
        internal static void SplitDisk(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Get_Board_Serial_Click(sessionSet, pathPosition); }
    }
    internal sealed class ProjectInfo {

        internal static string DetachCommand(Language generatorList, object sessionSet, object pathPosition) { return generatorList.T((int)sessionSet, (string)pathPosition); }
        internal static string Get_Translation(string generatorList, Language sessionSet) { return sessionSet.T(0, generatorList); }
    }
    internal sealed class ProjectSerializer {

        internal static string DetachCommand(System.IO.DirectoryInfo generatorList) { return generatorList.FullName; }
    }
    internal sealed class QueueCollection {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.Invalidate(); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList) { generatorList.Invalidate(); }
    }
    internal sealed class QueueInfo {

        internal static System.Collections.ArrayList DetachCommand() { return new System.Collections.ArrayList(); }
    }
    internal sealed class QueueTableDiskLayout {

        internal static void DetachCommand(System.Globalization.NumberFormatInfo generatorList, string sessionSet) { generatorList.NumberGroupSeparator = sessionSet; }
    }
    internal sealed class ReferenceCollection {

        internal static LaserCalibration DetachCommand() { return new LaserCalibration(); }
    }
    internal sealed class ReferenceContextDiskLayout {

        internal static System.Exception DetachCommand(string generatorList, string sessionSet) { return new System.ArgumentOutOfRangeException(generatorList, sessionSet); }
    }
    internal sealed class ReferenceQueueDiskLayout {

        internal static string DetachCommand(System.Reflection.Assembly generatorList) { return generatorList.FullName; }
    }
    internal sealed class RegistryContextDiskLayout {

        internal static Microsoft.Win32.RegistryKey DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet) { return generatorList.OpenSubKey(sessionSet); }
    }
    internal sealed class RegistryDiskLayout {

        internal static ComPortSettings DetachCommand() { return new ComPortSettings(); }
    }
    internal sealed class RegistryEditor {

        internal static System.Windows.Forms.MouseButtons DetachCommand(System.Windows.Forms.MouseEventArgs generatorList) { return generatorList.Button; }
    }
    internal sealed class RegistryEventArgs {

        internal static object DetachCommand(System.Collections.ArrayList generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class RegistryQueue {

        internal static int DetachCommand(System.Collections.ArrayList generatorList) { return generatorList.Count; }
    }
    internal sealed class ResourceAttribute {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, bool sessionSet) { generatorList.Active = sessionSet; }
    }
    internal sealed class SelectionEditor {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class SelectionSettings {

        internal static string DetachCommand(string generatorList, string sessionSet) { return System.IO.Path.Combine(generatorList, sessionSet); }
    }
    internal sealed class SelectionStack {

        internal static bool DetachCommand(System.Collections.IEnumerator generatorList) { return generatorList.MoveNext(); }
    }
    internal sealed class SolutionCollection {

        internal static bool DetachCommand(string generatorList) { return System.IO.Directory.Exists(generatorList); }
    }
    internal sealed class SolutionDiskLayout {

        internal static int DetachCommand(ref System.DateTime generatorList) { return generatorList.Millisecond; }
    }
    internal sealed class SolutionInvoker {

        internal static string DetachCommand(params object[] generatorList) { return string.Concat(generatorList); }
    }
    internal sealed class SolutionOptions {

        internal static System.Reflection.Assembly DetachCommand() { return System.Reflection.Assembly.GetExecutingAssembly(); }
    }
    internal sealed class SolutionQueue {

        internal static System.Collections.IEnumerator DetachCommand(System.Collections.ArrayList generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class SolutionResolver {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.FormStartPosition sessionSet) { generatorList.StartPosition = sessionSet; }
    }
    internal sealed class SolutionTree {

        internal static System.DateTime DetachCommand(long generatorList) { return System.DateTime.FromBinary(generatorList); }
    }
    internal sealed class StoreDiskLayout {

        internal static System.Collections.ICollection DetachCommand(System.Collections.Hashtable generatorList) { return generatorList.Keys; }
    }
    internal sealed class StoreScope {

        internal static void DetachCommand(System.IO.Stream generatorList) { generatorList.Close(); }
    }
    internal sealed class StreamContext {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.Windows.Forms.FormBorderStyle sessionSet) { generatorList.FormBorderStyle = sessionSet; }
    }
    internal sealed class StreamLayout {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDxyMotor1; }
    }
    internal sealed class StubList {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Drawing.Size sessionSet) { generatorList.Size = sessionSet; }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList, System.Drawing.Size sessionSet) { generatorList.Size = sessionSet; }
    }
    internal sealed class StubQueue {

        internal static bool DetachCommand(C1.Win.C1Ribbon.RibbonCheckBox generatorList) { return generatorList.Checked; }
    }
    internal sealed class StubResolverDiskLayout {

        internal static string DetachCommand(System.ResolveEventArgs generatorList) { return generatorList.Name; }
    }
    internal sealed class StubToken {

        internal static System.Reflection.Assembly DetachCommand(string generatorList) { return System.Reflection.Assembly.Load(generatorList); }
    }
    internal sealed class SymbolFactory {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList) { generatorList.Hide(); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList) { generatorList.Hide(); }
    }
    internal sealed class SymbolScope {

        internal static void DetachCommand(C1.Win.C1SuperTooltip.C1SuperTooltip generatorList, System.Windows.Forms.Control sessionSet, string pathPosition) { generatorList.SetToolTip(sessionSet, pathPosition); }
    }
    internal sealed class SymbolStack {

        internal static void DetachCommand(Parameters generatorList, string sessionSet) { generatorList.GetGlobalMachineSettings(sessionSet); }
    }
    internal sealed class TemplateContext {

        internal static System.Diagnostics.Process DetachCommand() { return Form2.PriorProcess(); }
    }
    internal sealed class TemplateSerializer {

        internal static System.Drawing.Image DetachCommand() { return RoutePro3000.Properties.Resources.routepro06b; }
    }
    internal sealed class TemplateStream {

        internal static void DetachCommand(HotSpotLib.IHotSpotChangeState generatorList) { generatorList.ChangeStateRules(); }
    }
    internal sealed class TemplateStreamDiskLayout {

        internal static System.DateTime DetachCommand(long generatorList) { return new System.DateTime(generatorList); }
    }
    internal sealed class TemplateTable {

        internal static void DetachCommand(GlobalMachineSettings generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.AutomaticToolChange_CheckedChanged(sessionSet, pathPosition); }
        internal static void SplitDisk(GlobalMachineSettings generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.AutomaticToolChange_CheckedChanged(sessionSet, pathPosition); }
    }
    internal sealed class TextFileManagerDiskLayout {

        internal static void DetachCommand(string generatorList, object sessionSet, object pathPosition) { System.Console.WriteLine(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class ToolbarDiskLayout {

        internal static bool DetachCommand(string generatorList, string sessionSet) { return string.Equals(generatorList, sessionSet); }
    }
    internal sealed class ToolbarInfo {

        internal static System.IO.Stream DetachCommand(System.Reflection.Assembly generatorList, string sessionSet) { return generatorList.GetManifestResourceStream(sessionSet); }
    }
    internal sealed class ToolbarScope {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.ResumeLayout(sessionSet); }
        internal static void SplitDisk(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.ResumeLayout(sessionSet); }
    }
    internal sealed class ToolboxCollection {

        internal static void DetachCommand(LaserCalibration generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class ToolboxContext {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDspindle1; }
    }
    internal sealed class ToolboxFactory {

        internal static System.Version DetachCommand(System.Reflection.AssemblyName generatorList) { return generatorList.Version; }
    }
    internal sealed class ToolboxResolverDiskLayout {

        internal static bool DetachCommand(ComPortSettings generatorList, object sessionSet, System.EventArgs pathPosition) { return generatorList.ScanPorts(sessionSet, pathPosition); }
    }
    internal sealed class ToolboxSetDiskLayout {

        internal static System.IO.DirectoryInfo DetachCommand(string generatorList) { return new System.IO.DirectoryInfo(generatorList); }
    }
    internal sealed class TreeNodeConverterDiskLayout {

        internal static void DetachCommand(System.Collections.Hashtable generatorList, object sessionSet) { generatorList.Remove(sessionSet); }
    }
    internal sealed class TreeNodeDiskLayout {

        internal static void DetachCommand(QueueAttribute generatorList, object sessionSet, GroupDesigner pathPosition) { generatorList(sessionSet, pathPosition); }
    }
    internal sealed class TreeNodeQueue {

        internal static System.Drawing.Graphics DetachCommand(System.Windows.Forms.PaintEventArgs generatorList) { return generatorList.Graphics; }
    }
    internal sealed class TreeNodeQueueDiskLayout {

        internal static System.Exception DetachCommand(string generatorList) { return new System.InvalidOperationException(generatorList); }
    }
    internal sealed class TreeNodeToken {

        internal static DevComponents.DotNetBar.Controls.ReflectionLabel DetachCommand() { return new DevComponents.DotNetBar.Controls.ReflectionLabel(); }
    }
    internal sealed class VectorSerializerDiskLayout {

        internal static Teach DetachCommand() { return new Teach(); }
    }
    internal sealed class VectorStack {

        internal static string DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Text; }
    }
    internal sealed class VectorTableDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return RoutePro3000.Properties.Resources.pollGreen2; }
    }
    internal sealed class ViewDesigner {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, int sessionSet) { generatorList.TabIndex = sessionSet; }
    }
    internal sealed class ViewTree {

        internal static int DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.Id; }
    }
    internal sealed class WindowFactory {

        internal static object DetachCommand(System.Collections.IEnumerator generatorList) { return generatorList.Current; }
    }
    internal sealed class WindowLayout {

        internal static string DetachCommand(System.IO.FileSystemInfo generatorList) { return generatorList.Name; }
    }
    internal sealed class XmlFileFactory {

        internal static System.Windows.Forms.Control.ControlCollection DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Controls; }
        internal static System.Windows.Forms.Control.ControlCollection SplitDisk(System.Windows.Forms.Control generatorList) { return generatorList.Controls; }
    }
    internal sealed class XmlFileInvoker {

        internal static void DetachCommand(string generatorList, byte[] sessionSet) { System.IO.File.WriteAllBytes(generatorList, sessionSet); }
    }
    internal sealed class XmlFileLoader {

        internal static void DetachCommand(HotSpotLib.HotSpotControl.HotSpotEventHandler generatorList, HotSpotLib.HotSpotControl sessionSet, System.EventArgs pathPosition) { generatorList(sessionSet, pathPosition); }
    }
    internal sealed class XmlFileOptions {

        internal static System.Drawing.Bitmap DetachCommand() { return RoutePro3000.Properties.Resources.CCDzMotor1; }
    }
    internal sealed class XmlFileOptionsDiskLayout {

        internal static bool DetachCommand(System.Threading.WaitHandle generatorList, int sessionSet, bool pathPosition) { return generatorList.WaitOne(sessionSet, pathPosition); }
    }
}
