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

        internal static void DetachCommand(string generatorList) { ExcellonParser.ParseExcellonFile(generatorList, true); }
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

        internal static bool DetachCommand(string generatorList, string sessionSet) { return generatorList.StartsWith(sessionSet); }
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

        internal static void DetachCommand(string generatorList) { Globals.FileName = generatorList; }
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

        internal static decimal DetachCommand(System.Windows.Forms.NumericUpDown generatorList) { return generatorList.Maximum; }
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

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.refreshViewerButton_Click(sessionSet, pathPosition); }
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

        internal static void DetachCommand(System.Windows.Forms.NumericUpDown generatorList, decimal sessionSet) { generatorList.Maximum = sessionSet; }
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

        internal static void DetachCommand(string generatorList) { Globals.ProjectName = generatorList; }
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

        internal static int DetachCommand() { return Globals.CurrentLayerIndex; }
    }
    internal sealed class OutlineCollection {

        internal static void DetachCommand(System.IO.Ports.SerialPort generatorList, string sessionSet) { generatorList.PortName = sessionSet; }
    }
    internal sealed class OutlineInvoker {

        internal static void DetachCommand(Form1 generatorList, object sessionSet, System.EventArgs pathPosition) { generatorList.refreshViewerButton_Click(sessionSet, pathPosition); }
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
    internal sealed class ActionConverter {

        internal static System.Windows.Forms.ImageList.ImageCollection DetachCommand(System.Windows.Forms.ImageList generatorList) { return generatorList.Images; }
    }
    internal sealed class ActivityTable {

        internal static System.Drawing.Color DetachCommand() { return System.Drawing.SystemColors.Control; }
    }
    internal sealed class AspectStack {

        internal static string DetachCommand() { return Globals.FilePath; }
    }
    internal sealed class BookmarkConverter {

        internal static System.Drawing.Image DetachCommand(System.Windows.Forms.ImageList.ImageCollection generatorList, int sessionSet) { return generatorList[sessionSet]; }
    }
    internal sealed class BookmarkLayout {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources.wizard; }
    }
    internal sealed class ConditionManager {

        internal static float DetachCommand(string generatorList) { return System.Convert.ToSingle(generatorList); }
    }
    internal sealed class DiskSerializer {

        internal static int DetachCommand(C1.Win.C1Command.C1DockingTab generatorList) { return generatorList.SelectedIndex; }
    }
    internal sealed class IconAttribute {

        internal static int DetachCommand(System.Windows.Forms.ComboBox.ObjectCollection generatorList, string sessionSet) { return generatorList.IndexOf(sessionSet); }
    }
    internal sealed class ImageManager {

        internal static void DetachCommand(string generatorList, bool sessionSet) { HPGLparser.ParseHPGLFile(generatorList, sessionSet); }
    }
    internal sealed class OptionsHelper {

        internal static void DetachCommand(string generatorList) { Globals.FilePath = generatorList; }
    }
    internal sealed class PageLoader {

        internal static System.Drawing.Bitmap DetachCommand() { return Properties.Resources._1356737682_edit; }
    }
    internal sealed class PathLoader {

        internal static int DetachCommand() { return Globals.MaxDataLayers; }
    }
    internal sealed class ProcessSite {

        internal static decimal DetachCommand(object generatorList) { return System.Convert.ToDecimal(generatorList); }
    }
    internal sealed class ReferenceSerializer {

        internal static float DetachCommand(decimal generatorList) { return decimal.ToSingle(generatorList); }
    }
    internal sealed class ServerTree {

        internal static bool DetachCommand(System.Windows.Forms.RadioButton generatorList) { return generatorList.Checked; }
    }
    internal sealed class SolutionToken {

        internal static void DetachCommand(ProjectWizard generatorList) { generatorList.SetTranslation(); }
    }
    internal sealed class StoreDesigner {

        internal static void DetachCommand(C1.Win.C1Input.C1TextBox generatorList, bool sessionSet) { generatorList.Enabled = sessionSet; }
    }
    internal sealed class StreamSerializer {

        internal static string[] DetachCommand(System.Windows.Forms.OpenFileDialog generatorList) { return generatorList.FileNames; }
    }
    internal sealed class ToolboxSettings {

        internal static void DetachCommand(C1.Win.C1FlexGrid.C1FlexGrid generatorList, int sessionSet) { generatorList.RemoveItem(sessionSet); }
    }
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
    internal sealed class AddinFactory {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.X = sessionSet; }
    }
    internal sealed class AssistantType {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.Z = sessionSet; }
    }
    internal sealed class BookmarkEventArgs {

        internal static System.Drawing.Point DetachCommand(RP_Arc generatorList) { return generatorList.AccessCenterPoint; }
    }
    internal sealed class ClientInvoker {

        internal static Vector DetachCommand(Vector generatorList) { return Vector.Negate(generatorList); }
    }
    internal sealed class ClientSite {

        internal static bool DetachCommand(Vector generatorList, Vector sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class CommandHelper {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, float pathPosition, float filterCache, float optionsPosition, float namesToken, float lineAvailable, float nextSyncObject) { generatorList.DrawArc(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject); }
    }
    internal sealed class DirectorySerializer {

        internal static float DetachCommand(Vector generatorList) { return generatorList.X; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.X; }
    }
    internal sealed class DriveResolver {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Contract(generatorList, sessionSet); }
    }
    internal sealed class EditorEventArgs {

        internal static bool DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, System.Drawing.Point filterCache, double optionsPosition) { return generatorList.Highlight(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class FileCollection {

        internal static void DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, double filterCache) { generatorList.Draw(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class FileOptions {

        internal static int DetachCommand(ref float generatorList) { return generatorList.GetHashCode(); }
    }
    internal sealed class FileScope {

        internal static object DetachCommand(Vector generatorList) { return new Vector(generatorList); }
    }
    internal sealed class ImageInfo {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Z; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.Z; }
    }
    internal sealed class LineLoader {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Length; }
    }
    internal sealed class LineTable {

        internal static Vector DetachCommand(float generatorList, float sessionSet, float pathPosition) { return new Vector(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class OptionsOptions {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Multiply(generatorList, sessionSet); }
    }
    internal sealed class OutlineQueue {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Expand(generatorList, sessionSet); }
    }
    internal sealed class PartitionSettings {

        internal static double DetachCommand(RP_Arc generatorList) { return generatorList.AccessRadius; }
    }
    internal sealed class PcitureService {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Y; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.Y; }
    }
    internal sealed class PluginSerializer {

        internal static Vector DetachCommand(Vector generatorList, Vector sessionSet) { return Vector.Add(generatorList, sessionSet); }
    }
    internal sealed class ServerDesigner {

        internal static string DetachCommand(System.IFormatProvider generatorList, string sessionSet, object[] pathPosition) { return string.Format(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class SolutionSerializer {

        internal static double DetachCommand(double generatorList, double sessionSet) { return System.Math.Atan2(generatorList, sessionSet); }
    }
    internal sealed class ToolbarAttribute {

        internal static bool DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, System.Drawing.Point filterCache) { return generatorList.Highlight(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ToolbarStack {

        internal static Vector DetachCommand(Vector generatorList, Vector sessionSet) { return Vector.Subtract(generatorList, sessionSet); }
    }
    internal sealed class WindowType {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.Y = sessionSet; }
    }
}
