/*
 * Holds a licence key, a lazily run and cached validity check, and licensed limits and feature
 * flags for COM and .NET callers. Setting LicenseCode stores the normalised key, drops cached
 * state and reruns the check through bsr, which calls CloseDatabase once and caches the outcome in
 * js. Each limit setter works only while jt is true. It stores a short and sets or clears one bit
 * in jp, which the Has and flag getters read back. Used counts live in UsageTracker, and the
 * Remaining properties subtract and clamp them. Values and masks come from
 * ConfigSettings.DetachCommand, and members pass failures to BitmapSet before rethrowing.
 */
namespace RoutePro3000
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    [Guid("D5C6A29A-0399-46ad-880C-33F3A8A5B19F"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class VectorConverter
    {
        /// <summary>
        /// The constructors below name their first parameter generatorList, which hides this
        /// constant inside their bodies, so those bodies use the argument and never this text.
        /// </summary>
        private const string generatorList = "Setting a license property is not allowed.";
        internal const int MoveToDetached = 37;
        /// <summary>
        /// Holds the key as returned by MethodSettings.ReplaceBuilder in the LicenseCode setter.
        /// The LicenseCode getter returns it as stored, and CloseDatabase refuses to check when
        /// MethodSettings.buz returns true for it.
        /// </summary>
        internal string sessionSet;
        /// <summary>
        /// Backing value for AllocateVector. It has no guard or validation and BatchBuildAssistant
        /// does not touch it, so a licence reset keeps the path.
        /// </summary>
        internal string pathPosition;
        /// <summary>
        /// Passed together with this instance to XmlFileProvider, which gives the final check
        /// result. CloseDatabase throws before that call when MethodSettings.DetachCommand returns
        /// true for it.
        /// </summary>
        internal byte[] jn;
        internal byte[] jo;
        /// <summary>
        /// Bit set shared by the limits and flags. Each limit setter clears or sets one bit, each
        /// flag setter ORs or ANDs a mask, and the used-count properties only reach UsageTracker
        /// while their own bit test passes. BatchBuildAssistant reloads the whole set from
        /// configuration at once.
        /// </summary>
        internal ControlProvider jp;
        internal ConditionAttribute jq;
        internal ServerQueue jr;
        /// <summary>
        /// Cached check state, read and written by bsr. While it is zero the check has not run yet.
        /// The LicenseCode setter and ResetValidation reload it from configuration so the next read
        /// can run the check again.
        /// </summary>
        internal TreeNodeDesigner js;
        /// <summary>
        /// Edit switch, loaded from configuration in the constructor. While it is false, every
        /// limit and flag setter throws. While it is true, BatchBuildAssistant returns at once and
        /// resets nothing.
        /// </summary>
        internal bool jt;
        /// <summary>
        /// The eight short limits are IsDebuggerAttached for MaxCount, jv for MaxInstances, jw for
        /// MaxRunTime, filterCache for MaxElapsedDays, optionsPosition for MaxOptions, namesToken
        /// for RemoveDisk, lineAvailable for MaxRuns and nextSyncObject for MaxExtraCount. Each
        /// getter runs bsr and then returns its field.
        /// </summary>
        internal short IsDebuggerAttached;
        internal short jv;
        internal short jw;
        internal short filterCache;
        internal short optionsPosition;
        internal short namesToken;
        internal short lineAvailable;
        internal short nextSyncObject;
        internal byte[] jx;
        internal FileAttribute jy;
        /// <summary>
        /// BatchBuildAssistant sets jz to DateTime.MinValue and ka to DateTime.MaxValue, the widest
        /// span a pair of DateTime values can hold. The le field further down also starts at
        /// MaxValue.
        /// </summary>
        internal DateTime jz;
        internal DateTime ka;
        internal TimeSpan kb;
        internal string kc;
        internal byte[] kd;
        private bool ke;
        /// <summary>
        /// Created once per instance in the constructor. bsr records a failed check into it through
        /// ConditionConverterDiskLayout, and both the key setter and ResetValidation pass it to
        /// AssemblyTableDiskLayout.DetachCommand.
        /// </summary>
        internal Hashtable kf;
        private static byte[] Guid;
        private EventHandler TryDisconnectPartition;
        private DomainScope ki;
        private EventHandler UnregisterOnTreeView;
        private DomainScope kk;
        private EditorDesigner kl;
        internal PartitionInvoker km;
        /// <summary>
        /// kn and ko are set to null whenever the key changes or ResetValidation runs, so they
        /// start empty again after each of those calls.
        /// </summary>
        private IconStream kn;
        private Server ko;
        internal string kp;
        private bool IntegerAttributes;
        private byte[] kr;
        internal string ks;
        internal SelectionFactory kt;
        internal System.Reflection.AssemblyName ku;
        internal System.Reflection.Assembly kv;
        internal SymbolHelper kw;
        /// <summary>
        /// kx, ky, variableInstance and nextGenerator start as empty strings rather than null.
        /// CloseDatabase throws when MethodSettings.buz returns true for nextGenerator.
        /// </summary>
        internal string kx;
        internal string ky;
        internal string variableInstance;
        internal string nextGenerator;
        private DeviceService kz;
        /// <summary>
        /// Set to null by the LicenseCode setter and by ResetValidation, so both of them drop its
        /// value.
        /// </summary>
        internal string lastQuery;
        internal string wrapperInstance;
        internal string rootLock;
        private QueueAttribute la;
        /// <summary>
        /// Loaded from one configuration key in the constructor. BatchBuildAssistant loads it again
        /// from a different key whenever that reset actually runs.
        /// </summary>
        internal int lb;
        private System.Threading.ManualResetEvent lc;
        private System.Threading.Thread ld;
        private DateTime le;
        private EventHandler lf;
        private System.Threading.ManualResetEvent lg;
        private System.Threading.Thread lh;
        internal byte[] li;
        /// <summary>
        /// The parameterless constructor runs first, so all defaults and the licence reset are in
        /// place before this assignment. The value goes through the property rather than the field,
        /// so the setter's edit guard applies and the setter throws when jt is false.
        /// </summary>
        public VectorConverter(string generatorList) : this()
        {
            this.FreePartition = generatorList;
        }

        /// <summary>
        /// The single-string constructor runs first and makes its own assignment.
        /// LicenseCode is assigned only after that.
        /// </summary>
        public VectorConverter(string generatorList, string sessionSet) : this(sessionSet)
        {
            this.LicenseCode = generatorList;
        }

        /// <summary>
        /// Trace: this(symbols, "path") calls the three-argument constructor with an empty second
        /// argument and "path" as the third. Whichever property matches Symbols therefore receives
        /// an empty string, and "path" goes to FreePartition.
        /// </summary>
        public VectorConverter(SymbolHelper generatorList, string sessionSet) : this(generatorList, string.Empty, sessionSet)
        {
        }

        public VectorConverter(SymbolHelper generatorList, string sessionSet, string pathPosition) : this()
        {
            // Symbols is assigned first. The tests below compare the argument, cast to int, with
            // three configured values.
            this.Symbols = generatorList;
            // These are three separate ifs, not else-if. When none of them matches, sessionSet is
            // never stored. When two configured values are equal, both matching properties receive
            // it.
            if ((int)generatorList == ConfigSettings.DetachCommand(152324))
            {
                this.GenerateSolution = sessionSet;
            }
            if ((int)generatorList == ConfigSettings.DetachCommand(152328))
            {
                this.AddAspect = sessionSet;
            }
            if ((int)generatorList == ConfigSettings.DetachCommand(152332))
            {
                this.ReduceView = sessionSet;
            }
            // The path argument is applied last, after Symbols and any matched property have
            // already been assigned.
            this.FreePartition = pathPosition;
        }

        /// <summary>
        /// jt must be set before the reset call further down, because the reset returns
        /// early when jt is true. In that case the licence fields keep their CLR
        /// defaults, and only the fields assigned in this constructor are set.
        /// </summary>
        public VectorConverter()
        {
            this.jo = null;
            // jq and jr get constructor defaults here. When jt is false, BatchBuildAssistant below
            // loads them again from other keys, so these values last only while editing is
            // allowed.
            this.jq = (ConditionAttribute)ConfigSettings.DetachCommand(152336);
            this.jr = (ServerQueue)ConfigSettings.DetachCommand(152340);
            this.jt = ConfigSettings.DetachCommand(152344) != 0;
            this.ke = ConfigSettings.DetachCommand(152348) != 0;
            // The table is created here, before any key is set, so it already exists when the key
            // setter or bsr first uses it.
            this.kf = new Hashtable();
            this.kp = null;
            this.IntegerAttributes = ConfigSettings.DetachCommand(152352) != 0;
            this.kt = (SelectionFactory)ConfigSettings.DetachCommand(152356);
            this.kw = (SymbolHelper)ConfigSettings.DetachCommand(152360);
            this.kx = string.Empty;
            this.ky = string.Empty;
            this.variableInstance = string.Empty;
            this.nextGenerator = string.Empty;
            this.kz = (DeviceService)ConfigSettings.DetachCommand(152364);
            this.wrapperInstance = string.Empty;
            this.lb = ConfigSettings.DetachCommand(152368);
            // BatchBuildAssistant does not touch km and js, so these values stay after the reset.
            // The js value loaded here is what bsr first compares with zero.
            this.km = (PartitionInvoker)ConfigSettings.DetachCommand(152372);
            this.js = (TreeNodeDesigner)ConfigSettings.DetachCommand(152376);
            // The licence fields are reset after the configuration defaults are loaded, so the
            // reset can overwrite jq, jr, lb, km and
            // js with its own values.
            this.BatchBuildAssistant();
            // pathPosition starts empty, so AllocateVector returns an empty string rather than
            // null until a path is set.
            this.pathPosition = string.Empty;
        }

        /// <summary>
        /// This puts every licensed count, flag and cached file value back to its starting state.
        /// While editing is allowed (jt is true) it does nothing, so values set by hand
        /// are not wiped.
        /// </summary>
        internal void BatchBuildAssistant()
        {
            // buffer stays null throughout. It is only handed to BitmapSet.RemoveDrive in the
            // catch.
            byte[] buffer = default(byte[]);
            try
            {
                if (this.jt)
                {
                    return;
                }
                // jy comes from configuration, and jx, kd, li and jo are emptied to null, so a
                // later read sees no bytes left over from before the reset.
                this.jy = (FileAttribute)ConfigSettings.DetachCommand(147508);
                this.jx = null;
                this.jz = DateTime.MinValue;
                this.ka = DateTime.MaxValue;
                this.le = DateTime.MaxValue;
                // The chained assignment sets li to null first and then gives kd that same null
                // value.
                this.kd = (this.li = null);
                this.kc = string.Empty;
                // The eight limits come back from configuration without going through their
                // setters. The jt guard therefore does not apply here, and jp is not adjusted
                // limit by limit.
                this.optionsPosition = (short)ConfigSettings.DetachCommand(147512);
                this.namesToken = (short)ConfigSettings.DetachCommand(147516);
                this.lineAvailable = (short)ConfigSettings.DetachCommand(147520);
                this.nextSyncObject = (short)ConfigSettings.DetachCommand(147524);
                this.jv = (short)ConfigSettings.DetachCommand(147528);
                this.jw = (short)ConfigSettings.DetachCommand(147532);
                this.filterCache = (short)ConfigSettings.DetachCommand(147536);
                this.IsDebuggerAttached = (short)ConfigSettings.DetachCommand(147540);
                // jp is loaded as a whole after the limits. The Has getters therefore report these
                // configured bits, which are loaded independently of the limit values just set.
                this.jp = (ControlProvider)ConfigSettings.DetachCommand(147544);
                this.jq = (ConditionAttribute)ConfigSettings.DetachCommand(147548);
                this.jr = (ServerQueue)ConfigSettings.DetachCommand(147552);
                this.jo = null;
                this.rootLock = null;
                // kb becomes a zero TimeSpan, and lb is reloaded from its own key, not the one the
                // constructor used.
                this.kb = default(TimeSpan);
                this.lb = ConfigSettings.DetachCommand(147556);
                this.ku = null;
            }
            catch (Exception exception)
            {
                // The exception, this instance and buffer go to BitmapSet.RemoveDrive. The bare
                // throw then rethrows the same exception with its original stack trace, the
                // pattern every member below follows.
                BitmapSet.RemoveDrive(exception, this, buffer);
                throw;
            }
        }

        public string LicenseCode
        {
            get
            {
                try
                {
                    // The getter returns the stored key without running the check, so reading
                    // LicenseCode never triggers CloseDatabase.
                    return this.sessionSet;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // bti decides whether the value is refused. A refused value throws a DriveTree
                    // exception before any field changes, so the previous key and all cached state
                    // stay as they were.
                    if (VectorConverter.bti(value))
                    {
                        throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(191821));
                    }
                    // Only the normalised form is stored, so reading LicenseCode back can return
                    // text that differs from what was assigned.
                    this.sessionSet = MethodSettings.ReplaceBuilder(value);
                    this.lastQuery = null;
                    // km is reloaded from a configuration key that differs from the one
                    // ResetValidation uses.
                    this.km = (PartitionInvoker)ConfigSettings.DetachCommand(147560);
                    // js holds the cached check result. bsr only runs the
                    // check again while js is 0, so this reset must happen before the
                    // call further down.
                    this.js = (TreeNodeDesigner)ConfigSettings.DetachCommand(147564);
                    this.kn = null;
                    this.ko = null;
                    // The instance DetachCommand runs before kf goes to AssemblyTableDiskLayout.
                    // ResetValidation runs the same two steps.
                    this.DetachCommand();
                    AssemblyTableDiskLayout.DetachCommand(this.kf);
                    // The check reruns at once with the new key. If it fails, BatchBuildAssistant
                    // resets the limits, but only when jt is false. Example: jt false and a key
                    // that fails leads to bsr returning false, and then every limit and jp are
                    // reloaded from configuration. With jt true the reset returns early, and
                    // hand-set limits survive a failing key.
                    if (!this.bsr())
                    {
                        this.BatchBuildAssistant();
                    }
                }
                catch (Exception exception)
                {
                    // The setter passes the rejected or failing value to BitmapSet.RemoveDrive
                    // before rethrowing.
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This clears the cached check state and the entries in kf in the same way as
        /// setting the key. The key and path are kept, and the check is not run here. It runs again
        /// lazily on the next read of a licence property.
        /// </summary>
        public void ResetValidation()
        {
            try
            {
                // Unlike the key setter, no BatchBuildAssistant call follows here. A later check
                // that fails through a getter therefore leaves the limits and jp as they are,
                // because bsr never resets them itself.
                this.DetachCommand();
                this.lastQuery = null;
                // km and js are reloaded from keys distinct from the ones the LicenseCode setter
                // uses.
                this.km = (PartitionInvoker)ConfigSettings.DetachCommand(147568);
                this.js = (TreeNodeDesigner)ConfigSettings.DetachCommand(147572);
                this.kn = null;
                this.ko = null;
                AssemblyTableDiskLayout.DetachCommand(this.kf);
            }
            catch (Exception exception)
            {
                BitmapSet.DetachCommand(exception, this);
                throw;
            }
        }

        public string AllocateVector
        {
            get
            {
                try
                {
                    // A plain read of the path, with no check run.
                    return this.pathPosition;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No jt guard and no check apply here. The path can change at any time, and
                    // the cached state in js stays, so the next check result does not reflect a
                    // new path until js is reset.
                    this.pathPosition = value;
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public bool bso()
        {
            try
            {
                // This is the public entry to bsr. The check runs only if js is still zero;
                // otherwise the cached state is compared.
                return this.bsr();
            }
            catch (Exception exception)
            {
                BitmapSet.DetachCommand(exception, this);
                throw;
            }
        }

        /// <summary>
        /// The check runs lazily and the result is cached in js. The check only runs
        /// while js is 0. After that, every call compares the cached value without
        /// calling CloseDatabase again.
        /// </summary>
        internal bool bsr()
        {
            // Holds a caught check failure so the outer catch can pass it to
            // BitmapSet.RemoveDrive. It stays null when CloseDatabase succeeds or is never called.
            Exception exception = default(Exception);
            try
            {
                // The zero test works on the TreeNodeDesigner enum directly, since C# allows the
                // literal 0 to be compared with any enum.
                if (this.js == 0)
                {
                    try
                    {
                        // A true result from CloseDatabase stores one configured state and false
                        // stores another. Either way js no longer holds the value zero test looks
                        // for, so the next call skips the check.
                        this.js = (TreeNodeDesigner)(this.CloseDatabase() ? ConfigSettings.DetachCommand(147580) : ConfigSettings.DetachCommand(147576));
                    }
                    catch (Exception exception2)
                    {
                        // A failure during the check is not rethrown. A separate state is cached
                        // and the exception is recorded in kf. Callers therefore get false
                        // rather than an exception, and the failure stays cached until
                        // js is reset.
                        exception = exception2;
                        this.js = (TreeNodeDesigner)ConfigSettings.DetachCommand(147584);
                        ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(147588), exception);
                    }
                }
                // Success is judged by comparing js with one configured value. A failed check, a
                // thrown check and any other stored state all return false unless their configured
                // state happens to equal it.
                return (int)this.js == ConfigSettings.DetachCommand(147592);
            }
            catch (Exception exception3)
            {
                BitmapSet.RemoveDrive(exception3, this, exception);
                throw;
            }
        }

        public short MaxCount
        {
            get
            {
                try
                {
                    // bsr runs here for its caching side effect only. Its result is ignored, and
                    // the limit is returned whether or not the check passed.
                    this.bsr();
                    return this.IsDebuggerAttached;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        // When jt is false, every limit and flag setter throws the same
                        // TreeNodeQueueDiskLayout exception built from one shared message. The
                        // field and jp then stay unchanged.
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.IsDebuggerAttached = value;
                    // Besides storing the count, this keeps one bit of jp in step with
                    // it. The value compared against decides whether the bit is cleared or set.
                    // The matching bool getter reads that bit back.
                    if (this.IsDebuggerAttached == ConfigSettings.DetachCommand(147596))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147600));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147604));
                    }
                }
                catch (Exception generatorList)
                {
                    BitmapSet.RemoveDrive(generatorList, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This flag is derived from bits in jp, not stored separately. The masked bits
        /// are compared, the result is turned into 1 or 0, and that is compared with a configured
        /// value, so the configured value decides which bit state reads as true.
        /// </summary>
        public bool HasMaxCount
        {
            get
            {
                try
                {
                    this.bsr();
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147608)) == ConfigSettings.DetachCommand(147612)) ? 1 : 0) == ConfigSettings.DetachCommand(147616);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxInstances
        {
            get
            {
                try
                {
                    this.bsr();
                    // As with MaxCount, the check result is discarded and jv is returned either
                    // way.
                    return this.jv;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.jv = value;
                    // This uses >= where MaxCount uses ==. With a configured threshold of 5,
                    // values of 5 or more take the AND branch, and values below 5, negatives
                    // included, take the OR branch.
                    if (this.jv >= ConfigSettings.DetachCommand(147620))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147624));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147628));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public bool HasMaxInstances
        {
            get
            {
                try
                {
                    this.bsr();
                    // This is the same bit test as HasMaxCount, with its own mask, expected bits
                    // and truth value. These three keys must select the bit MaxInstances writes
                    // for this flag to follow that limit.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147632)) == ConfigSettings.DetachCommand(147636)) ? 1 : 0) == ConfigSettings.DetachCommand(147640);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxRunTime
        {
            get
            {
                try
                {
                    this.bsr();
                    // The check result is discarded and jw is returned either way.
                    return this.jw;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.jw = value;
                    // This is a threshold test like MaxInstances. With a threshold of 0, a
                    // MaxRunTime of 0 takes the AND branch and −1 takes the OR branch.
                    if (this.jw >= ConfigSettings.DetachCommand(147644))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147648));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147652));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public bool HasMaxRunTime
        {
            get
            {
                try
                {
                    this.bsr();
                    // The keys here must pick the bit that MaxRunTime writes for this getter to
                    // follow that limit.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147656)) == ConfigSettings.DetachCommand(147660)) ? 1 : 0) == ConfigSettings.DetachCommand(147664);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxElapsedDays
        {
            get
            {
                try
                {
                    this.bsr();
                    return this.filterCache;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.filterCache = value;
                    // This is a threshold test like the other two >= setters. It decides the bit
                    // that ElapsedDays and HasMaxElapsedDays later test, each with its own keys.
                    if (this.filterCache >= ConfigSettings.DetachCommand(147668))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147672));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147676));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a used count. It is kept by the usage tracker of this licence code
        /// (IconStream), so it persists between runs. It is read only while the bit in jp differs from the configured
        /// value. Otherwise a configured constant is reported instead.
        /// </summary>
        public short ElapsedDays
        {
            get
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147680)) != ConfigSettings.DetachCommand(147684))
                    {
                        // The cast to short keeps only the low 16 bits of a wider tracker value,
                        // in the default unchecked context.
                        return (short)this.UsageTracker.ElapsedDays;
                    }
                    // When the bit test fails, UsageTracker is not touched at all and this
                    // configured constant is reported instead.
                    return (short)ConfigSettings.DetachCommand(147688);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            // Writes to the used count are not guarded by jt. They are silently
            // dropped when the bit condition does not hold, and no exception is raised.
            set
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147692)) != ConfigSettings.DetachCommand(147696))
                    {
                        this.UsageTracker.ElapsedDays = value;
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public short RemainingElapsedDays
        {
            get
            {
                // num is declared outside the try so the catch can pass the partly computed value
                // to BitmapSet.RemoveDrive.
                short num = 0;
                try
                {
                    // Both operands run bsr through their getters, but only the first call can run
                    // the check. Short operands are subtracted as int and then cast back, so in
                    // the default unchecked context 30000 minus −30000 gives 60000, which is
                    // stored as −5536.
                    num = (short)(this.MaxElapsedDays - this.ElapsedDays);
                    // Example: MaxElapsedDays 30 and ElapsedDays 12 give 18. ElapsedDays 45 gives
                    // −15, which is replaced by the configured floor value if it lies below it.
                    if (num < ConfigSettings.DetachCommand(147700))
                    {
                        num = (short)ConfigSettings.DetachCommand(147704);
                    }
                    return num;
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, num);
                    throw;
                }
            }
        }

        public bool HasMaxElapsedDays
        {
            get
            {
                try
                {
                    this.bsr();
                    // The mask, expected bits and truth value are separate configured keys from
                    // those used by MaxElapsedDays and ElapsedDays.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147708)) == ConfigSettings.DetachCommand(147712)) ? 1 : 0) == ConfigSettings.DetachCommand(147716);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxOptions
        {
            get
            {
                try
                {
                    this.bsr();
                    // The check result is discarded and optionsPosition is returned either way.
                    return this.optionsPosition;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.optionsPosition = value;
                    // This is an == test. Only a value equal to the configured one takes the AND
                    // branch; every other value, larger or smaller, takes the OR branch.
                    if (this.optionsPosition == ConfigSettings.DetachCommand(147720))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147724));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147728));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public bool HasMaxOptions
        {
            get
            {
                try
                {
                    this.bsr();
                    // The keys must select the bit MaxOptions writes for this getter to follow
                    // that limit.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147732)) == ConfigSettings.DetachCommand(147736)) ? 1 : 0) == ConfigSettings.DetachCommand(147740);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short RemoveDisk
        {
            get
            {
                try
                {
                    this.bsr();
                    // The check result is discarded and namesToken is returned either way.
                    return this.namesToken;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.namesToken = value;
                    // This is an == test like MaxOptions. This limit is the minuend in
                    // RemainingDays.
                    if (this.namesToken == ConfigSettings.DetachCommand(147744))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147748));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147752));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a used count kept by the usage tracker (DaysUsed). It has the same
        /// bit-gated read and silently dropped write as the other used counts.
        /// </summary>
        public short FindMemory
        {
            get
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147756)) != ConfigSettings.DetachCommand(147760))
                    {
                        // The count comes from the tracker's DaysUsed, cast to short, only while
                        // the bit test passes.
                        return (short)this.UsageTracker.DaysUsed;
                    }
                    return (short)ConfigSettings.DetachCommand(147764);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bsr();
                    // The write goes through bsr first and then reaches DaysUsed only while the
                    // bit test passes. Otherwise the value is dropped without an exception.
                    if (((int)this.jp & ConfigSettings.DetachCommand(147768)) != ConfigSettings.DetachCommand(147772))
                    {
                        this.UsageTracker.DaysUsed = value;
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        public short RemainingDays
        {
            get
            {
                short num = 0;
                try
                {
                    // Example: RemoveDisk 14 and FindMemory 3 give 11. FindMemory 20 gives −6,
                    // which becomes the configured floor value if it lies below that floor.
                    num = (short)(this.RemoveDisk - this.FindMemory);
                    if (num < ConfigSettings.DetachCommand(147776))
                    {
                        num = (short)ConfigSettings.DetachCommand(147780);
                    }
                    return num;
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, num);
                    throw;
                }
            }
        }

        public bool HasMaxDays
        {
            get
            {
                try
                {
                    this.bsr();
                    // The truth of this flag depends only on jp and its three configured keys, not
                    // on the current RemoveDisk value.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147784)) == ConfigSettings.DetachCommand(147788)) ? 1 : 0) == ConfigSettings.DetachCommand(147792);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxRuns
        {
            get
            {
                try
                {
                    this.bsr();
                    // The check result is discarded and lineAvailable is returned either way.
                    return this.lineAvailable;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.lineAvailable = value;
                    // This is an == test. The bit it sets or clears is what RunsUsed tests before
                    // it touches the tracker.
                    if (this.lineAvailable == ConfigSettings.DetachCommand(147796))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147800));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147804));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a used count kept by the usage tracker (RunsUsed). It is
        /// gated on its own bit of jp.
        /// </summary>
        public short RunsUsed
        {
            get
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147808)) != ConfigSettings.DetachCommand(147812))
                    {
                        // The tracker's RunsUsed is cast to short, so a wider value keeps only its
                        // low 16 bits.
                        return (short)this.UsageTracker.RunsUsed;
                    }
                    return (short)ConfigSettings.DetachCommand(147816);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147820)) != ConfigSettings.DetachCommand(147824))
                    {
                        // The write is dropped without an exception when the bit test fails, and
                        // jt is not consulted at all.
                        this.UsageTracker.RunsUsed = value;
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the remaining allowance for the MaxRuns count: MaxRuns minus
        /// RunsUsed, clamped to the configured floor.
        /// </summary>
        public short RemainingRuns
        {
            get
            {
                short num = 0;
                try
                {
                    // Example: MaxRuns 10 and RunsUsed 4 give 6. RunsUsed 12 gives −2, which
                    // becomes the floor value if it lies below it. bsr is reached twice, but only
                    // the first call can run the check.
                    num = (short)(this.MaxRuns - this.RunsUsed);
                    if (num < ConfigSettings.DetachCommand(147828))
                    {
                        num = (short)ConfigSettings.DetachCommand(147832);
                    }
                    return num;
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, num);
                    throw;
                }
            }
        }

        public bool HasMaxRuns
        {
            get
            {
                try
                {
                    this.bsr();
                    // The keys here must match the bit MaxRuns writes for this flag to follow that
                    // limit.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147836)) == ConfigSettings.DetachCommand(147840)) ? 1 : 0) == ConfigSettings.DetachCommand(147844);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public short MaxExtraCount
        {
            get
            {
                try
                {
                    this.bsr();
                    // The check result is discarded and nextSyncObject is returned either way.
                    return this.nextSyncObject;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.nextSyncObject = value;
                    // This is an == test like MaxRuns. The bit it writes gates ExtraCount's access
                    // to the tracker.
                    if (this.nextSyncObject == ConfigSettings.DetachCommand(147848))
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147852));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147856));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a used count kept by the usage tracker (ExtraCount). Like the
        /// others, writes are dropped when its bit condition fails.
        /// </summary>
        public short ExtraCount
        {
            get
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147860)) != ConfigSettings.DetachCommand(147864))
                    {
                        // The tracker's ExtraCount is cast to short before it is returned.
                        return (short)this.UsageTracker.ExtraCount;
                    }
                    return (short)ConfigSettings.DetachCommand(147868);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bsr();
                    if (((int)this.jp & ConfigSettings.DetachCommand(147872)) != ConfigSettings.DetachCommand(147876))
                    {
                        // The value reaches the tracker only when the bit test passes. Otherwise
                        // it is dropped without an exception.
                        this.UsageTracker.ExtraCount = value;
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the remaining allowance for the MaxExtraCount count: MaxExtraCount minus
        /// ExtraCount, clamped to the configured floor.
        /// </summary>
        public short RemainingExtraCount
        {
            get
            {
                short num = 0;
                try
                {
                    // Example: MaxExtraCount 8 and ExtraCount 3 give 5. ExtraCount 9 gives −1,
                    // which becomes the floor value if it lies below it.
                    num = (short)(this.MaxExtraCount - this.ExtraCount);
                    if (num < ConfigSettings.DetachCommand(147880))
                    {
                        num = (short)ConfigSettings.DetachCommand(147884);
                    }
                    return num;
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, num);
                    throw;
                }
            }
        }

        public bool HasMaxExtraCount
        {
            get
            {
                try
                {
                    this.bsr();
                    // The keys here must match the bit MaxExtraCount writes for this flag to
                    // follow that limit.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147888)) == ConfigSettings.DetachCommand(147892)) ? 1 : 0) == ConfigSettings.DetachCommand(147896);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag stored only as a bit in jp. The setter needs editing
        /// to be allowed. It sets the bit with OR for true and clears it with AND for false.
        /// Reading compares the bit against a configured value.
        /// </summary>
        public bool GenerateSolutionFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // The same three-step test as the Has getters is applied: mask, compare, then
                    // compare the 1 or 0 with a configured truth value.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147900)) == ConfigSettings.DetachCommand(147904)) ? 1 : 0) == ConfigSettings.DetachCommand(147908);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // True ORs one configured mask into jp and false ANDs another, so the other
                    // bits survive only as far as those two masks leave them alone.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147912));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147916));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag held in its own bit of jp, with the same guarded
        /// OR/AND setter.
        /// </summary>
        public bool ReduceViewFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // The getter uses its own three keys, and they must address the bit the
                    // setter's masks change.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147920)) == ConfigSettings.DetachCommand(147924)) ? 1 : 0) == ConfigSettings.DetachCommand(147928);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // True ORs a configured mask in and false ANDs another, changing no other bit
                    // the masks leave alone.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147932));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147936));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag held in its own bit of jp, with the same guarded
        /// OR/AND setter.
        /// </summary>
        public bool AddAspectFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // This is the same three-step bit test, with this flag's own configured keys.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147940)) == ConfigSettings.DetachCommand(147944)) ? 1 : 0) == ConfigSettings.DetachCommand(147948);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // The OR mask for true and the AND mask for false are separate keys and must
                    // address the same bit.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147952));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147956));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag held in its own bit of jp, with the same guarded
        /// OR/AND setter.
        /// </summary>
        public bool FreePartitionFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // This is the same bit test with this flag's own keys. It reads jp only and
                    // ignores the path set through the constructors.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147960)) == ConfigSettings.DetachCommand(147964)) ? 1 : 0) == ConfigSettings.DetachCommand(147968);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // The OR mask for true and the AND mask for false come from separate
                    // configured keys.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147972));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147976));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag held in its own bit of jp, with the same guarded
        /// OR/AND setter.
        /// </summary>
        public bool AddDialogFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // This is the same three-step bit test, with this flag's own configured keys.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(147980)) == ConfigSettings.DetachCommand(147984)) ? 1 : 0) == ConfigSettings.DetachCommand(147988);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // True sets bits through the OR mask and false clears bits through the AND
                    // mask.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(147992));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(147996));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is a feature flag held in its own bit of jp, with the same guarded
        /// OR/AND setter.
        /// </summary>
        public bool UnregisterContextFlag
        {
            get
            {
                try
                {
                    this.bsr();
                    // This is the same bit test with this flag's own keys. Like every getter here,
                    // it runs bsr first.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(148000)) == ConfigSettings.DetachCommand(148004)) ? 1 : 0) == ConfigSettings.DetachCommand(148008);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    // True ORs one configured mask in and false ANDs another. The jt guard above
                    // must pass first.
                    if (value)
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(148012));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(148016));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// This performs the actual licence check. It is only reached through bsr,
        /// which catches anything thrown here and caches a failure state instead. These exceptions
        /// therefore never reach COM callers through the licence properties.
        /// </summary>
        internal bool CloseDatabase()
        {
            try
            {
                // The key test runs first, so a key that fails it is reported even when
                // nextGenerator or jn would also fail.
                if (MethodSettings.buz(this.sessionSet))
                {
                    throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(192094));
                }
                // nextGenerator and jn must both be present as well. Either one failing its
                // test refuses the check with a separate message.
                if (MethodSettings.buz(this.nextGenerator) || MethodSettings.DetachCommand(this.jn))
                {
                    throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(192390));
                }
                // The final result comes from XmlFileProvider, given this instance and jn.
                return XmlFileProvider.DetachCommand(this, this.jn);
            }
            catch (Exception exception)
            {
                // BitmapSet.DetachCommand receives the exception before it is rethrown. Each
                // refused check is therefore handed there as well as being recorded into kf by
                // bsr.
                BitmapSet.DetachCommand(exception, this);
                throw;
            }
        }
    }
}
