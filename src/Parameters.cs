/*
 * Loads machine settings from the profiles in Main.m_profiles into the controls of
 * Main.GMachineSettings, Main.MainForm and Main.cam1, writes them back, and builds and searches
 * the speed tables in Globals.XY_Speed_Array and Globals.Z_Speed_Array. GetGlobalMachineSettings
 * first picks default speeds, ramps and acceleration strings into the Def* fields from the machine
 * type, base steps and step rate. It then pushes those defaults into the controls and lets stored
 * profile entries override them. SetGlobalMachineSettings writes the same keys under the same
 * section names, so the read and write paths must change together. Section names are built from
 * PreFix, extended by the machine number, and for axis data also by the current step-rate text
 * held in ExtraPrefix_XY and ExtraPrefix_Z, so each machine and step rate keeps its own speeds.
 * Each catch block passes the exception, with parameters and locals, to a BitmapSet call and
 * rethrows it.
 */
using System;
using System.Drawing;

namespace RoutePro3000
{
    /// <summary>
    /// Holds the per-axis default speeds, ramps and acceleration strings and the two step-rate
    /// section suffixes. GetGlobalMachineSettings fills these fields, and SetGlobalMachineSettings
    /// recomputes the suffixes the same way. Every field is per instance except DefXYmaxSpeed,
    /// which is static and therefore shared by every Parameters instance.
    /// </summary>
    public class Parameters
    {
        /// <summary>
        /// The constructor body is empty. All field values come from the initializers, which C#
        /// runs before the body on every construction; the static DefXYmaxSpeed initializer runs
        /// once for the type, not once per instance.
        /// </summary>
        public Parameters()
        {
        }

        /// <summary>
        /// Starting X/Y reference speed. Every branch of the default selection in
        /// GetGlobalMachineSettings assigns it, so this initializer only counts until that method
        /// reaches the selection, or if it throws before getting there.
        /// </summary>
        public int DefXYrefSpeed = ConfigSettings.DetachCommand(135760);
        /// <summary>
        /// Static, unlike its neighbours, so an assignment made through any instance changes the
        /// value every instance sees. Like DefZmaxSpeed, it is not the fallback of the stored
        /// max-speed read; that read falls back to a ConfigSettings value. This field feeds the
        /// control presets and the catch fallback.
        /// </summary>
        public static int DefXYmaxSpeed = ConfigSettings.DetachCommand(135780);
        public int DefXYramp = ConfigSettings.DetachCommand(135764);
        /// <summary>
        /// DefXYacc and DefZacc start from the same StreamInvoker string. The default selection
        /// later chooses between two strings for X/Y, depending on the step rate, while every Z
        /// path keeps the first one.
        /// </summary>
        public string DefXYacc = StreamInvoker.DetachCommand(15273);
        /// <summary>
        /// Suffix built from the X/Y step-rate control text plus a separator. It is part of the X/Y
        /// section name used for speeds, acceleration, torque and the Xr and Yr values, so each
        /// step rate keeps its own stored set of these values.
        /// </summary>
        public string ExtraPrefix_XY = "";
        public int DefZmaxSpeed = ConfigSettings.DetachCommand(135768);
        public int DefZrefSpeed = ConfigSettings.DetachCommand(135772);
        public int DefZramp = ConfigSettings.DetachCommand(135776);
        public string DefZacc = StreamInvoker.DetachCommand(15273);
        /// <summary>
        /// Z counterpart of ExtraPrefix_XY, used in the section names for Z speeds, Z torque and
        /// Zr. SetGlobalMachineSettings rebuilds it from the same control, so both methods address
        /// the same Z section.
        /// </summary>
        public string ExtraPrefix_Z = "";

//***********************************************************
// read global machine specific settings
//***********************************************************
        public void GetGlobalMachineSettings(string PreFix)
        {
            // Stages run in an order that later stages depend on: user data, then machine type and
            // PreFix, then base steps and step rates, then the default selection into the Def*
            // fields, then the control presets, then profile reads per section. PreFix must be
            // extended with the machine number before any machine-specific section is built.
            // ExtraPrefix_XY and ExtraPrefix_Z must be rebuilt after the step-rate controls are
            // filled. Otherwise the reads land in another machine's or another rate's section.
            string Section = null;
            // These locals hold exceptions that inner try blocks swallow. The method carries on
            // after each one, and they only show up in the diagnostic array built by the outer
            // catch, if something later fails.
            Exception typeCheckException = null, vmmTypeException = null, typeResetException = null;
            string temp = null;
            string[] vv = null, argb = null;
            Exception colorException = null;
            // Every switch selector and intermediate count has its own local and goes into the
            // outer catch's diagnostic array. That array shows which branch values were in effect
            // when a failure happened.
            int machineNumber = 0, vmmStepsXY = 0, vmmStepsZ = 0, Axis = 0;
            int newStepsXY0 = 0, newStepsXY1 = 0, newStepsXY2 = 0, ZAxis = 0;
            int newStepsZ0 = 0, newStepsZ1 = 0, newStepsZ2 = 0;
            int oldRateXY = 0, oldStepsXY0 = 0, oldStepsXY1 = 0, oldStepsXY2 = 0, oldStepsXY3 = 0;
            int oldRateZ = 0, oldStepsZ0 = 0, oldStepsZ1 = 0, oldStepsZ2 = 0, oldStepsZ3 = 0;
            int spindleType = 0;
            char[] colorSeparators = null, argbSeparators = null;
            try
            {
                // Globals.SkipEvent is set here and set again at the end of the try block. If
                // anything throws in between, the closing assignment never runs and the value set
                // here stays in place.
                Globals.SkipEvent = ConfigSettings.DetachCommand(133152) != 0;
                Section = "";
                // The user block comes from a fixed section name that does not include PreFix, so
                // all machines share it. SetGlobalMachineSettings writes this same section and
                // these keys before its form-loaded check.
                Section = StreamInvoker.DetachCommand(181111);
                // Each read passes a profile from Main.m_profiles, the current Section, a key and
                // an empty-string fallback. The chained assignment stores the one result in both
                // Globals.Username and Globals.UCname. The company, country, phone and email reads
                // below follow the same pattern.
                Globals.Username = Globals.UCname = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133156)], Section, StreamInvoker.DetachCommand(181144), "");

                Globals.UserCompany = Globals.UCcompany = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133160)], Section, StreamInvoker.DetachCommand(181157), "");

                Globals.UserCountry = Globals.UCcountry = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133164)], Section, StreamInvoker.DetachCommand(181176), "");

                Globals.UserPhone = Globals.UCtelephone = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133168)], Section, StreamInvoker.DetachCommand(181195), "");

                Globals.UserEmail = Globals.UCemail = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133172)], Section, StreamInvoker.DetachCommand(181218), "");

                // UCmachinecode and UCstartdate have no second global. On the write path only the
                // UC* globals are saved, so the User* copies are never written back on their own.
                Globals.UCmachinecode = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133176)], Section, StreamInvoker.DetachCommand(181233), "");
                Globals.UCstartdate = ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133180)], Section, StreamInvoker.DetachCommand(181260), "");
                // UCok is a boolean entry. Its fallback is a ConfigSettings value compared with
                // zero, the same idiom used for every boolean fallback in this method.
                Globals.UCok = SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133184)], Section, StreamInvoker.DetachCommand(181283), ConfigSettings.DetachCommand(133188) != 0);
                // Section now names the machine block. MachineType_6901 is loaded from it only
                // while SkipMachineReading is false.
                Section = StreamInvoker.DetachCommand(181292);
                if (!Main.GMachineSettings.SkipMachineReading)
                    SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                        AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[
                            ConfigSettings.DetachCommand(133192)], Section,
                            StreamInvoker.DetachCommand(181313), ConfigSettings.DetachCommand(133196)));
                // SkipMachineReading is reassigned right after the check, whatever its previous
                // value. So whether the next call reads the machine type again depends on the
                // value set here.
                Main.GMachineSettings.SkipMachineReading = ConfigSettings.DetachCommand(133200) != 0;
                try // error happens if String is not XY or Z
                {
                    // With the NewCCDtype flag, the machine-type selection is replaced in two
                    // situations: when Globals.MachineType equals one value, or when the integer
                    // read from MachineType_6901 is below one bound or equal to another. Without
                    // the flag, any integer above a bound is replaced by a fixed value.
                    if (Globals.NewCCDtype)
                    {
                        if (Globals.MachineType == ConfigSettings.DetachCommand(133204))
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                                ConfigSettings.DetachCommand(133208));
                        // else if XY or XYZ or VXL46-7
                        else if (AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) <
                                 ConfigSettings.DetachCommand(133212) ||
                                 AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) ==
                                 ConfigSettings.DetachCommand(133216))
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                                ConfigSettings.DetachCommand(133220));
                    }
                    else if (AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901) >
                             ConfigSettings.DetachCommand(133224))
                        SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                            ConfigSettings.DetachCommand(133228));
                }
                catch (Exception ex)
                {
                    // Swallowing the exception lets loading continue with whatever machine-type
                    // selection is in place. The exception is only kept for the diagnostic array.
                    typeCheckException = ex;
                }
                // label2_6901 receives a value taken from the machine-type control through
                // VectorStack.DetachCommand. Because this runs after the correction above, the
                // label reflects the corrected selection.
                Method.DetachCommand(Main.GMachineSettings.label2_6901,
                    VectorStack.DetachCommand(Main.GMachineSettings.MachineType_6901));
                // machineNumber is the integer behind the corrected machine type. It is passed by
                // ref to MenuSite.DetachCommand, so that call can change it, and the result is
                // joined to PreFix with a separator. SetGlobalMachineSettings builds PreFix the
                // same way, which is what lets the two methods meet in the same sections.
                machineNumber = AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901);
                PreFix = AssistantFactory.DetachCommand(PreFix, MenuSite.DetachCommand(ref machineNumber), StreamInvoker.DetachCommand(68924));

                // Two more machine-block entries are read as strings and handed to GroupEventArgs
                // and DeviceEventArgs. The second read's fallback comes from
                // PackageTree.DetachCommand. The write path stores these keys from ServerHelper
                // and SolutionHelper calls, so changing one side means changing the other.
                GroupEventArgs.DetachCommand(
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133232)], Section,
                        StreamInvoker.DetachCommand(181336), StreamInvoker.DetachCommand(41253)));

                DeviceEventArgs.DetachCommand(
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133236)], Section,
                        StreamInvoker.DetachCommand(181367), PackageTree.DetachCommand()));
                // The X/Y and Z base-step controls are loaded with integer fallbacks. The default
                // selection below switches on these values, so they must be loaded before it runs.
                RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY,
                    AssistantDesignerDiskLayout.DetachCommand(
                        Main.m_profiles[ConfigSettings.DetachCommand(133240)], Section,
                        StreamInvoker.DetachCommand(15966), ConfigSettings.DetachCommand(133244)));
                RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ,
                    AssistantDesignerDiskLayout.DetachCommand(
                        Main.m_profiles[ConfigSettings.DetachCommand(133248)], Section,
                        StreamInvoker.DetachCommand(17962), ConfigSettings.DetachCommand(133252)));
                // stepspeed XY en Z
                if (!Main.GMachineSettings.SkipStepRateReading)
                {
                    if (Globals.MachineType == ConfigSettings.DetachCommand(133256))
                    {
                        GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002,
                            StreamInvoker.DetachCommand(16504));
                        GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002,
                            StreamInvoker.DetachCommand(16504));
                    }
                    else
                    {
                        GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002,
                            ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133260)], Section,
                                StreamInvoker.DetachCommand(181404), StreamInvoker.DetachCommand(16334)));
                        GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002,
                            ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(133264)], Section,
                                StreamInvoker.DetachCommand(181449), StreamInvoker.DetachCommand(16334)));
                    }
                    // After either path, each step-rate control's integer is recomputed from two
                    // of its own properties, taken through ToolbarManager and EditorToken. The
                    // switches below read that integer through AssemblyProvider.DetachCommand.
                    RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002,
                        DockingPaneSettingsDiskLayout.DetachCommand(
                            ToolbarManager.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002),
                            EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002)));
                    RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002,
                        DockingPaneSettingsDiskLayout.DetachCommand(
                            ToolbarManager.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002),
                            EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002)));
                }
                // Like SkipMachineReading, this flag is overwritten after its check, so it only
                // governs the next call.
                Main.GMachineSettings.SkipStepRateReading = ConfigSettings.DetachCommand(133268) != 0;
                // Default selection. Every path below assigns all eight Def* fields. Each path
                // also sets a step size, but only when the base-step value is 0, 1 or 2; any other
                // base-step value leaves the step-size control unchanged. The Def* results feed
                // the shared presets after the branches and the fallbacks of the later profile
                // reads.
                if (Globals.NewCCDtype)
                {
                    //new settings standard values
                    if (Globals.MachineType == ConfigSettings.DetachCommand(133272))
                    {
                        // VMM or VXM  microstepsize old machines
                        if (AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY) ==
                            ConfigSettings.DetachCommand(133276))
                        {
                            // When the X/Y base step equals one particular value, both the X/Y and
                            // the Z base steps are replaced with fixed values. The Z control
                            // changes on the strength of the X/Y value alone, and every later read
                            // sees the replaced values.
                            RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY,
                                ConfigSettings.DetachCommand(133280));
                            RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ,
                                ConfigSettings.DetachCommand(133284));
                        }
                        // For this machine type the X/Y defaults are fixed values that do not
                        // depend on the step rate. The other NewCCDtype case and the branch
                        // without the flag both switch on the rate.
                        DefXYmaxSpeed = ConfigSettings.DetachCommand(133288);
                        DefXYrefSpeed = ConfigSettings.DetachCommand(133292);
                        DefXYramp = ConfigSettings.DetachCommand(133296);
                        DefXYacc = StreamInvoker.DetachCommand(15273);
                        // vmmStepsXY is read after the correction above, so a replaced base step
                        // already selects its new step size.
                        vmmStepsXY = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                        switch (vmmStepsXY)
                        {
                            case 0:
                                // Each case sets the step-size control from
                                // ControlConverterDiskLayout applied to a ConfigSettings.bts
                                // result. The cases differ only in that key.
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133300)));
                                break;
                            case 1:
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133308)));
                                break;
                            case 2:
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133316)));
                                break;
                        }
                        // Receives this instance, a ConfigSettings.btr float, an int and three
                        // ushort values. That is the same argument shape as
                        // setup_speed_table(stepsize, table, max_speed, min_speed, interval). The
                        // same pattern follows every X/Y and Z default set in the NewCCDtype
                        // branch, while the branch without the flag makes no such call.
                        StubSettingsDiskLayout.DetachCommand(this,
                            ConfigSettings.btr(133324),
                            ConfigSettings.DetachCommand(133328),
                            (ushort) ConfigSettings.DetachCommand(133332),
                            (ushort) ConfigSettings.DetachCommand(133336),
                            (ushort) ConfigSettings.DetachCommand(133340));
                        // The max-speed control gets DefXYmaxSpeed through XmlFileTree and a
                        // separate fixed decimal through ProjectSettings. The shared preset after
                        // the branches repeats the XmlFileTree call with the same field.
                        XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                            PackageInvoker.DetachCommand(DefXYmaxSpeed));
                        ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                            new decimal(ConfigSettings.DetachCommand(133344)));

                        // The Z defaults mirror the X/Y ones with their own keys. vmmStepsZ is
                        // read from the Z base-step control, which the correction at the top of
                        // this branch may already have replaced.
                        DefZmaxSpeed = ConfigSettings.DetachCommand(133348);
                        DefZrefSpeed = ConfigSettings.DetachCommand(133352);
                        DefZramp = ConfigSettings.DetachCommand(133356);
                        DefZacc = StreamInvoker.DetachCommand(15273);
                        vmmStepsZ = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                        switch (vmmStepsZ)
                        {
                            case 0:
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133360)));
                                break;
                            case 1:
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133368)));
                                break;
                            case 2:
                                PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                    ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133376)));
                                break;
                        }
                        StubSettingsDiskLayout.DetachCommand(this,
                            ConfigSettings.btr(133384),
                            ConfigSettings.DetachCommand(133388),
                            (ushort) ConfigSettings.DetachCommand(133392),
                            (ushort) ConfigSettings.DetachCommand(133396),
                            (ushort) ConfigSettings.DetachCommand(133400));
                        // Same two-call pattern as for X/Y: DefZmaxSpeed through XmlFileTree, then
                        // a fixed decimal through ProjectSettings.
                        XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                            PackageInvoker.DetachCommand(DefZmaxSpeed));
                        ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                            new decimal(ConfigSettings.DetachCommand(133404)));
                        // After both axes are preset, the machine-type selection is set to a fixed
                        // value. A failure is kept in vmmTypeException and does not stop loading.
                        try
                        {
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                                ConfigSettings.DetachCommand(133408));
                        }
                        catch (Exception ex)
                        {
                            vmmTypeException = ex;
                        }
                    }
                    else
                    {
                        // In the other NewCCDtype case, the machine-type selection is reset first,
                        // and any failure is kept in typeResetException. Only then are the base
                        // steps checked and corrected, the same way as in the branch above but
                        // with their own keys.
                        try
                        {
                            SymbolTable.DetachCommand(Main.GMachineSettings.MachineType_6901,
                                ConfigSettings.DetachCommand(133412));
                        }
                        catch (Exception ex)
                        {
                            typeResetException = ex;
                        }
                        if (AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY) ==
                            ConfigSettings.DetachCommand(133416))
                        {
                            RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY,
                                ConfigSettings.DetachCommand(133420));
                            RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ,
                                ConfigSettings.DetachCommand(133424));
                        }
                        // The X/Y step-rate integer is compared as an offset from a base value K.
                        // Axis equal to K takes case 0, K + 1 takes case 1, and everything else
                        // goes to default: K - 1, K + 2 and any larger or smaller value.
                        Axis = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002);
                        switch (Axis - ConfigSettings.DetachCommand(133428))
                        {
                            case 0:
                                DefXYmaxSpeed = ConfigSettings.DetachCommand(133432);
                                DefXYrefSpeed = ConfigSettings.DetachCommand(133436);
                                DefXYramp = ConfigSettings.DetachCommand(133440);
                                // Case 0 and default pick the second acceleration string and case
                                // 1 the first, so here the X/Y acceleration default depends on the
                                // step rate.
                                DefXYacc = StreamInvoker.DetachCommand(15505);
                                // Within each rate case, the base-step integer chooses one of
                                // three step sizes, and each rate case has its own three keys and
                                // preset values.
                                newStepsXY0 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                                switch (newStepsXY0)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133444)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133452)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133460)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133468),
                                    ConfigSettings.DetachCommand(133472),
                                    (ushort) ConfigSettings.DetachCommand(133476),
                                    (ushort) ConfigSettings.DetachCommand(133480),
                                    (ushort) ConfigSettings.DetachCommand(133484));
                                // In these rate cases both max-speed calls take fixed decimals
                                // instead of DefXYmaxSpeed. The shared preset after the branches
                                // still calls XmlFileTree again with DefXYmaxSpeed.
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133488)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133492)));
                                break;
                            case 1:
                                DefXYmaxSpeed = ConfigSettings.DetachCommand(133496);
                                DefXYrefSpeed = ConfigSettings.DetachCommand(133500);
                                DefXYramp = ConfigSettings.DetachCommand(133504);
                                // Case 1 keeps the first acceleration string, the same one the Z
                                // axis always uses.
                                DefXYacc = StreamInvoker.DetachCommand(15273);
                                newStepsXY1 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                                switch (newStepsXY1)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133508)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133516)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133524)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133532),
                                    ConfigSettings.DetachCommand(133536),
                                    (ushort) ConfigSettings.DetachCommand(133540),
                                    (ushort) ConfigSettings.DetachCommand(133544),
                                    (ushort) ConfigSettings.DetachCommand(133548));
                                // As in case 0, the max-speed control gets two fixed decimals.
                                // Only their keys differ from the other cases.
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133552)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133556)));
                                break;
                            // default covers every step rate other than K and K + 1, and it uses
                            // the same acceleration string as case 0.
                            default:
                                DefXYmaxSpeed = ConfigSettings.DetachCommand(133560);
                                DefXYrefSpeed = ConfigSettings.DetachCommand(133564);
                                DefXYramp = ConfigSettings.DetachCommand(133568);
                                DefXYacc = StreamInvoker.DetachCommand(15505);
                                newStepsXY2 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                                switch (newStepsXY2)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133572)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133580)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133588)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133596),
                                    ConfigSettings.DetachCommand(133600),
                                    (ushort) ConfigSettings.DetachCommand(133604),
                                    (ushort) ConfigSettings.DetachCommand(133608),
                                    (ushort) ConfigSettings.DetachCommand(133612));
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133616)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                                    new decimal(ConfigSettings.DetachCommand(133620)));
                                break;
                        }
                        // The Z step rate is switched the same way against its own base value. All
                        // three Z cases keep the first acceleration string, so only the X/Y
                        // acceleration varies with the rate.
                        ZAxis = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002);
                        switch (ZAxis - ConfigSettings.DetachCommand(133624))
                        {
                            case 0:
                                DefZmaxSpeed = ConfigSettings.DetachCommand(133628);
                                DefZrefSpeed = ConfigSettings.DetachCommand(133632);
                                DefZramp = ConfigSettings.DetachCommand(133636);
                                DefZacc = StreamInvoker.DetachCommand(15273);
                                // Within each Z rate case, the Z base step picks one of three Z
                                // step sizes from keys owned by that case, and the preset that
                                // follows uses keys of the same case.
                                newStepsZ0 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                                switch (newStepsZ0)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133640)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133648)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133656)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133664),
                                    ConfigSettings.DetachCommand(133668),
                                    (ushort) ConfigSettings.DetachCommand(133672),
                                    (ushort) ConfigSettings.DetachCommand(133676),
                                    (ushort) ConfigSettings.DetachCommand(133680));
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133684)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133688)));
                                break;
                            case 1:
                                DefZmaxSpeed = ConfigSettings.DetachCommand(133692);
                                DefZrefSpeed = ConfigSettings.DetachCommand(133696);
                                DefZramp = ConfigSettings.DetachCommand(133700);
                                DefZacc = StreamInvoker.DetachCommand(15273);
                                newStepsZ1 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                                switch (newStepsZ1)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133704)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133712)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133720)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133728),
                                    ConfigSettings.DetachCommand(133732),
                                    (ushort) ConfigSettings.DetachCommand(133736),
                                    (ushort) ConfigSettings.DetachCommand(133740),
                                    (ushort) ConfigSettings.DetachCommand(133744));
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133748)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133752)));
                                break;
                            default:
                                // The Z default case serves every rate except the two offsets that
                                // have their own cases.
                                DefZmaxSpeed = ConfigSettings.DetachCommand(133756);
                                DefZrefSpeed = ConfigSettings.DetachCommand(133760);
                                DefZramp = ConfigSettings.DetachCommand(133764);
                                DefZacc = StreamInvoker.DetachCommand(15273);
                                newStepsZ2 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                                switch (newStepsZ2)
                                {
                                    case 0:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133768)));
                                        break;
                                    case 1:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133776)));
                                        break;
                                    case 2:
                                        PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                            ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133784)));
                                        break;
                                }
                                StubSettingsDiskLayout.DetachCommand(this,
                                    ConfigSettings.btr(133792),
                                    ConfigSettings.DetachCommand(133796),
                                    (ushort) ConfigSettings.DetachCommand(133800),
                                    (ushort) ConfigSettings.DetachCommand(133804),
                                    (ushort) ConfigSettings.DetachCommand(133808));
                                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133812)));
                                ProjectSettings.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                                    new decimal(ConfigSettings.DetachCommand(133816)));
                                break;
                        }
                    }
                }
                else
                {
                    // XY VMM or VXM settings 
                    if (AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY) ==
                        ConfigSettings.DetachCommand(133820))
                    {
                        // Without the NewCCDtype flag, the base-step correction repeats with its
                        // own keys. This branch makes no machine-type change and no preset call;
                        // it only sets the Def* fields and step sizes, and the shared preset after
                        // the branches still applies them.
                        RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY,
                            ConfigSettings.DetachCommand(133824));
                        RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ,
                            ConfigSettings.DetachCommand(133828));
                    }
                    // Here the step rate is switched on its raw value. 0, 1 and 2 have cases, and
                    // every other value, negative ones included, falls to default, so this branch
                    // has four X/Y default sets, each with its own three step sizes.
                    oldRateXY = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002);
                    switch (oldRateXY)
                    {
                        case 0:
                            DefXYmaxSpeed = ConfigSettings.DetachCommand(133832);
                            DefXYrefSpeed = ConfigSettings.DetachCommand(133836);
                            DefXYramp = ConfigSettings.DetachCommand(133840);
                            // All four X/Y cases in this branch use the first acceleration string,
                            // unlike the NewCCDtype rate cases.
                            DefXYacc = StreamInvoker.DetachCommand(15273);
                            oldStepsXY0 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                            switch (oldStepsXY0)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133844)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133852)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133860)));
                                    break;
                            }
                            break;
                        case 1:
                            DefXYmaxSpeed = ConfigSettings.DetachCommand(133868);
                            DefXYrefSpeed = ConfigSettings.DetachCommand(133872);
                            DefXYramp = ConfigSettings.DetachCommand(133876);
                            DefXYacc = StreamInvoker.DetachCommand(15273);
                            oldStepsXY1 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                            switch (oldStepsXY1)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133880)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133888)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133896)));
                                    break;
                            }
                            break;
                        case 2:
                            DefXYmaxSpeed = ConfigSettings.DetachCommand(133904);
                            DefXYrefSpeed = ConfigSettings.DetachCommand(133908);
                            DefXYramp = ConfigSettings.DetachCommand(133912);
                            DefXYacc = StreamInvoker.DetachCommand(15273);
                            oldStepsXY2 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                            switch (oldStepsXY2)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133916)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133924)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133932)));
                                    break;
                            }
                            break;
                        default:
                            DefXYmaxSpeed = ConfigSettings.DetachCommand(133940);
                            DefXYrefSpeed = ConfigSettings.DetachCommand(133944);
                            DefXYramp = ConfigSettings.DetachCommand(133948);
                            DefXYacc = StreamInvoker.DetachCommand(15273);
                            oldStepsXY3 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY);
                            switch (oldStepsXY3)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133952)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133960)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133968)));
                                    break;
                            }
                            break;
                    }
                    // The Z switch mirrors the X/Y one with its own keys, and all four Z cases use
                    // the same acceleration string.
                    oldRateZ = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002);
                    switch (oldRateZ)
                    {
                        case 0:
                            DefZmaxSpeed = ConfigSettings.DetachCommand(133976);
                            DefZrefSpeed = ConfigSettings.DetachCommand(133980);
                            DefZramp = ConfigSettings.DetachCommand(133984);
                            DefZacc = StreamInvoker.DetachCommand(15273);
                            oldStepsZ0 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                            switch (oldStepsZ0)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133988)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(133996)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134004)));
                                    break;
                            }
                            break;
                        case 1:
                            DefZmaxSpeed = ConfigSettings.DetachCommand(134012);
                            DefZrefSpeed = ConfigSettings.DetachCommand(134016);
                            DefZramp = ConfigSettings.DetachCommand(134020);
                            DefZacc = StreamInvoker.DetachCommand(15273);
                            oldStepsZ1 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                            switch (oldStepsZ1)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134024)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134032)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134040)));
                                    break;
                            }
                            break;
                        case 2:
                            DefZmaxSpeed = ConfigSettings.DetachCommand(134048);
                            DefZrefSpeed = ConfigSettings.DetachCommand(134052);
                            DefZramp = ConfigSettings.DetachCommand(134056);
                            DefZacc = StreamInvoker.DetachCommand(15273);
                            oldStepsZ2 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                            switch (oldStepsZ2)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134060)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134068)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134076)));
                                    break;
                            }
                            break;
                        default:
                            DefZmaxSpeed = ConfigSettings.DetachCommand(134084);
                            DefZrefSpeed = ConfigSettings.DetachCommand(134088);
                            DefZramp = ConfigSettings.DetachCommand(134092);
                            DefZacc = StreamInvoker.DetachCommand(15273);
                            oldStepsZ3 = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ);
                            switch (oldStepsZ3)
                            {
                                case 0:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134096)));
                                    break;
                                case 1:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134104)));
                                    break;
                                case 2:
                                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002,
                                        ControlConverterDiskLayout.DetachCommand(ConfigSettings.bts(134112)));
                                    break;
                            }
                            break;
                    }
                }
                // Shared preset, reached by every branch. The six speed controls receive the Def*
                // values: reference and ramp speeds are multiplied by ConfigSettings factors,
                // while max speeds go in unscaled. The profile reads that follow pass the unscaled
                // DefXYrefSpeed, DefXYramp, DefZrefSpeed and DefZramp as fallbacks.
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                    PackageInvoker.DetachCommand(DefXYmaxSpeed));
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912,
                    PackageInvoker.DetachCommand(DefXYrefSpeed*ConfigSettings.DetachCommand(134120)));
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913,
                    PackageInvoker.DetachCommand(DefXYramp*ConfigSettings.DetachCommand(134124)));
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                    PackageInvoker.DetachCommand(DefZmaxSpeed));
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914,
                    PackageInvoker.DetachCommand(DefZrefSpeed*ConfigSettings.DetachCommand(134128)));
                XmlFileTree.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915,
                    PackageInvoker.DetachCommand(DefZramp*ConfigSettings.DetachCommand(134132)));

                //step sizes
                SE.SS_XY = (float) DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPSIZE_7002));
                // SE.SS_XY and SE.SS_Z take the step sizes from the controls, converted to float
                // through ServerOptions and DialogTable. When the base step is outside 0 to 2, no
                // step size was selected above, and SE gets whatever the control already held.
                SE.SS_Z = (float) DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPSIZE_7002));
                // The step-rate text used here is the same text the default selection switched on,
                // so the sections built below match the rate the Def* values were chosen for.
                ExtraPrefix_XY = PathQueue.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002),
                    StreamInvoker.DetachCommand(68924));
                ExtraPrefix_Z = PathQueue.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002),
                    StreamInvoker.DetachCommand(68924));
                // Section is PreFix, ExtraPrefix_XY and a fixed suffix joined by
                // AssistantFactory.DetachCommand. The same machine at two different step rates
                // therefore reads two different X/Y sections.
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_XY, StreamInvoker.DetachCommand(181492));
                // If any of the four X/Y reads throws, the catch writes all four Def* values,
                // overwriting reads that had already succeeded. After a failure the axis therefore
                // holds defaults only, not a mix of stored and default values.
                try // XY-axis
                {
                    // XY axis
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                        PackageInvoker.DetachCommand(
                            AssistantDesignerDiskLayout.DetachCommand(
                                Main.m_profiles[ConfigSettings.DetachCommand(134136)],
                                Section, StreamInvoker.DetachCommand(181527),
                                ConfigSettings.DetachCommand(134140))));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912,
                        PackageInvoker.DetachCommand(
                            AssistantDesignerDiskLayout.DetachCommand(
                                Main.m_profiles[ConfigSettings.DetachCommand(134144)],
                                Section, StreamInvoker.DetachCommand(181574),
                                DefXYrefSpeed)));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913,
                        PackageInvoker.DetachCommand(
                            AssistantDesignerDiskLayout.DetachCommand(
                                Main.m_profiles[ConfigSettings.DetachCommand(134148)],
                                Section, StreamInvoker.DetachCommand(181621),
                                DefXYramp)));
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134152)],
                            Section, StreamInvoker.DetachCommand(181670),
                            DefXYacc));
                }
                catch
                {
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912,
                        PackageInvoker.DetachCommand(DefXYmaxSpeed));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912,
                        PackageInvoker.DetachCommand(DefXYrefSpeed));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913,
                        PackageInvoker.DetachCommand(DefXYramp));
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913, DefXYacc);
                }
                // For one machine type, the X/Y torque text falls back to one string, and a
                // resulting value below a bound is raised to a fixed value. Other types use a
                // different fallback string and no bound. Either way, the control's integer is
                // re-derived from its own properties, the same step used for the step rates.
                if (Globals.MachineType == ConfigSettings.DetachCommand(134156))
                {
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134160)],
                            Section,
                            StreamInvoker.DetachCommand(181705), StreamInvoker.DetachCommand(16989)));
                    RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001,
                        DockingPaneSettingsDiskLayout.DetachCommand(
                            ToolbarManager.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001),
                            EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001)));
                    if (AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001) <
                        ConfigSettings.DetachCommand(134164))
                        RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001,
                            ConfigSettings.DetachCommand(134168));
                }
                else
                {
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134172)],
                            Section,
                            StreamInvoker.DetachCommand(181705), StreamInvoker.DetachCommand(16849)));
                    RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001,
                        DockingPaneSettingsDiskLayout.DetachCommand(
                            ToolbarManager.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001),
                            EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001)));
                }
                // z axis
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_Z, StreamInvoker.DetachCommand(181746));
                // The Z block repeats the X/Y pattern with a Section built from ExtraPrefix_Z. The
                // catch again replaces all four Z values with the Def* fields.
                try
                {
                    // Z axis
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                        PackageInvoker.DetachCommand(AssistantDesignerDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134176)],
                            Section, StreamInvoker.DetachCommand(181779),
                            ConfigSettings.DetachCommand(134180))));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914,
                        PackageInvoker.DetachCommand(AssistantDesignerDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134184)],
                            Section, StreamInvoker.DetachCommand(181824),
                            DefZrefSpeed)));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915,
                        PackageInvoker.DetachCommand(AssistantDesignerDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134188)],
                            Section, StreamInvoker.DetachCommand(181869),
                            DefZramp)));
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915,
                        ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134192)],
                            Section, StreamInvoker.DetachCommand(181916),
                            DefZacc));
                }
                catch
                {
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914,
                        PackageInvoker.DetachCommand(DefZmaxSpeed));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914,
                        PackageInvoker.DetachCommand(DefZrefSpeed));
                    PcitureConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915,
                        PackageInvoker.DetachCommand(DefZramp));
                    GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915, DefZacc);
                }
                // Z torque has no machine-type special case. It is read with the same Section as
                // the Z speeds, so it is also kept per Z step rate.
                GroupConverter.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001, ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134196)],
                    Section, StreamInvoker.DetachCommand(181949), StreamInvoker.DetachCommand(16849)));
                RegistryToken.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001, DockingPaneSettingsDiskLayout.DetachCommand(
                    ToolbarManager.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001)));
                // spindle
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(181988));
                // The spindle type lives in a section built by PathQueue from PreFix alone, with
                // no step-rate suffix. The value loaded here drives the spindle-speed switch
                // further down.
                RegistryToken.DetachCommand(Main.GMachineSettings.SpindleType, AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134200)],
                    Section, StreamInvoker.DetachCommand(18784), ConfigSettings.DetachCommand(134204)));

                // calibration factors
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182023));
                // Each axis correction factor is loaded into its control and then copied to
                // SE.XCF, SE.YCF or SE.ZCF as a float. The copy must come after the load, or SE
                // keeps the previous factor.
                EditorTree.DetachCommand(Main.GMachineSettings.NewCCDMSXCORRFACT_7001, ProjectDiskLayout.DetachCommand(
                    Main.m_profiles[ConfigSettings.DetachCommand(134208)],
                    Section, StreamInvoker.DetachCommand(182066), StreamInvoker.DetachCommand(15412)));
                SE.XCF = (float) DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXCORRFACT_7001));
                EditorTree.DetachCommand(Main.GMachineSettings.NewCCDMSYCORRFACT_7001, ProjectDiskLayout.DetachCommand(
                    Main.m_profiles[ConfigSettings.DetachCommand(134212)],
                    Section, StreamInvoker.DetachCommand(182111), StreamInvoker.DetachCommand(15412)));
                SE.YCF = (float) DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSYCORRFACT_7001));
                EditorTree.DetachCommand(Main.GMachineSettings.NewCCDMSZCORRFACT_7001, ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134216)],
                    Section, StreamInvoker.DetachCommand(182156), StreamInvoker.DetachCommand(15412)));
                SE.ZCF = (float) DialogTable.DetachCommand(ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZCORRFACT_7001));

                // HIGH RESOLUTION MODE
                //XY axis
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_XY, StreamInvoker.DetachCommand(182201));
                // Xr and Yr share the X/Y step-rate section, and Zr uses the Z one. All three use
                // the same suffix key, so only ExtraPrefix_XY and ExtraPrefix_Z keep the X/Y and Z
                // entries apart.
                PcitureConverter.DetachCommand(Main.GMachineSettings.Xr, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134220)],
                        Section, StreamInvoker.DetachCommand(24572), ConfigSettings.DetachCommand(134224))));

                PcitureConverter.DetachCommand(Main.GMachineSettings.Yr, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134228)],
                        Section, StreamInvoker.DetachCommand(24624),
                        ConfigSettings.DetachCommand(134232))));

                //Zaxis
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_Z, StreamInvoker.DetachCommand(182201));
                PcitureConverter.DetachCommand(Main.GMachineSettings.Zr, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134236)],
                        Section, StreamInvoker.DetachCommand(24629),
                        ConfigSettings.DetachCommand(134240))));

                // trackbar for spindle settings
                ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911, ConfigSettings.DetachCommand(134244));
                // The trackbar and the progress bar first get general values. Only spindle type 5
                // overrides both below, which is why this step has to come before the switch.
                DomainEventArgs.DetachCommand(Main.MainForm.Pbar1, ConfigSettings.DetachCommand(134248));

                // speed of the spindle has to be read for different spindle types
                spindleType = AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType);
                // Types 0 and 2 and every unlisted type share one min/max string pair. Types 1 and
                // 3 keep the common max string and share their min string with type 5. Types 4 and
                // 5 each have their own max string.
                switch (spindleType)
                {
                    case 0:
                    case 2:
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916,
                            StreamInvoker.DetachCommand(19271));
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916,
                            StreamInvoker.DetachCommand(19350));
                        break;
                    case 1:
                    case 3:
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916,
                            StreamInvoker.DetachCommand(29427));
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916,
                            StreamInvoker.DetachCommand(19350));
                        break;
                    case 4: // VXM 5-3 has 2 inputs for 0-5 volt or 0-10 volts
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916,
                            StreamInvoker.DetachCommand(29436));
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916,
                            StreamInvoker.DetachCommand(29445));
                        break;
                    case 5: // VXM7-7 has 2 inputs for 0-5 volt or 0-10 volts
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916,
                            StreamInvoker.DetachCommand(29427));
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916,
                            StreamInvoker.DetachCommand(29458));
                        ReferenceConverter.DetachCommand(Main.MainForm.SpeedTrackBar_4911,
                            ConfigSettings.DetachCommand(134252));
                        DomainEventArgs.DetachCommand(Main.MainForm.Pbar1,
                            ConfigSettings.DetachCommand(134256));
                        break;
                    default:
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMinSpeed_6916,
                            StreamInvoker.DetachCommand(19271));
                        ToolbarStream.DetachCommand(Main.GMachineSettings.SpindleMaxSpeed_6916,
                            StreamInvoker.DetachCommand(19350));
                        break;
                }
                //tables settings and stroke
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182230));
                // Table sizes are loaded with integer fallbacks. BoardLength_4801 and
                // BoardWidth_4801 are later filled from these controls, so they show the loaded
                // values.
                PcitureConverter.DetachCommand(Main.GMachineSettings.Xtable_6910, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134260)],
                        Section, StreamInvoker.DetachCommand(30978),
                        ConfigSettings.DetachCommand(134264))));
                PcitureConverter.DetachCommand(Main.GMachineSettings.Ytable_6910, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134268)],
                        Section, StreamInvoker.DetachCommand(30991),
                        ConfigSettings.DetachCommand(134272))));
                // The stroke limit is loaded before CurZpos_4907 receives it through two different
                // calls, PcitureSerializer and OutlineConverter. Moving those calls before this
                // load would hand CurZpos the previous limit.
                EditorTree.DetachCommand(Main.GMachineSettings.StrokeLimit_6910,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134276)],
                        Section, StreamInvoker.DetachCommand(30740),
                        StreamInvoker.DetachCommand(182245)));
                PcitureSerializer.DetachCommand(Main.MainForm.CurZpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
                OutlineConverter.DetachCommand(Main.MainForm.CurZpos_4907, ServerOptions.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
                EditorTree.DetachCommand(Main.GMachineSettings.strokefree_6910,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134280)],
                        Section, StreamInvoker.DetachCommand(182256),
                        StreamInvoker.DetachCommand(182277)));
                EditorTree.DetachCommand(Main.GMachineSettings.BoXOffset_6911,
                    ProjectDiskLayout.DetachCommand(
                        Main.m_profiles[ConfigSettings.DetachCommand(134284)],
                        Section, StreamInvoker.DetachCommand(30501),
                        StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.BoYOffset_6911,
                    ProjectDiskLayout.DetachCommand(
                        Main.m_profiles[ConfigSettings.DetachCommand(134288)],
                        Section, StreamInvoker.DetachCommand(30597),
                        StreamInvoker.DetachCommand(26713)));
                // BoZOffset takes a fixed decimal here, not a profile entry.
                PcitureConverter.DetachCommand(Main.GMachineSettings.BoZOffset,
                    new decimal(ConfigSettings.DetachCommand(134292)));
                EditorTree.DetachCommand(Main.GMachineSettings.Sgap,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134296)],
                        Section, StreamInvoker.DetachCommand(14408),
                        StreamInvoker.DetachCommand(20886)));
                //initial paint screen
                PcitureSerializer.DetachCommand(Main.MainForm.BoardLength_4801, ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910));
                PcitureSerializer.DetachCommand(Main.MainForm.BoardWidth_4801, ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910));

                //ToolTester
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182288));
                // Tool tester coordinates and the maximum length correction come from a section
                // built from PreFix alone, with string fallbacks.
                EditorTree.DetachCommand(Main.GMachineSettings.ToolTestXPos_6920,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134300)],
                        Section, StreamInvoker.DetachCommand(182309),
                        StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.ToolTestYPos_6920,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134304)],
                        Section, StreamInvoker.DetachCommand(182334),
                        StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.ToolTestZPos_6920,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134308)],
                        Section, StreamInvoker.DetachCommand(182359),
                        StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.MaxLengthCorrection_6921,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134312)],
                        Section, StreamInvoker.DetachCommand(182384),
                        StreamInvoker.DetachCommand(15412)));

                //ATC
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182423));
                // ToolTester_7003 is loaded from the profile, but when AutomaticToolChange_7004 is
                // checked it is then overridden by a fixed value. With automatic tool change on,
                // the stored tool-tester entry therefore does not decide the control's state.
                ImageToken.DetachCommand(Main.MainForm.SelectProcessForDefaultTool_5103, ConfigSettings.DetachCommand(134316));
                Node.DetachCommand(Main.GMachineSettings.ToolTester_7003, SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134320)], Section,
                    StreamInvoker.DetachCommand(182460), ConfigSettings.DetachCommand(134324) != 0));
                Node.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004, SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134328)], Section, StreamInvoker.DetachCommand(182481), ConfigSettings.DetachCommand(134332) != 0));
                // The two branches set RTatc_6907, CBATCenable_5332, the tool-active control and
                // both chuck controls to separate fixed values. Only the automatic branch also
                // calls DriveLoader on CBATCenable_5332.
                if (StubQueue.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004))
                {
                    Node.DetachCommand(Main.GMachineSettings.ToolTester_7003, ConfigSettings.DetachCommand(134336) != 0);
                    WindowOptions.DetachCommand(Main.GMachineSettings.RTatc_6907, ConfigSettings.DetachCommand(134340) != 0);

                    QueueConverter.DetachCommand(Main.MainForm.CBATCenable_5332, ConfigSettings.DetachCommand(134344) != 0);
                    DriveLoader.DetachCommand(Main.MainForm.CBATCenable_5332, ConfigSettings.DetachCommand(134348) != 0);

                    QueueConverter.DetachCommand(Main.MainForm.ATCtoolActive_4913, ConfigSettings.DetachCommand(134352) != 0);
                    QueueConverter.DetachCommand(Main.MainForm.MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(134356) != 0);
                    QueueConverter.DetachCommand(Main.MainForm.MOchuckOpenClose, ConfigSettings.DetachCommand(134360) != 0);
                }
                else
                {
                    WindowOptions.DetachCommand(Main.GMachineSettings.RTatc_6907, ConfigSettings.DetachCommand(134364) != 0);
                    QueueConverter.DetachCommand(Main.MainForm.CBATCenable_5332, ConfigSettings.DetachCommand(134368) != 0);

                    QueueConverter.DetachCommand(Main.MainForm.ATCtoolActive_4913, ConfigSettings.DetachCommand(134372) != 0);
                    QueueConverter.DetachCommand(Main.MainForm.MOchuckOpenClose2_5330, ConfigSettings.DetachCommand(134376) != 0);
                    QueueConverter.DetachCommand(Main.MainForm.MOchuckOpenClose, ConfigSettings.DetachCommand(134380) != 0);
                }

                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182520));
                // The slot count is read as text and converted through BitmapScope and
                // PackageInvoker before it reaches the control. No inner try covers this block, so
                // a failure here goes to the outer catch.
                PcitureConverter.DetachCommand(Main.GMachineSettings.NrATCslots_6913,
                    PackageInvoker.DetachCommand(
                        BitmapScope.DetachCommand(ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134384)],
                            Section, StreamInvoker.DetachCommand(182531),
                            StreamInvoker.DetachCommand(15871)))));
                EditorTree.DetachCommand(Main.GMachineSettings.PlusValueATCslot,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134388)],
                        Section, StreamInvoker.DetachCommand(22751),
                        StreamInvoker.DetachCommand(182552)));
                EditorTree.DetachCommand(Main.GMachineSettings.CBXdist, ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134392)],
                    Section, StreamInvoker.DetachCommand(22350), StreamInvoker.DetachCommand(15701)));
                EditorTree.DetachCommand(Main.GMachineSettings.CBYdist, ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134396)],
                    Section, StreamInvoker.DetachCommand(22428), StreamInvoker.DetachCommand(22247)));


                //camera settings and calibration
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182559));
                // Camera block. Positions, flip and overlay check boxes, overlay sizes and the
                // calibration factor are read into Main.cam1, each under the same key the write
                // path uses.
                Method.DetachCommand(Main.cam1.CmPosX_4941, ProjectDiskLayout.DetachCommand(
                    Main.m_profiles[ConfigSettings.DetachCommand(134400)],
                    Section, StreamInvoker.DetachCommand(30459), StreamInvoker.DetachCommand(26713)));
                Method.DetachCommand(Main.cam1.CmPosY_4941, ProjectDiskLayout.DetachCommand(
                    Main.m_profiles[ConfigSettings.DetachCommand(134404)],
                    Section, StreamInvoker.DetachCommand(30480), StreamInvoker.DetachCommand(26713)));
                MenuItemService.DetachCommand(Main.cam1.CBcameraFlipX_4921,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134408)], Section,
                        StreamInvoker.DetachCommand(182576), ConfigSettings.DetachCommand(134412) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBcameraFlipY_4920,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134416)], Section,
                        StreamInvoker.DetachCommand(182615), ConfigSettings.DetachCommand(134420) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBoverview_4919,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134424)], Section,
                        StreamInvoker.DetachCommand(167161), ConfigSettings.DetachCommand(134428) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBarc2Vis_4933,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134432)], Section,
                        StreamInvoker.DetachCommand(182654), ConfigSettings.DetachCommand(134436) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBarc1Vis_4929,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134440)], Section,
                        StreamInvoker.DetachCommand(182673), ConfigSettings.DetachCommand(134444) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBcrossHair_4928,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134448)], Section,
                        StreamInvoker.DetachCommand(182692), ConfigSettings.DetachCommand(134452) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBarc1Sync_4930,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134456)], Section,
                        StreamInvoker.DetachCommand(182715), ConfigSettings.DetachCommand(134460) != 0));
                MenuItemService.DetachCommand(Main.cam1.CBarc2Sync_4934,
                    SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134464)], Section,
                        StreamInvoker.DetachCommand(182736), ConfigSettings.DetachCommand(134468) != 0));
                OutlineConverter.DetachCommand(Main.cam1.cmWidth, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134472)],
                        Section, StreamInvoker.DetachCommand(166473),
                        ConfigSettings.DetachCommand(134476))));
                OutlineConverter.DetachCommand(Main.cam1.cmEye, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134480)],
                        Section, StreamInvoker.DetachCommand(166996),
                        ConfigSettings.DetachCommand(134484))));
                OutlineConverter.DetachCommand(Main.cam1.cmLength, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134488)],
                        Section, StreamInvoker.DetachCommand(167007),
                        ConfigSettings.DetachCommand(134492))));
                OutlineConverter.DetachCommand(Main.cam1.ceArc2_4932, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134496)],
                        Section, StreamInvoker.DetachCommand(182757),
                        ConfigSettings.DetachCommand(134500))));
                OutlineConverter.DetachCommand(Main.cam1.ceArc1, PackageInvoker.DetachCommand(
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134504)],
                        Section, StreamInvoker.DetachCommand(166875),
                        ConfigSettings.DetachCommand(134508))));
                Method.DetachCommand(Main.cam1.CalibrationFact, ProjectDiskLayout.DetachCommand(
                    Main.m_profiles[ConfigSettings.DetachCommand(134512)],
                    Section, StreamInvoker.DetachCommand(167608), StreamInvoker.DetachCommand(15735)));
                // Globals.CurrentCameraIndex is a plain integer read. The step-size preset and
                // zoom preset controls follow, with integer fallbacks.
                Globals.CurrentCameraIndex = AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134516)],
                    Section, StreamInvoker.DetachCommand(182770), ConfigSettings.DetachCommand(134520));
                ImageToken.DetachCommand(Main.MainForm.CBpresetStepSize1_7700,
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134524)],
                        Section, StreamInvoker.DetachCommand(182807),
                        ConfigSettings.DetachCommand(134528)));
                NodeQueue.DetachCommand(Main.MainForm.PresetZoom1_7700,
                    AssistantDesignerDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134532)],
                        Section, StreamInvoker.DetachCommand(182842),
                        ConfigSettings.DetachCommand(134536)));
                // The stored colour text is passed through DiskQueue, split on two separator
                // characters, and one element is picked at a ConfigSettings position. That element
                // is then tested against two strings. On a match it is split again into four
                // parts; otherwise it is used whole.
                try
                {
                    temp = DiskQueue.DetachCommand(PluginAttribute.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134540)], Section, 
                        StreamInvoker.DetachCommand(182865)));
                    colorSeparators = new char[]
                    {
                        (char)ConfigSettings.DetachCommand(134552),
                        (char)ConfigSettings.DetachCommand(134560)
                    };
                    vv = FormCollectionAdapter.DetachCommand(temp, colorSeparators);
                    // vv is indexed at a fixed position. If the split returns fewer elements, the
                    // index throws IndexOutOfRangeException, which the catch below takes.
                    temp = vv[ConfigSettings.DetachCommand(134564)];
                    if (PcitureEditor.DetachCommand(temp, StreamInvoker.DetachCommand(58156)) || PcitureEditor.DetachCommand(temp, StreamInvoker.DetachCommand(32931)))
                    {
                        argbSeparators = new char[] 
                        { 
                            (char)ConfigSettings.DetachCommand(134576),
                            (char)ConfigSettings.DetachCommand(134584),
                            (char)ConfigSettings.DetachCommand(134592)
                        };
                        argb = FormCollectionAdapter.DetachCommand(temp, argbSeparators);
                        // Four parts at ConfigSettings positions are each converted by
                        // PackageContext and combined by MemoryConverter into the colour set on
                        // PnlColor_4936. Fewer than the needed parts throws into the catch, and
                        // the panel keeps its current colour.
                        DomainType.DetachCommand(Main.cam1.PnlColor_4936, MemoryConverter.DetachCommand(PackageContext.DetachCommand(argb[ConfigSettings.DetachCommand(134596)]), 
                            PackageContext.DetachCommand(argb[ConfigSettings.DetachCommand(134600)]), PackageContext.DetachCommand(argb[ConfigSettings.DetachCommand(134604)]), 
                            PackageContext.DetachCommand(argb[ConfigSettings.DetachCommand(134608)])));
                    }
                    else
                    {
                        // When neither test matches, the whole element is handed to
                        // DirectoryOptions, and the result becomes the panel colour.
                        DomainType.DetachCommand(Main.cam1.PnlColor_4936, DirectoryOptions.DetachCommand(temp));
                    }
                }
                catch (Exception ex)
                {
                    // Loading continues after a colour failure. colorException only reaches the
                    // diagnostic array if a later stage fails.
                    colorException = ex;
                }
                // increasing settings
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(23515));
                // Laser offsets and size limits share one section built from PreFix, and the
                // dispense offsets use another. Every value is a string read with a string
                // fallback.
                EditorTree.DetachCommand(Main.GMachineSettings.LaserXoffset,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134612)], Section,
                        StreamInvoker.DetachCommand(23887), StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.LaserYoffset,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134616)], Section,
                        StreamInvoker.DetachCommand(23912), StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.LaserMinWidth,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134620)], Section,
                        StreamInvoker.DetachCommand(23974), StreamInvoker.DetachCommand(168033)));
                EditorTree.DetachCommand(Main.GMachineSettings.LaserMinHeight,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134624)], Section,
                        StreamInvoker.DetachCommand(24072), StreamInvoker.DetachCommand(182882)));
                EditorTree.DetachCommand(Main.GMachineSettings.LaserMaxWidth,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134628)], Section,
                        StreamInvoker.DetachCommand(24001), StreamInvoker.DetachCommand(15537)));
                EditorTree.DetachCommand(Main.GMachineSettings.LaserMaxHeight,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134632)], Section,
                        StreamInvoker.DetachCommand(24101), StreamInvoker.DetachCommand(182889)));
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182894));
                EditorTree.DetachCommand(Main.GMachineSettings.DispenseXoffset,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134636)], Section,
                        StreamInvoker.DetachCommand(24199), StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.DispenseYoffset,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134640)], Section,
                        StreamInvoker.DetachCommand(24230), StreamInvoker.DetachCommand(26713)));
                EditorTree.DetachCommand(Main.GMachineSettings.DispenseZoffset,
                    ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134644)], Section,
                        StreamInvoker.DetachCommand(24264), StreamInvoker.DetachCommand(26713)));
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182915));
                // debugging - log level
                Section = StreamInvoker.DetachCommand(182944);
                // The log-level and option block comes from a fixed section that does not depend
                // on PreFix. Its reads run in sequence inside one try, so the first failure skips
                // every remaining read in the block, the barcode settings included, and only
                // resets LogLevel_7009 to a fixed decimal.
                try
                {
                    PcitureConverter.DetachCommand(Main.GMachineSettings.LogLevel_7009, PackageInvoker.DetachCommand(
                        BitmapScope.DetachCommand(
                            ProjectDiskLayout.DetachCommand(
                                Main.m_profiles[ConfigSettings.DetachCommand(134648)],
                                Section, StreamInvoker.DetachCommand(1274), StreamInvoker.DetachCommand(26713)))));
                    // SerialNr and the dealer details are string entries stored through
                    // ToolbarStream. The write path reads them back with DiskManager.
                    ToolbarStream.DetachCommand(
                        Main.GMachineSettings.SerialNr,
                        ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134652)], Section,
                            StreamInvoker.DetachCommand(24755), StreamInvoker.DetachCommand(26713)));
                    ToolbarStream.DetachCommand(
                        Main.GMachineSettings.DealerName,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134656)], Section,
                            StreamInvoker.DetachCommand(24335), StreamInvoker.DetachCommand(182957)));
                    ToolbarStream.DetachCommand(
                        Main.GMachineSettings.DealerTelephone,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134660)], Section,
                            StreamInvoker.DetachCommand(24375), StreamInvoker.DetachCommand(182972)));
                    ToolbarStream.DetachCommand(Main.GMachineSettings.DealerWebSite,
                        ProjectDiskLayout.DetachCommand(
                            Main.m_profiles[ConfigSettings.DetachCommand(134664)], Section,
                            StreamInvoker.DetachCommand(24454), StreamInvoker.DetachCommand(183001)));
                    ToolbarStream.DetachCommand(Main.GMachineSettings.DealerEmailAddress,
                        ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134668)], Section,
                            StreamInvoker.DetachCommand(24481), StreamInvoker.DetachCommand(183030)));

                    // Each option flag is a boolean entry set on its control through
                    // Node.DetachCommand. RCBBarcodeSpecial is loaded twice under the same key,
                    // and the later load is the one that stands.
                    Node.DetachCommand(Main.GMachineSettings.RCBrouteProExtra,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134672)],
                            Section, StreamInvoker.DetachCommand(24805), ConfigSettings.DetachCommand(134676) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBdocumentation,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134680)],
                            Section, StreamInvoker.DetachCommand(24867), ConfigSettings.DetachCommand(134684) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBinspection,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134688)],
                            Section, StreamInvoker.DetachCommand(24927), ConfigSettings.DetachCommand(134692) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134696)],
                            Section, StreamInvoker.DetachCommand(25268), ConfigSettings.DetachCommand(134700) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBcalibration,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134704)],
                            Section, StreamInvoker.DetachCommand(24975), ConfigSettings.DetachCommand(134708) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBlaser,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134712)],
                            Section, StreamInvoker.DetachCommand(25027), ConfigSettings.DetachCommand(134716) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBdispense,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134720)],
                            Section, StreamInvoker.DetachCommand(25044), ConfigSettings.DetachCommand(134724) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBapi,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134728)],
                            Section, StreamInvoker.DetachCommand(25182), ConfigSettings.DetachCommand(134732) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBqrCode,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134736)],
                            Section, StreamInvoker.DetachCommand(183061), ConfigSettings.DetachCommand(134740) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBlanguage,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134744)],
                            Section, StreamInvoker.DetachCommand(25067), ConfigSettings.DetachCommand(134748) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBscript,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134752)],
                            Section, StreamInvoker.DetachCommand(25236), ConfigSettings.DetachCommand(134756) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBmanufacturer,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134760)],
                            Section, StreamInvoker.DetachCommand(25107), ConfigSettings.DetachCommand(134764) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBdealer,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134768)],
                            Section, StreamInvoker.DetachCommand(25163), ConfigSettings.DetachCommand(134772) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134776)],
                            Section, StreamInvoker.DetachCommand(25268), ConfigSettings.DetachCommand(134780) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBrepeatDemo,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134784)],
                            Section, StreamInvoker.DetachCommand(24665), ConfigSettings.DetachCommand(134788) != 0));
                    Node.DetachCommand(Main.GMachineSettings.RCBSMC2014,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134792)],
                            Section, StreamInvoker.DetachCommand(24692), ConfigSettings.DetachCommand(134796) != 0));
                    // TemplateTable.SplitDisk is called with Main.GMachineSettings and two null
                    // arguments. It runs after every RCB flag has been loaded and before
                    // CBqrCodeActive and the barcode settings.
                    TemplateTable.SplitDisk(Main.GMachineSettings, null, null);

                    Node.DetachCommand(Main.GMachineSettings.CBqrCodeActive,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134800)],
                            Section, StreamInvoker.DetachCommand(26198), ConfigSettings.DetachCommand(134804) != 0));
                    // Barcode settings come from another fixed section. BarcodeSpecialPath is
                    // built by BuilderScope from Globals.BarcodeSpecialFolder and a ConfigSettings
                    // integer, so it follows the folder and has no stored entry of its own.
                    Section = StreamInvoker.DetachCommand(107365);
                    Globals.BarcodeSpecialFolder =
                        ProjectDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134808)],
                            Section, StreamInvoker.DetachCommand(183078), "");
                    ToolbarStream.DetachCommand(Main.GMachineSettings.BarcodeSpecialPath,
                        BuilderScope.DetachCommand(Globals.BarcodeSpecialFolder,
                            ConfigSettings.DetachCommand(134812)));
                    Node.DetachCommand(Main.GMachineSettings.BarcodeSpecialActive,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134816)],
                            Section, StreamInvoker.DetachCommand(25555), ConfigSettings.DetachCommand(134820) != 0));
                    Node.DetachCommand(Main.GMachineSettings.BarcodeSpecialDocumentation,
                        SymbolTableDiskLayout.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134824)],
                            Section, StreamInvoker.DetachCommand(25682), ConfigSettings.DetachCommand(134828) != 0));
                }
                catch
                {
                    PcitureConverter.DetachCommand(Main.GMachineSettings.LogLevel_7009,
                        new decimal(ConfigSettings.DetachCommand(134832)));
                }
                // Reached only after all the stages above have run. The inner catches keep loading
                // going, and any other exception jumps to the outer catch, which skips this
                // assignment.
                Globals.SkipEvent = ConfigSettings.DetachCommand(134836) != 0;
            }
            catch (Exception exception)
            {
                // On failure, every parameter and local, including the swallowed inner exceptions
                // and each switch selector, is packed into an array and passed with the exception
                // to BitmapSet.DetachCommand. The bare throw then rethrows with the original stack
                // trace, so callers still see the failure.
                object[] zzUnusedParameters = new object[]
                {
                    this, PreFix, Section, typeCheckException, vmmTypeException, typeResetException, temp, vv, argb,
                    colorException, machineNumber, vmmStepsXY, vmmStepsZ, Axis, newStepsXY0, newStepsXY1, newStepsXY2,
                    ZAxis, newStepsZ0, newStepsZ1, newStepsZ2, oldRateXY, oldStepsXY0, oldStepsXY1, oldStepsXY2,
                    oldStepsXY3, oldRateZ, oldStepsZ0, oldStepsZ1, oldStepsZ2, oldStepsZ3, spindleType,
                    colorSeparators, argbSeparators
                };
                BitmapSet.DetachCommand(exception, zzUnusedParameters);
                throw;
            }
        }


        //***********************************************************
        //read partial global machine settings
        //***********************************************************
        public void GetPartialGlobalMachineSettings(string PreFix)
        {
            try
            {
            }
            catch (Exception exception)
            {
                BitmapSet.RemoveDrive(exception, this, PreFix);
                throw;
            }
        }

        // ***********************************************************
        // writes settings along with the actual profile
        //***********************************************************
        public void SetGlobalMachineSettings(string PreFix)
        {
            // Writes back in the same section and key layout that GetGlobalMachineSettings reads:
            // user block, machine block, then axis, spindle, calibration, high-resolution, table,
            // tool tester, ATC, camera, laser/dispense and option sections. Values come from the
            // current controls and globals, never from the Def* fields.
            string Section = null;
            int MachNumber = 0;
            // Color is a struct, so default(Color) is the empty colour. temp keeps that value
            // until the camera stage assigns it, and the catch reports it as it stands when the
            // failure happens.
            Color temp = default(Color);
            try
            {
                // The user block is written first and always, under the fixed section and keys the
                // read path uses.
                Section = StreamInvoker.DetachCommand(181111);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134980)], Section, 
                    StreamInvoker.DetachCommand(181144), Globals.UCname);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134984)], Section, 
                    StreamInvoker.DetachCommand(181157), Globals.UCcompany);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134988)], Section, 
                    StreamInvoker.DetachCommand(181176), Globals.UCcountry);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134992)], Section, 
                    StreamInvoker.DetachCommand(181195), Globals.UCtelephone);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(134996)], Section, 
                    StreamInvoker.DetachCommand(181218), Globals.UCemail);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135000)], Section, 
                    StreamInvoker.DetachCommand(181233), Globals.UCmachinecode);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135004)], Section, 
                    StreamInvoker.DetachCommand(181260), Globals.UCstartdate);
                // UCok is written as a boolean, matching the boolean read on the load path.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135008)], Section, 
                    StreamInvoker.DetachCommand(181283), Globals.UCok);
                
                // When MainForm.FormloadedOK is false, the method returns after the user block,
                // and every machine, axis, camera and option entry in the profile is left as it
                // was.
                if (!Main.MainForm.FormloadedOK)
                {
                    return;
                }
                Section = StreamInvoker.DetachCommand(181292);
                // Machine block: the machine-type integer, the two entries produced by
                // ServerHelper and SolutionHelper, both base steps as integers and both step rates
                // as control text, all under the keys the read path uses.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135012)], Section, 
                    StreamInvoker.DetachCommand(181313), AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135016)], Section, 
                    StreamInvoker.DetachCommand(181336), ServerHelper.DetachCommand());
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135020)], Section, 
                    StreamInvoker.DetachCommand(181367), SolutionHelper.DetachCommand());
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135024)], Section, 
                    StreamInvoker.DetachCommand(15966), 
                    AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsXY));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135028)], Section, 
                    StreamInvoker.DetachCommand(17962), 
                    AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDBaseStepsZ));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135032)], Section, 
                    StreamInvoker.DetachCommand(181404),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135036)], Section, 
                    StreamInvoker.DetachCommand(181449),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002));

                // PreFix, ExtraPrefix_XY and ExtraPrefix_Z are rebuilt here exactly as on the read
                // path, from the machine-type integer and the step-rate texts now shown. After the
                // step rate changes, a save writes the speeds into the new rate's section and
                // leaves the old rate's section untouched.
                MachNumber = AssistantDesigner.DetachCommand(Main.GMachineSettings.MachineType_6901);
                PreFix = AssistantFactory.DetachCommand(PreFix, MenuSite.DetachCommand(ref MachNumber), StreamInvoker.DetachCommand(68924));
                ExtraPrefix_XY = PathQueue.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002), StreamInvoker.DetachCommand(68924));
                ExtraPrefix_Z = PathQueue.DetachCommand(EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002), StreamInvoker.DetachCommand(68924));
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_XY, StreamInvoker.DetachCommand(181492));
                // The X/Y section receives the three speeds as control values through
                // ServerOptions, and the acceleration and torque as text through EditorToken.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135040)], Section, 
                    StreamInvoker.DetachCommand(181527), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYMAXSPEED_6912));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135044)], Section, 
                    StreamInvoker.DetachCommand(181574), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYREFSPEED_6912));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135048)], Section, 
                    StreamInvoker.DetachCommand(181621), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSXYRAMPSPEED_6913));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135052)], Section, 
                    StreamInvoker.DetachCommand(181670),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYACC_6913));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135056)], Section, 
                    StreamInvoker.DetachCommand(181705),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSXYTORQUE_7001));

                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_Z, StreamInvoker.DetachCommand(181746));
                // Z mirrors X/Y, with a Section built from ExtraPrefix_Z.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135060)], Section, 
                    StreamInvoker.DetachCommand(181779), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZMAXSPEED_6914));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135064)], Section, 
                    StreamInvoker.DetachCommand(181824), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZREFSPEED_6914));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135068)], Section, 
                    StreamInvoker.DetachCommand(181869), ServerOptions.DetachCommand(Main.GMachineSettings.NewCCDMSZRAMPSPEED_6915));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135072)], Section, 
                    StreamInvoker.DetachCommand(181916),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZACC_6915));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135076)], Section, 
                    StreamInvoker.DetachCommand(181949),
                    EditorToken.DetachCommand(Main.GMachineSettings.NewCCDMSZTORQUE_7001));

                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(181988));
                // The spindle type is written as an integer in its PreFix-only section.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135080)], Section, 
                    StreamInvoker.DetachCommand(18784),
                    AssemblyProvider.DetachCommand(Main.GMachineSettings.SpindleType));
//parameters associated with function system setup
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182023));
                // The correction factors are written from their controls through NodeScope, not
                // from SE.XCF, SE.YCF or SE.ZCF.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135084)], Section, 
                    StreamInvoker.DetachCommand(182066),
                    NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSXCORRFACT_7001));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135088)], Section, 
                    StreamInvoker.DetachCommand(182111),
                    NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSYCORRFACT_7001));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135092)], Section, 
                    StreamInvoker.DetachCommand(182156),
                    NodeScope.DetachCommand(Main.GMachineSettings.NewCCDMSZCORRFACT_7001));
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_XY, StreamInvoker.DetachCommand(182201));
                // High-resolution values go back to the step-rate sections, where only ExtraPrefix
                // separates X/Y from Z.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135096)], Section, 
                    StreamInvoker.DetachCommand(24572), ServerOptions.DetachCommand(Main.GMachineSettings.Xr));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135100)], Section, 
                    StreamInvoker.DetachCommand(24624), ServerOptions.DetachCommand(Main.GMachineSettings.Yr));
                Section = AssistantFactory.DetachCommand(PreFix, ExtraPrefix_Z, StreamInvoker.DetachCommand(182201));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135104)], Section, 
                    StreamInvoker.DetachCommand(24629), ServerOptions.DetachCommand(Main.GMachineSettings.Zr));

//tabletransfer
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182230));
                // Table section: sizes, BoZOffset and Sgap through ServerOptions; stroke values
                // and the X/Y offsets through NodeScope.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135108)], Section, 
                    StreamInvoker.DetachCommand(30978), ServerOptions.DetachCommand(Main.GMachineSettings.Xtable_6910));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135112)], Section, 
                    StreamInvoker.DetachCommand(30991), ServerOptions.DetachCommand(Main.GMachineSettings.Ytable_6910));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135116)], Section, 
                    StreamInvoker.DetachCommand(30740),
                    NodeScope.DetachCommand(Main.GMachineSettings.StrokeLimit_6910));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135120)], Section, 
                    StreamInvoker.DetachCommand(182256),
                    NodeScope.DetachCommand(Main.GMachineSettings.strokefree_6910));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135124)], Section, 
                    StreamInvoker.DetachCommand(30501),
                    NodeScope.DetachCommand(Main.GMachineSettings.BoXOffset_6911));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135128)], Section, 
                    StreamInvoker.DetachCommand(30597),
                    NodeScope.DetachCommand(Main.GMachineSettings.BoYOffset_6911));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135132)], Section, 
                    StreamInvoker.DetachCommand(14558), ServerOptions.DetachCommand(Main.GMachineSettings.BoZOffset));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135136)], Section, 
                    StreamInvoker.DetachCommand(14408), ServerOptions.DetachCommand(Main.GMachineSettings.Sgap));

//tooltester
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182288));
                // The tool tester positions and length correction are written as text from their
                // controls.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135140)], Section, 
                    StreamInvoker.DetachCommand(182309),
                    NodeScope.DetachCommand(Main.GMachineSettings.ToolTestXPos_6920));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135144)], Section, 
                    StreamInvoker.DetachCommand(182334),
                    NodeScope.DetachCommand(Main.GMachineSettings.ToolTestYPos_6920));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135148)], Section, 
                    StreamInvoker.DetachCommand(182359),
                    NodeScope.DetachCommand(Main.GMachineSettings.ToolTestZPos_6920));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135152)], Section, 
                    StreamInvoker.DetachCommand(182384),
                    NodeScope.DetachCommand(Main.GMachineSettings.MaxLengthCorrection_6921));
//ATC
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182423));
                // The ATC flags are written in the opposite order from the read. That has no
                // effect, because each flag has its own key.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135156)], Section, 
                    StreamInvoker.DetachCommand(182481),
                    StubQueue.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135160)], Section, 
                    StreamInvoker.DetachCommand(182460),
                    StubQueue.DetachCommand(Main.GMachineSettings.ToolTester_7003));
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182520));
                // The slot count, slot increment and the two distances go under the second ATC
                // section, matching the read.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135164)], Section, 
                    StreamInvoker.DetachCommand(182531), ServerOptions.DetachCommand(Main.GMachineSettings.NrATCslots_6913));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135168)], Section, 
                    StreamInvoker.DetachCommand(22751), ServerOptions.DetachCommand(Main.GMachineSettings.PlusValueATCslot));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135172)], Section, 
                    StreamInvoker.DetachCommand(22350), ServerOptions.DetachCommand(Main.GMachineSettings.CBXdist));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135176)], Section, 
                    StreamInvoker.DetachCommand(22428), ServerOptions.DetachCommand(Main.GMachineSettings.CBYdist));

//camera
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182559));
                // Camera values come from Main.cam1: positions and calibration factor as text
                // through TextFileContext, check boxes through MethodType, overlay sizes through
                // VectorStack.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135180)], Section, 
                    StreamInvoker.DetachCommand(30459), TextFileContext.DetachCommand(Main.cam1.CmPosX_4941));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135184)], Section, 
                    StreamInvoker.DetachCommand(30480), TextFileContext.DetachCommand(Main.cam1.CmPosY_4941));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135188)], Section, 
                    StreamInvoker.DetachCommand(182576), MethodType.DetachCommand(Main.cam1.CBcameraFlipX_4921));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135192)], Section, 
                    StreamInvoker.DetachCommand(182615), MethodType.DetachCommand(Main.cam1.CBcameraFlipY_4920));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135196)], Section, 
                    StreamInvoker.DetachCommand(167161), MethodType.DetachCommand(Main.cam1.CBoverview_4919));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135200)], Section, 
                    StreamInvoker.DetachCommand(182654), MethodType.DetachCommand(Main.cam1.CBarc2Vis_4933));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135204)], Section, 
                    StreamInvoker.DetachCommand(182673), MethodType.DetachCommand(Main.cam1.CBarc1Vis_4929));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135208)], Section, 
                    StreamInvoker.DetachCommand(182692), MethodType.DetachCommand(Main.cam1.CBcrossHair_4928));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135212)], Section, 
                    StreamInvoker.DetachCommand(182715), MethodType.DetachCommand(Main.cam1.CBarc1Sync_4930));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135216)], Section, 
                    StreamInvoker.DetachCommand(182736), MethodType.DetachCommand(Main.cam1.CBarc2Sync_4934));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135220)], Section, 
                    StreamInvoker.DetachCommand(166473), VectorStack.DetachCommand(Main.cam1.cmWidth));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135224)], Section, 
                    StreamInvoker.DetachCommand(166996), VectorStack.DetachCommand(Main.cam1.cmEye));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135228)], Section, 
                    StreamInvoker.DetachCommand(167007), VectorStack.DetachCommand(Main.cam1.cmLength));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135232)], Section, 
                    StreamInvoker.DetachCommand(182757), VectorStack.DetachCommand(Main.cam1.ceArc2_4932));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135236)], Section, 
                    StreamInvoker.DetachCommand(166875), VectorStack.DetachCommand(Main.cam1.ceArc1));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135240)], Section, 
                    StreamInvoker.DetachCommand(167608), TextFileContext.DetachCommand(Main.cam1.CalibrationFact));
                // CurrentCameraIndex is written from the global, not from a control.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135244)], Section, 
                    StreamInvoker.DetachCommand(182770), Globals.CurrentCameraIndex);
                // The panel colour is read into temp and stored as Color.ToString() text, under
                // the key the read path parses.
                temp = ReferenceSet.DetachCommand(Main.cam1.PnlColor_4936);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135248)], Section, 
                    StreamInvoker.DetachCommand(182865), temp.ToString());
                // The step-size and zoom presets are written through VectorHelper and
                // EditorContext, matching their integer reads.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135252)], Section, 
                    StreamInvoker.DetachCommand(182807), VectorHelper.DetachCommand(Main.MainForm.CBpresetStepSize1_7700));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135256)], Section,
                    StreamInvoker.DetachCommand(182842), EditorContext.DetachCommand(Main.MainForm.PresetZoom1_7700));

//increasing settings
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(23515));
                // Laser and dispense values go under two PreFix-based sections, as on the read
                // path.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135260)], Section, 
                    StreamInvoker.DetachCommand(23887), ServerOptions.DetachCommand(Main.GMachineSettings.LaserXoffset));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135264)], Section, 
                    StreamInvoker.DetachCommand(23912), ServerOptions.DetachCommand(Main.GMachineSettings.LaserYoffset));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135268)], Section, 
                    StreamInvoker.DetachCommand(24072), ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinHeight));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135272)], Section, 
                    StreamInvoker.DetachCommand(23974), ServerOptions.DetachCommand(Main.GMachineSettings.LaserMinWidth));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135276)], Section, 
                    StreamInvoker.DetachCommand(24001), ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxWidth));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135280)], Section, 
                    StreamInvoker.DetachCommand(24101), ServerOptions.DetachCommand(Main.GMachineSettings.LaserMaxHeight));
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182894));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135284)], Section, 
                    StreamInvoker.DetachCommand(24199), ServerOptions.DetachCommand(Main.GMachineSettings.DispenseXoffset));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135288)], Section, 
                    StreamInvoker.DetachCommand(24230), ServerOptions.DetachCommand(Main.GMachineSettings.DispenseYoffset));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135292)], Section, 
                    StreamInvoker.DetachCommand(24264), ServerOptions.DetachCommand(Main.GMachineSettings.DispenseZoffset));
                Section = PathQueue.DetachCommand(PreFix, StreamInvoker.DetachCommand(182915));
                // The option section is fixed and does not depend on PreFix, as on the read path.
                Section = StreamInvoker.DetachCommand(182944);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135296)], Section, 
                    StreamInvoker.DetachCommand(1274), ServerOptions.DetachCommand(Main.GMachineSettings.LogLevel_7009));
                // SerialNr and the dealer details are read from their controls with DiskManager.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135300)], Section, 
                    StreamInvoker.DetachCommand(24755), DiskManager.DetachCommand(Main.GMachineSettings.SerialNr));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135304)], Section, 
                    StreamInvoker.DetachCommand(24335), DiskManager.DetachCommand(Main.GMachineSettings.DealerName));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135308)], Section, 
                    StreamInvoker.DetachCommand(24375), DiskManager.DetachCommand(Main.GMachineSettings.DealerTelephone));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135312)], Section, 
                    StreamInvoker.DetachCommand(24454), DiskManager.DetachCommand(Main.GMachineSettings.DealerWebSite));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135316)], Section, 
                    StreamInvoker.DetachCommand(24481), DiskManager.DetachCommand(Main.GMachineSettings.DealerEmailAddress));

                // Each RCB option flag is written as a boolean from its control, under the same
                // key it is read from.
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135320)], Section, 
                    StreamInvoker.DetachCommand(24805), StubQueue.DetachCommand(Main.GMachineSettings.RCBrouteProExtra));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135324)], Section, 
                    StreamInvoker.DetachCommand(24867), StubQueue.DetachCommand(Main.GMachineSettings.RCBdocumentation));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135328)], Section, 
                    StreamInvoker.DetachCommand(24927), StubQueue.DetachCommand(Main.GMachineSettings.RCBinspection));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135332)], Section, 
                    StreamInvoker.DetachCommand(25268), StubQueue.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135336)], Section, 
                    StreamInvoker.DetachCommand(24975), StubQueue.DetachCommand(Main.GMachineSettings.RCBcalibration));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135340)], Section, 
                    StreamInvoker.DetachCommand(25027), StubQueue.DetachCommand(Main.GMachineSettings.RCBlaser));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135344)], Section,
StreamInvoker.DetachCommand(25044), StubQueue.DetachCommand(Main.GMachineSettings.RCBdispense));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135348)], Section, 
                    StreamInvoker.DetachCommand(25182), StubQueue.DetachCommand(Main.GMachineSettings.RCBapi));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135352)], Section, 
                    StreamInvoker.DetachCommand(183061), StubQueue.DetachCommand(Main.GMachineSettings.RCBqrCode));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135356)], Section, 
                    StreamInvoker.DetachCommand(25067), StubQueue.DetachCommand(Main.GMachineSettings.RCBlanguage));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135360)], Section, 
                    StreamInvoker.DetachCommand(25236), StubQueue.DetachCommand(Main.GMachineSettings.RCBscript));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135364)], Section, 
                    StreamInvoker.DetachCommand(25107), StubQueue.DetachCommand(Main.GMachineSettings.RCBmanufacturer));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135368)], Section, 
                    StreamInvoker.DetachCommand(25163), StubQueue.DetachCommand(Main.GMachineSettings.RCBdealer));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135372)], Section, 
                    StreamInvoker.DetachCommand(25268), StubQueue.DetachCommand(Main.GMachineSettings.RCBBarcodeSpecial));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135376)], Section, 
                    StreamInvoker.DetachCommand(24665), StubQueue.DetachCommand(Main.GMachineSettings.RCBrepeatDemo));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135380)], Section, 
                    StreamInvoker.DetachCommand(24692), StubQueue.DetachCommand(Main.GMachineSettings.RCBSMC2014));
                
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135384)], Section, 
                    StreamInvoker.DetachCommand(26198), StubQueue.DetachCommand(Main.GMachineSettings.CBqrCodeActive));
                
                // The barcode folder comes from Globals.BarcodeSpecialFolder. BarcodeSpecialPath
                // is not written, because the read path derives it from the folder.
                Section = StreamInvoker.DetachCommand(107365);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135388)], Section, 
                    StreamInvoker.DetachCommand(183078), Globals.BarcodeSpecialFolder);
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135392)], Section, 
                    StreamInvoker.DetachCommand(25555), StubQueue.DetachCommand(Main.GMachineSettings.BarcodeSpecialActive));
                ResourceDictionary.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(135396)], Section, 
                    StreamInvoker.DetachCommand(25682), StubQueue.DetachCommand(Main.GMachineSettings.BarcodeSpecialDocumentation));
            }
            catch (Exception exception)
            {
                // On failure, the exception and the current PreFix, Section, MachNumber and colour
                // go to BitmapSet.SortXmlFile, and the bare throw rethrows the exception.
                BitmapSet.SortXmlFile(exception, this, PreFix, Section, MachNumber, temp);
                throw;
            }
        }

        // ***********************************************************
        // read stepsize table for the calculation of the frequency setting
        //***********************************************************
        public ushort get_val_from_setup_speed_table(int table, ushort speed)
        {
            // Maps a speed to the row of XY_Speed_Array (table 0) or Z_Speed_Array (table 1) that
            // holds it. It clamps the speed to the step rate's range, rounds it to that rate's
            // step, then scans the table for an exact match and returns that row's index. Any
            // other table value, or no match, returns the fallback at the end.
            ushort result = 0, v1 = 0, xyIndex = 0, v2 = 0, zIndex = 0;
            int tableNumber = 0;
            int Axis = 0;
            int zrew = 0;
            try
            {
                // result starts at a fixed value, and that value stays the rounding step whenever
                // the step rate matches neither case below.
                result = (ushort) ConfigSettings.DetachCommand(135400);
                tableNumber = table;
                switch (tableNumber)
                {
                    case 0:
                        // As in the default selection, the step rate is compared as an offset from
                        // a base value. Only offsets 0 and 1 clamp the speed and set result; any
                        // other rate keeps the speed unclamped.
                        Axis = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSXYSTEPRATE_7002);
                        switch (Axis - ConfigSettings.DetachCommand(135404))
                        {
                            case 0:
                                // A speed below the lower bound is replaced by one value, and a
                                // speed above the upper bound by another. The replacements come
                                // from their own keys, so they need not equal the bounds.
                                if (speed < ConfigSettings.DetachCommand(135408))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135412);
                                }
                                if (speed > ConfigSettings.DetachCommand(135416))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135420);
                                }
                                result = (ushort) ConfigSettings.DetachCommand(135424);
                                break;
                            case 1:
                                if (speed < ConfigSettings.DetachCommand(135428))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135432);
                                }
                                if (speed > ConfigSettings.DetachCommand(135436))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135440);
                                }
                                result = (ushort) ConfigSettings.DetachCommand(135444);
                                break;
                        }

                        // Above a threshold, speed is rounded to a multiple of result. v1 is the
                        // remainder, speed drops to the multiple below, and a remainder of at
                        // least result divided by a ConfigSettings divisor rounds it up. With
                        // sample inputs result 10 and divisor 2, speed 27 gives v1 = 7 and 20, and
                        // 7 >= 5 lifts it to 30; speed 24 stays at 20.
                        if (speed > ConfigSettings.DetachCommand(135448))
                        {
                            v1 = (ushort) (speed % result);
                            speed = (ushort) ((speed/result)*result);
                            if (v1 >= (result/ConfigSettings.DetachCommand(135452)))
                            {
                                // The compound assignment narrows the int sum back to ushort
                                // implicitly, so in an unchecked context a sum above 65535 wraps
                                // instead of throwing. A result of 0 makes the modulo above throw
                                // DivideByZeroException, which the catch reports and rethrows.
                                speed += result;
                            }
                        }

                        // Linear scan of the X/Y table. The loop bound is OptionsInfoDiskLayout's
                        // value for the array divided by a ConfigSettings divisor, and each row's
                        // entry in one column is compared with the rounded speed. The first equal
                        // row is returned at once, so duplicate speeds resolve to the lowest
                        // index. Only exact equality matches, which is why speed is rounded first.
                        for (xyIndex = (ushort) ConfigSettings.DetachCommand(135456); xyIndex < OptionsInfoDiskLayout.DetachCommand(Globals.XY_Speed_Array)/ConfigSettings.DetachCommand(135468); xyIndex = (ushort) (xyIndex + ConfigSettings.DetachCommand(135464)))
                        {
                            if (speed == ActivityScopeDiskLayout.DetachCommand(Globals.XY_Speed_Array, xyIndex, ConfigSettings.DetachCommand(135460)))
                            {
                                return xyIndex;
                            }
                        }
                        // When no row matches, break leads to the shared fallback return.
                        break;
                    case 1:
                        // The Z table repeats the X/Y logic, with its own rate base, bounds, step,
                        // threshold and divisor keys.
                        zrew = AssemblyProvider.DetachCommand(Main.GMachineSettings.NewCCDMSZSTEPRATE_7002);
                        switch (zrew - ConfigSettings.DetachCommand(135472))
                        {
                            case 0:
                                if (speed < ConfigSettings.DetachCommand(135476))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135480);
                                }
                                if (speed > ConfigSettings.DetachCommand(135484))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135488);
                                }
                                result = (ushort) ConfigSettings.DetachCommand(135492);
                                break;
                            case 1:
                                if (speed < ConfigSettings.DetachCommand(135496))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135500);
                                }
                                if (speed > ConfigSettings.DetachCommand(135504))
                                {
                                    speed = (ushort) ConfigSettings.DetachCommand(135508);
                                }
                                result = (ushort) ConfigSettings.DetachCommand(135512);
                                break;
                        }
                        if (speed > ConfigSettings.DetachCommand(135516))
                        {
                            v2 = (ushort) (speed % result);
                            speed = (ushort) ((speed/result)*result);
                            if (v2 >= (result/ConfigSettings.DetachCommand(135520)))
                            {
                                speed += result;
                            }
                        }
                        for (zIndex = (ushort) ConfigSettings.DetachCommand(135524); zIndex < OptionsInfoDiskLayout.DetachCommand(Globals.Z_Speed_Array)/ConfigSettings.DetachCommand(135536); zIndex = (ushort) (zIndex + ConfigSettings.DetachCommand(135532)))
                        {
                            if (speed == ActivityScopeDiskLayout.DetachCommand(Globals.Z_Speed_Array, zIndex, ConfigSettings.DetachCommand(135528)))
                            {
                                return zIndex;
                            }
                        }
                        break;
                }
                // Reached when the table is neither 0 nor 1, or when no row matches. Both cases
                // return the same value, so the caller cannot tell them apart from the result.
                return (ushort) ConfigSettings.DetachCommand(135540);
            }
            catch (Exception exception)
            {
                // The diagnostic array holds speed as it was at the failure, already clamped or
                // rounded if the failure came after those steps.
                object[] zzUnusedParameters = new object[]
                {
                    this, table, speed, result, v1, xyIndex, v2, zIndex, tableNumber, Axis, zrew
                };
                BitmapSet.DetachCommand(exception, zzUnusedParameters);
                throw;
            }
        }

        // ***********************************************************
        // set the speed table
        //***********************************************************
        public void setup_speed_table(float stepsize, int table, ushort max_speed, ushort min_speed, ushort interval)
        {
            // Fills XY_Speed_Array (table 0), or Z_Speed_Array (when table equals a ConfigSettings
            // value), with one row per speed holding the speed and a derived value. The first loop
            // steps from min_speed up to a fixed bound by a fixed step. The second continues from
            // wherever the first stopped, up to max_speed, by interval.
            // get_val_from_setup_speed_table later searches these arrays for exact speed matches.
            float value = 0, converter = 0;
            short zero_speed = 0;
            float frequency = 0;
            float load = 0;
            ushort index = 0;
            ushort speed = 0;
            try
            {
                // value, converter, load and zero_speed are fixed for every row. frequency's
                // starting value is overwritten in the first iteration, so only speed and stepsize
                // change the result from row to row.
                value = ConfigSettings.btr(135592);
                converter = ConfigSettings.btr(135596);
                zero_speed = (short) ConfigSettings.DetachCommand(135600);
                frequency = ConfigSettings.btr(135604);
                load = ConfigSettings.btr(135608);
                index = (ushort) ConfigSettings.DetachCommand(135612);
                // current remembers the row before index advances, so the second write of each
                // pair lands in the same row as the speed.
                ushort current;
                // speed starts at min_speed and this loop runs only while speed is below a fixed
                // bound. If min_speed is already at or above that bound, this loop adds no rows.
                // speed is not reset afterwards, so the second loop resumes from the value where
                // this loop stopped.
                for (speed = min_speed; speed < ConfigSettings.DetachCommand(135660); speed = (ushort) (speed + ConfigSettings.DetachCommand(135656)))
                {
                    // Per row: frequency = B / (speed / A / stepsize), minus (load + value),
                    // divided by converter, plus an offset C, where A, B and C are
                    // ConfigSettings.btr values. With sample inputs A = 1, B = 1000, stepsize 0.5,
                    // speed 100, load + value 0, converter 1 and C 0, speed / A / stepsize is 200
                    // and frequency is 5. Float division by zero gives infinity instead of
                    // throwing.
                    frequency = speed/ConfigSettings.btr(135616)/stepsize;
                    frequency = ConfigSettings.btr(135620)/frequency;
                    frequency -= (load + value);
                    frequency /= converter;
                    frequency += ConfigSettings.btr(135624);
                    // Table 0 writes the X/Y array. The Z array is written only when table equals
                    // a ConfigSettings value. Any other table value writes nothing and leaves
                    // index where it was.
                    if (table == 0)
                    {
                        SymbolFactoryDiskLayout.DetachCommand(Globals.XY_Speed_Array, index, ConfigSettings.DetachCommand(135628), speed); 
                        current = index;
                        index = (ushort) (index + ConfigSettings.DetachCommand(135632));
                        // The stored value is frequency + zero_speed cast to ushort, which drops
                        // the fractional part.
                        SymbolFactoryDiskLayout.DetachCommand(Globals.XY_Speed_Array, current, ConfigSettings.DetachCommand(135636), (ushort) (frequency + zero_speed));
                    }
                    else if (table == ConfigSettings.DetachCommand(135640))
                    {
                        SymbolFactoryDiskLayout.DetachCommand(Globals.Z_Speed_Array, index, ConfigSettings.DetachCommand(135644), speed); 
                        current = index;
                        index = (ushort) (index + ConfigSettings.DetachCommand(135648));
                        SymbolFactoryDiskLayout.DetachCommand(Globals.Z_Speed_Array, current, ConfigSettings.DetachCommand(135652), (ushort) (frequency + zero_speed));
                    }
                }
                // This loop raises speed by interval up to and including max_speed, using the same
                // formula and the same running index. Its rows follow directly after the first
                // loop's rows.
                for (; speed <= max_speed; speed += interval)
                {
                    frequency = speed/ConfigSettings.btr(135664)/stepsize;
                    frequency = ConfigSettings.btr(135668)/frequency;
                    frequency -= (load + value);
                    frequency /= converter;
                    frequency += ConfigSettings.btr(135672);
                    if (table == 0)
                    {
                        SymbolFactoryDiskLayout.DetachCommand(Globals.XY_Speed_Array, index, ConfigSettings.DetachCommand(135676), speed); 
                        current = index;
                        index = (ushort) (index + ConfigSettings.DetachCommand(135680));
                        SymbolFactoryDiskLayout.DetachCommand(Globals.XY_Speed_Array, current, ConfigSettings.DetachCommand(135684), (ushort) (frequency + zero_speed)); 
                    }
                    else if (table == ConfigSettings.DetachCommand(135688))
                    {
                        SymbolFactoryDiskLayout.DetachCommand(Globals.Z_Speed_Array, index, ConfigSettings.DetachCommand(135692), speed); 
                        current = index;
                        index = (ushort) (index + ConfigSettings.DetachCommand(135696));
                        SymbolFactoryDiskLayout.DetachCommand(Globals.Z_Speed_Array, current, ConfigSettings.DetachCommand(135700), (ushort) (frequency + zero_speed)); 
                    }
                }
            }
            catch (Exception exception)
            {
                // The diagnostic array holds index and speed as they were when the failure
                // happened, so it shows how far the table had been filled.
                object[] zzUnusedParameters = new object[]
                {
                    this, stepsize, table, max_speed, min_speed, interval, value, converter, zero_speed,
                    frequency, load, index, speed
                };
                BitmapSet.DetachCommand(exception, zzUnusedParameters);
                throw;
            }
        }
    }
}
