/*
 * Part of VectorConverter: properties whose setters store a value and set or clear bits in the jp
 * or jr flag fields, which the matching boolean getters test; registry helpers that read or write
 * a byte-array value; name/value calls that forward to the static store on the BatchBuildAssistant
 * class; and two loop bodies, one that calls DeployServer on a jittered interval and raises
 * StatusChanged, the other that waits for ExpirationDate and raises Expired. Almost every numeric
 * constant, mask and threshold is read at run time from the byte table that ConfigSettings loads
 * once. Most members pass any exception, with their locals, to a BitmapSet method and then rethrow
 * it with `throw;`, so callers still see the original exception and stack trace.
 */
namespace RoutePro3000 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

#region Converters

    public partial class VectorConverter {

#region Properties
        
        /// <summary>
        /// Plain auto-property with no flag update, no jt check and no exception wrapper, unlike
        /// the other properties here.
        /// </summary>
        public string Tag {
            get;
            set;
        }
#endregion

#region Methods
        
        /// <summary>
        /// Returns the table value at 152028 only when every step succeeds and the measured span is
        /// at or below the double threshold. Every other path falls through to the default at
        /// 152036.
        /// </summary>
        private bool CleanDeployment() {
            string[] names = default(string[]);
            string[] values = default(string[]);
            string text = default(string);
            long ticks = default(long);
            DateTime timestamp = default(DateTime);
            TimeSpan elapsed = default(TimeSpan);
            Exception error = default(Exception);
            bool result = default(bool);
            string[] buffer = default(string[]);
            try {
                try {
                    // Builds a names array and a values array whose sizes and slot indices come
                    // from the table. The values slot holds wrapperInstance, the field behind
                    // FreeDrive.
                    buffer = new string[ConfigSettings.DetachCommand(152004)];
                    buffer[ConfigSettings.DetachCommand(152008)] = StreamInvoker.DetachCommand(193739);
                    names = buffer;
                    buffer = new string[ConfigSettings.DetachCommand(152012)];
                    buffer[ConfigSettings.DetachCommand(152016)] = wrapperInstance;
                    values = buffer;
                    // The three-argument BatchBuildAssistant call on this instance turns the name
                    // and value arrays into the text that the rest of the method parses.
                    text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195247), names, values);
                    // Goes on only while MethodSettings.buz returns false for the text. The check
                    // runs both before and after HideOutline rewrites it, so either form can stop
                    // the method.
                    if (!MethodSettings.buz(text)) {
                        text = this.HideOutline(text);
                        if (!MethodSettings.buz(text)) {
                            // The text is turned into ticks, then into a DateTime, then into a
                            // span measured against the DateTime that FunctionManager returns.
                            ticks = AddinEventArgsDiskLayout.DetachCommand(text);
                            timestamp = TemplateStreamDiskLayout.DetachCommand(ticks);
                            elapsed = ProcessTreeDiskLayout.DetachCommand(timestamp, FunctionManager.DetachCommand());
                            // bts reads an 8-byte double at this offset, unlike the Int32 reads
                            // around it, so the span's measure is compared as a double.
                            if ((BitmapContextDiskLayout.DetachCommand(OptionsTokenDiskLayout.DetachCommand(ref elapsed)) <= ConfigSettings.bts(152020))) {
                                result = (ConfigSettings.DetachCommand(152028) != 0);
                                return result;
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // Keeps the exception in error so that the outer handler can report it along
                    // with the other locals. The exception is then passed, with kf and a
                    // PartitionInvoker value from the table, to ConditionConverterDiskLayout, and
                    // the method goes on to the default result.
                    error = ex;
                    ConditionConverterDiskLayout.DetachCommand(this.kf, ((PartitionInvoker)(ConfigSettings.DetachCommand(152032))), error);
                }
                // Reached when buz returns true, when the threshold is exceeded, or after the
                // inner catch, because that catch swallows every Exception.
                return (ConfigSettings.DetachCommand(152036) != 0);
            }
            catch (Exception ex) {
                // Only exceptions thrown inside the inner catch block or by the final table read
                // reach this handler. `throw;` then rethrows them unchanged.
                BitmapSet.ListWindow(ex, this, names, values, text, ((object)(ticks)), ((object)(timestamp)), ((object)(elapsed)), error, ((object)(result)), buffer);

                throw;
            }
        }
        
        /// <summary>
        /// Backing store for the value that CleanDeployment places into its values array.
        /// </summary>
        public string FreeDrive {
            get {
                try {
                    return this.wrapperInstance;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    this.wrapperInstance = value;
                    // null is replaced with string.Empty, so after any set the getter never
                    // returns null.
                    if ((this.wrapperInstance == null)) {
                        this.wrapperInstance = string.Empty;
                    }
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Reads through the key from OpenLicenseDataKey and returns the value only if it is a byte
        /// array. `as byte[]` turns a value of any other type into null.
        /// </summary>
        protected internal virtual byte[] FormatResource() {
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            object value = default(object);
            byte[] data = default(byte[]);
            try {
                key = this.OpenLicenseDataKey((ConfigSettings.DetachCommand(152040) != 0));
                try {
                    // A null key means neither ClassesRoot nor CurrentUser yielded one, and the
                    // method then returns null rather than throwing.
                    if ((key != null)) {
                        value = ConnectionDiskLayout.DetachCommand(key, null);
                        data = (value as byte[]);

                        return data;
                    }
                }
                finally {
                    // The finally block runs on both the return inside the try and the
                    // fall-through, so an opened key is always passed to DomainSet before the
                    // method exits.
                    if ((key != null)) {
                        DomainSet.DetachCommand(key);
                    }
                }
                return null;
            }
            catch (Exception ex) {
                BitmapSet.ReplaceBuilder(((ex)), this, key, value, data);

                throw;
            }
        }
        
        /// <summary>
        /// Write counterpart of FormatResource. It passes generatorList with a null name to
        /// GroupInvokerDiskLayout, and it does nothing, without any error, when no key could be
        /// opened.
        /// </summary>
        protected internal virtual void SaveAspect(byte[] generatorList) {
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            try {
                key = this.OpenLicenseDataKey((ConfigSettings.DetachCommand(152044) != 0));
                try {
                    if ((key != null)) {
                        GroupInvokerDiskLayout.DetachCommand(key, null, generatorList);
                    }
                }
                finally {
                    if ((key != null)) {
                        DomainSet.DetachCommand(key);
                    }
                }
            }
            catch (Exception ex) {
                BitmapSet.SplitDisk(((ex)), this, generatorList, key);

                throw;
            }
        }
        
        /// <summary>
        /// Two attempts produce the key: first under Registry.ClassesRoot with the prefix at
        /// 195094, then under Registry.CurrentUser with the prefix at 195107. Both use the same
        /// suffix at 194427 around path. Exceptions in either attempt are swallowed, so a failure
        /// or a null at ClassesRoot falls through to CurrentUser, and failure at both returns null.
        /// </summary>
        private Microsoft.Win32.RegistryKey OpenLicenseDataKey(bool generatorList) {
            string path = default(string);
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            try {
                // Unlike OpenLicenseKey, the path is first combined with the StreamInvoker entry
                // 195274 by PathQueue before MethodSettings.RemoveDrive, so the two helpers
                // resolve to different subkeys.
                path = MethodSettings.RemoveDrive(PathQueue.DetachCommand(this.sessionSet, StreamInvoker.DetachCommand(195274)));
                key = null;
                try {
                    // A true flag uses RegistryContextDiskLayout with two arguments. A false flag
                    // uses MethodManagerDiskLayout with an extra boolean from the table. Callers
                    // choose between them through their own table entries.
                    if (generatorList) {
                        key = RegistryContextDiskLayout.DetachCommand(Microsoft.Win32.Registry.ClassesRoot, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195094), path, StreamInvoker.DetachCommand(194427)));
                    }
                    else {
                        key = MethodManagerDiskLayout.DetachCommand(Microsoft.Win32.Registry.ClassesRoot, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195094), path, StreamInvoker.DetachCommand(194427)), (ConfigSettings.DetachCommand(152048) != 0));
                    }
                }
                catch {
                }
                if ((key == null)) {
                    try {
                        if (generatorList) {
                            key = RegistryContextDiskLayout.DetachCommand(Microsoft.Win32.Registry.CurrentUser, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195107), path, StreamInvoker.DetachCommand(194427)));
                        }
                        else {
                            key = MethodManagerDiskLayout.DetachCommand(Microsoft.Win32.Registry.CurrentUser, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195107), path, StreamInvoker.DetachCommand(194427)), (ConfigSettings.DetachCommand(152052) != 0));
                        }
                    }
                    catch {
                    }
                }
                return key;
            }
            catch (Exception ex) {
                BitmapSet.ReplaceBuilder(((ex)), this, generatorList, path, key);

                throw;
            }
        }
        
        /// <summary>
        /// Mirrors FormatResource but reads through OpenLicenseKey. The null and disposal rules are
        /// the same, so a change to one pair usually belongs in the other.
        /// </summary>
        protected internal virtual byte[] OpenDrive() {
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            object value = default(object);
            byte[] data = default(byte[]);
            try {
                key = this.OpenLicenseKey((ConfigSettings.DetachCommand(152056) != 0));
                try {
                    if ((key != null)) {
                        value = ConnectionDiskLayout.DetachCommand(key, null);
                        data = (value as byte[]);

                        return data;
                    }
                }
                finally {
                    if ((key != null)) {
                        DomainSet.DetachCommand(key);
                    }
                }
                return null;
            }
            catch (Exception ex) {
                BitmapSet.ReplaceBuilder(((ex)), this, key, value, data);

                throw;
            }
        }
        
        /// <summary>
        /// Mirrors SaveAspect but writes through OpenLicenseKey. When no key can be opened in
        /// either hive, it does nothing.
        /// </summary>
        protected internal virtual void PrintPage(byte[] generatorList) {
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            try {
                key = this.OpenLicenseKey((ConfigSettings.DetachCommand(152060) != 0));
                try {
                    if ((key != null)) {
                        GroupInvokerDiskLayout.DetachCommand(key, null, generatorList);
                    }
                }
                finally {
                    if ((key != null)) {
                        DomainSet.DetachCommand(key);
                    }
                }
            }
            catch (Exception ex) {
                BitmapSet.SplitDisk(((ex)), this, generatorList, key);

                throw;
            }
        }
        
        /// <summary>
        /// Same ClassesRoot-then-CurrentUser fallback as OpenLicenseDataKey, except that path comes
        /// from sessionSet through MethodSettings.RemoveDrive alone.
        /// </summary>
        private Microsoft.Win32.RegistryKey OpenLicenseKey(bool generatorList) {
            string path = default(string);
            Microsoft.Win32.RegistryKey key = default(Microsoft.Win32.RegistryKey);
            try {
                path = MethodSettings.RemoveDrive(this.sessionSet);
                key = null;
                try {
                    if (generatorList) {
                        key = RegistryContextDiskLayout.DetachCommand(Microsoft.Win32.Registry.ClassesRoot, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195094), path, StreamInvoker.DetachCommand(194427)));
                    }
                    else {
                        key = MethodManagerDiskLayout.DetachCommand(Microsoft.Win32.Registry.ClassesRoot, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195094), path, StreamInvoker.DetachCommand(194427)), (ConfigSettings.DetachCommand(152064) != 0));
                    }
                }
                catch {
                }
                if ((key == null)) {
                    try {
                        if (generatorList) {
                            key = RegistryContextDiskLayout.DetachCommand(Microsoft.Win32.Registry.CurrentUser, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195107), path, StreamInvoker.DetachCommand(194427)));
                        }
                        else {
                            key = MethodManagerDiskLayout.DetachCommand(Microsoft.Win32.Registry.CurrentUser, AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(195107), path, StreamInvoker.DetachCommand(194427)), (ConfigSettings.DetachCommand(152068) != 0));
                        }
                    }
                    catch {
                    }
                }
                return key;
            }
            catch (Exception ex) {
                BitmapSet.ReplaceBuilder(((ex)), this, generatorList, path, key);

                throw;
            }
        }
        
        public string FormatEmulator {
            get {
                try {
                    // Calls bsr before reading, as every getter on the flag-backed state does.
                    bool valid = this.bsr();
                    return this.rootLock;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    // Like every setter here except FreeDrive and Tag, this refuses the write
                    // while jt is not true. It throws the exception that TreeNodeQueueDiskLayout
                    // builds from StreamInvoker entry 192009.
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.rootLock = value;
                    // jp gets the bits at 152076 only when rootLock is non-null and
                    // ActivatorProvider reports more than the threshold at 152072. A null value or
                    // a value at or below the threshold ANDs jp with the mask at 152080 instead.
                    if ((this.rootLock != null)) {
                        if ((ActivatorProvider.DetachCommand(this.rootLock) > ConfigSettings.DetachCommand(152072))) {
                            this.jp = ((ControlProvider)((uint)this.jp | (uint)ConfigSettings.DetachCommand(152076)));

                            return;
                        }
                    }
                    this.jp = ((ControlProvider)((uint)this.jp & (uint)ConfigSettings.DetachCommand(152080)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        public bool EnableStream {
            get {
                try {
                    bool valid = this.bsr();
                    // The getter tests whether jp masked by 152084 equals 152088, giving 1 or 0,
                    // and compares that with 152092. With 1 there the property is true on a match;
                    // with 0 the sense inverts. The other flag getters follow the same pattern
                    // with their own offsets.
                    return (((((uint)this.jp & (uint)ConfigSettings.DetachCommand(152084)) == (uint)ConfigSettings.DetachCommand(152088)) ? 1 : 0) == ConfigSettings.DetachCommand(152092));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Its setter ORs or ANDs jp with its own table masks, and its getter reads the result back
        /// through the mask test shown above.
        /// </summary>
        public bool ClearFunction {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((uint)this.jp & (uint)ConfigSettings.DetachCommand(152096)) == (uint)ConfigSettings.DetachCommand(152100)) ? 1 : 0) == ConfigSettings.DetachCommand(152104));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    if (value) {
                        this.jp = ((ControlProvider)((uint)this.jp | (uint)ConfigSettings.DetachCommand(152108)));

                        return;
                    }
                    this.jp = ((ControlProvider)((uint)this.jp & (uint)ConfigSettings.DetachCommand(152112)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Same setter and getter pattern as ClearFunction, using the masks from 152116 to 152132.
        /// </summary>
        public bool AttachDeployment {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((uint)this.jp & (uint)ConfigSettings.DetachCommand(152116)) == (uint)ConfigSettings.DetachCommand(152120)) ? 1 : 0) == ConfigSettings.DetachCommand(152124));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    if (value) {
                        this.jp = ((ControlProvider)((uint)this.jp | (uint)ConfigSettings.DetachCommand(152128)));

                        return;
                    }
                    this.jp = ((ControlProvider)((uint)this.jp & (uint)ConfigSettings.DetachCommand(152132)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// ComVisible(false) hides this property from COM clients while the rest of the class keeps
        /// its COM visibility.
        /// </summary>
        [ComVisible(false)]
        public bool ListEmulator {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((uint)this.jp & (uint)ConfigSettings.DetachCommand(152136)) == (uint)ConfigSettings.DetachCommand(152140)) ? 1 : 0) == ConfigSettings.DetachCommand(152144));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // Tests for false first, the reverse of the other boolean setters, but the
                    // effect is the same: false ANDs with 152148 and true ORs with 152152.
                    if ((value != true)) {
                        this.jp = ((ControlProvider)((uint)this.jp & (uint)ConfigSettings.DetachCommand(152148)));

                        return;
                    }
                    this.jp = ((ControlProvider)((uint)this.jp | (uint)ConfigSettings.DetachCommand(152152)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// RoutePro3000.BatchBuildAssistant here is a type whose static xy store is shared by all
        /// instances, not the instance method of the same name. A null name throws the exception
        /// from EditorSetDiskLayout; a null value is passed on without a check.
        /// </summary>
        public void SetValue(string generatorList, string sessionSet) {
            try {
                if ((generatorList == null)) {
                    throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(195287));
                }
                ConditionConverterDiskLayout.DetachCommand(RoutePro3000.BatchBuildAssistant.xy, generatorList, sessionSet);
                // TestPage runs after the store changes here and in ClearValues, but not in
                // RemoveValue.
                RoutePro3000.BatchBuildAssistant.TestPage();
            }
            catch (Exception ex) {
                BitmapSet.SplitDisk(((ex)), this, generatorList, sessionSet);

                throw;
            }
        }
        
        /// <summary>
        /// sessionSet is set to null before the try, so the out parameter holds null on every path,
        /// including the null-name throw. When the name is present, the lookup result is cast with
        /// `as string`, so a non-string value comes back as null while the method still returns the
        /// found value at 152156.
        /// </summary>
        public bool BatchBuildAssistant(string generatorList, out string sessionSet) {
            sessionSet = null;
            try {
                if ((generatorList == null)) {
                    throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(195287));
                }
                if (PluginCollectionDiskLayout.DetachCommand(RoutePro3000.BatchBuildAssistant.xy, generatorList)) {
                    sessionSet = (BuilderInvokerDiskLayout.DetachCommand(RoutePro3000.BatchBuildAssistant.xy, generatorList) as string);

                    return (ConfigSettings.DetachCommand(152156) != 0);
                }
                return (ConfigSettings.DetachCommand(152160) != 0);
            }
            catch (Exception ex) {
                BitmapSet.SplitDisk(((ex)), this, generatorList, sessionSet);

                throw;
            }
        }
        
        /// <summary>
        /// Removes a single name from the shared xy store through TreeNodeConverterDiskLayout.
        /// Unlike SetValue and ClearValues, it does not call TestPage afterwards.
        /// </summary>
        public void RemoveValue(string generatorList) {
            try {
                if ((generatorList == null)) {
                    throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(195287));
                }
                TreeNodeConverterDiskLayout.DetachCommand(RoutePro3000.BatchBuildAssistant.xy, generatorList);
            }
            catch (Exception ex) {
                BitmapSet.RemoveDrive(((ex)), this, generatorList);

                throw;
            }
        }
        
        /// <summary>
        /// Clears the whole shared xy store, which affects every instance because the store is
        /// static, and then calls TestPage.
        /// </summary>
        public void ClearValues() {
            try {
                AssemblyTableDiskLayout.DetachCommand(RoutePro3000.BatchBuildAssistant.xy);
                RoutePro3000.BatchBuildAssistant.TestPage();
            }
            catch (Exception ex) {
                BitmapSet.DetachCommand(((ex)), this);

                throw;
            }
        }

        /// <summary>
        /// Synchronized add and remove lock on this instance, so concurrent subscriptions cannot
        /// lose a handler. Delegate.Remove leaves the list unchanged for a handler that was never
        /// added, and it yields null once the last one is removed.
        /// </summary>
        public event QueueAttribute StatusChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                try {
                    this.la = ((QueueAttribute)(Delegate.Combine(this.la, value)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                try {
                    this.la = ((QueueAttribute)(Delegate.Remove(this.la, value)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Raises StatusChanged by passing la, this instance and the args to TreeNodeDiskLayout.
        /// Nothing is raised while no handler is attached. RunHeartbeat calls this method.
        /// </summary>
        internal void BatchBuildAssistant(GroupDesigner generatorList) {
            try {
                if ((this.la != null)) {
                    TreeNodeDiskLayout.DetachCommand(this.la, this, generatorList);
                }
            }
            catch (Exception ex) {
                BitmapSet.RemoveDrive(((ex)), this, generatorList);

                throw;
            }
        }
        
        /// <summary>
        /// lb is also the multiplier for the heartbeat period in RunHeartbeat, so this value sets
        /// how often DeployServer runs.
        /// </summary>
        public int HeartbeatInterval {
            get {
                try {
                    bool valid = this.bsr();
                    return this.lb;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // Rejects any value that is above the table bound at 152168 and at or below
                    // the bound at 152164. The exception comes from ReferenceContextDiskLayout
                    // with the two StreamInvoker messages.
                    if (((value <= ConfigSettings.DetachCommand(152164)) 
                                && (value > ConfigSettings.DetachCommand(152168)))) {
                        throw ReferenceContextDiskLayout.DetachCommand(StreamInvoker.DetachCommand(195294), StreamInvoker.DetachCommand(195305));
                    }
                    this.lb = value;
                    // Zero ANDs jp with the mask at 152172, and any other accepted value ORs in
                    // 152176, so the flag reflects whether a non-zero interval is stored.
                    if ((this.lb == 0)) {
                        this.jp = ((ControlProvider)((uint)this.jp & (uint)ConfigSettings.DetachCommand(152172)));

                        return;
                    }
                    this.jp = ((ControlProvider)((uint)this.jp | (uint)ConfigSettings.DetachCommand(152176)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        public bool SearchDatabase {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((uint)this.jp & (uint)ConfigSettings.DetachCommand(152180)) == (uint)ConfigSettings.DetachCommand(152184)) ? 1 : 0) == ConfigSettings.DetachCommand(152188));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes lc to ConfigHelperDiskLayout and ld to GroupSiteDiskLayout, then nulls both so
        /// that a second call does nothing. RunHeartbeat ends its loop when its wait on lc returns
        /// true.
        /// </summary>
        private void StopHeartbeat() {
            try {
                if ((this.lc != null)) {
                    bool signaled = ConfigHelperDiskLayout.DetachCommand(this.lc);
                    GroupSiteDiskLayout.DetachCommand(this.ld);
                    this.lc = null;
                    this.ld = null;
                }
            }
            catch (Exception ex) {
                BitmapSet.DetachCommand(((ex)), this);

                throw;
            }
        }
        
        /// <summary>
        /// Loops until the wait on lc returns true. Each pass runs DeployServer, records success or
        /// failure in one reused GroupDesigner, and raises StatusChanged when the status differs
        /// from the last one raised. Handlers therefore receive the same args object each time, and
        /// later passes change it.
        /// </summary>
        private void RunHeartbeat() {
            GroupDesigner args = default(GroupDesigner);
            int interval = default(int);
            System.Random random = default(System.Random);
            int jitter = default(int);
            ImageFactory lastStatus = default(ImageFactory);
            int wait = default(int);
            Exception error = default(Exception);
            DateTime now = default(DateTime);
            try {
                args = new GroupDesigner();
                // The base interval scales with lb, so the HeartbeatInterval value sets the check
                // period.
                interval = (this.lb * ConfigSettings.DetachCommand(152192));
                // Example: with lb of 5 and table factors a and b, interval is 5·a·b. Doubling
                // HeartbeatInterval doubles interval, and with it jitter below.
                interval = (interval * ConfigSettings.DetachCommand(152196));
                now = FunctionManager.DetachCommand();
                // random is created once from a value that SolutionDiskLayout derives from now,
                // and it is reused for every wait in this loop.
                random = PcitureDictionaryDiskLayout.DetachCommand(SolutionDiskLayout.DetachCommand(ref now));
                // Integer division truncates. If interval were 60000 and the divisor 10, jitter
                // would be 6000, and -6000 is the lower argument passed when each wait is drawn.
                jitter = (interval / ConfigSettings.DetachCommand(152200));
                args.lz = FunctionManager.DetachCommand();
                args.sessionSet = FunctionManager.DetachCommand();
                // lastStatus starts at a table value, so the first pass raises the event only if
                // its status differs from that value or equals the default ImageFactory.
                lastStatus = ((ImageFactory)(ConfigSettings.DetachCommand(152204)));
                while (true) {
                    try {
                        // wait is interval plus the value that LineStreamDiskLayout draws from
                        // random with -jitter and the bound at 152208, so successive checks are
                        // spaced unevenly.
                        wait = (interval + LineStreamDiskLayout.DetachCommand(random, -(jitter), ConfigSettings.DetachCommand(152208)));
                        if (XmlFileOptionsDiskLayout.DetachCommand(this.lc, wait, (ConfigSettings.DetachCommand(152212) != 0))) {
                            break;
                        }
                        // A failed DeployServer is turned into an exception so that it takes the
                        // same path as any other failure. That path stores the error and sets the
                        // error status.
                        if ((this.DeployServer() != true)) {
                            throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(195424));
                        }
                        // On success the stored error is cleared, the status becomes the table
                        // value at 152216, and args.sessionSet takes the DateTime of this success.
                        // args.lz still holds the start time or the time of the last failure.
                        args.generatorList = null;
                        args.ly = ((ImageFactory)(ConfigSettings.DetachCommand(152216)));
                        args.sessionSet = FunctionManager.DetachCommand();
                    }
                    catch (Exception ex) {
                        // On failure, the error is kept in args.generatorList, the status becomes
                        // the value at 152220, and args.lz takes the DateTime of this failure.
                        error = ex;

                        args.generatorList = error;
                        args.ly = ((ImageFactory)(ConfigSettings.DetachCommand(152220)));
                        args.lz = FunctionManager.DetachCommand();
                    }
                    try {
                        // A status equal to default(ImageFactory) is raised on every pass, even
                        // when it has not changed. Exceptions from handlers are swallowed so that
                        // a failing subscriber cannot end the loop.
                        if (((lastStatus != args.ly) 
                                    || (args.ly == default(ImageFactory)))) {
                            lastStatus = args.ly;
                            this.BatchBuildAssistant(args);
                        }
                    }
                    catch {
                    }
                }
            }
            catch (Exception ex) {
                // Only exceptions outside the per-pass try blocks reach this handler, mainly from
                // the setup steps before the loop.
                BitmapSet.RemoveDrive(((ex)), this, args, interval, random, jitter, lastStatus, wait, error, now);

                throw;
            }
        }
        
        /// <summary>
        /// Works on jr, not jp, and masks it as an int rather than a uint, with the table masks
        /// from 152224 to 152240.
        /// </summary>
        public bool CleanXmlFile {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((int)this.jr & ConfigSettings.DetachCommand(152224)) == ConfigSettings.DetachCommand(152228)) ? 1 : 0) == ConfigSettings.DetachCommand(152232));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    if (value) {
                        this.jr = ((ServerQueue)((int)this.jr | ConfigSettings.DetachCommand(152236)));

                        return;
                    }
                    this.jr = ((ServerQueue)((int)this.jr & ConfigSettings.DetachCommand(152240)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes lg to ConfigHelperDiskLayout and PackageManagerDiskLayout and then clears lg and
        /// lh. lh goes to GroupSiteDiskLayout only when the flag is true, and WatchExpiration sets
        /// that flag from the table entry at 152252.
        /// </summary>
        private void StopExpirationTimer(bool generatorList) {
            try {
                if ((this.lg != null)) {
                    bool signaled = ConfigHelperDiskLayout.DetachCommand(this.lg);
                    if (generatorList) {
                        GroupSiteDiskLayout.DetachCommand(this.lh);
                    }
                    PackageManagerDiskLayout.DetachCommand(this.lg);
                    this.lg = null;
                    this.lh = null;
                }
            }
            catch (Exception ex) {
                BitmapSet.RemoveDrive(((ex)), this, generatorList);

                throw;
            }
        }
        
        /// <summary>
        /// Raises Expired with this instance and EventArgs.Empty when at least one handler is
        /// attached. WatchExpiration calls it only after FreeForm reports expiry.
        /// </summary>
        internal void OnExpired() {
            try {
                if ((this.lf != null)) {
                    MethodListDiskLayout.DetachCommand(this.lf, this, EventArgs.Empty);
                }
            }
            catch (Exception ex) {
                BitmapSet.DetachCommand(((ex)), this);

                throw;
            }
        }

        /// <summary>
        /// Same Synchronized Combine and Remove pattern as StatusChanged, using the field lf.
        /// </summary>
        public event EventHandler Expired {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                try {
                    this.lf = ((EventHandler)(Delegate.Combine(this.lf, value)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                try {
                    this.lf = ((EventHandler)(Delegate.Remove(this.lf, value)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// The loop ends either on expiry or when the wait on lg returns true. In the second case
        /// Expired is not raised.
        /// </summary>
        private void WatchExpiration() {
            int waitMilliseconds = default(int);
            TimeSpan remaining = default(TimeSpan);
            try {
                while (true) {
                    try {
                        // The longest single wait is the product of the two table entries,
                        // recomputed on each pass.
                        waitMilliseconds = ConfigSettings.DetachCommand(152244);
                        waitMilliseconds = (waitMilliseconds * ConfigSettings.DetachCommand(152248));
                        // On expiry, the order is: stop the timer, run ResetValidation, then raise
                        // Expired, and leave the loop. Expired therefore fires at most once per
                        // loop.
                        if (this.FreeForm()) {
                            this.StopExpirationTimer((ConfigSettings.DetachCommand(152252) != 0));
                            this.ResetValidation();
                            this.OnExpired();
                            break;
                        }
                        // remaining is derived from le and the DateTime that FunctionManager
                        // returns. When its measure is below the cap, the wait is shortened to
                        // that measure (truncated to int), so the loop wakes near ExpirationDate
                        // instead of sleeping the full cap.
                        remaining = ProcessTreeDiskLayout.DetachCommand(this.le, FunctionManager.DetachCommand());
                        if ((PcitureOptionsDiskLayout.DetachCommand(ref remaining) < waitMilliseconds)) {
                            waitMilliseconds = ((int)(PcitureOptionsDiskLayout.DetachCommand(ref remaining)));
                        }
                        // Exceptions in a pass are swallowed by the catch below, and the loop
                        // starts the next pass with fresh values.
                        if (XmlFileOptionsDiskLayout.DetachCommand(this.lg, waitMilliseconds, (ConfigSettings.DetachCommand(152256) != 0))) {
                            break;
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
            catch (Exception ex) {
                // The method passes waitMilliseconds and remaining to SplitDisk, but only
                // exceptions from outside the inner try can reach this handler.
                BitmapSet.SplitDisk(((ex)), this, waitMilliseconds, remaining);

                throw;
            }
        }
        
        /// <summary>
        /// Stores the date in le, which WatchExpiration reads directly; FreeForm reads it through
        /// this getter, which calls bsr first.
        /// </summary>
        public DateTime ExpirationDate {
            get {
                try {
                    bool valid = this.bsr();
                    return this.le;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.le = value;
                    // When CommandSiteDiskLayout reports true for le against DateTime.MaxValue, jr
                    // gets the bits at 152260. Otherwise it is ANDed with 152264, so the flag
                    // tracks whether a real expiry is set.
                    if (CommandSiteDiskLayout.DetachCommand(this.le, DateTime.MaxValue)) {
                        this.jr = ((ServerQueue)((int)this.jr | ConfigSettings.DetachCommand(152260)));

                        return;
                    }
                    this.jr = ((ServerQueue)((int)this.jr & ConfigSettings.DetachCommand(152264)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        public bool EnablePciture {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((int)this.jr & ConfigSettings.DetachCommand(152268)) == ConfigSettings.DetachCommand(152272)) ? 1 : 0) == ConfigSettings.DetachCommand(152276));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes ExpirationDate and the DateTime from FunctionManager to CommandSiteDiskLayout.
        /// WatchExpiration treats a true result as expiry.
        /// </summary>
        internal bool FreeForm() {
            try {
                return CommandSiteDiskLayout.DetachCommand(this.ExpirationDate, FunctionManager.DetachCommand());
            }
            catch (Exception ex) {
                BitmapSet.DetachCommand(((ex)), this);

                throw;
            }
        }
        
        public byte[] Signature {
            get {
                try {
                    bool valid = this.bsr();
                    return this.li;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // null and an empty array are treated the same way: li becomes null and the
                    // flag bits are cleared. A non-empty array is stored by reference, so the
                    // getter returns the caller's own array and any later change to it shows
                    // through.
                    if (((value == null) 
                                || (value.Length == 0))) {
                        this.li = null;
                        this.jr = ((ServerQueue)((int)this.jr & ConfigSettings.DetachCommand(152280)));

                        return;
                    }
                    this.li = value;
                    this.jr = ((ServerQueue)((int)this.jr | ConfigSettings.DetachCommand(152284)));
                }
                catch (Exception ex) {
                    BitmapSet.RemoveDrive(((ex)), this, value);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// The getter converts li through ConditionServiceDiskLayout only while IncreaseConnection
        /// is true, and returns string.Empty otherwise.
        /// </summary>
        public string DeleteProject {
            get {
                try {
                    bool valid = this.bsr();
                    if (this.IncreaseConnection) {
                        return ConditionServiceDiskLayout.DetachCommand(this.li);
                    }
                    return string.Empty;
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
            set {
                byte[] bytes = default(byte[]);
                try {
                    if ((this.jt != true)) {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // A null value, or one for which ActivatorProvider reports 0, is ignored and
                    // leaves any stored signature in place. Setting an empty array on Signature,
                    // by contrast, clears it.
                    if (((value == null) 
                                || (ActivatorProvider.DetachCommand(value) == 0))) {
                        return;
                    }
                    bytes = AssistantProviderDiskLayout.DetachCommand(value);
                    // Goes through the Signature setter, not li, so the jt check runs again and
                    // the jr flag is updated consistently.
                    this.Signature = bytes;
                }
                catch (Exception ex) {
                    BitmapSet.SplitDisk(((ex)), this, value, bytes);

                    throw;
                }
            }
        }
        
        public bool IncreaseConnection {
            get {
                try {
                    bool valid = this.bsr();
                    return (((((int)this.jr & ConfigSettings.DetachCommand(152288)) == ConfigSettings.DetachCommand(152292)) ? 1 : 0) == ConfigSettings.DetachCommand(152296));
                }
                catch (Exception ex) {
                    BitmapSet.DetachCommand(((ex)), this);

                    throw;
                }
            }
        }
        
        /// <summary>
        /// Compares li with the bytes that ComponentProviderDiskLayout produces for this instance.
        /// A length mismatch or any differing byte returns the table value for that case. Because
        /// the method is virtual, a subclass can replace the check.
        /// </summary>
        public virtual bool ShowTreeNode() {
            byte[] expected = default(byte[]);
            int index = default(int);
            bool result = default(bool);
            try {
                try {
                    expected = ComponentProviderDiskLayout.DetachCommand(this);
                    // When no signature is stored, li is null, so li.Length throws. The inner
                    // catch then supplies the result at 152320, as it does for any failure in
                    // computing expected.
                    if ((this.li.Length != expected.Length)) {
                        result = (ConfigSettings.DetachCommand(152300) != 0);

                        return result;
                    }
                    index = ConfigSettings.DetachCommand(152304);
                    // Both the start index and the step come from the table. The loop stops at the
                    // first differing byte.
                    for (; (index < this.li.Length); index = (index + ConfigSettings.DetachCommand(152312))) {
                        if ((expected[index] != this.li[index])) {
                            result = (ConfigSettings.DetachCommand(152308) != 0);
                            return result;
                        }
                    }
                    result = (ConfigSettings.DetachCommand(152316) != 0);
                }
                catch (Exception) {
                    result = (ConfigSettings.DetachCommand(152320) != 0);
                }
                return result;
            }
            catch (Exception ex) {
                BitmapSet.ReplaceBuilder(((ex)), this, expected, index, result);

                throw;
            }
        }
#endregion
    }
#endregion

#region Helper Classes

    /// <summary>
    /// Holds the byte table behind nearly every constant in VectorConverter. Each accessor reads at
    /// a byte offset, so the offsets used elsewhere must match the table's layout exactly.
    /// </summary>
    sealed class ConfigSettings {

        /// <summary>
        /// The table filled by the static constructor and read by every accessor below.
        /// </summary>
        internal static readonly byte[] generatorList;

        internal readonly int reserved;

        /// <summary>
        /// Runs once per AppDomain, before the first read through any accessor below. Every
        /// DetachCommand/bts offset in this class refers to the table loaded here from a
        /// manifest resource of the executing assembly.
        /// </summary>
        static ConfigSettings() {
          if (ConfigSettings.generatorList == null) {
            // The resource name is stored as Base64 of its UTF-8 bytes and recovered here.
            // GetManifestResourceStream returns null when no resource has that name, and that
            // stream is handed to PageStack as it is.
            string key = "Um91dGVQcm8zMDAwJQ==";
            byte[] keyBytes = System.Convert.FromBase64String(key);
            key = System.Text.Encoding.UTF8.GetString(keyBytes, 0, keyBytes.Length);
            System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(key);
            // PageStack turns the stream, with the constant 97L, into the table that all reads
            // use.
            ConfigSettings.generatorList = PageStack.DetachCommand(97L, stream);
          }
        }
        /// <summary>
        /// BitConverter reads 4 bytes in the machine's byte order, which is why Int32 offsets used
        /// elsewhere step by 4, as in 152004, 152008 and 152012. An offset past the end, or fewer
        /// than 4 bytes remaining, throws.
        /// </summary>
        internal static int DetachCommand(int generatorList) {
          return System.BitConverter.ToInt32(RoutePro3000.ConfigSettings.generatorList, generatorList);
        }

        /// <summary>
        /// Reads 8 bytes as an Int64 at the given offset.
        /// </summary>
        internal static long btq(int generatorList) {
          return System.BitConverter.ToInt64(RoutePro3000.ConfigSettings.generatorList, generatorList);
        }

        /// <summary>
        /// Reads 4 bytes as a Single at the given offset.
        /// </summary>
        internal static float btr(int generatorList) {
          return System.BitConverter.ToSingle(RoutePro3000.ConfigSettings.generatorList, generatorList);
        }

        /// <summary>
        /// Reads 8 bytes, so the next free offset is 8 further on. bts(152020) spans up to
        /// 152028, which is the next entry used.
        /// </summary>
        internal static double bts(int generatorList) {
          return System.BitConverter.ToDouble(RoutePro3000.ConfigSettings.generatorList, generatorList);
        }

        /// <summary>
        /// Reads a length prefix at sessionSet, then copies that many bytes from just after the
        /// prefix into the start of the target array. BlockCopy counts bytes, so for non-byte
        /// arrays num is a byte count, not an element count.
        /// </summary>
        internal static void DetachCommand(System.Array generatorList, int sessionSet) {
          int num = 0;
          // A top bit of 0 means a one-byte length from 0 to 127. Example: a first byte of 0x2A
          // gives 42, and the copy starts one byte later.
          if ((RoutePro3000.ConfigSettings.generatorList[sessionSet] & 128) == 0) {
            num = (int)RoutePro3000.ConfigSettings.generatorList[sessionSet];
            sessionSet++;
          } else if ((RoutePro3000.ConfigSettings.generatorList[sessionSet] & 64) == 0) {
            num = (RoutePro3000.ConfigSettings.generatorList[sessionSet] & ~128) << 8;
            num |= (int)RoutePro3000.ConfigSettings.generatorList[sessionSet + 1];
            sessionSet += 2;
          } else {
            // Bits 11 mean a four-byte big-endian length, with the top two bits masked off, so the
            // largest length is 2^30 − 1 and the copy starts four bytes later.
            num = (RoutePro3000.ConfigSettings.generatorList[sessionSet] & ~(128 + 64)) << 24;
            num |= (int)RoutePro3000.ConfigSettings.generatorList[sessionSet + 1] << 16;
            num |= (int)RoutePro3000.ConfigSettings.generatorList[sessionSet + 2] << 8;
            num |= (int)RoutePro3000.ConfigSettings.generatorList[sessionSet + 3];
            sessionSet += 4;
          }

          // The masks keep num non-negative in every form, so this returns only for a zero length
          // and leaves the target untouched.
          if (num <= 0)
            return;

          // Throws if the target array is smaller than num bytes or the table has fewer than num
          // bytes left after the prefix.
          System.Buffer.BlockCopy(RoutePro3000.ConfigSettings.generatorList, sessionSet, generatorList, 0, num);
        }
    }
#endregion

}
