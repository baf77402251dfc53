//------------------------------------------------------------------------------
// User settings (Properties/Settings.settings), in the form Visual Studio generates it.
//------------------------------------------------------------------------------

namespace EnergyControl.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One instance serves the whole program, wrapped by ApplicationSettingsBase.Synchronized
        /// so that its values can be read and written from more than one thread.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller reaches the settings through this shared instance; values set on it stay in
        /// memory until Save is called.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped, so each Windows user keeps a value of their own; false until set, from the
        /// default value attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkippedUpdate
        {
            // The indexer returns object, so this cast depends on the stored value being a bool.
            get { return ((bool)(this["SkippedUpdate"])); }
            set { this["SkippedUpdate"] = value; }
        }

        /// <summary>
        /// Also user-scoped; the default value attribute gives its start value until another one is
        /// set and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastCheckedVersion
        {
            get { return ((string)(this["LastCheckedVersion"])); }
            set { this["LastCheckedVersion"] = value; }
        }
    }
}
