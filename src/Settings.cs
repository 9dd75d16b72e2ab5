using System.Configuration;

namespace RoutePro3000
{
    /// <summary>
    /// The stored layout of the machine settings window: the size and dock style of the machine
    /// picture (the hot-spot control), the place and dock style of the ribbon panel, the language
    /// layout of the picture and which groups are shown when the window is built. The values live
    /// in the user's settings file; until one is saved the defaults below apply.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("800")]
        public double GlobalMachineSettingsFormSizeWidth
        {
            get { return (double)this["GlobalMachineSettingsFormSizeWidth"]; }
            set { this["GlobalMachineSettingsFormSizeWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("600")]
        public double GlobalMachineSettingsFormSizeHeight
        {
            get { return (double)this["GlobalMachineSettingsFormSizeHeight"]; }
            set { this["GlobalMachineSettingsFormSizeHeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool GlobalMachineSettingsAutoScroll
        {
            get { return (bool)this["GlobalMachineSettingsAutoScroll"]; }
            set { this["GlobalMachineSettingsAutoScroll"] = value; }
        }

        /// <summary>
        /// A DockStyle number: 1 is Top.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int GlobalMachineSettingsFormPanelDock
        {
            get { return (int)this["GlobalMachineSettingsFormPanelDock"]; }
            set { this["GlobalMachineSettingsFormPanelDock"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public double GlobalMachineSettingsFormPanelLocationX
        {
            get { return (double)this["GlobalMachineSettingsFormPanelLocationX"]; }
            set { this["GlobalMachineSettingsFormPanelLocationX"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public double GlobalMachineSettingsFormPanelLocationY
        {
            get { return (double)this["GlobalMachineSettingsFormPanelLocationY"]; }
            set { this["GlobalMachineSettingsFormPanelLocationY"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool GlobalMachineSettingsPanelVisible
        {
            get { return (bool)this["GlobalMachineSettingsPanelVisible"]; }
            set { this["GlobalMachineSettingsPanelVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Language
        {
            get { return (int)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// A DockStyle number: 5 is Fill.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int GlobalMachineSettingsSourceKeepDock
        {
            get { return (int)this["GlobalMachineSettingsSourceKeepDock"]; }
            set { this["GlobalMachineSettingsSourceKeepDock"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool GlobalMachineSettingsGroup12Visible
        {
            get { return (bool)this["GlobalMachineSettingsGroup12Visible"]; }
            set { this["GlobalMachineSettingsGroup12Visible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool GlobalMachineSettingsButton5Visible
        {
            get { return (bool)this["GlobalMachineSettingsButton5Visible"]; }
            set { this["GlobalMachineSettingsButton5Visible"] = value; }
        }

        /// <summary>
        /// The calibration group is shown while the tool test is being calibrated.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ToolTestCalibrationGroupVisible
        {
            get { return (bool)this["ToolTestCalibrationGroupVisible"]; }
            set { this["ToolTestCalibrationGroupVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool variableInstanceVisible
        {
            get { return (bool)this["variableInstanceVisible"]; }
            set { this["variableInstanceVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool lineAvailableVisible
        {
            get { return (bool)this["lineAvailableVisible"]; }
            set { this["lineAvailableVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool NCCIntervalVisible
        {
            get { return (bool)this["NCCIntervalVisible"]; }
            set { this["NCCIntervalVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool NewCCDMSZMAXSPEEDVisible
        {
            get { return (bool)this["NewCCDMSZMAXSPEEDVisible"]; }
            set { this["NewCCDMSZMAXSPEEDVisible"] = value; }
        }
    }
}
