using System.Configuration;
using System.Diagnostics;

namespace OcrTool.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string IronOcrLicenseKey
        {
            get { return (string)this["IronOcrLicenseKey"]; }
            set { this["IronOcrLicenseKey"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int CanvasHighlightType
        {
            get { return (int)this["CanvasHighlightType"]; }
            set { this["CanvasHighlightType"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public double WindowX
        {
            get { return (double)this["WindowX"]; }
            set { this["WindowX"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public double WindowY
        {
            get { return (double)this["WindowY"]; }
            set { this["WindowY"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1920")]
        public double WindowW
        {
            get { return (double)this["WindowW"]; }
            set { this["WindowW"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1080")]
        public double WindowH
        {
            get { return (double)this["WindowH"]; }
            set { this["WindowH"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int WindowState
        {
            get { return (int)this["WindowState"]; }
            set { this["WindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ShowImagePreview
        {
            get { return (bool)this["ShowImagePreview"]; }
            set { this["ShowImagePreview"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public double ImagePrevX
        {
            get { return (double)this["ImagePrevX"]; }
            set { this["ImagePrevX"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public double ImagePrevY
        {
            get { return (double)this["ImagePrevY"]; }
            set { this["ImagePrevY"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1024")]
        public double ImagePrevW
        {
            get { return (double)this["ImagePrevW"]; }
            set { this["ImagePrevW"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("768")]
        public double ImagePrevH
        {
            get { return (double)this["ImagePrevH"]; }
            set { this["ImagePrevH"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int ImagePrevState
        {
            get { return (int)this["ImagePrevState"]; }
            set { this["ImagePrevState"] = value; }
        }
    }
}
