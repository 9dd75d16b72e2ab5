#pragma warning disable 1591

namespace RoutePro3000
{

    /// <summary>
    /// Every class in this file follows the same shape. It is sealed and has only static readonly
    /// fields of its own type, with no initializer and no static constructor, so each such field is
    /// always null. Dereferencing it throws NullReferenceException. A readonly static can be given
    /// a value only by an initializer or a static constructor inside the same class.
    /// </summary>
    internal sealed class ConnectionManager {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList) { generatorList.RaiseClick(); }
    }
    /// <summary>
    /// This class declares no constructor, so the compiler supplies a parameterless one. new
    /// ConnectionOptions() inside the assembly therefore yields an instance with no state, and two
    /// such instances differ only by reference.
    /// </summary>
    internal sealed class ConnectionOptions {

        internal static DevComponents.DotNetBar.LabelItem DetachCommand() { return new DevComponents.DotNetBar.LabelItem(); }
    }
    internal sealed class ConnectionProvider {

        protected internal static readonly ConnectionProvider generatorList;
    }
    internal sealed class ConnectionQueue {

        protected internal static readonly ConnectionQueue generatorList;
    }
    internal sealed class ConnectionResolver {

        internal static System.IO.StreamWriter DetachCommand(string generatorList) { return new System.IO.StreamWriter(generatorList); }
    }
    internal sealed class ConnectionResolverDiskLayout {

        protected internal static readonly ConnectionResolverDiskLayout generatorList;
    }
    internal sealed class ConnectionScopeDiskLayout {

        internal static System.Drawing.Image DetachCommand() { return Properties.Resources._1356740484_Info; }
    }
    internal sealed class ConnectionSerializer {

        protected internal static readonly ConnectionSerializer generatorList;
    }
    internal sealed class ConnectionService {

        internal static readonly ConnectionService generatorList;
    }
    internal sealed class ConnectionSet {

        protected internal static readonly ConnectionSet generatorList;
    }
    internal sealed class ConnectionSettings {

        internal static readonly ConnectionSettings generatorList;
    }
    internal sealed class ConnectionSite {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.MouseEventHandler sessionSet) { generatorList.MouseClick += sessionSet; }
    }
    internal sealed class ConnectionSiteDiskLayout {

        internal static readonly ConnectionSiteDiskLayout generatorList;
    }
    internal sealed class ConnectionStack {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonButton generatorList, System.Drawing.Image sessionSet) { generatorList.LargeImage = sessionSet; }
    }
    internal sealed class ConnectionStackDiskLayout {

        internal static readonly ConnectionStackDiskLayout generatorList;
    }
    internal sealed class ConnectionStream {

        internal static System.ComponentModel.IContainer DetachCommand() { return new System.ComponentModel.Container(); }
    }
    internal sealed class ConnectionStreamDiskLayout {

        internal static readonly ConnectionStreamDiskLayout generatorList;
    }
    internal sealed class ConnectionTable {

        internal static void DetachCommand(System.Windows.Forms.FileDialog generatorList, string sessionSet) { generatorList.Filter = sessionSet; }
    }
    internal sealed class ConnectionTableDiskLayout {

        internal static readonly ConnectionTableDiskLayout generatorList;
    }
    internal sealed class ConnectionToken {

        internal static readonly ConnectionToken generatorList;
    }
    internal sealed class ConnectionTokenDiskLayout {

        protected internal static readonly ConnectionTokenDiskLayout generatorList;
    }
    internal sealed class ConnectionTreeDiskLayout {

        internal static readonly ConnectionTreeDiskLayout generatorList;
    }
    internal sealed class ConnectionType {

        internal static void DetachCommand(System.Windows.Forms.TabControl.TabPageCollection generatorList, C1.Win.C1Ribbon.RibbonTab sessionSet) { generatorList.Add(sessionSet); }
    }
    internal sealed class ConnectionTypeDiskLayout {

        protected internal static readonly ConnectionTypeDiskLayout generatorList;
    }
    /// <summary>
    /// This shares its simple name with System.Runtime.Remoting.Contexts.Context. Inside this
    /// namespace the unqualified name resolves to this shell.
    /// </summary>
    internal sealed class Context {

        internal static void DetachCommand(DockFloat.Docking.AutoHideStripSkin generatorList, DockFloat.Docking.TabGradient sessionSet) { generatorList.TabGradient = sessionSet; }
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so despite the suffix it cannot appear
    /// inside square brackets as an attribute. Its name also matches
    /// System.Runtime.Remoting.Contexts.ContextAttribute, and the same namespace-precedence rule as
    /// for Context applies.
    /// </summary>
    internal sealed class ContextAttribute {

        protected internal static readonly ContextAttribute generatorList;
    }
    internal sealed class ContextCollection {

        protected internal static readonly ContextCollection generatorList;
    }
    internal sealed class ContextContext {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, string sessionSet) { generatorList.PropBag = sessionSet; }
    }
    internal sealed class ContextConverter {

        internal static System.Windows.Forms.ListBox.ObjectCollection DetachCommand(System.Windows.Forms.ListBox generatorList) { return generatorList.Items; }
    }
    internal sealed class ContextConverterDiskLayout {

        protected internal static readonly ContextConverterDiskLayout generatorList;
    }
    internal sealed class ContextDesigner {

        internal static readonly ContextDesigner generatorList;
    }
    internal sealed class ContextDictionary {

        internal static void DetachCommand(SharedMemIO generatorList, Globals.sharedMem sessionSet) { generatorList.WriteConfig(sessionSet); }
    }
    internal sealed class ContextDictionaryDiskLayout {

        protected internal static readonly ContextDictionaryDiskLayout generatorList;
    }
    internal sealed class ContextDiskLayout {

        internal static System.IO.DirectoryInfo[] DetachCommand(System.IO.DirectoryInfo generatorList) { return generatorList.GetDirectories(); }
    }
    internal sealed class ContextEditor {

        internal static void DetachCommand(DevComponents.DotNetBar.SuperTooltip generatorList, System.ComponentModel.IComponent sessionSet, DevComponents.DotNetBar.SuperTooltipInfo info) { generatorList.SetSuperTooltip(sessionSet, info); }
    }
    internal sealed class ContextEventArgs {

        /// <summary>
        /// This type does not derive from System.EventArgs, so on .NET Framework 4.0 it cannot be
        /// used as the type argument of EventHandler&lt;TEventArgs&gt;.
        /// </summary>
        protected internal static readonly ContextEventArgs generatorList;
    }
    internal sealed class ContextFactory {

        internal static int DetachCommand(ref System.Drawing.Color generatorList) { return generatorList.R; }
    }
    internal sealed class ContextHelperDiskLayout {

        internal static Parameters DetachCommand() { return new Parameters(); }
    }
    internal sealed class ContextInfo {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.AllowMergingEnum sessionSet) { generatorList.AllowMergingFixed = sessionSet; }
    }
    internal sealed class ContextInfoDiskLayout {

        protected internal static readonly ContextInfoDiskLayout generatorList;
    }
    internal sealed class ContextInvoker {

        internal static readonly ContextInvoker generatorList;
    }
    internal sealed class ContextLayout {

        internal static readonly ContextLayout generatorList;
    }
    internal sealed class ContextList {

        internal static void DetachCommand(DevComponents.DotNetBar.BaseItem generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class ContextLoader {

        internal static HotSpotLib.VisualElement DetachCommand(HotSpotLib.HotSpotControl generatorList) { return generatorList.HitVisualElement; }
        internal static HotSpotLib.VisualElement SplitDisk(HotSpotLib.HotSpotControl generatorList) { return generatorList.HitVisualElement; }
    }
    internal sealed class ContextLoaderDiskLayout {

        internal static void DetachCommand(ref System.Drawing.Rectangle generatorList, int sessionSet, int pathPosition, int filterCache, int optionsPosition) { generatorList = new System.Drawing.Rectangle(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class ContextManager {

        internal static void DetachCommand(System.Windows.Forms.RadioButton generatorList, bool sessionSet) { generatorList.Checked = sessionSet; }
    }
    internal sealed class ContextOptionsDiskLayout {

        internal static void DetachCommand(int generatorList) { DirectShowLib.DsError.ThrowExceptionForHR(generatorList); }
    }
    internal sealed class ContextProvider {

        protected internal static readonly ContextProvider generatorList;
    }
    internal sealed class ContextQueue {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, System.Xml.XmlNode sessionSet) { generatorList.ReadXml(sessionSet); }
    }
    internal sealed class ContextQueueDiskLayout {

        internal static string[] DetachCommand(System.Reflection.Assembly generatorList) { return generatorList.GetManifestResourceNames(); }
    }
    internal sealed class ContextResolver {

        internal static readonly ContextResolver generatorList;
    }
    internal sealed class ContextScope {

        internal static void DetachCommand(C1.Win.C1List.C1Combo generatorList, System.Windows.Forms.CharacterCasing sessionSet) { generatorList.CharacterCasing = sessionSet; }
    }
    internal sealed class ContextSerializer {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripSkin generatorList, DockFloat.Docking.DockPaneStripGradient sessionSet) { generatorList.DocumentGradient = sessionSet; }
    }
    internal sealed class ContextSerializerDiskLayout {

        internal static readonly ContextSerializerDiskLayout generatorList;
    }
    internal sealed class ContextService {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonItem generatorList, bool sessionSet) { generatorList.AutoCheckOnClick = sessionSet; }
    }
    internal sealed class ContextSet {

        internal static decimal DetachCommand(decimal generatorList, decimal sessionSet) { return decimal.Divide(generatorList, sessionSet); }
    }
    internal sealed class ContextSettings {

        protected internal static readonly ContextSettings generatorList;
    }
    internal sealed class ContextSite {

        internal static int DetachCommand(float generatorList) { return SE.MMz(generatorList); }
    }
    internal sealed class ContextSiteDiskLayout {

        internal static readonly ContextSiteDiskLayout generatorList;
    }
    internal sealed class ContextStack {

        internal static void DetachCommand(System.Windows.Forms.ButtonBase generatorList, System.Drawing.Image sessionSet) { generatorList.Image = sessionSet; }
    }
    internal sealed class ContextStream {

        internal static readonly ContextStream generatorList;
    }
    internal sealed class ContextStreamDiskLayout {

        internal static readonly ContextStreamDiskLayout generatorList;
    }
    internal sealed class ContextTable {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.Windows.Forms.ComboBoxStyle sessionSet) { generatorList.DropDownStyle = sessionSet; }
    }
    internal sealed class ContextTableDiskLayout {

        protected internal static readonly ContextTableDiskLayout generatorList;
    }
    internal sealed class ContextToken {

        protected internal static readonly ContextToken generatorList;
    }
    internal sealed class ContextTree {

        internal static void DetachCommand(DockFloat.Docking.DockPaneStripGradient generatorList, DockFloat.Docking.TabGradient sessionSet) { generatorList.InactiveTabGradient = sessionSet; }
    }
    internal sealed class ContextTreeDiskLayout {

        internal static readonly ContextTreeDiskLayout generatorList;
    }
    internal sealed class ContextTypeDiskLayout {

        internal static void DetachCommand(System.IntPtr generatorList, int sessionSet, int pathPosition) { System.Runtime.InteropServices.Marshal.WriteInt32(generatorList, sessionSet, pathPosition); }
    }
    /// <summary>
    /// This class shares its simple name with System.Windows.Forms.Control. Inside namespace
    /// RoutePro3000, a type declared in the namespace takes precedence over one imported by a using
    /// directive. Unqualified Control here means this shell, so WinForms code in this namespace
    /// needs the full name or an alias.
    /// </summary>
    internal sealed class ControlAdapter {

        protected internal static readonly ControlAdapter generatorList;
    }
    /// <summary>
    /// This is not an attribute class because it does not derive from System.Attribute. Writing
    /// [Control] or [ControlAttribute] will not compile against it.
    /// </summary>
    internal sealed class ControlAttribute {

        internal static readonly ControlAttribute generatorList;
    }
    internal sealed class ControlCollection {

        protected internal static readonly ControlCollection generatorList;
    }
    internal sealed class ControlContext {

        protected internal static readonly ControlContext generatorList;
    }
    internal sealed class ControlConverter {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList) { generatorList.Close(); }
        internal static void SplitDisk(System.Windows.Forms.Form generatorList) { generatorList.Close(); }
    }
    internal sealed class ControlConverterDiskLayout {

        internal static decimal DetachCommand(double generatorList) { return (decimal)generatorList; }
    }
    /// <summary>
    /// This shares its simple name with System.Windows.Forms.Design.ControlDesigner. Inside this
    /// namespace the unqualified name binds to this shell.
    /// </summary>
    internal sealed class ControlDesigner {

        protected internal static readonly ControlDesigner generatorList;
    }
    internal sealed class ControlDictionaryDiskLayout {

        internal static int DetachCommand(viewer generatorList, bool sessionSet) { return generatorList.AddViewerYOffset(sessionSet); }
    }
    internal sealed class ControlEditor {

        internal static bool DetachCommand(C1.Win.C1Ribbon.RibbonToggleButton generatorList) { return generatorList.Checked; }
    }
    internal sealed class ControlEditorDiskLayout {

        internal static int DetachCommand(System.Drawing.Imaging.BitmapData generatorList) { return generatorList.Stride; }
    }
    /// <summary>
    /// This shares its simple name with System.Windows.Forms.ControlEventArgs. It does not derive
    /// from System.EventArgs. On .NET Framework 4.0, EventHandler&lt;TEventArgs&gt; constrains
    /// TEventArgs to EventArgs, so this type cannot be its type argument.
    /// </summary>
    internal sealed class ControlEventArgsAdapter {

        internal static string DetachCommand(HotSpotLib.State generatorList) { return generatorList.Name; }
    }
    internal sealed class ControlEventArgsDiskLayout {

        protected internal static readonly ControlEventArgsDiskLayout generatorList;
    }
    internal sealed class ControlFactory {

        protected internal static readonly ControlFactory generatorList;
    }
    internal sealed class ControlHelper {

        internal static void DetachCommand(string generatorList) { Globals.FilePath = generatorList; }
    }
    internal sealed class ControlInfo {

        internal static string DetachCommand(System.Diagnostics.Process generatorList) { return generatorList.ProcessName; }
    }
    internal sealed class ControlInvoker {

        protected internal static readonly ControlInvoker generatorList;
    }
    internal sealed class ControlLayout {

        protected internal static readonly ControlLayout generatorList;
    }
    internal sealed class ControlList {

        internal static readonly ControlList generatorList;
    }
    internal sealed class ControlLoader {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.Check(sessionSet, pathPosition); }
    }
    internal sealed class ControlManager {

        internal static void DetachCommand() { System.Console.ReadLine(); }
    }
    internal sealed class ControlOptions {

        internal static int DetachCommand(object generatorList) { return System.Runtime.InteropServices.Marshal.SizeOf(generatorList); }
    }
    /// <summary>
    /// With Flags, ToString and Enum.Parse accept comma-separated member names. A value that
    /// exactly equals a named composite, such as 6 or 36352, formats as that single name, not as a
    /// list of its bits.
    /// </summary>
    [global::System.Flags]
    internal enum ControlProvider : uint {
        /// <summary>
        /// Zero is the empty mask and also default(ControlProvider). HasFlag(generatorList) returns
        /// true for every value, so check for "no flags" with == generatorList.
        /// </summary>
        generatorList = 0,
        ByHTMLComponents = 1,
        pathPosition = 2,
        filterCache = 4,
        /// <summary>
        /// Not a single bit. 6 is pathPosition | filterCache (2 | 4), so HasFlag(optionsPosition)
        /// is true only when both of those bits are set. Clearing optionsPosition from a value also
        /// clears pathPosition and filterCache.
        /// </summary>
        optionsPosition = 6,
        namesToken = 8,
        lineAvailable = 16,
        nextSyncObject = 32,
        variableInstance = 64,
        nextGenerator = 128,
        lastQuery = 256,
        wrapperInstance = 512,
        rootLock = 1024,
        parentVariable = 2048,
        versionCount = 4096,
        userDataInitialized = 8192,
        previousNames = 16384,
        nextCaption = 32768,
        firstPropStore = 65536,
        categoryCollection = 131072,
        logInstance = 262144,
        variableLength = 524288,
        lockPosition = 1048576,
        outputList = 2097152,
        namesMap = 4194304,
        colorMap = 8388608,
        handlerInitialized = 16777216,
        syncObjectList = 33554432,
        pathInitialized = 67108864,
        firstPath = 134217728,
        colorToken = 268435456,
        rootCancel = 536870912,
        windowInstance = 1073741824,
        /// <summary>
        /// 2147483648 is 0x80000000, one past int.MaxValue, so the enum needs uint as its
        /// underlying type. With int as the base type this member would not compile, and casting
        /// the value to int gives a negative number.
        /// </summary>
        rootVariable = 2147483648,
        /// <summary>
        /// Worked value: 32768 + 2048 + 1024 + 512 = 36352. It shares the nextCaption bit with
        /// rootSession, so these two masks overlap. Clearing one of them also strips that bit from
        /// the other.
        /// </summary>
        firstUserData = nextCaption | parentVariable | rootLock | wrapperInstance,
        /// <summary>
        /// Worked value: 268435456 + 33554432 + 131072 + 32768 + 16384 + 8192 + 4096 + 256 + 64 =
        /// 302182720. It holds every bit of nameEnabled, so any value with rootSession fully set
        /// also passes HasFlag(nameEnabled).
        /// </summary>
        rootSession = colorToken | syncObjectList | categoryCollection | nextCaption | previousNames | userDataInitialized | versionCount | lastQuery | variableInstance,
        /// <summary>
        /// Worked value: 536870912 + 67108864 + 33554432 + 4194304 = 641728512. It shares
        /// syncObjectList with both rootSession and nameEnabled. No other bit is shared.
        /// </summary>
        versionInstance = rootCancel | pathInitialized | syncObjectList | namesMap,
        /// <summary>
        /// Worked value: 33554432 + 131072 + 256 = 33685760. This is a strict subset of
        /// rootSession, so a test for rootSession implies this one but not the reverse.
        /// </summary>
        nameEnabled = syncObjectList | categoryCollection | lastQuery,
    }
    internal sealed class ControlProviderDiskLayout {

        protected internal static readonly ControlProviderDiskLayout generatorList;
    }
    internal sealed class ControlQueue {

        internal static bool DetachCommand(HotSpotLib.VisualElement generatorList, System.Windows.Forms.MouseEventArgs sessionSet) { return generatorList.HitTest(sessionSet); }
    }
    internal sealed class ControlQueueDiskLayout {

        internal static readonly ControlQueueDiskLayout generatorList;
    }
    internal sealed class ControlResolver {

        internal static void DetachCommand(System.Windows.Forms.ListBox generatorList, int sessionSet) { generatorList.ItemHeight = sessionSet; }
    }
    internal sealed class ControlScope {

        protected internal static readonly ControlScope generatorList;
    }
    internal sealed class ControlSerializer {

        internal static readonly ControlSerializer generatorList;
    }
    internal sealed class ControlService {

        internal static readonly ControlService generatorList;
    }
    internal sealed class ControlSet {

        internal static bool DetachCommand(decimal generatorList, decimal sessionSet) { return generatorList <= sessionSet; }
    }
    internal sealed class ControlSetDiskLayout {

        internal static readonly ControlSetDiskLayout generatorList;
    }
    internal sealed class ControlSettings {

        internal static readonly ControlSettings generatorList;
    }
    internal sealed class ControlSite {

        protected internal static readonly ControlSite generatorList;
    }
    internal sealed class ControlStack {

        internal static C1.Win.C1List.C1Combo DetachCommand() { return new C1.Win.C1List.C1Combo(); }
    }
    internal sealed class ControlStream {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.DarkGray; }
    }
    internal sealed class ControlTable {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.Color.Transparent; }
    }
    internal sealed class ControlTableDiskLayout {

        internal static readonly ControlTableDiskLayout generatorList;
    }
    internal sealed class ControlToken {

        internal static bool DetachCommand(System.DateTime generatorList, System.DateTime sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class ControlTree {

        internal static readonly ControlTree generatorList;
    }
    internal sealed class ControlType {

        protected internal static readonly ControlType generatorList;
    }
    internal sealed class Database {

        internal static System.Drawing.Font DetachCommand(string generatorList, float sessionSet) { return new System.Drawing.Font(generatorList, sessionSet); }
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so it cannot be applied as an attribute.
    /// </summary>
    internal sealed class DatabaseAttribute {

        internal static bool DetachCommand(byte[] generatorList, int sessionSet) { return System.BitConverter.ToBoolean(generatorList, sessionSet); }
    }
    internal sealed class DatabaseCollectionDiskLayout {

        protected internal static readonly DatabaseCollectionDiskLayout generatorList;
    }
    internal sealed class DatabaseContext {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, DockFloat.Docking.DockPanelSkin sessionSet) { generatorList.Skin = sessionSet; }
    }
    internal sealed class DatabaseContextDiskLayout {

        protected internal static readonly DatabaseContextDiskLayout generatorList;
    }
    internal sealed class DatabaseConverterDiskLayout {

        internal static void DetachCommand(System.Drawing.Image generatorList, System.IO.Stream sessionSet, System.Drawing.Imaging.ImageCodecInfo pathPosition, System.Drawing.Imaging.EncoderParameters filterCache) { generatorList.Save(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class DatabaseDesigner {

        internal static void DetachCommand(GlobalMachineSettings generatorList, bool sessionSet) { generatorList.ToolMeasureResult(sessionSet); }
    }
    internal sealed class DatabaseDesignerDiskLayout {

        protected internal static readonly DatabaseDesignerDiskLayout generatorList;
    }
    internal sealed class DatabaseDictionary {

        internal static readonly DatabaseDictionary generatorList;
    }
    internal sealed class DatabaseDiskLayout {

        protected internal static readonly DatabaseDiskLayout generatorList;
    }
    internal sealed class DatabaseEditor {

        internal static void DetachCommand(DockFloat.Docking.DockPanelSkin generatorList, DockFloat.Docking.DockPaneStripSkin sessionSet) { generatorList.DockPaneStripSkin = sessionSet; }
    }
    internal sealed class DatabaseEditorDiskLayout {

        protected internal static readonly DatabaseEditorDiskLayout generatorList;
    }
    /// <summary>
    /// The EventArgs suffix does not make this an EventArgs subclass. The
    /// EventHandler&lt;TEventArgs&gt; constraint rules it out as a type argument.
    /// </summary>
    internal sealed class DatabaseEventArgs {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Control; }
    }
    internal sealed class DatabaseFactory {

        internal static void SplitDisk(viewer generatorList) { generatorList.VP_ViewFull(); }
    }
    internal sealed class DatabaseHelper {

        internal static readonly DatabaseHelper generatorList;
    }
    internal sealed class DatabaseInfo {

        internal static void DetachCommand(DevComponents.Editors.IntegerInput generatorList, bool sessionSet) { generatorList.ShowUpDown = sessionSet; }
    }
    internal sealed class DatabaseInvoker {

        internal static void DetachCommand(DockFloat.Docking.DockPanelGradient generatorList, System.Drawing.Color sessionSet) { generatorList.EndColor = sessionSet; }
    }
    internal sealed class DatabaseInvokerDiskLayout {

        protected internal static readonly DatabaseInvokerDiskLayout generatorList;
    }
    internal sealed class DatabaseLayout {

        protected internal static readonly DatabaseLayout generatorList;
    }
    internal sealed class DatabaseList {

        internal static readonly DatabaseList generatorList;
    }
    internal sealed class DatabaseLoader {

        internal static readonly DatabaseLoader generatorList;
    }
    internal sealed class DatabaseManager {

        internal static void DetachCommand(DockFloat.Docking.TabGradient generatorList, System.Drawing.Color sessionSet) { generatorList.TextColor = sessionSet; }
    }
    internal sealed class DatabaseManagerDiskLayout {

        internal static readonly DatabaseManagerDiskLayout generatorList;
    }
    internal sealed class DatabaseOptions {

        protected internal static readonly DatabaseOptions generatorList;
    }
    internal sealed class DatabaseProviderDiskLayout {

        internal static EncDecXML DetachCommand() { return new EncDecXML(); }
    }
    internal sealed class DatabaseQueue {

        internal static float DetachCommand(decimal generatorList) { return decimal.ToSingle(generatorList); }
    }
    internal sealed class DatabaseQueueDiskLayout {

        protected internal static readonly DatabaseQueueDiskLayout generatorList;
    }
    internal sealed class DatabaseResolver {

        protected internal static readonly DatabaseResolver generatorList;
    }
    internal sealed class DatabaseScope {

        protected internal static readonly DatabaseScope generatorList;
    }
    internal sealed class DatabaseSerializer {

        internal static void DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition) { generatorList.Draw(sessionSet, pathPosition); }
    }
    internal sealed class DatabaseService {

        internal static void DetachCommand(hid_form generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.hid_set_buf_pos_click(sessionSet, pathPosition); }
    }
    internal sealed class DatabaseSetDiskLayout {

        internal static QrCode DetachCommand() { return new QrCode(); }
    }
    internal sealed class DatabaseSettingsDiskLayout {

        internal static int DetachCommand(viewer generatorList, bool sessionSet) { return generatorList.AddViewerXOffset(sessionSet); }
    }
    internal sealed class DatabaseSite {

        protected internal static readonly DatabaseSite generatorList;
    }
    internal sealed class DatabaseStack {

        protected internal static readonly DatabaseStack generatorList;
    }
    internal sealed class DatabaseStream {

        protected internal static readonly DatabaseStream generatorList;
    }
    internal sealed class DatabaseTable {

        internal static void DetachCommand(DockFloat.Docking.DockContent generatorList, string sessionSet) { generatorList.TabText = sessionSet; }
    }
    internal sealed class DatabaseTableDiskLayout {

        protected internal static readonly DatabaseTableDiskLayout generatorList;
    }
    internal sealed class DatabaseToken {

        protected internal static readonly DatabaseToken generatorList;
    }
    internal sealed class DatabaseTree {

        protected internal static readonly DatabaseTree generatorList;
    }
    internal sealed class DatabaseTreeDiskLayout {

        internal static void DetachCommand(ref System.Guid generatorList, byte[] sessionSet) { generatorList = new System.Guid(sessionSet); }
    }
    internal sealed class DatabaseType {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList, string sessionSet) { generatorList.Name = sessionSet; }
    }
    internal sealed class DatabaseTypeDiskLayout {

        internal static readonly DatabaseTypeDiskLayout generatorList;
    }
    internal sealed class Deployment {

        protected internal static readonly Deployment generatorList;
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so it cannot be applied as an attribute.
    /// </summary>
    internal sealed class DeploymentAttribute {

        internal static void DetachCommand(DevComponents.DotNetBar.Bar generatorList, System.Drawing.Size sessionSet) { generatorList.Size = sessionSet; }
    }
    internal sealed class DeploymentCollection {

        protected internal static readonly DeploymentCollection generatorList;
    }
    internal sealed class DeploymentContext {

        protected internal static readonly DeploymentContext generatorList;
    }
    internal sealed class DeploymentConverter {

        internal static void DetachCommand() { SE.CmdStageEntry(); }
    }
    internal sealed class DeploymentConverterDiskLayout {

        internal static readonly DeploymentConverterDiskLayout generatorList;
    }
    internal sealed class DeploymentDesigner {

        protected internal static readonly DeploymentDesigner generatorList;
    }
    internal sealed class DeploymentDictionary {

        protected internal static readonly DeploymentDictionary generatorList;
    }
    internal sealed class DeploymentEditor {

        protected internal static readonly DeploymentEditor generatorList;
    }
    /// <summary>
    /// The class is not derived from System.EventArgs, so the same limit on
    /// EventHandler&lt;TEventArgs&gt; applies.
    /// </summary>
    internal sealed class DeploymentEventArgs {

        internal static int DetachCommand(FWupgrade generatorList, int sessionSet, int pathPosition) { return generatorList.WD(sessionSet, pathPosition); }
    }
    internal sealed class DeploymentFactory {

        internal static readonly DeploymentFactory generatorList;
    }
    internal sealed class DeploymentHelper {

        internal static void DetachCommand(ref System.Drawing.Size generatorList, int sessionSet) { generatorList.Width = sessionSet; }
    }
    internal sealed class DeploymentInfo {

        protected internal static readonly DeploymentInfo generatorList;
    }
    internal sealed class DeploymentInvoker {

        internal static C1.Win.C1Ribbon.RibbonGroupCollection DetachCommand(C1.Win.C1Ribbon.RibbonTab generatorList) { return generatorList.Groups; }
    }
    internal sealed class DeploymentInvokerDiskLayout {

        protected internal static readonly DeploymentInvokerDiskLayout generatorList;
    }
    internal sealed class DeploymentLayout {

        internal static HotSpotLib.State DetachCommand(HotSpotLib.VisualElement generatorList) { return generatorList.CurrentStateObject; }
    }
    internal sealed class DeploymentLayoutDiskLayout {

        internal static readonly DeploymentLayoutDiskLayout generatorList;
    }
    internal sealed class DeploymentListDiskLayout {

        internal static void DetachCommand(object generatorList, ref bool sessionSet) { System.Threading.Monitor.Enter(generatorList, ref sessionSet); }
    }
    internal sealed class DeploymentLoaderDiskLayout {

        internal static int DetachCommand(System.IO.Stream generatorList, byte[] sessionSet, int pathPosition, int filterCache) { return generatorList.Read(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class DeploymentManager {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList) { generatorList.WriteEndElement(); }
    }
    internal sealed class DeploymentManagerDiskLayout {

        internal static readonly DeploymentManagerDiskLayout generatorList;
    }
    internal sealed class DeploymentOptions {

        internal static readonly DeploymentOptions generatorList;
    }
    internal sealed class DeploymentProvider {

        internal static readonly DeploymentProvider generatorList;
    }
    internal sealed class DeploymentQueue {

        internal static readonly DeploymentQueue generatorList;
    }
    internal sealed class DeploymentResolver {

        internal static bool DetachCommand(ref float generatorList, float sessionSet) { return generatorList.Equals(sessionSet); }
    }
    internal sealed class DeploymentScope {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Control; }
    }
    internal sealed class DeploymentScopeDiskLayout {

        internal static readonly DeploymentScopeDiskLayout generatorList;
    }
    internal sealed class DeploymentSerializer {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonLabel generatorList, string sessionSet) { generatorList.Text = sessionSet; }
    }
    internal sealed class DeploymentSerializerDiskLayout {

        internal static void DetachCommand(TouchlessLib.TouchlessMgr generatorList) { generatorList.RefreshCameraList(); }
    }
    internal sealed class DeploymentServiceDiskLayout {

        internal static float DetachCommand(viewer generatorList, bool sessionSet) { return generatorList.CalcViewerScaleX(sessionSet); }
    }
    internal sealed class DeploymentSet {

        protected internal static readonly DeploymentSet generatorList;
    }
    /// <summary>
    /// This enum is public, unlike the internal shells around it, so other assemblies can see and
    /// use it. Enum members are compile-time constants that get copied into callers. Renumbering
    /// them changes their meaning for any assembly built against the old numbers until that
    /// assembly is rebuilt.
    /// </summary>
    public enum DeploymentSettings : int {
        /// <summary>
        /// Zero is default(DeploymentSettings), which is the value of an unassigned field or of a
        /// new array element of this type.
        /// </summary>
        generatorList = 0,
        NoDate = 1,
        Expired = 2,
    }
    internal sealed class DeploymentSettingsDiskLayout {

        internal static readonly DeploymentSettingsDiskLayout generatorList;
    }
    internal sealed class DeploymentSite {

        internal static void DetachCommand(hid_form generatorList) { generatorList.Close(); }
    }
    internal sealed class DeploymentStack {

        internal static bool DetachCommand(string generatorList) { return System.IO.File.Exists(generatorList); }
    }
    internal sealed class DeploymentStream {

        internal static readonly DeploymentStream generatorList;
    }
    internal sealed class DeploymentTableDiskLayout {

        internal static void DetachCommand(ref System.Drawing.RectangleF generatorList, float sessionSet, float pathPosition, float filterCache, float optionsPosition) { generatorList = new System.Drawing.RectangleF(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class DeploymentToken {

        internal static readonly DeploymentToken generatorList;
    }
    internal sealed class DeploymentTree {

        internal static System.Drawing.Imaging.EncoderParameter[] DetachCommand(System.Drawing.Imaging.EncoderParameters generatorList) { return generatorList.Param; }
    }
    internal sealed class DeploymentType {

        internal static string DetachCommand(ref bool generatorList) { return generatorList.ToString(); }
    }
    internal sealed class Device {

        internal static string DetachCommand(object generatorList, object sessionSet) { return string.Concat(generatorList, sessionSet); }
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so it cannot be applied as an attribute.
    /// </summary>
    internal sealed class DeviceAttribute {

        protected internal static readonly DeviceAttribute generatorList;
    }
    internal sealed class DeviceAttributeDiskLayout {

        internal static object DetachCommand(System.Reflection.AssemblyName generatorList) { return generatorList.Clone(); }
    }
    internal sealed class DeviceCollection {

        internal static bool DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Focus(); }
        internal static bool SplitDisk(Form1 generatorList) { return generatorList.Focus(); }
    }
    internal sealed class DeviceCollectionDiskLayout {

        internal static void DetachCommand(System.Resources.ResourceManager generatorList) { generatorList.ReleaseAllResources(); }
    }
    internal sealed class DeviceContext {

        protected internal static readonly DeviceContext generatorList;
    }
    internal sealed class DeviceConverter {

        protected internal static readonly DeviceConverter generatorList;
    }
    internal sealed class DeviceDesigner {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources._1356740484_Info; }
    }
    internal sealed class DeviceDictionary {

        internal static string[] DetachCommand(string generatorList, char[] sessionSet, int pathPosition) { return generatorList.Split(sessionSet, pathPosition); }
    }
    internal sealed class DeviceDictionaryDiskLayout {

        protected internal static readonly DeviceDictionaryDiskLayout generatorList;
    }
    internal sealed class DeviceDiskLayout {

        internal static bool SplitDisk(VectorConverter generatorList) { return generatorList.IsMachineCodeValid(); }
    }
    internal sealed class DeviceEditor {

        protected internal static readonly DeviceEditor generatorList;
    }
    /// <summary>
    /// The class is not derived from System.EventArgs, so it cannot parameterize
    /// EventHandler&lt;TEventArgs&gt; on this framework.
    /// </summary>
    internal sealed class DeviceEventArgs {

        internal static void DetachCommand(string generatorList) { Globals.SourceFilePath = generatorList; }
    }
    /// <summary>
    /// This is an internal enum with int as its base type. A cast such as (DeviceFactory)5 still
    /// compiles and runs, yielding an unnamed value. Enum.IsDefined returns false for it, and
    /// ToString prints "5".
    /// </summary>
    internal enum DeviceFactory : int {
        /// <summary>
        /// Zero is default(DeviceFactory), so an uninitialized field of this type reads as
        /// generatorList.
        /// </summary>
        generatorList = 0,
        ByHTMLComponents = 1,
    }
    internal sealed class DeviceFactoryDiskLayout {

        internal static int DetachCommand(System.IntPtr generatorList, int sessionSet) { return System.Runtime.InteropServices.Marshal.ReadInt32(generatorList, sessionSet); }
    }
    internal sealed class DeviceHelper {

        internal static System.IntPtr DetachCommand(System.Windows.Forms.Control generatorList) { return generatorList.Handle; }
        internal static System.IntPtr SplitDisk(System.Windows.Forms.Control generatorList) { return generatorList.Handle; }
    }
    internal sealed class DeviceInfo {

        internal static string DetachCommand(ref decimal generatorList) { return generatorList.ToString(); }
    }
    internal sealed class DeviceInvoker {

        internal static readonly DeviceInvoker generatorList;
    }
    internal sealed class DeviceLayoutDiskLayout {

        internal static readonly DeviceLayoutDiskLayout generatorList;
    }
    internal sealed class DeviceList {

        protected internal static readonly DeviceList generatorList;
    }
    internal sealed class DeviceLoader {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources.Arrow2Down; }
    }
    internal sealed class DeviceManager {

        internal static void DetachCommand(viewer generatorList, int sessionSet) { generatorList.VP_SendRemoveLayerData(sessionSet); }
    }
    internal sealed class DeviceOptions {

        protected internal static readonly DeviceOptions generatorList;
    }
    internal sealed class DeviceOptionsDiskLayout {

        internal static readonly DeviceOptionsDiskLayout generatorList;
    }
    internal sealed class DeviceProvider {

        internal static void DetachCommand(System.IO.StreamWriter generatorList) { generatorList.Close(); }
    }
    internal sealed class DeviceProviderDiskLayout {

        internal static void DetachCommand(byte[] generatorList) { System.Array.Reverse(generatorList); }
    }
    internal sealed class DeviceQueue {

        internal static readonly DeviceQueue generatorList;
    }
    internal sealed class DeviceResolver {

        protected internal static readonly DeviceResolver generatorList;
    }
    internal sealed class DeviceScope {

        internal static void DetachCommand(C1.Win.C1FlexGrid.Column generatorList, System.Type sessionSet) { generatorList.DataType = sessionSet; }
    }
    internal sealed class DeviceSerializer {

        internal static readonly DeviceSerializer generatorList;
    }
    /// <summary>
    /// This enum is public, so it is visible outside the assembly. As with DeploymentSettings,
    /// callers compile these numbers in, so keep existing values stable when adding members.
    /// </summary>
    public enum DeviceService : int {
        /// <summary>
        /// Zero is default(DeviceService), which is what an unassigned field of this type holds.
        /// </summary>
        generatorList = 0,
        sessionSet = 1,
        pathPosition = 2,
    }
    internal sealed class DeviceServiceDiskLayout {

        protected internal static readonly DeviceServiceDiskLayout generatorList;
    }
    internal sealed class DeviceSet {

        protected internal static readonly DeviceSet generatorList;
    }
    internal sealed class DeviceSettings {

        internal static readonly DeviceSettings generatorList;
    }
    internal sealed class DeviceSite {

        internal static void DetachCommand(System.Windows.Forms.Form generatorList, bool sessionSet) { generatorList.MaximizeBox = sessionSet; }
    }
    internal sealed class DeviceSiteDiskLayout {

        protected internal static readonly DeviceSiteDiskLayout generatorList;
    }
    internal sealed class DeviceStack {

        internal static System.IO.FileStream DetachCommand(string generatorList, System.IO.FileMode sessionSet) { return new System.IO.FileStream(generatorList, sessionSet); }
    }
    internal sealed class DeviceStream {

        internal static readonly DeviceStream generatorList;
    }
    internal sealed class DeviceTable {

        internal static readonly DeviceTable generatorList;
    }
    internal sealed class DeviceToken {

        internal static bool DetachCommand(decimal generatorList, decimal sessionSet) { return generatorList > sessionSet; }
    }
    internal sealed class DeviceTokenDiskLayout {

        protected internal static readonly DeviceTokenDiskLayout generatorList;
    }
    internal sealed class DeviceTree {

        internal static readonly DeviceTree generatorList;
    }
    internal sealed class DeviceType {

        internal static readonly DeviceType generatorList;
    }
    internal sealed class Dialog {

        protected internal static readonly Dialog generatorList;
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so it cannot be applied as an attribute.
    /// </summary>
    internal sealed class DialogAttribute {

        internal static void DetachCommand(C1.Win.C1Ribbon.RibbonTextBox generatorList, int sessionSet) { generatorList.TextAreaWidth = sessionSet; }
    }
    internal sealed class DialogAttributeDiskLayout {

        internal static readonly DialogAttributeDiskLayout generatorList;
    }
    internal sealed class DialogCollection {

        internal static void DetachCommand(DevComponents.DotNetBar.ButtonX generatorList, string sessionSet) { generatorList.Tooltip = sessionSet; }
    }
    internal sealed class DialogContext {

        protected internal static readonly DialogContext generatorList;
    }
    internal sealed class DialogConverter {

        internal static void DetachCommand(DockFloat.Docking.DockPanel generatorList, System.Drawing.Size sessionSet) { generatorList.DefaultFloatWindowSize = sessionSet; }
    }
    internal sealed class DialogDesigner {

        internal static readonly DialogDesigner generatorList;
    }
    internal sealed class DialogDictionary {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, System.Windows.Forms.MouseEventHandler sessionSet) { generatorList.MouseUp += sessionSet; }
    }
    internal sealed class DialogEditor {

        internal static void DetachCommand(viewer generatorList, RP_Dot sessionSet, int pathPosition, bool filterCache, bool optionsPosition, bool namesToken, bool lineAvailable, bool nextSyncObject, bool cacheExport) { generatorList.VP_AddCommand(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject, cacheExport); }
        internal static void SplitDisk(viewer generatorList, RP_Dot sessionSet, int pathPosition, bool filterCache, bool optionsPosition, bool namesToken, bool lineAvailable, bool nextSyncObject, bool cacheExport) { generatorList.VP_AddCommand(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject, cacheExport); }
    }
    internal sealed class DialogEditorDiskLayout {

        protected internal static readonly DialogEditorDiskLayout generatorList;
    }
    /// <summary>
    /// The class is not derived from System.EventArgs, so the same EventHandler&lt;TEventArgs&gt;
    /// restriction applies.
    /// </summary>
    internal sealed class DialogEventArgs {

        internal static readonly DialogEventArgs generatorList;
    }
    internal sealed class DialogFactory {

        protected internal static readonly DialogFactory generatorList;
    }
    internal sealed class DialogHelper {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, C1.Win.C1FlexGrid.AllowDraggingEnum sessionSet) { generatorList.AllowDragging = sessionSet; }
    }
    internal sealed class DialogHelperDiskLayout {

        protected internal static readonly DialogHelperDiskLayout generatorList;
    }
    internal sealed class DialogInfo {

        internal static readonly DialogInfo generatorList;
    }
    internal sealed class DialogInvoker {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, string sessionSet) { generatorList.StyleInfo = sessionSet; }
    }
    internal sealed class DialogInvokerDiskLayout {

        internal static object DetachCommand(ref System.Collections.DictionaryEntry generatorList) { return generatorList.Value; }
    }
    internal sealed class DialogLayout {

        protected internal static readonly DialogLayout generatorList;
    }
    internal sealed class DialogList {

        internal static void DetachCommand(System.Xml.XmlWriter generatorList) { generatorList.WriteStartDocument(); }
    }
    internal sealed class DialogListDiskLayout {

        protected internal static readonly DialogListDiskLayout generatorList;
    }
    internal sealed class DialogLoader {

        protected internal static readonly DialogLoader generatorList;
    }
    internal sealed class DialogManager {

        internal static readonly DialogManager generatorList;
    }
    internal sealed class DialogOptions {

        protected internal static readonly DialogOptions generatorList;
    }
    internal sealed class DialogProvider {

        internal static readonly DialogProvider generatorList;
    }
    internal sealed class DialogQueue {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.ControlText; }
    }
    internal sealed class DialogQueueDiskLayout {

        protected internal static readonly DialogQueueDiskLayout generatorList;
    }
    internal sealed class DialogResolver {

        internal static readonly DialogResolver generatorList;
    }
    internal sealed class DialogScope {

        protected internal static readonly DialogScope generatorList;
    }
    internal sealed class DialogSerializer {

        protected internal static readonly DialogSerializer generatorList;
    }
    internal sealed class DialogService {

        protected internal static readonly DialogService generatorList;
    }
    internal sealed class DialogSet {

        internal static int SplitDisk(Form1 generatorList, bool sessionSet, bool pathPosition) { return generatorList.CheckLicence(sessionSet, pathPosition); }
    }
    internal sealed class DialogSettings {

        internal static void DetachCommand(System.Windows.Forms.Control generatorList, bool sessionSet) { generatorList.AutoSize = sessionSet; }
    }
    internal sealed class DialogSettingsDiskLayout {

        internal static readonly DialogSettingsDiskLayout generatorList;
    }
    internal sealed class DialogSite {

        internal static C1.Win.C1Ribbon.RibbonQat DetachCommand() { return new C1.Win.C1Ribbon.RibbonQat(); }
    }
    internal sealed class DialogSiteDiskLayout {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList) { generatorList.Close(); }
    }
    internal sealed class DialogStack {

        protected internal static readonly DialogStack generatorList;
    }
    internal sealed class DialogStream {

        protected internal static readonly DialogStream generatorList;
    }
    internal sealed class DialogTable {

        internal static double DetachCommand(decimal generatorList) { return decimal.ToDouble(generatorList); }
    }
    internal sealed class DialogTableDiskLayout {

        protected internal static readonly DialogTableDiskLayout generatorList;
    }
    internal sealed class DialogToken {

        protected internal static readonly DialogToken generatorList;
    }
    internal sealed class DialogTree {

        protected internal static readonly DialogTree generatorList;
    }
    internal sealed class DialogType {

        internal static readonly DialogType generatorList;
    }
    /// <summary>
    /// This shares its simple name with System.IO.Directory. The same lookup rule as for Control
    /// applies: inside this namespace the shell wins, so file-system calls need System.IO.Directory
    /// spelled out.
    /// </summary>
    internal sealed class DirectoryAdapter {

        protected internal static readonly DirectoryAdapter generatorList;
    }
    /// <summary>
    /// This class does not derive from System.Attribute, so it cannot be applied as an attribute.
    /// </summary>
    internal sealed class DirectoryAttribute {

        protected internal static readonly DirectoryAttribute generatorList;
    }
    internal sealed class DirectoryCollection {

        internal static decimal DetachCommand(System.Windows.Forms.NumericUpDown generatorList) { return generatorList.Minimum; }
    }
    internal sealed class DirectoryContext {

        protected internal static readonly DirectoryContext generatorList;
    }
    internal sealed class DirectoryContextDiskLayout {

        internal static readonly DirectoryContextDiskLayout generatorList;
    }
    internal sealed class DirectoryConverter {

        protected internal static readonly DirectoryConverter generatorList;
    }
    internal sealed class DirectoryDesigner {

        internal static System.Windows.Forms.ListBox DetachCommand() { return new System.Windows.Forms.ListBox(); }
    }
    internal sealed class DirectoryDictionary {

        protected internal static readonly DirectoryDictionary generatorList;
    }
    internal sealed class DirectoryEditorDiskLayout {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.EventHandler sessionSet) { generatorList.DropDown += sessionSet; }
    }
    /// <summary>
    /// The class is not derived from System.EventArgs, so the same EventHandler&lt;TEventArgs&gt;
    /// restriction applies.
    /// </summary>
    internal sealed class DirectoryEventArgs {

        internal static string DetachCommand(string generatorList, int sessionSet) { return generatorList.Substring(sessionSet); }
    }
    internal sealed class DirectoryFactory {

        internal static void DetachCommand(DevComponents.DotNetBar.ElementStyle generatorList, DevComponents.DotNetBar.eCornerType sessionSet) { generatorList.CornerType = sessionSet; }
    }
    internal sealed class DirectoryHelperDiskLayout {

        internal static bool DetachCommand(System.Guid generatorList, System.Guid sessionSet) { return generatorList == sessionSet; }
    }
    /// <summary>
    /// This shares its simple name with System.IO.DirectoryInfo, and the same lookup rule applies.
    /// Both fields are never assigned and are always null.
    /// </summary>
    internal sealed class DirectoryInfoAdapter {

        internal static void DetachCommand(System.Windows.Forms.ComboBox generatorList, System.EventHandler sessionSet) { generatorList.Leave += sessionSet; }
    }
    internal sealed class DirectoryInfoDiskLayout {

        internal static readonly DirectoryInfoDiskLayout generatorList;
    }
    internal sealed class DirectoryInvoker {

        internal static void DetachCommand(System.Windows.Forms.ProgressBar generatorList, int sessionSet) { generatorList.Maximum = sessionSet; }
    }
}
