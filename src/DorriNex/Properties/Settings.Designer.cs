//------------------------------------------------------------------------------
// User settings of DorriNex: every value is user-scoped and saved by SaveProperties.
//------------------------------------------------------------------------------

namespace DorriNex.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public uint LoopDelay {
            get {
                return ((uint)(this["LoopDelay"]));
            }
            set {
                this["LoopDelay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190")]
        public uint SlaveAddress {
            get {
                return ((uint)(this["SlaveAddress"]));
            }
            set {
                this["SlaveAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public uint DeviceID {
            get {
                return ((uint)(this["DeviceID"]));
            }
            set {
                this["DeviceID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint DeviceIndex {
            get {
                return ((uint)(this["DeviceIndex"]));
            }
            set {
                this["DeviceIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint DevicePort {
            get {
                return ((uint)(this["DevicePort"]));
            }
            set {
                this["DevicePort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public uint DeviceProtocol {
            get {
                return ((uint)(this["DeviceProtocol"]));
            }
            set {
                this["DeviceProtocol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("19200")]
        public string SerialBaudrate {
            get {
                return ((string)(this["SerialBaudrate"]));
            }
            set {
                this["SerialBaudrate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string SerialStopBit {
            get {
                return ((string)(this["SerialStopBit"]));
            }
            set {
                this["SerialStopBit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string SerialParity {
            get {
                return ((string)(this["SerialParity"]));
            }
            set {
                this["SerialParity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("125000")]
        public string CANBusClock {
            get {
                return ((string)(this["CANBusClock"]));
            }
            set {
                this["CANBusClock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120000")]
        public string I2cClock {
            get {
                return ((string)(this["I2cClock"]));
            }
            set {
                this["I2cClock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string I2cPEC {
            get {
                return ((string)(this["I2cPEC"]));
            }
            set {
                this["I2cPEC"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string I2cPullUps {
            get {
                return ((string)(this["I2cPullUps"]));
            }
            set {
                this["I2cPullUps"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("image.hex")]
        public string ImageProgramPath {
            get {
                return ((string)(this["ImageProgramPath"]));
            }
            set {
                this["ImageProgramPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("input.hex")]
        public string ImageEncryptInputFile {
            get {
                return ((string)(this["ImageEncryptInputFile"]));
            }
            set {
                this["ImageEncryptInputFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("output.hex")]
        public string ImageEncryptOutputFile {
            get {
                return ((string)(this["ImageEncryptOutputFile"]));
            }
            set {
                this["ImageEncryptOutputFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8000")]
        public string ImageEncryptStartAdr {
            get {
                return ((string)(this["ImageEncryptStartAdr"]));
            }
            set {
                this["ImageEncryptStartAdr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("37FEF")]
        public string ImageEncryptEndAdr {
            get {
                return ((string)(this["ImageEncryptEndAdr"]));
            }
            set {
                this["ImageEncryptEndAdr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public string ImageEncryptRecordSize {
            get {
                return ((string)(this["ImageEncryptRecordSize"]));
            }
            set {
                this["ImageEncryptRecordSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ImageEncrypted {
            get {
                return ((string)(this["ImageEncrypted"]));
            }
            set {
                this["ImageEncrypted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00")]
        public string ImageProgramTargetLevel {
            get {
                return ((string)(this["ImageProgramTargetLevel"]));
            }
            set {
                this["ImageProgramTargetLevel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FwFilePath {
            get {
                return ((string)(this["FwFilePath"]));
            }
            set {
                this["FwFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AllScriptPath {
            get {
                return ((string)(this["AllScriptPath"]));
            }
            set {
                this["AllScriptPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CfgScriptFile {
            get {
                return ((string)(this["CfgScriptFile"]));
            }
            set {
                this["CfgScriptFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ScpiScriptFile {
            get {
                return ((string)(this["ScpiScriptFile"]));
            }
            set {
                this["ScpiScriptFile"] = value;
            }
        }
    }
}
