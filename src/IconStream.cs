/*
 * Keeps trial usage data for one VectorConverter: a start date, a last-use date and counters for
 * days used, runs used and an extra count. The record is stored as a byte buffer through
 * license.PrintPage and read back through license.OpenDrive. Reads are lazy: the property getters
 * and setters call EnsureLoaded, which calls Load while loaded is false, and each setter then
 * calls Save to write the whole record again. RecordUsage raises the run and day counters and sets
 * flags that let RevertUsage undo exactly those steps. IsInvalid caches the result of CheckInvalid
 * in invalidState, and Load resets the counters when that check fails.
 */
using System;

namespace RoutePro3000
{
    // ================================================ IconStream ========================================================
    internal sealed class IconStream
    {
        /// <summary>
        /// Shared by all instances and set once by the static constructor; it is the starting
        /// lastDate, the value HideToolbox resets lastDate to, and the startDate that Load uses for
        /// an invalid record.
        /// </summary>
        static DateTime baseDate;
        DateTime startDate;
        DateTime lastDate;
        /// <summary>
        /// These initial counter values come from ConfigSettings and last only until Deserialize
        /// replaces them with a stored record.
        /// </summary>
        int daysUsed = ConfigSettings.DetachCommand(152756);
        int runsUsed = ConfigSettings.DetachCommand(152760);
        int extraCount = ConfigSettings.DetachCommand(152764);
        internal VectorConverter license;
        /// <summary>
        /// Gates EnsureLoaded; Load assigns it before reading because Load reaches EnsureLoaded
        /// again through IsInvalid and CheckInvalid, and that nested call sees this early value.
        /// </summary>
        bool loaded = ConfigSettings.DetachCommand(152768) != 0;
        /// <summary>
        /// Set by RecordUsage when it adds to daysUsed or runsUsed, and cleared by RevertUsage once
        /// it has subtracted that amount again.
        /// </summary>
        internal bool daysAdded = ConfigSettings.DetachCommand(152772) != 0;
        internal bool runsAdded = ConfigSettings.DetachCommand(152776) != 0;
        /// <summary>
        /// Cached validity result: IsInvalid runs CheckInvalid only while this holds the sentinel
        /// value from ConfigSettings, then stores one of two configured results.
        /// </summary>
        internal int invalidState = ConfigSettings.DetachCommand(152780);
        // ------------------------------------------------ IconStream ----------------------------------
        public IconStream(VectorConverter license)
        {
            // The stored record is not read here; these values stand until the first member that
            // calls EnsureLoaded triggers Load.
            startDate = FunctionManager.DetachCommand(); lastDate = IconStream.baseDate;
            this.license = license;
        }
        static IconStream()
        {
            // Fills the static baseDate by reference from three configured values before any
            // instance is created.
            FileProviderDiskLayout.DetachCommand(ref baseDate, ConfigSettings.DetachCommand(152784), ConfigSettings.DetachCommand(152788), ConfigSettings.DetachCommand(152792));
        }
        private void EnsureLoaded()
        {
            try
            {
                if (!loaded)
                {
                    Load();
                    // loaded is set only after Load returns, so if Load throws, the next access
                    // tries to load again.
                    loaded = ConfigSettings.DetachCommand(152576) != 0;
                }
            }
            catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
        }
        internal DateTime StartDate
        {
            get
            {
                try
                {
                    // Each accessor loads first so that it never returns the constructor defaults
                    // while a stored record exists.
                    EnsureLoaded();
                    return startDate;
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
        }
        internal DateTime LastDate
        {
            get
            {
                try
                {
                    EnsureLoaded();
                    return lastDate;
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
        }
        internal int DaysUsed
        {
            get
            {
                try
                {
                    EnsureLoaded();
                    return daysUsed;
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
            set
            {
                try
                {
                    EnsureLoaded();
                    daysUsed = value;
                    // Every setter writes the whole record at once; the result of Save is not
                    // used.
                    bool saved = Save();
                }
                catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, value); throw; }
            }
        }
        internal int RunsUsed
        {
            get
            {
                try
                {
                    EnsureLoaded();
                    return runsUsed;
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
            set
            {
                try
                {
                    EnsureLoaded();
                    runsUsed = value;
                    bool saved = Save();
                }
                catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, value); throw; }
            }
        }
        internal int ElapsedDays
        {
            get
            {
                // Locals are declared before the try so the catch can pass their current values to
                // BitmapSet.ReplaceBuilder.
                TimeSpan span = default(TimeSpan); int days = default(int); DateTime date = default(DateTime);
                try
                {
                    EnsureLoaded(); date = FunctionManager.DetachCommand();
                    // Both the current time and StartDate pass through FileDiskLayout before they
                    // are subtracted, so the span is taken between the two converted values.
                    DateTime today = FileDiskLayout.DetachCommand(ref date);
                    date = StartDate; span = ProcessTreeDiskLayout.DetachCommand(today, FileDiskLayout.DetachCommand(ref date));
                    days = ConfigSettings.DetachCommand(152580);
                    // Spans below a configured threshold produce a fixed configured day count;
                    // otherwise the result is the span value plus a configured offset.
                    if (SymbolLayoutDiskLayout.DetachCommand(ref span) < ConfigSettings.DetachCommand(152584))
                    {
                        days = ConfigSettings.DetachCommand(152588);
                    }
                    else
                    {
                        days = SymbolLayoutDiskLayout.DetachCommand(ref span) + ConfigSettings.DetachCommand(152592);
                    }
                    return days;
                }
                catch (Exception ex) { BitmapSet.ReplaceBuilder(ex, this, span, days, date); throw; }
            }
            set
            {
                DateTime now = default(DateTime);
                try
                {
                    EnsureLoaded(); now = FunctionManager.DetachCommand();
                    // Moves startDate back from now by value through DomainTokenDiskLayout and
                    // saves it, so later ElapsedDays reads are derived from this new start.
                    startDate = DomainTokenDiskLayout.DetachCommand(ref now, -value);
                    bool saved = Save();
                }
                catch (Exception ex) { BitmapSet.SplitDisk(ex, this, value, now); throw; }
            }
        }
        internal int ExtraCount
        {
            get
            {
                try
                {
                    EnsureLoaded();
                    return extraCount;
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
            set
            {
                try
                {
                    EnsureLoaded();
                    extraCount = value;
                    bool saved = Save();
                }
                catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, value); throw; }
            }
        }
        // ------------------------------------------------ IconStream ----------------------------------
        public void HideToolbox()
        {
            try
            {
                // Resets both dates and all three counters together and saves them, so the stored
                // record matches the reset state.
                startDate = FunctionManager.DetachCommand(); lastDate = baseDate;
                daysUsed = ConfigSettings.DetachCommand(152596); runsUsed = ConfigSettings.DetachCommand(152600); extraCount = ConfigSettings.DetachCommand(152604);
                bool saved = Save();
            }
            catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
        }
        /// <summary>
        /// Serializes the in-memory fields and hands the buffer to license.PrintPage; nothing is
        /// written when Serialize returns null.
        /// </summary>
        internal bool Save()
        {
            byte[] data = default(byte[]);
            try
            {
                data = Serialize();
                if (data != null)
                {
                    license.PrintPage(data);
                }
                // The return value comes from ConfigSettings and does not depend on whether data
                // was written.
                return ConfigSettings.DetachCommand(152608) != 0;
            }
            catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, data); throw; }
        }
        internal void Load()
        {
            byte[] data = default(byte[]);
            try
            {
                loaded = ConfigSettings.DetachCommand(152612) != 0;
                // A null result means no stored record exists yet, and the current in-memory
                // values are saved to create one.
                data = license.OpenDrive();
                if (data != null)
                {
                    Deserialize(data);
                }
                else
                {
                    bool saved = Save();
                }
                // Validity is checked only after the record is read, so CheckInvalid compares the
                // stored dates rather than the constructor defaults.
                if (IsInvalid)
                {
                    runsUsed = ConfigSettings.DetachCommand(152616);
                    daysUsed = ConfigSettings.DetachCommand(152620);
                    extraCount = ConfigSettings.DetachCommand(152624);
                    // The reset values stay in memory and are not saved here; they are written by
                    // the next Save.
                    startDate = baseDate;
                }
            }
            catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, data); throw; }
        }
        internal void RevertUsage()
        {
            try
            {
                // Only the increments that RecordUsage flagged are undone, and each flag is
                // cleared so a second call does not subtract again.
                if (daysAdded)
                {
                    daysAdded = ConfigSettings.DetachCommand(152628) != 0;
                    daysUsed -= ConfigSettings.DetachCommand(152632);
                    // lastDate is rebuilt from startDate with a value from ConfigSettings.bts
                    // instead of being restored to its earlier value.
                    lastDate = DomainTokenDiskLayout.DetachCommand(ref startDate, ConfigSettings.bts(152636));
                }
                if (runsAdded)
                {
                    runsAdded = ConfigSettings.DetachCommand(152644) != 0;
                    runsUsed -= ConfigSettings.DetachCommand(152648);
                }
                bool saved = Save();
            }
            catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
        }
        internal void RecordUsage()
        {
            DateTime now = default(DateTime);
            try
            {
                // When the record is invalid, nothing is counted and nothing is saved.
                if (!IsInvalid)
                {
                    now = FunctionManager.DetachCommand();
                    // runsUsed stops growing once it reaches the configured limit, and runsAdded
                    // is set only when an increment actually happened.
                    if (runsUsed < ConfigSettings.DetachCommand(152652))
                    {
                        runsUsed += ConfigSettings.DetachCommand(152656);
                        runsAdded = ConfigSettings.DetachCommand(152660) != 0;
                    }
                    // A day is counted only when ServerServiceDiskLayout accepts the converted now
                    // and lastDate; lastDate moves to now even when the day cap blocks the
                    // increment.
                    if (ServerServiceDiskLayout.DetachCommand(FileDiskLayout.DetachCommand(ref now), FileDiskLayout.DetachCommand(ref lastDate)))
                    {
                        if (daysUsed < ConfigSettings.DetachCommand(152664))
                        {
                            daysAdded = ConfigSettings.DetachCommand(152668) != 0;
                            daysUsed += ConfigSettings.DetachCommand(152672);
                        }
                        lastDate = now;
                    }
                    bool saved = Save();
                }
            }
            catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, now); throw; }
        }
        internal bool IsInvalid
        {
            get
            {
                try
                {
                    if (invalidState == ConfigSettings.DetachCommand(152676))
                    {
                        // CheckInvalid runs at most once while invalidState stays at its cached
                        // value; the later comparison turns that cached value back into a bool.
                        invalidState = CheckInvalid() ? ConfigSettings.DetachCommand(152684) : ConfigSettings.DetachCommand(152680);
                    }
                    return invalidState == ConfigSettings.DetachCommand(152688);
                }
                catch (Exception ex) { BitmapSet.DetachCommand(ex, this); throw; }
            }
        }
        internal bool CheckInvalid()
        {
            DateTime now = default(DateTime);
            try
            {
                EnsureLoaded();
                // When AddDialogFlag is false, no date check is made and the configured result is
                // returned.
                if (!license.AddDialogFlag)
                {
                    return ConfigSettings.DetachCommand(152692) != 0;
                }
                now = FunctionManager.DetachCommand();
                // The record counts as invalid if FormCollectionDiskLayout flags either startDate
                // or lastDate against the current time.
                return FormCollectionDiskLayout.DetachCommand(startDate, now) || FormCollectionDiskLayout.DetachCommand(lastDate, now) ? ConfigSettings.DetachCommand(152696) != 0 : ConfigSettings.DetachCommand(152700) != 0;
            }
            catch (Exception ex) { BitmapSet.RemoveDrive(ex, this, now); throw; }
        }
        /// <summary>
        /// Writes the fields into a fixed-size buffer in the order startDate, lastDate, daysUsed,
        /// runsUsed, extraCount, moving the offset forward by a configured step after each one;
        /// Deserialize must read the same order and steps.
        /// </summary>
        byte[] Serialize()
        {
            byte[] buffer = default(byte[]); int offset = default(int); byte[] bytes = default(byte[]);
            try
            {
                buffer = new byte[ConfigSettings.DetachCommand(152704)]; offset = ConfigSettings.DetachCommand(152708);
                // Dates are stored as ticks taken through QueueCollectionDiskLayout and turned
                // into bytes, and integers through QueueResolver, before SymbolOptions copies them
                // in at the current offset.
                bytes = ComponentResolver.DetachCommand(QueueCollectionDiskLayout.DetachCommand(ref startDate));
                SymbolOptions.DetachCommand(bytes, buffer, offset);
                offset += ConfigSettings.DetachCommand(152712);
                bytes = ComponentResolver.DetachCommand(QueueCollectionDiskLayout.DetachCommand(ref lastDate));
                SymbolOptions.DetachCommand(bytes, buffer, offset);
                offset += ConfigSettings.DetachCommand(152716);
                bytes = QueueResolver.DetachCommand(daysUsed);
                SymbolOptions.DetachCommand(bytes, buffer, offset);
                offset += ConfigSettings.DetachCommand(152720);
                bytes = QueueResolver.DetachCommand(runsUsed);
                SymbolOptions.DetachCommand(bytes, buffer, offset);
                offset += ConfigSettings.DetachCommand(152724);
                bytes = QueueResolver.DetachCommand(extraCount);
                SymbolOptions.DetachCommand(bytes, buffer, offset);
                offset += ConfigSettings.DetachCommand(152728);
                return buffer;
            }
            catch (Exception ex) { BitmapSet.ReplaceBuilder(ex, this, buffer, offset, bytes); throw; }
        }
        /// <summary>
        /// Reads the layout that Serialize writes: two tick values turned back into dates, then the
        /// three integer counters, each at an offset advanced by a configured step.
        /// </summary>
        private void Deserialize(byte[] data)
        {
            int offset = default(int); long ticks = default(long);
            try
            {
                offset = ConfigSettings.DetachCommand(152732);
                ticks = ActivatorFactory.DetachCommand(data, offset);
                startDate = TemplateStreamDiskLayout.DetachCommand(ticks);
                offset += ConfigSettings.DetachCommand(152736);
                ticks = ActivatorFactory.DetachCommand(data, offset);
                lastDate = TemplateStreamDiskLayout.DetachCommand(ticks);
                offset += ConfigSettings.DetachCommand(152740);
                daysUsed = ProcessDictionary.DetachCommand(data, offset);
                offset += ConfigSettings.DetachCommand(152744);
                runsUsed = ProcessDictionary.DetachCommand(data, offset);
                offset += ConfigSettings.DetachCommand(152748);
                extraCount = ProcessDictionary.DetachCommand(data, offset);
                offset += ConfigSettings.DetachCommand(152752);
            }
            catch (Exception ex) { BitmapSet.ReplaceBuilder(ex, this, data, offset, ticks); throw; }
        }
    }
}
