// Application settings of TalroRen, laid out as Visual Studio's SettingsSingleFileGenerator
// lays out Settings.Designer.cs. The project has no Settings.settings file, so this file is
// maintained by hand: the members are exactly the settings the program reads or writes as
// Settings.Default.X, plus those that forms name by string in their data bindings.

namespace TalroRen.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // Window restore states, bound by the forms' WindowRestoreState data bindings. Stored as Xml
        // (the type has no string converter); null until the window has been shown once.
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo AnalysisCAAWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["AnalysisCAAWindowRestoreState"]));
            }
            set {
                this["AnalysisCAAWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo AnalysisConfigRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["AnalysisConfigRestoreState"]));
            }
            set {
                this["AnalysisConfigRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo AnalysisConfigShiftRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["AnalysisConfigShiftRestoreState"]));
            }
            set {
                this["AnalysisConfigShiftRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo AnalysisWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["AnalysisWindowRestoreState"]));
            }
            set {
                this["AnalysisWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo AutoDetectDeviceWindowsRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["AutoDetectDeviceWindowsRestoreState"]));
            }
            set {
                this["AutoDetectDeviceWindowsRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo CdbAddComprT1 {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["CdbAddComprT1"]));
            }
            set {
                this["CdbAddComprT1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo CdbAddComprT2WindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["CdbAddComprT2WindowRestoreState"]));
            }
            set {
                this["CdbAddComprT2WindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo CdbAddComprT3WindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["CdbAddComprT3WindowRestoreState"]));
            }
            set {
                this["CdbAddComprT3WindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo CfgCAACommonWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["CfgCAACommonWindowRestoreState"]));
            }
            set {
                this["CfgCAACommonWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ChartAxisSettingsWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ChartAxisSettingsWindowRestoreState"]));
            }
            set {
                this["ChartAxisSettingsWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ChartLineSettingsWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ChartLineSettingsWindowRestoreState"]));
            }
            set {
                this["ChartLineSettingsWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ComprDBWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ComprDBWindowRestoreState"]));
            }
            set {
                this["ComprDBWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ConfigCAACompressorRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ConfigCAACompressorRestoreState"]));
            }
            set {
                this["ConfigCAACompressorRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ConfigCAALimitValuesRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ConfigCAALimitValuesRestoreState"]));
            }
            set {
                this["ConfigCAALimitValuesRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo CoverSettingsRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["CoverSettingsRestoreState"]));
            }
            set {
                this["CoverSettingsRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo DeleteDataWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["DeleteDataWindowRestoreState"]));
            }
            set {
                this["DeleteDataWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo DeleteDatabaseWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["DeleteDatabaseWindowRestoreState"]));
            }
            set {
                this["DeleteDatabaseWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo DeleteSettingsWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["DeleteSettingsWindowRestoreState"]));
            }
            set {
                this["DeleteSettingsWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ExportDatabaseWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ExportDatabaseWindowRestoreState"]));
            }
            set {
                this["ExportDatabaseWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ExportRawDataWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ExportRawDataWindowRestoreState"]));
            }
            set {
                this["ExportRawDataWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo FileSelectorWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["FileSelectorWindowRestoreState"]));
            }
            set {
                this["FileSelectorWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ImportDS300DataWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ImportDS300DataWindowRestoreState"]));
            }
            set {
                this["ImportDS300DataWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo ImportDatabaseWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["ImportDatabaseWindowRestoreState"]));
            }
            set {
                this["ImportDatabaseWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo InfoAboutWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["InfoAboutWindowRestoreState"]));
            }
            set {
                this["InfoAboutWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo LoadSettingWindowRestoreSettings {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["LoadSettingWindowRestoreSettings"]));
            }
            set {
                this["LoadSettingWindowRestoreSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo MainWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["MainWindowRestoreState"]));
            }
            set {
                this["MainWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo MergeDbFilesSelectionWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["MergeDbFilesSelectionWindowRestoreState"]));
            }
            set {
                this["MergeDbFilesSelectionWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo MovingAverageConfigurationWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["MovingAverageConfigurationWindowRestoreState"]));
            }
            set {
                this["MovingAverageConfigurationWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo OpenDatFilesWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["OpenDatFilesWindowRestoreState"]));
            }
            set {
                this["OpenDatFilesWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo OpenDatabaseWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["OpenDatabaseWindowRestoreState"]));
            }
            set {
                this["OpenDatabaseWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo RealtimeMonitoringRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["RealtimeMonitoringRestoreState"]));
            }
            set {
                this["RealtimeMonitoringRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo SaveSettingsRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["SaveSettingsRestoreState"]));
            }
            set {
                this["SaveSettingsRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo SelectLanguageWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["SelectLanguageWindowRestoreState"]));
            }
            set {
                this["SelectLanguageWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo SelectReportValuesWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["SelectReportValuesWindowRestoreState"]));
            }
            set {
                this["SelectReportValuesWindowRestoreState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BasicDll.Model.WindowRestoreStateInfo SetParamWindowRestoreState {
            get {
                return ((global::BasicDll.Model.WindowRestoreStateInfo)(this["SetParamWindowRestoreState"]));
            }
            set {
                this["SetParamWindowRestoreState"] = value;
            }
        }
        
        // UI culture, stored as text through CultureInfoConverter. Under Mono a Save() while it is
        // still unset writes an empty value, which reads back as CultureInfo.InvariantCulture, not null.
        // (Binary storage keeps the null but Mono deserializes a broken CultureInfo; Xml cannot store it.)
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Globalization.CultureInfo lastCulture {
            get {
                return ((global::System.Globalization.CultureInfo)(this["lastCulture"]));
            }
            set {
                this["lastCulture"] = value;
            }
        }
        
        // Database connection and schema
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3306")]
        public int i32DbPort {
            get {
                return ((int)(this["i32DbPort"]));
            }
            set {
                this["i32DbPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sConnectionString {
            get {
                return ((string)(this["sConnectionString"]));
            }
            set {
                this["sConnectionString"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sSchemaName {
            get {
                return ((string)(this["sSchemaName"]));
            }
            set {
                this["sSchemaName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sSchemaComment {
            get {
                return ((string)(this["sSchemaComment"]));
            }
            set {
                this["sSchemaComment"] = value;
            }
        }
        
        // File locations
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AnalysisLastFileSaveLocation {
            get {
                return ((string)(this["AnalysisLastFileSaveLocation"]));
            }
            set {
                this["AnalysisLastFileSaveLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DatFilesLastOpenLocation {
            get {
                return ((string)(this["DatFilesLastOpenLocation"]));
            }
            set {
                this["DatFilesLastOpenLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportMySQLDumpLastFilePath {
            get {
                return ((string)(this["ImportMySQLDumpLastFilePath"]));
            }
            set {
                this["ImportMySQLDumpLastFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ManualMySQLDumpLastFilePath {
            get {
                return ((string)(this["ManualMySQLDumpLastFilePath"]));
            }
            set {
                this["ManualMySQLDumpLastFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sExportCsvPath {
            get {
                return ((string)(this["sExportCsvPath"]));
            }
            set {
                this["sExportCsvPath"] = value;
            }
        }
        
        // CAA report cover page
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCompanyLogo {
            get {
                return ((string)(this["sCoverCompanyLogo"]));
            }
            set {
                this["sCoverCompanyLogo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerLogoPath {
            get {
                return ((string)(this["sCoverCustomerLogoPath"]));
            }
            set {
                this["sCoverCustomerLogoPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerName {
            get {
                return ((string)(this["sCoverCustomerName"]));
            }
            set {
                this["sCoverCustomerName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerAddress {
            get {
                return ((string)(this["sCoverCustomerAddress"]));
            }
            set {
                this["sCoverCustomerAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerZipCode {
            get {
                return ((string)(this["sCoverCustomerZipCode"]));
            }
            set {
                this["sCoverCustomerZipCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerCity {
            get {
                return ((string)(this["sCoverCustomerCity"]));
            }
            set {
                this["sCoverCustomerCity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerContactPerson {
            get {
                return ((string)(this["sCoverCustomerContactPerson"]));
            }
            set {
                this["sCoverCustomerContactPerson"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerPhone {
            get {
                return ((string)(this["sCoverCustomerPhone"]));
            }
            set {
                this["sCoverCustomerPhone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerFax {
            get {
                return ((string)(this["sCoverCustomerFax"]));
            }
            set {
                this["sCoverCustomerFax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverCustomerEmail {
            get {
                return ((string)(this["sCoverCustomerEmail"]));
            }
            set {
                this["sCoverCustomerEmail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverAnnotations {
            get {
                return ((string)(this["sCoverAnnotations"]));
            }
            set {
                this["sCoverAnnotations"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverProjectNameFirst {
            get {
                return ((string)(this["sCoverProjectNameFirst"]));
            }
            set {
                this["sCoverProjectNameFirst"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverProjectNameSecond {
            get {
                return ((string)(this["sCoverProjectNameSecond"]));
            }
            set {
                this["sCoverProjectNameSecond"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverProjectNameThird {
            get {
                return ((string)(this["sCoverProjectNameThird"]));
            }
            set {
                this["sCoverProjectNameThird"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyName {
            get {
                return ((string)(this["sCoverServiceCompanyName"]));
            }
            set {
                this["sCoverServiceCompanyName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyAddress {
            get {
                return ((string)(this["sCoverServiceCompanyAddress"]));
            }
            set {
                this["sCoverServiceCompanyAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyZipCode {
            get {
                return ((string)(this["sCoverServiceCompanyZipCode"]));
            }
            set {
                this["sCoverServiceCompanyZipCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyCity {
            get {
                return ((string)(this["sCoverServiceCompanyCity"]));
            }
            set {
                this["sCoverServiceCompanyCity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyPhone {
            get {
                return ((string)(this["sCoverServiceCompanyPhone"]));
            }
            set {
                this["sCoverServiceCompanyPhone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyFax {
            get {
                return ((string)(this["sCoverServiceCompanyFax"]));
            }
            set {
                this["sCoverServiceCompanyFax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sCoverServiceCompanyEmail {
            get {
                return ((string)(this["sCoverServiceCompanyEmail"]));
            }
            set {
                this["sCoverServiceCompanyEmail"] = value;
            }
        }
        
        // Chart explorer time span selection. The DateTime settings are stored as Xml: under Mono a
        // DateTime still at its default is written empty by Save() and, stored as String, would read back
        // as DateTime.MinValue. Xml also keeps the milliseconds.
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xLoadChartExplorerSettings {
            get {
                return ((bool)(this["xLoadChartExplorerSettings"]));
            }
            set {
                this["xLoadChartExplorerSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int i32TimeSpanTabIndex {
            get {
                return ((int)(this["i32TimeSpanTabIndex"]));
            }
            set {
                this["i32TimeSpanTabIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<dateTime>2011-01-01T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime dtDayDay {
            get {
                return ((global::System.DateTime)(this["dtDayDay"]));
            }
            set {
                this["dtDayDay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int i32WeekNr {
            get {
                return ((int)(this["i32WeekNr"]));
            }
            set {
                this["i32WeekNr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2011")]
        public int i32WeekYear {
            get {
                return ((int)(this["i32WeekYear"]));
            }
            set {
                this["i32WeekYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int i32MonthMonth {
            get {
                return ((int)(this["i32MonthMonth"]));
            }
            set {
                this["i32MonthMonth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2011")]
        public int i32MonthYear {
            get {
                return ((int)(this["i32MonthYear"]));
            }
            set {
                this["i32MonthYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<dateTime>2011-01-01T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime dtCustomStart {
            get {
                return ((global::System.DateTime)(this["dtCustomStart"]));
            }
            set {
                this["dtCustomStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<dateTime>2011-01-08T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime dtCustomEnd {
            get {
                return ((global::System.DateTime)(this["dtCustomEnd"]));
            }
            set {
                this["dtCustomEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xIsRealTime {
            get {
                return ((bool)(this["xIsRealTime"]));
            }
            set {
                this["xIsRealTime"] = value;
            }
        }
        
        // Chart axis zooming and scrolling
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xXAxisZooming {
            get {
                return ((bool)(this["xXAxisZooming"]));
            }
            set {
                this["xXAxisZooming"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xYAxisZooming {
            get {
                return ((bool)(this["xYAxisZooming"]));
            }
            set {
                this["xYAxisZooming"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xXAxisScrolling {
            get {
                return ((bool)(this["xXAxisScrolling"]));
            }
            set {
                this["xXAxisScrolling"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xYAxisScrolling {
            get {
                return ((bool)(this["xYAxisScrolling"]));
            }
            set {
                this["xYAxisScrolling"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xXAxisZoomingLimit {
            get {
                return ((bool)(this["xXAxisZoomingLimit"]));
            }
            set {
                this["xXAxisZoomingLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xYAxisZoomingLimit {
            get {
                return ((bool)(this["xYAxisZoomingLimit"]));
            }
            set {
                this["xYAxisZoomingLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xXAxisScrollingLimit {
            get {
                return ((bool)(this["xXAxisScrollingLimit"]));
            }
            set {
                this["xXAxisScrollingLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xYAxisScrollingLimit {
            get {
                return ((bool)(this["xYAxisScrollingLimit"]));
            }
            set {
                this["xYAxisScrollingLimit"] = value;
            }
        }
        
        // Print page settings (PaperKind 9 = A4, margins in hundredths of an inch)
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int DataPaperKind {
            get {
                return ((int)(this["DataPaperKind"]));
            }
            set {
                this["DataPaperKind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataLandscape {
            get {
                return ((bool)(this["DataLandscape"]));
            }
            set {
                this["DataLandscape"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataMarginLeft {
            get {
                return ((int)(this["DataMarginLeft"]));
            }
            set {
                this["DataMarginLeft"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataMarginRight {
            get {
                return ((int)(this["DataMarginRight"]));
            }
            set {
                this["DataMarginRight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataMarginTop {
            get {
                return ((int)(this["DataMarginTop"]));
            }
            set {
                this["DataMarginTop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataMarginBottom {
            get {
                return ((int)(this["DataMarginBottom"]));
            }
            set {
                this["DataMarginBottom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int DataRawPaperKind {
            get {
                return ((int)(this["DataRawPaperKind"]));
            }
            set {
                this["DataRawPaperKind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DataRawLandscape {
            get {
                return ((bool)(this["DataRawLandscape"]));
            }
            set {
                this["DataRawLandscape"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataRawMarginLeft {
            get {
                return ((int)(this["DataRawMarginLeft"]));
            }
            set {
                this["DataRawMarginLeft"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataRawMarginRight {
            get {
                return ((int)(this["DataRawMarginRight"]));
            }
            set {
                this["DataRawMarginRight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataRawMarginTop {
            get {
                return ((int)(this["DataRawMarginTop"]));
            }
            set {
                this["DataRawMarginTop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DataRawMarginBottom {
            get {
                return ((int)(this["DataRawMarginBottom"]));
            }
            set {
                this["DataRawMarginBottom"] = value;
            }
        }
    }
}
