#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class ActivatorManager {

        internal static System.Drawing.Imaging.ImageCodecInfo[] DetachCommand() { return System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders(); }
    }
    internal sealed class ActivatorSet {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, decimal sessionSet) { generatorList.Minimum = sessionSet; }
    }
    internal sealed class ActivatorSite {

        internal static double DetachCommand(double generatorList) { return System.Math.Floor(generatorList); }
    }
    internal sealed class ActivityHelperDiskLayout {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Red; }
    }
    internal sealed class ActivityListDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources._1360195573_stock_form_control_properties; }
    }
    internal sealed class ActivityQueueDiskLayout {

        internal static System.Collections.Generic.IEnumerator<TouchlessLib.Camera> DetachCommand(System.Collections.Generic.IEnumerable<TouchlessLib.Camera> generatorList) { return generatorList.GetEnumerator(); }
    }
    internal sealed class AddinCollection {

        internal static System.Windows.Forms.Cursor DetachCommand() { return System.Windows.Forms.Cursors.Hand; }
    }
    internal sealed class AddinDiskLayout {

        internal static System.Drawing.Bitmap DetachCommand(System.Drawing.Bitmap generatorList) { return Converter.ToMarkMap(generatorList); }
    }
    internal sealed class AspectSerializerDiskLayout {

        internal static void DetachCommand(ref System.Drawing.PointF generatorList, int sessionSet) { generatorList.Y = sessionSet; }
    }
    internal sealed class AssemblyAttributeDiskLayout {

        internal static System.Windows.Forms.TrackBar DetachCommand() { return new System.Windows.Forms.TrackBar(); }
    }
    internal sealed class AssemblyOptions {

        internal static System.Drawing.Bitmap DetachCommand(int generatorList, int sessionSet) { return new System.Drawing.Bitmap(generatorList, sessionSet); }
    }
    internal sealed class AssistantEditor {

        internal static System.Drawing.Imaging.EncoderParameter DetachCommand(System.Drawing.Imaging.Encoder generatorList, long sessionSet) { return new System.Drawing.Imaging.EncoderParameter(generatorList, sessionSet); }
    }
    internal sealed class AssistantInfoDiskLayout {

        internal static void DetachCommand() { System.Windows.Forms.Cursor.Show(); }
    }
    internal sealed class BitmapSetDiskLayout {

        internal static void DetachCommand(CameraForm generatorList) { generatorList.Refresh(); }
    }
    internal sealed class BookmarkSet {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonX generatorList, DevComponents.DotNetBar.eDotNetBarStyle sessionSet) { generatorList.Style = sessionSet; }
    }
    internal sealed class BookmarkTreeDiskLayout {

        internal static int DetachCommand(System.Windows.Forms.MouseEventArgs generatorList) { return generatorList.Delta; }
    }
    internal sealed class BuilderTreeDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources.calibrate; }
    }
    internal sealed class ClientFactory {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonX generatorList, System.Drawing.Image sessionSet) { generatorList.Image = sessionSet; }
    }
    internal sealed class ClientHelper {

        internal static void DetachCommand(System.Windows.Forms.CheckBox generatorList, System.Windows.Forms.CheckState sessionSet) { generatorList.CheckState = sessionSet; }
    }
    internal sealed class ClientOptions {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Yellow; }
    }
    internal sealed class ClientProvider {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonX generatorList, System.Windows.Forms.AccessibleRole sessionSet) { generatorList.AccessibleRole = sessionSet; }
    }
    internal sealed class ClientQueueDiskLayout {

        internal static System.Collections.Generic.IList<TouchlessLib.Camera> DetachCommand(TouchlessLib.TouchlessMgr generatorList) { return generatorList.Cameras; }
    }
    internal sealed class CommandCollectionDiskLayout {

        internal static System.Drawing.Imaging.PixelFormat DetachCommand(System.Drawing.Bitmap generatorList) { return generatorList.PixelFormat; }
    }
    internal sealed class ComponentContextDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ColorDialog generatorList, System.Drawing.Color sessionSet) { generatorList.Color = sessionSet; }
    }
    internal sealed class ComponentSerializer {

        internal static int DetachCommand(DevComponents.DotNetBar.Controls.Line generatorList) { return generatorList.Thickness; }
    }
    internal sealed class ComponentStackDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, System.EventHandler<TouchlessLib.CameraEventArgs> sessionSet) { generatorList.OnImageCaptured -= sessionSet; }
    }
    internal sealed class ComponentStream {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.EventHandler sessionSet) { generatorList.TextChanged += sessionSet; }
    }
    internal sealed class ConditionCollection {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.EventHandler sessionSet) { generatorList.MouseLeave += sessionSet; }
    }
    internal sealed class ConditionSite {

        internal static double DetachCommand(decimal generatorList) { return (double)generatorList; }
    }
    internal sealed class ConditionStreamDiskLayout {

        internal static int DetachCommand(System.Windows.Forms.ScrollBar generatorList) { return generatorList.Minimum; }
    }
    internal sealed class ConditionTableDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, int sessionSet) { generatorList.Fps = sessionSet; }
    }
    internal sealed class ConfigContext {

        internal static void DetachCommand(System.Windows.Forms.HandledMouseEventArgs generatorList, bool sessionSet) { generatorList.Handled = sessionSet; }
    }
    internal sealed class ConfigLayoutDiskLayout {

        internal static object DetachCommand(System.Windows.Forms.ComboBox generatorList) { return generatorList.SelectedItem; }
    }
    internal sealed class ConnectionFactoryDiskLayout {

        internal static TouchlessLib.Camera DetachCommand(System.Collections.Generic.IEnumerator<TouchlessLib.Camera> generatorList) { return generatorList.Current; }
    }
    internal sealed class ConnectionInfoDiskLayout {

        internal static void DetachCommand(System.Drawing.Pen generatorList, System.Drawing.Drawing2D.LineCap sessionSet) { generatorList.EndCap = sessionSet; }
    }
    internal sealed class DirectoryScopeDiskLayout {

        internal static void DetachCommand(System.Drawing.Graphics generatorList) { generatorList.Flush(); }
    }
    internal sealed class DirectoryTree {

        internal static void DetachCommand(ref System.Drawing.Rectangle generatorList, int sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class DiskDesignerDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class DiskHelperDiskLayout {

        internal static int DetachCommand(object generatorList) { return System.Runtime.InteropServices.Marshal.ReleaseComObject(generatorList); }
    }
    internal sealed class DiskQueueDiskLayout {

        internal static void DetachCommand(System.Drawing.Pen generatorList, float sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class DockingPaneQueueDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, System.IntPtr sessionSet) { generatorList.ShowPropertiesDialog(sessionSet); }
    }
    internal sealed class DomainContext {

        internal static double DetachCommand(DevComponents.Editors.DoubleInput generatorList) { return generatorList.Value; }
    }
    internal sealed class DriveSettings {

        internal static void DetachCommand(System.Windows.Forms.PictureBox generatorList, System.Windows.Forms.PictureBoxSizeMode sessionSet) { generatorList.SizeMode = sessionSet; }
    }
    internal sealed class DriveToken {

        internal static System.Drawing.Graphics DetachCommand(System.Drawing.Image generatorList) { return System.Drawing.Graphics.FromImage(generatorList); }
    }
    internal sealed class EditorConverterDiskLayout {

        internal static System.Drawing.Bitmap DetachCommand(TouchlessLib.CameraEventArgs generatorList) { return generatorList.Image; }
    }
    internal sealed class EditorServiceDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, int sessionSet) { generatorList.CaptureWidth = sessionSet; }
    }
    internal sealed class EditorStreamDiskLayout {

        internal static void DetachCommand(System.IntPtr generatorList, byte[] sessionSet, int pathPosition, int filterCache) { System.Runtime.InteropServices.Marshal.Copy(generatorList, sessionSet, pathPosition, filterCache); }
    }
    internal sealed class EditorTableDiskLayout {

        internal static int DetachCommand(DirectShowLib.IMediaEventEx generatorList, System.IntPtr sessionSet, int pathPosition, System.IntPtr filterCache) { return generatorList.SetNotifyWindow(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class EditorTreeDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources._1358456607_measure; }
    }
    internal sealed class EmulatorLoader {

        internal static System.Drawing.Imaging.ImageFormat DetachCommand() { return System.Drawing.Imaging.ImageFormat.Jpeg; }
    }
    internal sealed class EmulatorStack {

        internal static bool DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Visible; }
    }
    internal sealed class FileAdapter {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, int sessionSet) { generatorList.Height = sessionSet; }
    }
    internal sealed class FileLayout {

        internal static int DetachCommand(DevComponents.Editors.IntegerInput generatorList) { return generatorList.Value; }
    }
    internal sealed class FormManager {

        internal static void DetachCommand(ref System.Drawing.Rectangle generatorList, int sessionSet) { generatorList.Height = sessionSet; }
    }
    internal sealed class FormOptionsDiskLayout {

        internal static System.Guid DetachCommand(System.Drawing.Imaging.ImageFormat generatorList) { return generatorList.Guid; }
    }
    internal sealed class FormStackDiskLayout {

        internal static double DetachCommand(int generatorList) { return System.Convert.ToDouble(generatorList); }
    }
    internal sealed class FunctionAttributeDiskLayout {

        internal static void DetachCommand(System.Drawing.Bitmap generatorList, System.Drawing.Imaging.BitmapData sessionSet) { generatorList.UnlockBits(sessionSet); }
    }
    internal sealed class FunctionInvokerDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ColorDialog generatorList, bool sessionSet) { generatorList.AllowFullOpen = sessionSet; }
    }
    internal sealed class FunctionSite {

        internal static void DetachCommand(ref System.Drawing.Rectangle generatorList, int sessionSet) { generatorList.X = sessionSet; }
    }
    internal sealed class GroupOptionsDiskLayout {

        internal static int DetachCommand(DirectShowLib.IMediaControl generatorList) { return generatorList.Stop(); }
    }
    internal sealed class GroupTreeDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.EventHandler sessionSet) { generatorList.Shown += sessionSet; }
    }
    internal sealed class IconTreeDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ScrollBar generatorList, int sessionSet) { generatorList.Minimum = sessionSet; }
    }
    internal sealed class ImageDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList) { generatorList.Dispose(); }
    }
    internal sealed class ImageEditorDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources.calibrate1; }
    }
    internal sealed class LineQueueDiskLayout {

        internal static System.Drawing.Imaging.BitmapData DetachCommand(System.Drawing.Bitmap generatorList, System.Drawing.Rectangle sessionSet, System.Drawing.Imaging.ImageLockMode pathPosition, System.Drawing.Imaging.PixelFormat filterCache) { return generatorList.LockBits(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class MemoryFactoryDiskLayout {

        internal static TouchlessLib.Camera DetachCommand(TouchlessLib.TouchlessMgr generatorList) { return generatorList.CurrentCamera; }
    }
    internal sealed class MenuHelper {

        internal static System.Drawing.SolidBrush DetachCommand(System.Drawing.Color generatorList) { return new System.Drawing.SolidBrush(generatorList); }
    }
    internal sealed class MenuItemSite {

        internal static System.Drawing.Imaging.EncoderParameters DetachCommand(int generatorList) { return new System.Drawing.Imaging.EncoderParameters(generatorList); }
    }
    internal sealed class MenuProviderDiskLayout {

        internal static void DetachCommand(CameraForm generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.comboBoxCameras_SelectedIndexChanged(sessionSet, pathPosition); }
    }
    internal sealed class MenuSettingsDiskLayout {

        internal static System.Drawing.Color DetachCommand(System.Drawing.Pen generatorList) { return generatorList.Color; }
    }
    internal sealed class MethodDesignerDiskLayout {

        internal static void DetachCommand() { System.Windows.Forms.Cursor.Hide(); }
    }
    internal sealed class MethodDiskLayout {

        internal static DockFloat.Docking.IDockContent DetachCommand(DockFloat.Docking.DockPanel generatorList) { return generatorList.ActiveDocument; }
    }
    internal sealed class MethodSerializer {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonX generatorList, DevComponents.DotNetBar.eButtonColor sessionSet) { generatorList.ColorTable = sessionSet; }
    }
    internal sealed class NetworkConverterDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.TrackBar generatorList, System.EventHandler sessionSet) { generatorList.Scroll += sessionSet; }
    }
    internal sealed class NetworkSettingsDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, System.EventHandler sessionSet) { generatorList.Deactivate += sessionSet; }
    }
    internal sealed class NetworkType {

        internal static bool DetachCommand(System.Windows.Forms.KeyEventArgs generatorList) { return generatorList.Control; }
    }
    internal sealed class NodeStackDiskLayout {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, string sessionSet, System.Drawing.Font pathPosition, System.Drawing.Brush filterCache, System.Drawing.PointF optionsPosition) { generatorList.DrawString(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class NodeTable {

        internal static void SplitDisk(System.Windows.Forms.Control generatorList, System.Windows.Forms.PaintEventHandler sessionSet) { generatorList.Paint += sessionSet; }
    }
    internal sealed class OptionsList {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, DockFloat.Docking.DockAreas sessionSet) { generatorList.DockAreas = sessionSet; }
    }
    internal sealed class OptionsStack {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Blue; }
    }
    internal sealed class Outline {

        internal static decimal DetachCommand(double generatorList) { return new decimal(generatorList); }
    }
    internal sealed class PackageAttributeDiskLayout {

        internal static bool DetachCommand(DockFloat.Docking.IDockContent generatorList) { return generatorList.DockHandler.IsFloat; }
    }
    internal sealed class PageEditor {

        internal static void DetachCommand(System.Windows.Forms.Panel generatorList, System.Windows.Forms.BorderStyle sessionSet) { generatorList.BorderStyle = sessionSet; }
    }
    internal sealed class PageQueue {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, int sessionSet) { generatorList.TabIndex = sessionSet; }
    }
    internal sealed class PageStackDiskLayout {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Image sessionSet, System.Drawing.PointF[] pathPosition, System.Drawing.RectangleF filterCache, System.Drawing.GraphicsUnit optionsPosition, System.Drawing.Imaging.ImageAttributes namesToken) { generatorList.DrawImage(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class PaneSetDiskLayout {

        internal static System.Drawing.Imaging.ImageAttributes DetachCommand() { return new System.Drawing.Imaging.ImageAttributes(); }
    }
    internal sealed class PartitionCollection {

        internal static C1.Win.C1Input.C1PictureBox DetachCommand() { return new C1.Win.C1Input.C1PictureBox(); }
    }
    internal sealed class PartitionInfo {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, System.Drawing.Rectangle pathPosition) { generatorList.DrawRectangle(sessionSet, pathPosition); }
    }
    internal sealed class PartitionManager {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, bool sessionSet) { generatorList.CloseButton = sessionSet; }
    }
    internal sealed class PathInfoDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, int sessionSet) { generatorList.CaptureHeight = sessionSet; }
    }
    internal sealed class PathQueueDiskLayout {

        internal static System.Windows.Forms.ColorDialog DetachCommand() { return new System.Windows.Forms.ColorDialog(); }
    }
    internal sealed class PathResolverDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.PaintEventHandler sessionSet) { generatorList.Paint -= sessionSet; }
    }
    internal sealed class PcitureFactory {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Image sessionSet, int pathPosition, int filterCache, int optionsPosition, int namesToken) { generatorList.DrawImage(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class PcitureLayoutDiskLayout {

        internal static void DetachCommand(ref System.Drawing.PointF generatorList, float sessionSet, float pathPosition) { generatorList = new System.Drawing.PointF(sessionSet, pathPosition); }
    }
    internal sealed class PcitureList {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, bool sessionSet) { generatorList.HideOnClose = sessionSet; }
    }
    internal sealed class PcitureResolver {

        internal static int DetachCommand(System.Drawing.Image generatorList) { return generatorList.Width; }
    }
    internal sealed class PcitureScopeDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.PreviewKeyDownEventArgs generatorList, bool sessionSet) { generatorList.IsInputKey = sessionSet; }
    }
    internal sealed class PluginLoaderDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ScrollBar generatorList, int sessionSet) { generatorList.Maximum = sessionSet; }
    }
    internal sealed class PluginQueueDiskLayout {

        internal static System.Guid DetachCommand(System.Drawing.Imaging.ImageCodecInfo generatorList) { return generatorList.FormatID; }
    }
    internal sealed class ProcessContext {

        internal static System.Windows.Forms.PictureBox DetachCommand() { return new System.Windows.Forms.PictureBox(); }
    }
    internal sealed class ProcessLayout {

        internal static int DetachCommand(ref System.Drawing.Rectangle generatorList) { return generatorList.X; }
    }
    internal sealed class ProcessStream {

        internal static DevComponents.DotNetBar.ButtonX DetachCommand() { return new DevComponents.DotNetBar.ButtonX(); }
    }
    internal sealed class ProjectCollection {

        internal static void DetachCommand(System.Drawing.Pen generatorList, System.Drawing.Color sessionSet) { generatorList.Color = sessionSet; }
    }
    internal sealed class ProjectInfoDiskLayout {

        internal static void DetachCommand(System.Drawing.Pen generatorList, System.Drawing.Drawing2D.LineCap sessionSet) { generatorList.StartCap = sessionSet; }
    }
    internal sealed class ProjectProviderDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources._1358456593_measure; }
    }
    internal sealed class ProjectQueueDiskLayout {

        internal static void DetachCommand(ref System.Drawing.PointF generatorList, int sessionSet) { generatorList.X = sessionSet; }
    }
    internal sealed class QueueManager {

        internal static void DetachCommand(DevComponents.Editors.DoubleInput generatorList, int sessionSet) { generatorList.Value = sessionSet; }
    }
    internal sealed class ReferenceDictionary {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, int pathPosition, int filterCache, int optionsPosition, int namesToken) { generatorList.DrawEllipse(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class ReferenceHelper {

        internal static DevComponents.DotNetBar.BaseItem DetachCommand(DevComponents.DotNetBar.SubItemsCollection generatorList, string sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class ReferenceList {

        internal static int DetachCommand(ref System.Drawing.Rectangle generatorList) { return generatorList.Y; }
    }
    internal sealed class ReferenceSiteDiskLayout {

        internal static int DetachCommand(DirectShowLib.IVideoWindow generatorList, System.IntPtr sessionSet) { return generatorList.put_Owner(sessionSet); }
    }
    internal sealed class ReferenceTable {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Red; }
    }
    internal sealed class ReferenceTreeDiskLayout {

        internal static object DetachCommand() { return new DirectShowLib.FilterGraph(); }
    }
    internal sealed class RegistrySerializer {

        internal static int DetachCommand(System.Drawing.Image generatorList) { return generatorList.Height; }
    }
    internal sealed class ResourceProviderDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources._1356720996_camera_web; }
    }
    internal sealed class ResourceSerializerDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.KeyEventHandler sessionSet) { generatorList.KeyUp += sessionSet; }
    }
    internal sealed class ResourceTokenDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, System.Drawing.RotateFlipType sessionSet) { generatorList.RotateFlip = sessionSet; }
    }
    internal sealed class SelectionDesignerDiskLayout {

        internal static object DetachCommand() { return new DirectShowLib.CaptureGraphBuilder2(); }
    }
    internal sealed class ServerConverter {

        internal static System.Windows.Forms.CheckBox DetachCommand() { return new System.Windows.Forms.CheckBox(); }
    }
    internal sealed class ServerResolver {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.Padding sessionSet) { generatorList.Margin = sessionSet; }
    }
    internal sealed class ServerTypeDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.EventHandler sessionSet) { generatorList.MouseHover += sessionSet; }
    }
    internal sealed class SolutionManagerDiskLayout {

        internal static void DetachCommand(TouchlessLib.Camera generatorList, System.EventHandler<TouchlessLib.CameraEventArgs> sessionSet) { generatorList.OnImageCaptured += sessionSet; }
    }
    internal sealed class StoreList {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Lime; }
    }
    internal sealed class StoreStream {

        internal static void DetachCommand(DevComponents.DotNetBar.Controls.Line generatorList, int sessionSet) { generatorList.Thickness = sessionSet; }
    }
    internal sealed class StreamDictionary {

        internal static string DetachCommand(ref double generatorList) { return generatorList.ToString(); }
    }
    internal sealed class StreamEditorDiskLayout {

        internal static void DetachCommand(TouchlessLib.TouchlessMgr generatorList, TouchlessLib.Camera sessionSet) { generatorList.CurrentCamera = sessionSet; }
    }
    internal sealed class StreamInvokerDiskLayout {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Image sessionSet, System.Drawing.PointF[] pathPosition, System.Drawing.RectangleF filterCache, System.Drawing.GraphicsUnit optionsPosition) { generatorList.DrawImage(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class StubListDiskLayout {

        internal static int DetachCommand(DirectShowLib.IVideoWindow generatorList, DirectShowLib.OABool sessionSet) { return generatorList.put_Visible(sessionSet); }
    }
    internal sealed class StubQueueDiskLayout {

        internal static System.IntPtr DetachCommand(System.Drawing.Imaging.BitmapData generatorList) { return generatorList.Scan0; }
    }
    internal sealed class SymbolConverter {

        internal static System.Drawing.Bitmap DetachCommand(System.Drawing.Image generatorList) { return new System.Drawing.Bitmap(generatorList); }
    }
    internal sealed class SymbolScopeDiskLayout {

        internal static int DetachCommand(System.Drawing.Imaging.BitmapData generatorList) { return generatorList.Width; }
    }
    internal sealed class TemplateHelperDiskLayout {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, int pathPosition, int filterCache, int optionsPosition, int namesToken) { generatorList.DrawRectangle(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class TextFileSerializerDiskLayout {

        internal static int DetachCommand(System.Drawing.Imaging.BitmapData generatorList) { return generatorList.Height; }
    }
    internal sealed class TextFileType {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Orange; }
    }
    internal sealed class ToolbarSet {

        internal static void DetachCommand(ref System.Drawing.Rectangle generatorList, int sessionSet) { generatorList.Y = sessionSet; }
    }
    internal sealed class ToolbarTreeDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ScrollBar generatorList, System.EventHandler sessionSet) { generatorList.ValueChanged += sessionSet; }
    }
    internal sealed class ToolboxOptionsDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources.target__1_; }
    }
    internal sealed class TreeNodeSite {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.TabStop = sessionSet; }
    }
    internal sealed class VectorFactory {

        internal static bool DetachCommand(LaserCalibration generatorList, float sessionSet, float pathPosition, float filterCache, int optionsPosition) { return generatorList.PlaceCircle(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class VectorScope {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, System.EventHandler sessionSet) { generatorList.ValueChanged += sessionSet; }
    }
    internal sealed class VectorStackDiskLayout {

        internal static System.Drawing.Color DetachCommand(System.Windows.Forms.ColorDialog generatorList) { return generatorList.Color; }
    }
    internal sealed class ViewConverter {

        internal static DevComponents.DotNetBar.SubItemsCollection DetachCommand(DevComponents.DotNetBar.RibbonControl generatorList) { return generatorList.Items; }
    }
    internal sealed class ViewSerializerDiskLayout {

        internal static int DetachCommand(System.Windows.Forms.ScrollBar generatorList) { return generatorList.Value; }
    }
    internal sealed class ViewSetDiskLayout {

        internal static string DetachCommand(ref System.DateTime generatorList) { return generatorList.ToLongTimeString(); }
    }
    internal sealed class ViewStreamDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ColorDialog generatorList, bool sessionSet) { generatorList.FullOpen = sessionSet; }
    }
    internal sealed class WindowOptionsDiskLayout {

        internal static double DetachCommand(double generatorList) { return System.Math.Ceiling(generatorList); }
    }
    internal sealed class XmlFile {

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, decimal sessionSet) { generatorList.Increment = sessionSet; }
    }
    internal sealed class XmlFileConverter {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, int pathPosition, int filterCache, int optionsPosition, int namesToken) { generatorList.DrawLine(sessionSet, pathPosition, filterCache, optionsPosition, namesToken); }
    }
    internal sealed class XmlFileFactoryDiskLayout {

        internal static void DetachCommand(DirectShowLib.DsROTEntry generatorList) { generatorList.Dispose(); }
    }
    internal sealed class XmlFileQueueDiskLayout {

        internal static System.Windows.Forms.HScrollBar DetachCommand() { return new System.Windows.Forms.HScrollBar(); }
    }
}
