/*
 * Keeps the licence data of a VectorConverter and checks it. Each property setter refuses writes
 * until jt is true, stores its value in a backing field and sets or clears a bit in the flag field
 * jp, while each getter first calls bsr(). bsp reads jp so it runs only the checks whose data were
 * given, ORs a bit into km for each failure, can start timers and watcher threads, and logs helper
 * failures in kf. TestPage runs bsp whenever km holds the looked-up value that stands for not yet
 * validated. Timer callbacks reset the validation and raise Expired, and DetachCommand gives up
 * the instance slot, timers, watchers and shared value store; every member reports an exception to
 * a BitmapSet method together with its local values and then rethrows it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace RoutePro3000
{
    public partial class VectorConverter
    {
        #region UserControl overrides (general behaviours)
        /// <summary>
        /// Public teardown in two steps: first the cleanup overload below, run with a flag taken
        /// from ConfigSettings, then ActivityCollectionDiskLayout.DetachCommand with this instance.
        /// The second step runs whatever the first one did, because the overload swallows its own
        /// errors.
        /// </summary>
        public void DetachCommand()
        {
            try
            {
                // The flag is looked up, not passed in by the caller, so whether any resource is
                // released depends on that value; when it reads false the overload returns without
                // touching kl, ki, kk, the watchers or the value store.
                DetachCommand(ConfigSettings.DetachCommand(148020) != 0);
                ActivityCollectionDiskLayout.DetachCommand(this);
            }
            catch (Exception ex)
            {
                // The pattern used by every member here: the exception and this instance go to a
                // BitmapSet method, and the bare throw rethrows the original exception with its
                // stack trace intact.
                BitmapSet.DetachCommand(ex, this);
                throw;
            }

        }
        /// <summary>
        /// Releases what bsp set up. Work is done only when generatorList is true and km differs
        /// from the looked-up value TestPage uses to trigger validation, so an instance that never
        /// completed bsp has nothing released and keeps its state.
        /// </summary>
        protected virtual void DetachCommand(bool generatorList)
        {
            try
            {
                try
                {
                    if (generatorList)
                    {
                        if (ConfigSettings.DetachCommand(148024) != (int)km)
                        {
                            // The instance slot is given up first, through the same overload bsp
                            // uses when its wait fails, before the timers and threads that might
                            // still call back into this instance are stopped.
                            BatchBuildAssistant(ConfigSettings.DetachCommand(148028) != 0);
                            // Then the timers ki and kk are disposed, the heartbeat and expiration
                            // watchers stopped, and finally the shared value store detached if it
                            // still belongs to this instance.
                            HideOutline();
                            bsv();
                            StopHeartbeat();
                            StopExpirationTimer(ConfigSettings.DetachCommand(148032) != 0);
                            ReleaseValues();
                        }
                    }
                }
                catch { }  // get rid of any error here!
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, generatorList);
                throw;
            }

        }
        #endregion

        #region Implementation of Ambient Properties
        /// <summary>
        /// Feature bit array kept in jx. The getter hands back jx as stored; the setter runs the
        /// caller's array through MethodSettings.HideToolbox first and records in jp whether the
        /// stored result counts as present.
        /// </summary>
        internal byte[] FeatureBits
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return jx;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    // jt has to be true before any licence property can be written; until then
                    // this setter and each other setter throw the exception
                    // TreeNodeQueueDiskLayout builds from the text looked up for 192009.
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    // A null value passes this length test and still reaches HideToolbox; only a
                    // non-null array longer than the looked-up maximum is refused with the
                    // exception built by DriveTree.
                    if ((value != null) && (value.Length > ConfigSettings.DetachCommand(148036)))
                    {
                        throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(192602));  // invalid length
                    }
                    // jx holds what HideToolbox returns for value, and the flag test below is made
                    // on that result rather than on the array the caller passed.
                    jx = MethodSettings.HideToolbox(value);  // set the local variable
                    // Depending on what MethodSettings.DetachCommand reports for jx, the bit in jp
                    // is cleared with one looked-up mask or set with another, so a later write can
                    // undo an earlier one.
                    if (MethodSettings.DetachCommand(jx))
                    {
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148044);  // clear the flag
                    }
                    else
                    {
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148040);  // else set the flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }

        /// <summary>
        /// With jx set, the answer is whether its length exceeds a looked-up minimum; with jx null
        /// a separate looked-up flag is returned, so null and a short array need not give the same
        /// result.
        /// </summary>
        internal bool HasFeatureBits
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    if (jx != null)
                    {
                        return jx.Length > ConfigSettings.DetachCommand(148048);
                    }
                    return ConfigSettings.DetachCommand(148052) != 0;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        /// <summary>
        /// Feature flags kept in jy. Any value other than default(FileAttribute) sets a bit in jp
        /// and the default value clears it, so writing the default undoes an earlier write.
        /// </summary>
        public FileAttribute FeatureFlags
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return jy;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    // jy is stored before the bit is changed, so the value is kept even when it
                    // only clears the bit.
                    jy = value;
                    if (jy != default(FileAttribute))
                    {
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148056);  // set the flag
                    }
                    else
                    {
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148060);  // clear the flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }

        public bool HasFeatureFlags
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    // jy, cast to int, is compared with a looked-up value, that comparison becomes
                    // 1 or 0, and the number is compared again with a second looked-up value;
                    // which jy values read as true depends on both.
                    return ((int)jy == ConfigSettings.DetachCommand(148064) ? 1 : 0) == ConfigSettings.DetachCommand(148068);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        /// <summary>
        /// Read-only view of jz. In this file only the SerialNumber setter writes jz, so setting a
        /// serial number also changes the date returned here.
        /// </summary>
        public DateTime DateGenerated
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return jz;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        public long SerialNumber
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    // When ControlToken.DetachCommand matches jz against DateTime.MinValue, the
                    // value a DateTime field holds until written, a looked-up number is returned
                    // instead of one derived from the date.
                    if (ControlToken.DetachCommand(jz, DateTime.MinValue))
                    {
                        return ConfigSettings.DetachCommand(148072);
                    }
                    // Otherwise the number is derived from jz by QueueCollectionDiskLayout, the
                    // same helper bsp uses to turn dates into the long values it compares.
                    return QueueCollectionDiskLayout.DetachCommand(ref jz);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    // The number is turned back into a date by TemplateStreamDiskLayout and stored
                    // in jz, shared with DateGenerated and read by bsp; unlike the other setters
                    // this one changes no bit in jp.
                    jz = TemplateStreamDiskLayout.DetachCommand(value);
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }

        /// <summary>
        /// Expiry date kept in ka. bsp hands ka, together with the current value from
        /// FunctionManager, to FormCollectionDiskLayout for its expiry test.
        /// </summary>
        public DateTime DateExpires
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return ka;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    ka = value;
                    // ka is stored first; then CommandSiteDiskLayout.DetachCommand compares it
                    // with DateTime.MaxValue, and the result decides whether the bit in jp is set
                    // or cleared.
                    if (CommandSiteDiskLayout.DetachCommand(ka, DateTime.MaxValue))
                    {
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148076);  // set the flag
                    }
                    else
                    {
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148080);  // clear the flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }

        /// <summary>
        /// Usage period kept in kb; ReplaceBuilder adds kb to the first-use date of the usage
        /// tracker to find when the period ends.
        /// </summary>
        public TimeSpan UsagePeriod
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return kb;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    kb = value;
                    // kb goes by ref to ClientTokenDiskLayout.DetachCommand and the result is
                    // compared with a looked-up value: a match clears the bit, anything else sets
                    // it.
                    if (ClientTokenDiskLayout.DetachCommand(ref kb) == ConfigSettings.DetachCommand(148084))
                    {
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148088);  // clear the flag
                    }
                    else
                    {
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148092);  // set the flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }
        /// <summary>
        /// No field of its own: the value is read from the bits of jp.
        /// </summary>
        public bool DeleteProjectFlag
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    // jp is masked with a looked-up mask and compared with a looked-up value; the
                    // 1 or 0 from that is compared with a third looked-up number, so the mapping
                    // from bit to true or false lives in those three values.
                    return ((jp & (ControlProvider)ConfigSettings.DetachCommand(148096)) == (ControlProvider)ConfigSettings.DetachCommand(148100) ? 1 : 0) == ConfigSettings.DetachCommand(148104);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        public DateTime DateFirstUsed
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    // DateTime.MinValue means the flag is off. Otherwise the value comes from
                    // the usage tracker (UsageTracker.StartDate).
                    if ((jp & (ControlProvider)ConfigSettings.DetachCommand(148108)) != (ControlProvider)ConfigSettings.DetachCommand(148112))
                    {
                        // Reading StartDate goes through UsageTracker, which creates the tracker
                        // on first access, so this getter can create one.
                        return UsageTracker.StartDate;
                    }
                    return DateTime.MinValue;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }

        /// <summary>
        /// Another view of jp, built the same way as DeleteProjectFlag but with its own three
        /// looked-up numbers.
        /// </summary>
        public bool UpdatePage
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return ((jp & (ControlProvider)ConfigSettings.DetachCommand(148116)) == (ControlProvider)ConfigSettings.DetachCommand(148120) ? 1 : 0) == ConfigSettings.DetachCommand(148124);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        /// <summary>
        /// Free text kept in kc; whether it marks its bit in jp depends on the measure
        /// ActivatorProvider.DetachCommand returns for it.
        /// </summary>
        public string UserData
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return kc;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    kc = value;
                    // The bit is set only when kc is non-null and
                    // ActivatorProvider.DetachCommand(kc) exceeds a looked-up threshold; null or a
                    // value at or under the threshold clears it, yet kc still keeps whatever was
                    // assigned.
                    if ((kc != null) && (ActivatorProvider.DetachCommand(kc) > ConfigSettings.DetachCommand(148128)))
                    {
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148132);  // set flag
                    }
                    else
                    {
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148136);  // clear flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }
        /// <summary>
        /// View of a further bit of jp, computed from its own three looked-up numbers like the
        /// properties above.
        /// </summary>
        public bool EnableTextFile
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return ((jp & (ControlProvider)ConfigSettings.DetachCommand(148140)) == (ControlProvider)ConfigSettings.DetachCommand(148144) ? 1 : 0) == ConfigSettings.DetachCommand(148148);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        /// <summary>
        /// Expected machine code kept in kd; IsMachineCodeValid compares it byte by byte with the
        /// code computed for this machine.
        /// </summary>
        public byte[] MachineCode
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return kd;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    // Null and an empty array are handled alike: kd becomes null and the bit is
                    // cleared, so kd never holds an empty array.
                    if ((value == null) || (value.Length == 0))
                    {
                        kd = null;
                        jp &= (ControlProvider)ConfigSettings.DetachCommand(148152);  // clear flag
                    }
                    else
                    {
                        // Arrays are reference types, so kd is the caller's own array and later
                        // changes to that array are seen through kd.
                        kd = value;
                        jp |= (ControlProvider)ConfigSettings.DetachCommand(148156);  // set flag
                    }
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }
        /// <summary>
        /// Text form of kd, produced by the same converter ProcessBitmap uses for the computed
        /// code.
        /// </summary>
        public string MachineCodeString
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    // The text is produced only while OpenPackage reads true; otherwise an empty
                    // string comes back even when kd holds bytes.
                    if (OpenPackage)
                    {
                        return ConditionServiceDiskLayout.DetachCommand(kd);
                    }
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                byte[] v = default;
                try
                {
                    if (!jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));  // no writes before InitProperties();
                    }
                    // A null or empty string returns early with kd unchanged, so this setter
                    // cannot clear the machine code; assigning null to MachineCode does that.
                    if ((value == null) || (ActivatorProvider.DetachCommand(value) == 0))
                    {
                        return;  // can't set the machine code
                    }
                    v = AssistantProviderDiskLayout.DetachCommand(value);  // convert the "Hex" string to a byte array
                    // Going through MachineCode keeps the null and empty handling and the jp bit
                    // in a single place.
                    MachineCode = v;  // now use the byte array based property
                }
                catch (Exception ex)
                {
                    // The report carries both the string and whatever bytes had been converted
                    // before the failure.
                    BitmapSet.SplitDisk(ex, this, value, v);
                    throw;
                }

            }
        }
        public bool OpenPackage
        {
            get
            {
                try
                {
                    bool e = bsr();  // this property doesn't make sense at design time..
                    return ((jp & (ControlProvider)ConfigSettings.DetachCommand(148160)) == (ControlProvider)ConfigSettings.DetachCommand(148164) ? 1 : 0) == ConfigSettings.DetachCommand(148168);
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
        }
        #endregion
        #region Public code validation methods
        /// <summary>
        /// Compares the expected machine code
        /// with the one that has been calculated
        /// </summary>
        public virtual bool IsMachineCodeValid()
        {
            // Locals are declared outside the try blocks so the outer catch can pass their last
            // values to BitmapSet.SortXmlFile.
            byte[] v = default;
            int byteCount = default;
            Exception IsMachineCodeValidEx = default;
            bool result = default;
            try
            {
                try
                {
                    // The computed code is compared with kd, the expected code set through
                    // MachineCode or MachineCodeString. A null kd makes the next line throw. The
                    // inner catch logs that through kf and returns its fixed result, so callers
                    // get a bool and no exception.
                    v = ComponentProviderDiskLayout.DetachCommand(this);
                    // Different lengths end the comparison at once with a looked-up result, before
                    // any byte is read.
                    if (kd.Length != v.Length)
                    {
                        result = ConfigSettings.DetachCommand(148172) != 0;  // doesn't make sense to continue...
                        return result;
                    }
                    // The index starts at a looked-up value and advances by a looked-up step, so
                    // which bytes are compared depends on both; the first mismatch returns its own
                    // looked-up result straight away.
                    byteCount = ConfigSettings.DetachCommand(148176);
                    while (byteCount < kd.Length)
                    {
                        if (v[byteCount] != kd[byteCount])
                        {
                            result = ConfigSettings.DetachCommand(148180) != 0;
                            return result;
                        }
                        byteCount += ConfigSettings.DetachCommand(148184);
                    }
                    result = ConfigSettings.DetachCommand(148188) != 0;  // if no return occurred until here >> all bytes are equal
                }
                catch (Exception ex1)
                {
                    // The exception is kept so it can be logged in kf under a looked-up status,
                    // where BatchBuildAssistant(PartitionInvoker) can later fetch it, and in the
                    // outer report.
                    IsMachineCodeValidEx = ex1;
                    ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148192), IsMachineCodeValidEx);
                    // After a failure the result is a fixed looked-up value, not a comparison
                    // outcome.
                    result = ConfigSettings.DetachCommand(148196) != 0;
                }
                return result;
            }
            catch (Exception ex)
            {
                BitmapSet.SortXmlFile(ex, this, v, byteCount, IsMachineCodeValidEx, result);
                throw;
            }
        }
        #endregion
        #region Global property
        /// <summary>
        /// returns true/false depending on the shorter or longer version of the machine code
        /// </summary>
        public bool SaveActivity
        {
            get
            {
                try
                {
                    // Plain field access with no side effect; GetLocalMachineCode reads ke to pick
                    // which form of the code it returns.
                    return ke;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }

            }
            set
            {
                try
                {
                    ke = value;
                }
                catch (Exception ex)
                {
                    BitmapSet.RemoveDrive(ex, this, value);
                    throw;
                }

            }
        }
        #endregion
        #region Public methods
        public virtual byte[] GetLocalMachineCode()
        {
            // Declared before the try so the outer catch can report the name and bytes reached so
            // far.
            string svName = default;
            byte[] svRetByte = default;
            try
            {
                // svName starts empty, so when the lookup below throws, AddinDictionary receives
                // an empty name, never null.
                svName = string.Empty;
                try
                {
                    svName = PluginAttributeDiskLayout.DetachCommand();  // security run-time exception
                }
                catch { }
                // The code is built from the value ToolbarSettingsDiskLayout returns and the name;
                // this is the only place svName is used.
                svRetByte = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), svName);
                if (ke)
                {
                    // With ke true the code is passed through XmlFileProvider with a looked-up
                    // number, giving the other form SaveActivity chooses; with ke false the
                    // combined code is returned as is.
                    svRetByte = XmlFileProvider.DetachCommand(svRetByte, (uint)ConfigSettings.DetachCommand(148200));
                }
                return svRetByte;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, svName, svRetByte);
                throw;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public string ProcessBitmap()
        {
            string result = default;
            byte[] machineCode = default;
            try
            {
                result = string.Empty;
                // Computes the code for this machine the same way IsMachineCodeValid does, so the
                // two always work on the same bytes.
                machineCode = ComponentProviderDiskLayout.DetachCommand(this);
                // When MethodSettings.DetachCommand reports the computed code, the empty string
                // set above is returned instead of a text form.
                if (MethodSettings.DetachCommand(machineCode))
                {
                    return result;
                }
                // The same converter MachineCodeString applies to kd turns the computed code into
                // text.
                result = ConditionServiceDiskLayout.DetachCommand(machineCode);
                return result;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, result, machineCode);
                throw;
            }
        }
        #endregion
        #region Hooks (optional)
        /// <summary>
        /// This hook decides, together with AddAspectFlag and lb, whether the second background thread
        /// starts in bsp. A subclass can override it.
        /// </summary>
        internal virtual bool SplitDisk()
        {
            try
            {
                // The base version returns a looked-up flag; an override replaces it entirely. bsp
                // reaches this only outside design time, since it returns earlier when bsr() is
                // false.
                return ConfigSettings.DetachCommand(148204) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }

        }
        /// <summary>
        /// This hook gates both start paths for the WatchExpiration thread in bsp.
        /// </summary>
        internal virtual bool SortXmlFile()
        {
            try
            {
                // Like SplitDisk, the base version only returns a looked-up flag, and bsp calls it
                // only after the design-time test.
                return ConfigSettings.DetachCommand(148208) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }

        }
        #endregion
        #region Validation
        /// <summary>
        /// Runs every enabled check and builds the status in km, which it also returns. Each check
        /// is guarded by a bit of jp, so only data a setter recorded are tested; each failing check
        /// ORs its own looked-up bit into km, so several failures add up. Helpers that throw are
        /// caught locally, logged in kf and counted as failures.
        /// </summary>
        internal PartitionInvoker bsp()  // process validation
        {
            // All locals are declared before the try so the outer catch can report each of them to
            // BitmapSet.ListWindow.
            Exception HandlerWatchdog = default, ex2 = default;
            int bytes = default, m = default, n = default;
            Exception EvtCreateInstance = default, EnvironmentCallback = default;
            PartitionInvoker result = default;
            DateTime w = default;
            try
            {
                try
                {
                    // km is reset to a looked-up start value before anything else, so bits from an
                    // earlier pass do not carry over.
                    km = (PartitionInvoker)ConfigSettings.DetachCommand(148212);  // just reset..
                    if (!bsr())  // design time >> do nothing
                    {
                        // At design time a looked-up bit is added and the status returned without
                        // starting threads or running any check, and without calling RecordUsage.
                        km = (PartitionInvoker)((int)km | ConfigSettings.DetachCommand(148216));
                        result = km;
                        return result;
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148220)) != ConfigSettings.DetachCommand(148224))
                    {
                        // With the SortXmlFile hook true, EnablePciture true and FreeForm() false,
                        // only the expiration watcher starts: lg is created from a looked-up flag
                        // and lh runs WatchExpiration. The heartbeat branch below is not reached
                        // on this path.
                        if (SortXmlFile() && EnablePciture && !FreeForm())
                        {
                            lg = StreamLayoutDiskLayout.DetachCommand(ConfigSettings.DetachCommand(148228) != 0);
                            lh = VectorStream.DetachCommand(new System.Threading.ThreadStart(WatchExpiration));
                            OptionsScope.DetachCommand(lh);
                        }
                        else
                        {
                            // On the other path any expiration watcher left from an earlier pass
                            // is stopped first.
                            CloseClient();
                            // This branch runs only while a looked-up bit is clear in km; at this
                            // point km holds only the start value from the reset above.
                            if (((int)km & ConfigSettings.DetachCommand(148232)) == 0)
                            {
                                if (SplitDisk())
                                {
                                    // This second thread starts only if the hook allows it,
                                    // AddAspectFlag holds and lb is above the threshold.
                                    if (AddAspectFlag && (lb > ConfigSettings.DetachCommand(148236)))
                                    {
                                        // lc and ld mirror lg and lh: an event created from a
                                        // looked-up flag and a thread running RunHeartbeat,
                                        // started by OptionsScope.
                                        lc = StreamLayoutDiskLayout.DetachCommand(ConfigSettings.DetachCommand(148240) != 0);
                                        ld = VectorStream.DetachCommand(new System.Threading.ThreadStart(RunHeartbeat));
                                        OptionsScope.DetachCommand(ld);
                                    }
                                }
                                if (SortXmlFile())
                                {
                                    if (EnablePciture && !FreeForm())
                                    {
                                        lg = StreamLayoutDiskLayout.DetachCommand(ConfigSettings.DetachCommand(148244) != 0);  // set event to non signalized
                                        lh = VectorStream.DetachCommand(new System.Threading.ThreadStart(WatchExpiration));
                                        OptionsScope.DetachCommand(lh);
                                    }
                                }
                            }
                        }
                    }
                    // NavigateDockingPane adds its bit regardless of which jp bits are set.
                    if (NavigateDockingPane())
                    {
                        km |= (PartitionInvoker)ConfigSettings.DetachCommand(148248);
                    }
                    #region Check all other properties now (license validation)
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148252)) != ConfigSettings.DetachCommand(148256))
                    {
                        // When this bit is set, the value store is loaded and made the shared
                        // store before any check runs; ReleaseValues in DetachCommand(bool) undoes
                        // that.
                        LoadValues();
                    }
                    // 1. validate the licensing key
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148260)) != ConfigSettings.DetachCommand(148264))
                    {
                        // DeviceDiskLayout.SplitDisk receives the whole instance, so it can read
                        // every stored licence field.
                        if (!DeviceDiskLayout.SplitDisk(this))  // license key is provided but invalid
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148268);  // not valid
                        }
                    }
                    // 2. check expire date
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148272)) != ConfigSettings.DetachCommand(148276))
                    {
                        // The expiry test passes the current value from FunctionManager together
                        // with ka, the value stored by the DateExpires setter.
                        if (FormCollectionDiskLayout.DetachCommand(FunctionManager.DetachCommand(), ka))
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148280);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148284)) != ConfigSettings.DetachCommand(148288))
                    {
                        // ProcessSetDiskLayout.DetachCommand() is compared twice, once with a
                        // looked-up value and once with zero, each together with its own jp bit,
                        // so each outcome can add a different bit to km.
                        if (((int)ProcessSetDiskLayout.DetachCommand() == ConfigSettings.DetachCommand(148292)) && ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148296)) == ConfigSettings.DetachCommand(148300)))
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148304);
                        }
                        if (((int)ProcessSetDiskLayout.DetachCommand() == 0) && ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148308)) == ConfigSettings.DetachCommand(148312)))
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148316);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148320)) != ConfigSettings.DetachCommand(148324))
                    {
                        // An invalid tracker adds one bit and skips the three counter checks
                        // together with the first RecordUsage call.
                        if (UsageTracker.IsInvalid)
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148328);
                        }
                        else
                        {
                            // RecordUsage() runs before the counters are read, so the
                            // comparisons below use what it leaves behind.
                            UsageTracker.RecordUsage();
                            // Each counter check compares a tracker value with its own limit field
                            // (namesToken, lineAvailable, nextSyncObject) and fails only when
                            // strictly above it, so a value equal to its limit still passes.
                            if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148332)) != ConfigSettings.DetachCommand(148336))
                            {
                                if ((UsageTracker.DaysUsed) > namesToken)
                                {
                                    km |= (PartitionInvoker)ConfigSettings.DetachCommand(148340);
                                }
                            }
                            if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148344)) != ConfigSettings.DetachCommand(148348))
                            {
                                if ((UsageTracker.RunsUsed) > lineAvailable)
                                {
                                    km |= (PartitionInvoker)ConfigSettings.DetachCommand(148352);
                                }
                            }
                            if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148356)) != ConfigSettings.DetachCommand(148360))
                            {
                                if ((UsageTracker.ExtraCount) > nextSyncObject)
                                {
                                    km |= (PartitionInvoker)ConfigSettings.DetachCommand(148364);
                                }
                            }
                        }  // else
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148368)) != ConfigSettings.DetachCommand(148372))
                    {
                        try
                        {
                            // kl is made from jv twice and a name PathQueue builds from a
                            // looked-up string and sessionSet, then waited on with a looked-up
                            // timeout and flag. A failed wait gives the slot up with a looked-up
                            // flag and adds a bit; an exception does the same and is also logged
                            // in kf.
                            kl = new EditorDesigner(jv, jv, PathQueue.DetachCommand(StreamInvoker.DetachCommand(192707), sessionSet));
                            if (!XmlFileOptionsDiskLayout.DetachCommand(kl, ConfigSettings.DetachCommand(148376), ConfigSettings.DetachCommand(148380) != 0))
                            {
                                BatchBuildAssistant(ConfigSettings.DetachCommand(148384) != 0);
                                km |= (PartitionInvoker)ConfigSettings.DetachCommand(148388);
                            }
                        }
                        catch (Exception ex)
                        {
                            ex2 = ex;
                            BatchBuildAssistant(ConfigSettings.DetachCommand(148392) != 0);
                            ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148396), ex2);
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148400);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148404)) != ConfigSettings.DetachCommand(148408))
                    {
                        try
                        {
                            // ki is a timer whose first argument is jw multiplied by two looked-up
                            // factors and whose callback is BatchBuildAssistant(object,
                            // EventArgs), so when it fires the validation is reset and Expired
                            // raised.
                            ki = new DomainScope((uint)(jw * ConfigSettings.DetachCommand(148412) * ConfigSettings.DetachCommand(148416)), (uint)ConfigSettings.DetachCommand(148420), new System.EventHandler(BatchBuildAssistant));
                        }
                        catch (Exception ex)
                        {
                            HandlerWatchdog = ex;
                            // If creating ki fails, any earlier ki is disposed before the error is
                            // logged and a bit is added, so no old timer keeps running.
                            HideOutline();
                            ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148424), HandlerWatchdog);
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148428);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148432)) != ConfigSettings.DetachCommand(148436))
                    {
                        try
                        {
                            // bytes is what remains of filterCache after ElapsedDays. A result at or below
                            // the threshold is flagged, and no DomainScope is created.
                            bytes = (filterCache - UsageTracker.ElapsedDays);
                            if (bytes <= ConfigSettings.DetachCommand(148440))
                            {
                                km |= (PartitionInvoker)ConfigSettings.DetachCommand(148444);
                            }
                            else
                            {
                                // m and n start from looked-up defaults; when bytes is at or below
                                // a second threshold, m becomes bytes and n another looked-up
                                // value. Example: filterCache 30 and ElapsedDays 27 give bytes 3;
                                // if 3 passes the first threshold but not the second, m is 3 and
                                // the timer's first argument is 3 times the two factors.
                                m = ConfigSettings.DetachCommand(148448);
                                n = ConfigSettings.DetachCommand(148452);
                                if (bytes <= ConfigSettings.DetachCommand(148456))
                                {
                                    m = bytes;
                                    n = ConfigSettings.DetachCommand(148460);
                                }
                                // kk uses m and n, each scaled by two looked-up factors, and the
                                // same callback as ki, so whichever timer fires runs the reset.
                                kk = new DomainScope((uint)(m * ConfigSettings.DetachCommand(148464) * ConfigSettings.DetachCommand(148468)), (uint)(n * ConfigSettings.DetachCommand(148472) * ConfigSettings.DetachCommand(148476)), new System.EventHandler(this.BatchBuildAssistant));
                            }
                        }
                        catch (Exception ex)
                        {
                            EvtCreateInstance = ex;
                            // On failure any earlier kk is disposed before the error is logged, as
                            // is done for ki above.
                            bsv();
                            ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148480), EvtCreateInstance);
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148484);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148488)) != ConfigSettings.DetachCommand(148492))
                    {
                        // ShowTreeNode, RemoveDrive, ReplaceBuilder, LoadBitmap and
                        // CleanDeployment each add their bit when they return false.
                        if (!ShowTreeNode())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148496);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148500)) != ConfigSettings.DetachCommand(148504))
                    {
                        if (!RemoveDrive())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148508);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148512)) != ConfigSettings.DetachCommand(148516))
                    {
                        if (!ReplaceBuilder())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148520);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148524)) != ConfigSettings.DetachCommand(148528))
                    {
                        // Reversed compared with its neighbours: a true result from
                        // PaneService.bug() adds the bit.
                        if (PaneService.bug())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148532);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148536)) != ConfigSettings.DetachCommand(148540))
                    {
                        if (!LoadBitmap())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148544);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148548)) != ConfigSettings.DetachCommand(148552))
                    {
                        // w is derived from jz and the value ConfigSettings.bts returns; a bit is
                        // added when the number QueueCollectionDiskLayout gives for w is still
                        // greater than the number it gives for the current value from
                        // FunctionManager.
                        w = ActivitySerializerDiskLayout.DetachCommand(ref jz, ConfigSettings.bts(148556));
                        long limitTicks = QueueCollectionDiskLayout.DetachCommand(ref w);
                        // w is reused for the current value, so after this block it no longer
                        // holds the derived date; the outer catch reports this later value.
                        w = FunctionManager.DetachCommand();
                        if (limitTicks > QueueCollectionDiskLayout.DetachCommand(ref w))
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148564);
                        }
                    }
                    if ((int)(jp & (ControlProvider)ConfigSettings.DetachCommand(148568)) != ConfigSettings.DetachCommand(148572))
                    {
                        if (!CleanDeployment())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148576);
                        }
                    }
                    // This check is guarded by a bit of jr rather than jp, and RemoveLine adds the
                    // bit on a true result.
                    if (((int)jr & ConfigSettings.DetachCommand(148580)) != 0)
                    {
                        if (RemoveLine())
                        {
                            km |= (PartitionInvoker)ConfigSettings.DetachCommand(148584);
                        }
                    }
                    #endregion
                    // RecordUsage() runs again after all checks, also on a pass where the
                    // counter branch was skipped.
                    UsageTracker.RecordUsage();
                }
                catch (Exception ex1)
                {
                    EnvironmentCallback = ex1;
                    // An exception escaping the checks is logged in kf first; then the whole
                    // status is replaced by a looked-up value, dropping the bits added so far.
                    ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148588), EnvironmentCallback);
                    km = (PartitionInvoker)ConfigSettings.DetachCommand(148592);
                }
                // km is both kept and returned; TestPage stores the returned value in km again.
                return km;
            }
            catch (Exception ex)
            {
                BitmapSet.ListWindow(ex, this, ex2, HandlerWatchdog, bytes, m, n, EvtCreateInstance, EnvironmentCallback, result, w);
                throw;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool RemoveLine()
        {
            int sjValidationMask0 = default, sjValidationMask1 = default, sjValidationMask2 = default, sjValidationMask3 = default, sjValidationMask4 = default, sjValidationMask5 = default;
            bool result = default;
            try
            {
                try
                {
                    for (sjValidationMask0 = ConfigSettings.DetachCommand(148596); sjValidationMask0 < ConfigSettings.DetachCommand(148604); sjValidationMask0 += ConfigSettings.DetachCommand(148600)) { }
                    for (sjValidationMask1 = ConfigSettings.DetachCommand(148608); sjValidationMask1 < ConfigSettings.DetachCommand(148616); sjValidationMask1 += ConfigSettings.DetachCommand(148612)) { }
                    for (sjValidationMask2 = ConfigSettings.DetachCommand(148620); sjValidationMask2 < ConfigSettings.DetachCommand(148628); sjValidationMask2 += ConfigSettings.DetachCommand(148624)) { }
                    for (sjValidationMask3 = ConfigSettings.DetachCommand(148632); sjValidationMask3 < ConfigSettings.DetachCommand(148640); sjValidationMask3 += ConfigSettings.DetachCommand(148636)) { }
                    for (sjValidationMask4 = ConfigSettings.DetachCommand(148644); sjValidationMask4 < ConfigSettings.DetachCommand(148652); sjValidationMask4 += ConfigSettings.DetachCommand(148648)) { }
                    for (sjValidationMask5 = ConfigSettings.DetachCommand(148656); sjValidationMask5 < ConfigSettings.DetachCommand(148664); sjValidationMask5 += ConfigSettings.DetachCommand(148660)) { }
                    // The answer is DisableConnection's; an exception in this try leads to the
                    // looked-up fallback below.
                    result = DisableConnection();
                    return result;
                }
                catch { }
                // The fallback is a fixed looked-up flag, not a check result.
                return ConfigSettings.DetachCommand(148668) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.Check(ex, this, sjValidationMask0, sjValidationMask1, sjValidationMask2, sjValidationMask3, sjValidationMask4, sjValidationMask5, result);
                throw;
            }
        }
        private bool DisableConnection()
        {
            Exception ex = default;
            bool result = default;
            try
            {
                try
                {
                    // The value from ActionEventArgs.DetachCommand is masked with a looked-up mask
                    // and compared, and the 1 or 0 from that compared again, the same shape as the
                    // jp flag properties.
                    result = ((ActionEventArgs.DetachCommand(ConfigSettings.DetachCommand(148672)) & ConfigSettings.DetachCommand(148676)) == ConfigSettings.DetachCommand(148680) ? 1 : 0) == ConfigSettings.DetachCommand(148684);
                }
                catch (Exception ex1)
                {
                    ex = ex1;
                    // A failure is logged in kf under its own looked-up status and turned into a
                    // looked-up result, so RemoveLine gets a bool and no exception.
                    ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(148688), ex);
                    result = ConfigSettings.DetachCommand(148692) != 0;
                }
                return result;
            }
            catch (Exception ex2)
            {
                BitmapSet.SplitDisk(ex2, this, ex, result);
                throw;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool LoadBitmap()
        {
            int sjValidationMask0 = default, sjValidationMask1 = default, sjValidationMask2 = default, sjValidationMask3 = default, sjValidationMask4 = default, sjValidationMask5 = default;
            bool result = default;
            try
            {
                try
                {
                    for (sjValidationMask0 = ConfigSettings.DetachCommand(148696); sjValidationMask0 < ConfigSettings.DetachCommand(148704); sjValidationMask0 += ConfigSettings.DetachCommand(148700)) { }
                    for (sjValidationMask1 = ConfigSettings.DetachCommand(148708); sjValidationMask1 < ConfigSettings.DetachCommand(148716); sjValidationMask1 += ConfigSettings.DetachCommand(148712)) { }
                    for (sjValidationMask2 = ConfigSettings.DetachCommand(148720); sjValidationMask2 < ConfigSettings.DetachCommand(148728); sjValidationMask2 += ConfigSettings.DetachCommand(148724)) { }
                    for (sjValidationMask3 = ConfigSettings.DetachCommand(148732); sjValidationMask3 < ConfigSettings.DetachCommand(148740); sjValidationMask3 += ConfigSettings.DetachCommand(148736)) { }
                    for (sjValidationMask4 = ConfigSettings.DetachCommand(148744); sjValidationMask4 < ConfigSettings.DetachCommand(148752); sjValidationMask4 += ConfigSettings.DetachCommand(148748)) { }
                    for (sjValidationMask5 = ConfigSettings.DetachCommand(148756); sjValidationMask5 < ConfigSettings.DetachCommand(148764); sjValidationMask5 += ConfigSettings.DetachCommand(148760)) { }
                    // The answer is DisableDrive's; an exception raised in this try returns the
                    // looked-up fallback below.
                    result = DisableDrive();
                    return result;
                }
                catch { }
                return ConfigSettings.DetachCommand(148768) != 0;
            }
            catch (Exception ex)
            {
                BitmapSet.Check(ex, this, sjValidationMask0, sjValidationMask1, sjValidationMask2, sjValidationMask3, sjValidationMask4, sjValidationMask5, result);
                throw;
            }
        }
        /// <summary>
        /// Environment check of LoadBitmap: true when the program runs from a fixed local drive,
        /// not from a network share or a removable drive.
        /// </summary>
        private bool DisableDrive()
        {
            try
            {
                // Path.GetPathRoot takes the root of the executable path, for example C:\ for a
                // program on drive C, and DriveInfo reports that root's type. If DriveInfo throws,
                // the error is reported and rethrown, and LoadBitmap's inner catch then returns
                // its fallback.
                return new System.IO.DriveInfo(System.IO.Path.GetPathRoot(System.Windows.Forms.Application.ExecutablePath)).DriveType == System.IO.DriveType.Fixed;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Assembly check of bsp: true when no assembly name is licensed (ku) or the program's
        /// entry assembly matches it.
        /// </summary>
        private bool RemoveDrive()
        {
            System.Reflection.Assembly entry = default;
            try
            {
                entry = System.Reflection.Assembly.GetEntryAssembly();
                // With ku null every entry assembly passes. With ku set, a null entry assembly, as
                // in a process not started from a managed executable, fails, and otherwise
                // ReferenceMatchesDefinition compares ku with the entry assembly's name.
                return ku == null || (entry != null && System.Reflection.AssemblyName.ReferenceMatchesDefinition(ku, entry.GetName()));
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, entry);
                throw;
            }
        }
        /// <summary>
        /// Usage period check of bsp: true while the period kb (UsagePeriod), counted from the
        /// first use the usage tracker recorded, has not run out.
        /// </summary>
        private bool ReplaceBuilder()
        {
            try
            {
                // Example: first use on day 1 with kb of 10 days gives day 11, and the check holds
                // until the current value from FunctionManager passes that. DateTime.Add throws
                // when the sum leaves the DateTime range, for instance with a very large kb.
                return UsageTracker.StartDate.Add(kb) >= FunctionManager.DetachCommand();
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        #endregion
        #region Resources of a validation (released by DetachCommand(bool))
        /// <summary>
        /// The usage tracker of the current licence code: days, runs and extra count used, first
        /// and last use. It is made on first use; setting the key or ResetValidation drops it, so
        /// the next read tracks the new code.
        /// </summary>
        internal IconStream UsageTracker
        {
            get
            {
                try
                {
                    // Created with this instance as owner on first access; the same tracker is
                    // returned until kn is set back to null.
                    if (kn == null)
                    {
                        kn = new IconStream(this);
                    }
                    return kn;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// The licence status: no flag means valid. km keeps the looked-up "not validated" value
        /// (the one DetachCommand(bool) skips its cleanup for) until bsp has run; the members that
        /// change the key put it back, so the next read validates again.
        /// </summary>
        public PartitionInvoker TestPage
        {
            get
            {
                try
                {
                    // Validation runs only while km holds the looked-up value DetachCommand(bool)
                    // also compares with; once bsp has stored another status, later reads return
                    // it without checking again.
                    if (ConfigSettings.DetachCommand(148024) == (int)km)
                    {
                        km = bsp();
                    }
                    return km;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }
        /// <summary>
        /// The exception bsp or a service call recorded in kf for this status, or null.
        /// </summary>
        public Exception BatchBuildAssistant(PartitionInvoker generatorList)
        {
            try
            {
                // The kf entry is cast with as, so an entry that is not an Exception yields null
                // instead of throwing a cast error.
                return kf[generatorList] as Exception;
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, generatorList);
                throw;
            }
        }
        /// <summary>
        /// Gives up the instance slot (kl): releases it when generatorList is true, that is when
        /// the wait in bsp had taken it, then closes the semaphore.
        /// </summary>
        internal void BatchBuildAssistant(bool generatorList)
        {
            try
            {
                if (kl != null)
                {
                    if (generatorList)
                    {
                        // Release comes before Close, since a closed handle can no longer give
                        // back the slot.
                        kl.Release();
                    }
                    kl.Close();
                    // kl is set to null, so a later call, from bsp or DetachCommand(bool), does
                    // nothing.
                    kl = null;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, generatorList);
                throw;
            }
        }
        /// <summary>
        /// Raised by the run-time timers ki and kk when the licensed time is used up: the
        /// validation is reset, so the next status read checks again, and Expired is raised.
        /// </summary>
        internal void BatchBuildAssistant(object generatorList, EventArgs sessionSet)
        {
            try
            {
                // The reset comes before OnExpired, so handlers of Expired that read TestPage
                // trigger a new validation rather than see the old status.
                ResetValidation();
                OnExpired();
            }
            catch (Exception ex)
            {
                // The report carries the timer's sender and event arguments.
                BitmapSet.SplitDisk(ex, this, generatorList, sessionSet);
                throw;
            }
        }
        /// <summary>Stops the run-time timer ki.</summary>
        internal void HideOutline()
        {
            try
            {
                if (ki != null)
                {
                    // Disposed and then set to null, so bsp's catch path and DetachCommand(bool)
                    // can both call this more than once.
                    ki.Dispose();
                    ki = null;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>Stops the run-time timer kk.</summary>
        internal void bsv()
        {
            try
            {
                if (kk != null)
                {
                    // Same pattern as HideOutline: dispose, then null, so repeated calls do
                    // nothing.
                    kk.Dispose();
                    kk = null;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Used by bsp when the expiration watcher is not to run: stops one left from an earlier
        /// validation.
        /// </summary>
        internal void CloseClient()
        {
            try
            {
                // Passes true, whereas DetachCommand(bool) passes a looked-up flag to
                // StopExpirationTimer.
                StopExpirationTimer(true);
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Loads the shared value store (SetValue, GetValue) from the data key of this licence code
        /// and makes it the store that BatchBuildAssistant.TestPage saves to.
        /// </summary>
        internal void LoadValues()
        {
            try
            {
                if (ko == null)
                {
                    // ko is created once and reused; Load runs on every call, so each validation
                    // reloads the stored values.
                    ko = new Server(this);
                }
                ko.Load();
                // The store is a static field shared by all instances, so the instance that loaded
                // last is the one whose store is in use.
                global::RoutePro3000.BatchBuildAssistant.store = ko;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Stops saving the shared value store to this licence's data key.
        /// </summary>
        internal void ReleaseValues()
        {
            try
            {
                Server store = global::RoutePro3000.BatchBuildAssistant.store;
                // The shared store is cleared only when it belongs to this instance, so one
                // instance's teardown does not detach a store that another instance loaded later.
                if (store != null && store.generatorList == this)
                {
                    global::RoutePro3000.BatchBuildAssistant.store = null;
                }
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        #endregion
    }
}  // NameSpace
