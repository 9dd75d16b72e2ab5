namespace RoutePro3000
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Xml;
    using System.IO;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    /// <summary>
    /// Holds one usage report: machine and platform data gathered at construction, first and last
    /// use times, free properties and a list of StoreInvoker entries. Save and Load turn it into
    /// XML and back, and the Send methods upload it through serviceClient.
    /// </summary>
    public sealed class OptionsLoader
    {
        internal ArrayList entries;
        internal Hashtable properties;
        internal string instanceId;
        private string machineId = string.Empty;
        private string platform = string.Empty;
        private DateTime firstUse = DateTime.MinValue;
        private DateTime lastUse = DateTime.MinValue;
        internal string accountId = string.Empty;
        private int environmentCode;
        private string screenSize = string.Empty;
        private string applicationName = string.Empty;
        private float applicationVersion = ConfigSettings.btr(156772);
        private float osVersion = ConfigSettings.btr(156776);
        /// <summary>
        /// Shared by all instances. An entry whose end equals this value is still open, and
        /// EndEntry looks for that value to close it.
        /// </summary>
        internal static DateTime openEndDate = default;
        internal VectorConverter serviceClient = default;
        /// <summary>
        /// Every instance, including one built by Load, runs CollectSystemInfo first. Load then
        /// overwrites the collected values with the ones from the file.
        /// </summary>
        public OptionsLoader()
        {
            CollectSystemInfo();
        }

        static OptionsLoader()
        {
            // Runs once per process, before any instance can open an entry, so openEndDate is set
            // before AddEntry uses it.
            FileProviderDiskLayout.DetachCommand(ref openEndDate, ConfigSettings.DetachCommand(156780), ConfigSettings.DetachCommand(156784), ConfigSettings.DetachCommand(156788));
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by callers show up in the next Save.
        /// </summary>
        public ArrayList Entries
        {
            get
            {
                try
                {
                    return entries;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }
        }

        public string InstanceId
        {
            get
            {
                try
                {
                    return instanceId;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }
        }

        public string MachineId
        {
            get
            {
                try
                {
                    return machineId;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    machineId = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public string Platform
        {
            get
            {
                try
                {
                    return platform;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    platform = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public System.DateTime FirstUse
        {
            get
            {
                try
                {
                    return firstUse;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    firstUse = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public System.DateTime LastUse
        {
            get
            {
                try
                {
                    return lastUse;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    lastUse = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public int EnvironmentCode
        {
            get
            {
                try
                {
                    return environmentCode;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    environmentCode = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public string ScreenSize
        {
            get
            {
                try
                {
                    return screenSize;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    screenSize = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public string ApplicationName
        {
            get
            {
                try
                {
                    return applicationName;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    applicationName = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public float ApplicationVersion
        {
            get
            {
                try
                {
                    return applicationVersion;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    applicationVersion = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        public float OsVersion
        {
            get
            {
                try
                {
                    return osVersion;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    osVersion = value;
                }

                catch (System.Exception c)
                {
                    BitmapSet.RemoveDrive(c, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Fills the machine, platform, screen and version fields for the current process. A
        /// failure outside the two inner try blocks escapes from the constructor.
        /// </summary>
        private void CollectSystemInfo()
        {
            byte[] c = null;
            Rectangle e = default;
            Assembly g = null;
            AssemblyName m = null;
            int n = default;
            try
            {
                entries = QueueInfo.DetachCommand();
                properties = PageCollectionDiskLayout.DetachCommand();
                platform = ProjectSiteDiskLayout.DetachCommand(NodeListDiskLayout.DetachCommand());
                machineId = BuilderProviderDiskLayout.DetachCommand();
                // If c is null, or not longer than the threshold, machineId keeps the value read
                // just above.
                c = XmlFileProvider.DetachCommand(machineId, (uint)ConfigSettings.DetachCommand(156492));
                if (c != null)
                {
                    if (ConfigSettings.DetachCommand(156496) < c.Length)
                    {
                        // This is the same conversion Upload applies to the report bytes before
                        // sending.
                        machineId = ConditionServiceDiskLayout.DetachCommand(c);
                    }
                }

                // Screen size and environment code are optional. Any failure here is swallowed and
                // leaves screenSize at string.Empty.
                try
                {
                    environmentCode = (int)ProcessSetDiskLayout.DetachCommand();
                    e = PluginFactoryDiskLayout.DetachCommand(GroupStreamDiskLayout.DetachCommand());
                    n = TemplateLoader.DetachCommand(ref e);
                    string id = MenuSite.DetachCommand(ref n);
                    string @if = StreamInvoker.DetachCommand(200331);
                    // n is reused: it first held one dimension of e and now holds the other. Both
                    // are turned into text by MenuSite and joined by AssistantFactory.
                    n = TemplateScope.DetachCommand(ref e);
                    screenSize = AssistantFactory.DetachCommand(id, @if, MenuSite.DetachCommand(ref n));
                }
                catch
                {
                }

                // Not wrapped in the inner try, so a failure reading the OS version aborts
                // construction.
                osVersion = ToVersionNumber(ToolbarProviderDiskLayout.DetachCommand());
                // A failure here leaves applicationName empty and applicationVersion at its field
                // initializer.
                try
                {
                    g = ImageHelperDiskLayout.DetachCommand();
                    m = LineAttribute.DetachCommand(g);
                    applicationName = OptionsSettings.DetachCommand(m);
                    applicationVersion = ToVersionNumber(ToolboxFactory.DetachCommand(m));
                }
                catch
                {
                }
            }

            catch (System.Exception bwp)
            {
                BitmapSet.TestPage(bwp, this, c, e, g, m, n);
                throw;
            }
        }

        /// <summary>
        /// Folds a Version into one float: the part from VectorInvokerDiskLayout, plus the part
        /// from LineTypeDiskLayout divided by one of two divisors.
        /// </summary>
        private float ToVersionNumber(System.Version version)
        {
            float c = default;
            try
            {
                c = VectorInvokerDiskLayout.DetachCommand(version);
                // The divisor depends on whether the added part is at or below the threshold. Both
                // branches must stay in step with how stored versions are compared.
                if (LineTypeDiskLayout.DetachCommand(version) <= ConfigSettings.DetachCommand(156500))
                {
                    c = c + LineTypeDiskLayout.DetachCommand(version) / ConfigSettings.btr(156504);
                }

                else
                {
                    c = c + LineTypeDiskLayout.DetachCommand(version) / ConfigSettings.btr(156508);
                }

                return c;
            }

            catch (System.Exception y)
            {
                BitmapSet.SplitDisk(y, this, version, c);
                throw;
            }
        }

        /// <summary>
        /// Like Entries, this exposes the live Hashtable.
        /// </summary>
        public System.Collections.IDictionary Properties
        {
            get
            {
                try
                {
                    return properties;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Writes the report as XML to stream. Any exception is swallowed and the method falls
        /// through to the last return, so callers get only the bool. The stream is not disposed
        /// here.
        /// </summary>
        public bool Save(System.IO.Stream stream)
        {
            WindowInvoker c = null;
            System.Xml.XmlWriter e = null;
            System.Collections.DictionaryEntry g = default;
            StoreInvoker m = null;
            System.Collections.DictionaryEntry n = default;
            string p = null;
            long s = default;
            DateTime x = default;
            try
            {
                // Touch comes first so the saved lastUse is the save time, and firstUse is set if
                // it was never set.
                Touch();
                StringBuilder ax = ToolbarDesignerDiskLayout.DetachCommand();
                c = new WindowInvoker(stream);
                e = ComponentDiskLayout.DetachCommand(c, LineCollection.DetachCommand(ConfigSettings.DetachCommand(156512) != 0));
                // Every PageSite call in this method is closed by a later DeploymentManager call.
                // Keep them in pairs when adding elements.
                PageSite.DetachCommand(e, StreamInvoker.DetachCommand(200338));
                // The element names come from the same StreamInvoker keys that Load reads.
                // Changing one side alone breaks round-tripping.
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200361), machineId);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200374), accountId);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200413), platform);
                // s is a scratch value reused for each date below. Each date is converted and then
                // formatted with the same ClientTree-based formatter.
                s = EmulatorSiteDiskLayout.DetachCommand(ref firstUse);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200418), EmulatorTreeDiskLayout.DetachCommand(ref s, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                s = EmulatorSiteDiskLayout.DetachCommand(ref lastUse);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200437), EmulatorTreeDiskLayout.DetachCommand(ref s, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200452), QueueEventArgsDiskLayout.DetachCommand(ref environmentCode, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200477), screenSize);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(198288), applicationName);
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200510), FormResolverDiskLayout.DetachCommand(ref applicationVersion, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200531), FormResolverDiskLayout.DetachCommand(ref osVersion, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                // The enumerator is handed to DomainSet in the finally block even if writing
                // throws part way through.
                IDictionaryEnumerator t = MenuItemInfoDiskLayout.DetachCommand(properties);
                try
                {
                    while (SelectionStack.DetachCommand(t))
                    {
                        g = (DictionaryEntry)WindowFactory.DetachCommand(t);
                        PageSite.DetachCommand(e, StreamInvoker.DetachCommand(200552));
                        // Keys are cast with "as string", so a key that is not a string is written
                        // as null.
                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(39654), FunctionQueueDiskLayout.DetachCommand(ref g) as string);
                        // A null top-level property value is written as a fixed text. After Load
                        // it comes back as that text, not as null.
                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200561), DialogInvokerDiskLayout.DetachCommand(ref g) != null ? DiskQueue.DetachCommand(DialogInvokerDiskLayout.DetachCommand(ref g)) : StreamInvoker.DetachCommand(200572));
                        DeploymentManager.DetachCommand(e);
                    }
                }
                finally
                {
                    IDisposable u = t as System.IDisposable;
                    if (u != null)
                    {
                        DomainSet.DetachCommand(u);
                    }
                }

                // Each entry is written with its name, start and end. If it has properties, they
                // are nested inside it.
                IEnumerator w = SolutionQueue.DetachCommand(this.entries);
                try
                {
                    while (SelectionStack.DetachCommand(w))
                    {
                        m = (StoreInvoker)WindowFactory.DetachCommand(w);
                        PageSite.DetachCommand(e, StreamInvoker.DetachCommand(200585));
                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(39654), m.title);
                        x = m.startTime;
                        s = EmulatorSiteDiskLayout.DetachCommand(ref x);
                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200418), EmulatorTreeDiskLayout.DetachCommand(ref s, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                        s = EmulatorSiteDiskLayout.DetachCommand(ref m.endTime);
                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200437), EmulatorTreeDiskLayout.DetachCommand(ref s, AssemblyFactoryDiskLayout.DetachCommand(ClientTree.DetachCommand())));
                        if (m.HasProperties)
                        {
                            IEnumerator cb = PcitureSiteDiskLayout.DetachCommand(m.Properties);
                            try
                            {
                                while (SelectionStack.DetachCommand(cb))
                                {
                                    n = (DictionaryEntry)WindowFactory.DetachCommand(cb);
                                    // Unlike the top-level properties, an entry property with a
                                    // null value gets no value element. Load then reads it back as
                                    // null.
                                    p = DialogInvokerDiskLayout.DetachCommand(ref n) != null ? DiskQueue.DetachCommand(DialogInvokerDiskLayout.DetachCommand(ref n)) : null;
                                    PageSite.DetachCommand(e, StreamInvoker.DetachCommand(200552));
                                    FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(39654), DiskQueue.DetachCommand(FunctionQueueDiskLayout.DetachCommand(ref n)));
                                    if (p != null)
                                    {
                                        FunctionContextDiskLayout.DetachCommand(e, StreamInvoker.DetachCommand(200561), p);
                                    }

                                    DeploymentManager.DetachCommand(e);
                                }
                            }
                            finally
                            {
                                IDisposable inner = cb as System.IDisposable;
                                if (inner != null)
                                {
                                    DomainSet.DetachCommand(inner);
                                }
                            }
                        }

                        DeploymentManager.DetachCommand(e);
                    }
                }
                finally
                {
                    IDisposable u = w as System.IDisposable;
                    if (u != null)
                    {
                        DomainSet.DetachCommand(u);
                    }
                }

                // Closes the root element opened before machineId.
                DeploymentManager.DetachCommand(e);
                DirectoryStack.DetachCommand(e);
                PcitureOptions.DetachCommand(e);
                return ConfigSettings.DetachCommand(156516) != 0;
            }

            catch
            {
            }

            return ConfigSettings.DetachCommand(156520) != 0;
        }

        /// <summary>
        /// Builds a new instance from XML. It returns null on any failure instead of throwing.
        /// </summary>
        internal static OptionsLoader Load(System.IO.Stream stream)
        {
            OptionsLoader c = null;
            WindowInvoker e = default;
            System.Xml.XmlReader g = default;
            ToolbarConverter m = default, n = default;
            string r = default;
            DateTime s = default, t = default;
            StoreInvoker u = default;
            string x = default, y = default, @as = default;
            Guid ay = default;
            try
            {
                c = new OptionsLoader();
                e = new WindowInvoker(stream);
                g = AssistantService.DetachCommand(e);
                m = ToolbarConverter.DetachCommand(g);
                n = m.FirstElement;
                ay = OutlineSetDiskLayout.DetachCommand();
                // instanceId is freshly generated on every Load and never read from the file, so
                // two loads of one file get different ids.
                c.instanceId = MenuSiteDiskLayout.DetachCommand(ref ay, StreamInvoker.DetachCommand(106814));
                c.machineId = n.ReplaceBuilder(StreamInvoker.DetachCommand(200361), string.Empty);
                c.accountId = n.ReplaceBuilder(StreamInvoker.DetachCommand(200374), string.Empty);
                c.platform = n.ReplaceBuilder(StreamInvoker.DetachCommand(200413), string.Empty);
                // Missing dates default differently: firstUse to DateTime.MinValue and lastUse to
                // DateTime.MaxValue.
                c.firstUse = n.HideToolbox(StreamInvoker.DetachCommand(200418), DateTime.MinValue);
                c.lastUse = n.HideToolbox(StreamInvoker.DetachCommand(200437), DateTime.MaxValue);
                c.environmentCode = n.DetachCommand(StreamInvoker.DetachCommand(200452), ConfigSettings.DetachCommand(156584));
                c.screenSize = n.ReplaceBuilder(StreamInvoker.DetachCommand(200477), string.Empty);
                c.applicationName = n.ReplaceBuilder(StreamInvoker.DetachCommand(198288), string.Empty);
                c.applicationVersion = n.SortXmlFile(StreamInvoker.DetachCommand(200510), ConfigSettings.btr(156588));
                c.osVersion = n.SortXmlFile(StreamInvoker.DetachCommand(200531), ConfigSettings.btr(156592));
                foreach ( ToolbarConverter _ in n.ChildElements)
                {
                    ;
                }

                // Children are told apart by element name: entry elements become StoreInvoker
                // objects and property elements go into properties. Any other element is ignored.
                foreach (ToolbarConverter p in n.ChildElements)
                {
                    if (LineQueue.DetachCommand(p.generatorList, StreamInvoker.DetachCommand(200585)))
                    {
                        r = p.ReplaceBuilder(StreamInvoker.DetachCommand(39654), string.Empty);
                        // An entry with no start or end gets the value ResourceSiteDiskLayout
                        // returns now, which is the same source Touch uses.
                        s = p.HideToolbox(StreamInvoker.DetachCommand(200418), ResourceSiteDiskLayout.DetachCommand());
                        t = p.HideToolbox(StreamInvoker.DetachCommand(200437), ResourceSiteDiskLayout.DetachCommand());
                        u = new StoreInvoker(r, s, t);
                        ay = OutlineSetDiskLayout.DetachCommand();
                        // The name (id) is replaced after construction, so every loaded
                        // entry gets a new generated id.
                        u.name = MenuSiteDiskLayout.DetachCommand(ref ay, StreamInvoker.DetachCommand(106814));
                        if (p.HasChildElements)
                        {
                            foreach (ToolbarConverter w in p.ChildElements)
                            {
                                // An entry property without a name element is skipped. Its value
                                // may still be null.
                                r = w.ReplaceBuilder(StreamInvoker.DetachCommand(39654), null);
                                if (r != null)
                                {
                                    x = w.ReplaceBuilder(StreamInvoker.DetachCommand(200561), null);
                                    MethodFactory.DetachCommand((Hashtable)u.Properties, r, x);
                                }
                            }
                        }

                        // Loaded entries are appended after whatever the constructor put in
                        // entries.
                        int bzd = DriveHelper.DetachCommand(c.entries, u);
                    }

                    else if (LineQueue.DetachCommand(p.generatorList, StreamInvoker.DetachCommand(200552)))
                    {
                        y = p.ReplaceBuilder(StreamInvoker.DetachCommand(39654), string.Empty);
                        @as = p.ReplaceBuilder(StreamInvoker.DetachCommand(200561), string.Empty);
                        if (y != null)
                        {
                            ConditionConverterDiskLayout.DetachCommand(c.properties, y, @as);
                        }
                    }
                }

                return c;
            }

            catch
            {
            }

            return null;
        }

        /// <summary>
        /// firstUse starts as DateTime.MinValue, so it is set only once. lastUse moves forward on
        /// every call.
        /// </summary>
        private void Touch()
        {
            try
            {
                if (ControlToken.DetachCommand(firstUse, DateTime.MinValue))
                {
                    firstUse = ResourceSiteDiskLayout.DetachCommand();
                }

                lastUse = ResourceSiteDiskLayout.DetachCommand();
            }

            catch (System.Exception p)
            {
                BitmapSet.DetachCommand(p, this);
                throw;
            }
        }

        /// <summary>
        /// Records a point event: start and end are the same moment.
        /// </summary>
        public StoreInvoker LogEvent(string name)
        {
            try
            {
                return AddEntry(name, (StubInfo)ConfigSettings.DetachCommand(156680));
            }

            catch (System.Exception g)
            {
                BitmapSet.RemoveDrive(g, this, name);
                throw;
            }
        }

        /// <summary>
        /// Opens an entry whose end stays at openEndDate until a matching EndEntry.
        /// </summary>
        public StoreInvoker BeginEntry(string name)
        {
            try
            {
                return AddEntry(name, (StubInfo)ConfigSettings.DetachCommand(156684));
            }

            catch (System.Exception g)
            {
                BitmapSet.RemoveDrive(g, this, name);
                throw;
            }
        }

        /// <summary>
        /// Closes the newest open entry with this name. It returns null if none is open.
        /// </summary>
        public StoreInvoker EndEntry(string name)
        {
            try
            {
                return AddEntry(name, (StubInfo)ConfigSettings.DetachCommand(156688));
            }

            catch (System.Exception g)
            {
                BitmapSet.RemoveDrive(g, this, name);
                throw;
            }
        }

        /// <summary>
        /// kind selects how the entry is recorded: 0 is a point event, the 156692 value opens an
        /// entry, and any other value closes one. Every call also runs Touch.
        /// </summary>
        internal StoreInvoker AddEntry(string name, StubInfo kind)
        {
            StoreInvoker c = null;
            DateTime e = default;
            int g = default;
            StoreInvoker m = null;
            try
            {
                c = null;
                Touch();
                e = ResourceSiteDiskLayout.DetachCommand();
                // Start and end share one timestamp, e, so the event has zero length.
                if ((int)kind == 0)
                {
                    c = new StoreInvoker(name, e, e);
                    int r = DriveHelper.DetachCommand(this.entries, c);
                }

                else if ((int)kind == ConfigSettings.DetachCommand(156692))
                {
                    c = new StoreInvoker(name, e, openEndDate);
                    int s = DriveHelper.DetachCommand(this.entries, c);
                }

                else
                {
                    // The search counts down from near the end of entries and stops at the first
                    // match. With nested entries of the same name, the one opened last is closed
                    // first.
                    g = RegistryQueue.DetachCommand(this.entries) - ConfigSettings.DetachCommand(156696);
                    for (; g >= ConfigSettings.DetachCommand(156704); g = g - ConfigSettings.DetachCommand(156700))
                    {
                        m = RegistryEventArgs.DetachCommand(this.entries, g) as StoreInvoker;
                        if (ControlToken.DetachCommand(m.endTime, openEndDate))
                        {
                            if (LineQueue.DetachCommand(m.title, name))
                            {
                                // Only the end is changed. The entry keeps its place in the list.
                                m.endTime = e;
                                c = m;
                                break;
                            }
                        }
                    }
                }

                // c is still null when no open entry matched the name; no new entry is added in
                // that case.
                return c;
            }

            catch (System.Exception y)
            {
                BitmapSet.HideToolbox(y, this, name, kind, c, e, g, m);
                throw;
            }
        }

        public VectorConverter ServiceClient
        {
            get
            {
                try
                {
                    return serviceClient;
                }

                catch (System.Exception e)
                {
                    BitmapSet.DetachCommand(e, this);
                    throw;
                }
            }

            // accountId follows the client. Setting null clears accountId to string.Empty, so
            // later saves write an empty account.
            set
            {
                long c = default;
                try
                {
                    serviceClient = value;
                    if (serviceClient != null)
                    {
                        c = serviceClient.SerialNumber;
                        accountId = DirectoryManager.DetachCommand(ref c);
                    }

                    else
                    {
                        accountId = string.Empty;
                    }
                }

                catch (System.Exception n)
                {
                    BitmapSet.SplitDisk(n, this, value, c);
                    throw;
                }
            }
        }

        /// <summary>
        /// Uploads one saved report file. The stream is released in finally whether Send returns or
        /// throws.
        /// </summary>
        public bool SendFile(string path)
        {
            System.IO.FileStream c = null;
            bool e = default;
            try
            {
                c = EditorHelperDiskLayout.DetachCommand(path);
                try
                {
                    e = Send(c);
                }

                finally
                {
                    if (c != null)
                    {
                        DomainSet.DetachCommand(c);
                    }
                }

                return e;
            }

            catch (System.Exception p)
            {
                BitmapSet.ReplaceBuilder(p, this, path, c, e);
                throw;
            }
        }

        /// <summary>
        /// Reads the whole stream into one buffer and uploads it.
        /// </summary>
        public bool Send(System.IO.Stream stream)
        {
            byte[] c = null;
            try
            {
                c = new byte[AspectProvider.DetachCommand(stream)];
                // A single read must fill the buffer. If fewer bytes come back, nothing is
                // uploaded and the fallback value is returned.
                if (DeploymentLoaderDiskLayout.DetachCommand(stream, c, ConfigSettings.DetachCommand(156708), c.Length) == c.Length)
                {
                    return Upload(c);
                }

                return ConfigSettings.DetachCommand(156712) != 0;
            }

            catch (System.Exception p)
            {
                BitmapSet.SplitDisk(p, this, stream, c);
                throw;
            }
        }

        /// <summary>
        /// Sends every file in folder that matches pattern, and reports counts through sent and
        /// found.
        /// </summary>
        public void SendPending(string folder, string pattern, ref int sent, ref int found)
        {
            string[] c = null;
            string e = null;
            string[] g = null;
            int m = default;
            try
            {
                // Both counters are reset first, so they hold this call's counts even on the early
                // return below.
                sent = ConfigSettings.DetachCommand(156716);
                found = ConfigSettings.DetachCommand(156720);
                // A folder failing the SolutionCollection check is treated as having nothing to
                // send.
                if (!SolutionCollection.DetachCommand(folder))
                {
                    return;
                }

                c = PageListDiskLayout.DetachCommand(folder, PathQueue.DetachCommand(StreamInvoker.DetachCommand(97325), pattern));
                g = c;
                m = ConfigSettings.DetachCommand(156724);
                for (; m < g.Length; m = m + ConfigSettings.DetachCommand(156736))
                {
                    e = g[m];
                    // found counts every matching file, sent only the uploaded ones. Because both
                    // are ref, a throw part way through leaves the counts so far in the caller's
                    // variables.
                    found = found + ConfigSettings.DetachCommand(156728);
                    if (SendFile(e))
                    {
                        sent = sent + ConfigSettings.DetachCommand(156732);
                        // A file is passed to PackageService only after a successful send, so a
                        // file that failed stays for the next call.
                        PackageService.DetachCommand(e);
                    }
                }
            }

            catch (System.Exception w)
            {
                BitmapSet.RemoveDrive(w, this, folder, pattern, sent, found, c, e, g, m);
                throw;
            }
        }

        /// <summary>
        /// Saves the current state to memory and uploads it. It throws when there is no
        /// serviceClient, or when MethodSettings.buz returns true for its AllocateVector.
        /// </summary>
        public bool SendCurrent()
        {
            System.IO.MemoryStream c = null;
            byte[] e = null;
            try
            {
                if (serviceClient == null)
                {
                    throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(200600));
                }

                if (MethodSettings.buz(serviceClient.AllocateVector))
                {
                    throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(200671));
                }

                c = ProcessResolver.DetachCommand();
                // If Save fails, nothing is uploaded and the fallback value is returned. Save also
                // runs Touch, so lastUse moves even when the upload does not happen.
                if (Save(c))
                {
                    e = PaneTree.DetachCommand(c);
                    return Upload(e);
                }

                return ConfigSettings.DetachCommand(156740) != 0;
            }

            catch (System.Exception @as)
            {
                BitmapSet.SplitDisk(@as, this, c, e);
                throw;
            }
        }

        public bool Send(byte[] data)
        {
            try
            {
                return Upload(data);
            }

            catch (System.Exception g)
            {
                BitmapSet.RemoveDrive(g, this, data);
                throw;
            }
        }

        /// <summary>
        /// Sends data through serviceClient. Success requires the service reply to parse to exactly
        /// data.Length.
        /// </summary>
        internal bool Upload(byte[] data)
        {
            string c = null;
            string[] e = null, g = null;
            string m = null;
            int n = default;
            string[] p = null;
            try
            {
                c = ConditionServiceDiskLayout.DetachCommand(data);
                // e holds the argument names and g the matching values. Index i in one must belong
                // to index i in the other.
                p = new string[ConfigSettings.DetachCommand(156744)];
                p[ConfigSettings.DetachCommand(156748)] = StreamInvoker.DetachCommand(200770);
                p[ConfigSettings.DetachCommand(156752)] = StreamInvoker.DetachCommand(193739);
                e = p;
                p = new string[ConfigSettings.DetachCommand(156756)];
                p[ConfigSettings.DetachCommand(156760)] = c;
                p[ConfigSettings.DetachCommand(156764)] = serviceClient.wrapperInstance;
                g = p;
                m = serviceClient.BatchBuildAssistant(StreamInvoker.DetachCommand(200789), e, g);
                n = PackageContext.DetachCommand(m);
                // For example, sending 1024 bytes with a reply that parses to 1000 throws, and the
                // message carries both numbers instead of returning false.
                if (n != data.Length)
                {
                    throw DriveTree.DetachCommand(GroupQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(200820), data.Length, n));
                }

                return ConfigSettings.DetachCommand(156768) != 0;
            }

            catch (System.Exception dz)
            {
                BitmapSet.Check(dz, this, data, c, e, g, m, n, p);
                throw;
            }
        }
    }
}
