#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActionEventArgs {

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        internal static extern int DetachCommand(int generatorList);
    }
    internal sealed class ActivatorProviderDiskLayout {

        internal static System.Text.Encoding DetachCommand() { return System.Text.Encoding.ASCII; }
    }
    internal sealed class ActivityCollectionDiskLayout {

        internal static void DetachCommand(object generatorList) { System.GC.SuppressFinalize(generatorList); }
    }
    internal sealed class ActivitySerializerDiskLayout {

        internal static System.DateTime DetachCommand(ref System.DateTime generatorList, double sessionSet) { return generatorList.AddDays(sessionSet); }
    }
    internal sealed class ActivitySettingsDiskLayout {

        internal static string DetachCommand(System.Text.StringBuilder generatorList) { return generatorList.ToString(); }
    }
    internal sealed class AddinDictionary {

        internal static byte[] DetachCommand(System.Text.Encoding generatorList, string sessionSet) { return generatorList.GetBytes(sessionSet); }
    }
    internal sealed class AddinSet {

        internal static string DetachCommand(string generatorList) { return System.IO.Path.GetFileNameWithoutExtension(generatorList); }
    }
    internal sealed class AssemblyStreamDiskLayout {

        internal static void DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet, bool pathPosition) { generatorList.DeleteValue(sessionSet, pathPosition); }
    }
    internal sealed class AssemblyTypeDiskLayout {

        internal static void DetachCommand(System.Reflection.AssemblyName generatorList, byte[] sessionSet) { generatorList.SetPublicKey(sessionSet); }
    }
    internal sealed class AssistantConverterDiskLayout {

        internal static System.IO.StreamWriter DetachCommand(string generatorList) { return new System.IO.StreamWriter(generatorList); }
    }
    internal sealed class AssistantService {

        internal static System.Xml.XmlReader DetachCommand(System.IO.Stream generatorList) { return System.Xml.XmlReader.Create(generatorList); }
    }
    internal sealed class BitmapScopeDiskLayout {

        internal static void DetachCommand(ref System.TimeSpan generatorList, long sessionSet) { generatorList = new System.TimeSpan(sessionSet); }
    }
    internal sealed class BuilderEventArgs {

        internal static System.Exception DetachCommand(string generatorList) { return new System.ArgumentException(generatorList); }
    }
    internal sealed class BuilderProviderDiskLayout {

        internal static string DetachCommand() { return System.Windows.Forms.SystemInformation.ComputerName; }
    }
    internal sealed class ClientTokenDiskLayout {

        internal static long DetachCommand(ref System.TimeSpan generatorList) { return generatorList.Ticks; }
    }
    internal sealed class ClientTree {

        internal static System.Globalization.CultureInfo DetachCommand() { return System.Globalization.CultureInfo.InvariantCulture; }
    }
    internal sealed class ComponentCollectionDiskLayout {

        internal static bool DetachCommand(DockingPaneAttribute generatorList, DockingPaneAttribute sessionSet) { return generatorList.Equals(sessionSet); }
    }
    internal sealed class ComponentDiskLayout {

        internal static System.Xml.XmlWriter DetachCommand(System.IO.Stream generatorList, System.Text.Encoding sessionSet) { return new System.Xml.XmlTextWriter(generatorList, sessionSet); }
    }
    internal sealed class ComponentManager {

        internal static string DetachCommand(System.IO.TextReader generatorList) { return generatorList.ReadToEnd(); }
    }
    internal sealed class ConditionManagerDiskLayout {

        internal static System.Net.WebResponse DetachCommand(System.Net.HttpWebRequest generatorList) { return generatorList.GetResponse(); }
    }
    internal sealed class ConditionQueueDiskLayout {

        internal static System.IO.StreamReader DetachCommand(string generatorList) { return new System.IO.StreamReader(generatorList); }
    }
    internal sealed class ConfigStackDiskLayout {

        internal static void DetachCommand(System.Xml.XmlDocument generatorList, string sessionSet) { generatorList.LoadXml(sessionSet); }
    }
    internal sealed class ConnectionAttributeDiskLayout {

        internal static void DetachCommand(System.IO.BinaryWriter generatorList, int sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class DockingPaneFactoryDiskLayout {

        internal static bool DetachCommand(string generatorList, string sessionSet) { return generatorList.EndsWith(sessionSet); }
    }
    internal sealed class DockingPaneStackDiskLayout {

        internal static Microsoft.Win32.RegistryKey DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet) { return generatorList.OpenSubKey(sessionSet); }
    }
    internal sealed class DomainConverterDiskLayout {

        internal static System.IO.MemoryStream DetachCommand(byte[] generatorList, int sessionSet, int pathPosition, bool filterCache) { return new System.IO.MemoryStream(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class DomainTokenDiskLayout {

        internal static System.DateTime DetachCommand(ref System.DateTime generatorList, double sessionSet) { return generatorList.AddDays(sessionSet); }
    }
    internal sealed class DriveQueueDiskLayout {

        internal static void DetachCommand(System.Diagnostics.ProcessStartInfo generatorList, bool sessionSet) { generatorList.UseShellExecute = sessionSet; }
    }
    internal sealed class DriveScopeDiskLayout {

        internal static System.Exception DetachCommand(string generatorList, System.Exception sessionSet) { return new System.Exception(generatorList, sessionSet); }
    }
    internal sealed class EditorHelperDiskLayout {

        internal static System.IO.FileStream DetachCommand(string generatorList) { return System.IO.File.OpenRead(generatorList); }
    }
    internal sealed class EmulatorCollectionDiskLayout {

        internal static System.Text.StringBuilder DetachCommand(int generatorList) { return new System.Text.StringBuilder(generatorList); }
    }
    internal sealed class EmulatorHelperDiskLayout {

        internal static bool DetachCommand(string generatorList) { return bool.Parse(generatorList); }
    }
    internal sealed class EmulatorSiteDiskLayout {

        internal static long DetachCommand(ref System.DateTime generatorList) { return generatorList.Ticks; }
    }
    internal sealed class EmulatorTreeDiskLayout {

        internal static string DetachCommand(ref long generatorList, System.IFormatProvider sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class FileDiskLayout {

        internal static System.DateTime DetachCommand(ref System.DateTime generatorList) { return generatorList.Date; }
    }
    internal sealed class FileProviderDiskLayout {

        internal static void DetachCommand(ref System.DateTime generatorList, int sessionSet, int pathPosition, int filterCache) { generatorList = new System.DateTime(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class FileQueueDiskLayout {

        internal static void DetachCommand(System.Reflection.AssemblyName generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class FormCollectionDiskLayout {

        internal static bool DetachCommand(System.DateTime generatorList, System.DateTime sessionSet) { return generatorList > sessionSet; }
    }
    internal sealed class FormResolverDiskLayout {

        internal static string DetachCommand(ref float generatorList, System.IFormatProvider sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class FunctionContextDiskLayout {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList, string sessionSet, string pathPosition) { generatorList.WriteElementString(sessionSet, pathPosition); }
    }
    internal sealed class FunctionFactoryDiskLayout {

        internal static void DetachCommand(System.Text.StringBuilder generatorList, char sessionSet) { generatorList.Append(sessionSet); }
    }
    internal sealed class FunctionManagerDiskLayout {

        internal static void DetachCommand(System.Diagnostics.ProcessStartInfo generatorList, System.Diagnostics.ProcessWindowStyle sessionSet) { generatorList.WindowStyle = sessionSet; }
    }
    internal sealed class FunctionQueueDiskLayout {

        internal static object DetachCommand(ref System.Collections.DictionaryEntry generatorList) { return generatorList.Key; }
    }
    internal sealed class FunctionResolverDiskLayout {

        internal static void DetachCommand(System.Net.HttpWebRequest generatorList, long sessionSet) { generatorList.ContentLength = sessionSet; }
    }
    internal sealed class GroupInfo {

        internal static string DetachCommand(string generatorList) { return generatorList.ToLower(System.Globalization.CultureInfo.InvariantCulture); }
    }
    internal sealed class GroupQueueDiskLayout {

        internal static string DetachCommand(string generatorList, object sessionSet, object pathPosition) { return string.Format(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class GroupSetDiskLayout {

        internal static int DetachCommand(System.IO.BinaryReader generatorList) { return generatorList.ReadInt32(); }
    }
    internal sealed class GroupStreamDiskLayout {

        internal static System.Windows.Forms.Screen DetachCommand() { return System.Windows.Forms.Screen.PrimaryScreen; }
    }
    internal sealed class IconScopeDiskLayout {

        internal static long DetachCommand(System.IO.Stream generatorList) { return generatorList.Position; }
    }
    internal sealed class ImageHelperDiskLayout {

        internal static System.Reflection.Assembly DetachCommand() { return System.Reflection.Assembly.GetEntryAssembly(); }
    }
    internal sealed class ImageTokenDiskLayout {

        internal static System.Diagnostics.ProcessStartInfo DetachCommand(string generatorList, string sessionSet) { return new System.Diagnostics.ProcessStartInfo(generatorList, sessionSet); }
    }
    internal sealed class LineServiceDiskLayout {

        internal static System.Diagnostics.Process DetachCommand(System.Diagnostics.ProcessStartInfo generatorList) { return System.Diagnostics.Process.Start(generatorList); }
    }
    internal sealed class LineTypeDiskLayout {

        internal static int DetachCommand(System.Version generatorList) { return generatorList.Minor; }
    }
    internal sealed class MenuDesignerDiskLayout {

        internal static System.IO.StreamReader DetachCommand(System.IO.Stream generatorList) { return new System.IO.StreamReader(generatorList); }
    }
    internal sealed class MenuEditor {

        internal static System.Resources.ResourceManager DetachCommand(string generatorList, System.Reflection.Assembly sessionSet) { return new System.Resources.ResourceManager(generatorList, sessionSet); }
    }
    internal sealed class MenuItemInfoDiskLayout {

        internal static System.Collections.IDictionaryEnumerator DetachCommand(System.Collections.Hashtable generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class MenuItemInvokerDiskLayout {

        internal static int DetachCommand(System.Version generatorList) { return generatorList.Build; }
    }
    internal sealed class MenuItemManagerDiskLayout {

        internal static void DetachCommand(System.Net.HttpWebRequest generatorList, string sessionSet) { generatorList.Method = sessionSet; }
    }
    internal sealed class MenuSiteDiskLayout {

        internal static string DetachCommand(ref System.Guid generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class MethodInvokerDiskLayout {

        internal static string DetachCommand(ref byte generatorList, string sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class MethodServiceDiskLayout {

        internal static int DetachCommand(System.Text.StringBuilder generatorList) { return generatorList.Length; }
    }
    internal sealed class NetworkProviderDiskLayout {

        internal static System.IO.BinaryReader DetachCommand(System.IO.Stream generatorList, System.Text.Encoding sessionSet) { return new System.IO.BinaryReader(generatorList, sessionSet); }
    }
    internal sealed class NodeListDiskLayout {

        internal static System.OperatingSystem DetachCommand() { return System.Environment.OSVersion; }
    }
    internal sealed class NodeManagerDiskLayout {

        internal static System.ComponentModel.LicenseUsageMode DetachCommand(System.ComponentModel.LicenseContext generatorList) { return generatorList.UsageMode; }
    }
    internal sealed class NodeTokenDiskLayout {

        internal static uint DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToUInt32(generatorList, sessionSet); }
    }
    internal sealed class OptionsDesigner {

        internal static void DetachCommand(System.IO.TextReader generatorList) { generatorList.Close(); }
    }
    internal sealed class OptionsDesignerDiskLayout {

        internal static void DetachCommand(System.Reflection.AssemblyName generatorList, System.Version sessionSet) { generatorList.Version = sessionSet; }
    }
    internal sealed class OptionsEditorDiskLayout {

        internal static void DetachCommand(System.IO.BinaryWriter generatorList, string sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class OptionsSettings {

        internal static string DetachCommand(System.Reflection.AssemblyName generatorList) { return generatorList.Name; }
    }
    internal sealed class OutlineProviderDiskLayout {

        internal static System.Exception DetachCommand(string generatorList, System.Exception sessionSet) { return new System.Security.Cryptography.CryptographicException(generatorList, sessionSet); }
    }
    internal sealed class OutlineSetDiskLayout {

        internal static System.Guid DetachCommand() { return System.Guid.NewGuid(); }
    }
    internal sealed class PackageLayout {

        internal static void DetachCommand(System.IO.TextWriter generatorList, string sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class PackageSettingsDiskLayout {

        internal static System.Exception DetachCommand(string generatorList) { return new System.Security.Cryptography.CryptographicException(generatorList); }
    }
    internal sealed class PackageTableDiskLayout {

        internal static int DetachCommand(string generatorList, int sessionSet, string pathPosition, int filterCache, int optionsPosition) { return string.CompareOrdinal(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class PageListDiskLayout {

        internal static string[] DetachCommand(string generatorList, string sessionSet) { return System.IO.Directory.GetFiles(generatorList, sessionSet); }
    }
    internal sealed class PageScopeDiskLayout {

        internal static void DetachCommand(System.IO.BinaryWriter generatorList, byte sessionSet) { generatorList.Write(sessionSet); }
    }
    internal sealed class PaneEditorDiskLayout {

        internal static System.IO.Stream DetachCommand(System.Net.HttpWebRequest generatorList) { return generatorList.GetRequestStream(); }
    }
    internal sealed class PaneTree {

        internal static byte[] DetachCommand(System.IO.MemoryStream generatorList) { return generatorList.ToArray(); }
    }
    internal sealed class PartitionStackDiskLayout {

        internal static void DetachCommand(System.ComponentModel.LicenseContext generatorList, System.Type sessionSet, string pathPosition) { generatorList.SetSavedLicenseKey(sessionSet, pathPosition); }
    }
    internal sealed class PathContextDiskLayout {

        internal static System.Reflection.AssemblyName DetachCommand() { return new System.Reflection.AssemblyName(); }
    }
    internal sealed class PathOptionsDiskLayout {

        internal static string DetachCommand(string generatorList) { return System.Uri.EscapeDataString(generatorList); }
    }
    internal sealed class PcitureCollectionDiskLayout {

        internal static int DetachCommand(string generatorList, char sessionSet) { return generatorList.LastIndexOf(sessionSet); }
    }
    internal sealed class PcitureInfoDiskLayout {

        internal static object DetachCommand(System.Runtime.Serialization.IFormatter generatorList, System.IO.Stream sessionSet) { return generatorList.Deserialize(sessionSet); }
    }
    internal sealed class PcitureSiteDiskLayout {

        internal static System.Collections.IEnumerator DetachCommand(System.Collections.IDictionary generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class PluginAttributeDiskLayout {

        internal static string DetachCommand() { return System.Environment.MachineName; }
    }
    internal sealed class PluginFactoryDiskLayout {

        internal static System.Drawing.Rectangle DetachCommand(System.Windows.Forms.Screen generatorList) { return generatorList.Bounds; }
    }
    internal sealed class PluginStream {

        internal static string DetachCommand(string generatorList, string sessionSet, string pathPosition) { return generatorList.Replace(sessionSet, pathPosition); }
    }
    internal sealed class PluginStreamDiskLayout {

        internal static byte[] DetachCommand(uint generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    /// <summary>
    /// Stand-in for the licence web service: the service is not reachable from here, so the
    /// request the licence client would create is refused before anything is sent.
    /// </summary>
    internal sealed class ProcessProviderDiskLayout {

        internal static System.Net.WebRequest DetachCommand(string generatorList) { throw new System.Net.WebException("The licence service refused the request.", System.Net.WebExceptionStatus.ConnectFailure); }
    }
    internal sealed class ProcessResolver {

        internal static System.IO.MemoryStream DetachCommand() { return new System.IO.MemoryStream(); }
    }
    internal sealed class ProcessSetDiskLayout {

        internal static System.PlatformID DetachCommand() { return System.Environment.OSVersion.Platform; }
    }
    internal sealed class ProcessStackDiskLayout {

        internal static void DetachCommand(Microsoft.Win32.RegistryKey generatorList, string sessionSet, bool pathPosition) { generatorList.DeleteSubKeyTree(sessionSet, pathPosition); }
    }
    internal sealed class ProjectSiteDiskLayout {

        internal static string DetachCommand(System.OperatingSystem generatorList) { return generatorList.VersionString; }
    }
    internal sealed class QueueCollectionDiskLayout {

        internal static long DetachCommand(ref System.DateTime generatorList) { return generatorList.Ticks; }
    }
    internal sealed class QueueEventArgsDiskLayout {

        internal static string DetachCommand(ref int generatorList, System.IFormatProvider sessionSet) { return generatorList.ToString(sessionSet); }
    }
    internal sealed class ReferenceToken {

        internal static void DetachCommand(byte[] generatorList, int sessionSet, byte[] pathPosition, int filterCache, int optionsPosition) { System.Buffer.BlockCopy(generatorList, sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class RegistryDictionaryDiskLayout {

        internal static string DetachCommand(System.IO.BinaryReader generatorList) { return generatorList.ReadString(); }
    }
    internal sealed class ResourceScopeDiskLayout {

        internal static System.IO.StreamReader DetachCommand(System.IO.Stream generatorList, System.Text.Encoding sessionSet) { return new System.IO.StreamReader(generatorList, sessionSet); }
    }
    internal sealed class ResourceSiteDiskLayout {

        internal static System.DateTime DetachCommand() { return System.DateTime.Now; }
    }
    internal sealed class SelectionInvokerDiskLayout {

        internal static void DetachCommand(System.Text.StringBuilder generatorList, string sessionSet) { generatorList.Append(sessionSet); }
    }
    internal sealed class SelectionSiteDiskLayout {

        internal static string DetachCommand(System.Text.Encoding generatorList, byte[] sessionSet, int pathPosition, int filterCache) { return generatorList.GetString(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class SelectionTreeDiskLayout {

        internal static byte[] DetachCommand(ushort generatorList) { return System.BitConverter.GetBytes(generatorList); }
    }
    internal sealed class ServerCollectionDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.AnchorStyles sessionSet) { generatorList.Anchor = sessionSet; }
    }
    internal sealed class ServerEditorDiskLayout {

        internal static byte DetachCommand(string generatorList, System.Globalization.NumberStyles sessionSet) { return byte.Parse(generatorList, sessionSet); }
    }
    internal sealed class ServerServiceDiskLayout {

        internal static bool DetachCommand(System.DateTime generatorList, System.DateTime sessionSet) { return generatorList != sessionSet; }
    }
    internal sealed class SolutionEditor {

        internal static System.Drawing.Bitmap DetachCommand(System.IO.Stream generatorList) { return new System.Drawing.Bitmap(generatorList); }
    }
    internal sealed class SolutionEventArgsDiskLayout {

        internal static System.IO.BinaryWriter DetachCommand(System.IO.Stream generatorList, System.Text.Encoding sessionSet) { return new System.IO.BinaryWriter(generatorList, sessionSet); }
    }
    internal sealed class SolutionInvokerDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, int sessionSet) { generatorList.Minimum = sessionSet; }
    }
    internal sealed class StoreHelperDiskLayout {

        internal static byte DetachCommand(System.IO.BinaryReader generatorList) { return generatorList.ReadByte(); }
    }
    internal sealed class StreamLayoutDiskLayout {

        internal static System.Threading.ManualResetEvent DetachCommand(bool generatorList) { return new System.Threading.ManualResetEvent(generatorList); }
    }
    internal sealed class StreamResolver {

        internal static int DetachCommand(int generatorList, int sessionSet) { return System.Math.Min(generatorList, sessionSet); }
    }
    internal sealed class StubFactoryDiskLayout {

        internal static System.IO.Stream DetachCommand(System.Net.WebResponse generatorList) { return generatorList.GetResponseStream(); }
    }
    internal sealed class SymbolDesignerDiskLayout {

        internal static int DetachCommand(System.Version generatorList) { return generatorList.Revision; }
    }
    internal sealed class SymbolLayoutDiskLayout {

        internal static int DetachCommand(ref System.TimeSpan generatorList) { return generatorList.Days; }
    }
    internal sealed class TemplateLoader {

        internal static int DetachCommand(ref System.Drawing.Rectangle generatorList) { return generatorList.Width; }
    }
    internal sealed class TemplateScope {

        internal static int DetachCommand(ref System.Drawing.Rectangle generatorList) { return generatorList.Height; }
    }
    internal sealed class TextFileSetDiskLayout {

        internal static void DetachCommand(System.Net.HttpWebRequest generatorList, string sessionSet) { generatorList.ContentType = sessionSet; }
    }
    internal sealed class ToolbarDesignerDiskLayout {

        internal static System.Text.StringBuilder DetachCommand() { return new System.Text.StringBuilder(); }
    }
    internal sealed class ToolbarEditorDiskLayout {

        internal static string DetachCommand(System.Type generatorList) { return generatorList.AssemblyQualifiedName; }
    }
    internal sealed class ToolbarProviderDiskLayout {

        internal static System.Version DetachCommand() { return System.Environment.OSVersion.Version; }
    }
    internal sealed class ToolbarSettingsDiskLayout {

        internal static System.Text.Encoding DetachCommand() { return System.Text.Encoding.UTF8; }
    }
    internal sealed class ToolbarTokenDiskLayout {

        internal static System.Version DetachCommand(int generatorList, int sessionSet, int pathPosition, int filterCache) { return new System.Version(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ToolboxQueueDiskLayout {

        internal static string DetachCommand(System.ComponentModel.LicenseContext generatorList, System.Type sessionSet, System.Reflection.Assembly pathPosition) { return generatorList.GetSavedLicenseKey(sessionSet, pathPosition); }
    }
    internal sealed class TreeNodeLayoutDiskLayout {

        internal static void DetachCommand(Microsoft.Win32.RegistryKey generatorList) { generatorList.Close(); }
    }
    internal sealed class VectorAttributeDiskLayout {

        internal static byte[] DetachCommand(System.Reflection.AssemblyName generatorList) { return generatorList.GetPublicKey(); }
    }
    internal sealed class VectorEventArgsDiskLayout {

        internal static System.Runtime.Serialization.IFormatter DetachCommand() { return new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); }
    }
    internal sealed class VectorInvokerDiskLayout {

        internal static int DetachCommand(System.Version generatorList) { return generatorList.Major; }
    }
    internal sealed class ViewResolverDiskLayout {

        internal static void DetachCommand(System.Diagnostics.ProcessStartInfo generatorList, string sessionSet) { generatorList.Verb = sessionSet; }
    }
    internal sealed class WindowList {

        internal static char DetachCommand(string generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class WindowListDiskLayout {

        internal static int DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToUInt16(generatorList, sessionSet); }
    }
}
