namespace TalroRen.Properties
{
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using TalroRen.SerializableForm;

    /// <summary>
    /// Second user settings store, kept apart from Settings.Default because its values are
    /// whole objects and streams rather than simple values. Every member is stored binary
    /// serialized (base64 text in user.config) and is null until first assigned.
    /// </summary>
    internal sealed class ExtendedSettings : ApplicationSettingsBase
    {
        private static readonly ExtendedSettings settings = (ExtendedSettings)Synchronized(new ExtendedSettings());

        /// <summary>
        /// The shared instance, used as Properties.ExtendedSettings.Settings.
        /// </summary>
        public static ExtendedSettings Settings
        {
            get { return settings; }
        }

        /// <summary>
        /// Last state of the analysis dialog, stored when it closes and restored when it opens.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        [DebuggerNonUserCode]
        public SerializableAnalysis SerializedAnalysis
        {
            get { return (SerializableAnalysis)this["SerializedAnalysis"]; }
            set { this["SerializedAnalysis"] = value; }
        }

        /// <summary>
        /// The analysis dialog's source and target trees, written one after the other into a
        /// MemoryStream by TreeViewSerializer. Callers read it back as a MemoryStream.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        [DebuggerNonUserCode]
        public Stream SerializedAnalysisTrees
        {
            get { return (Stream)this["SerializedAnalysisTrees"]; }
            set { this["SerializedAnalysisTrees"] = value; }
        }

        /// <summary>
        /// Dock layout of the data control window, a MemoryStream filled by the dock manager.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        [DebuggerNonUserCode]
        public Stream DockStream
        {
            get { return (Stream)this["DockStream"]; }
            set { this["DockStream"] = value; }
        }
    }
}
