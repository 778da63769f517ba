namespace WX_CH455P_SettingTool.Properties {
    using System;
    
    
    /// <summary>
    ///   Klasa zasobu ciągów znaków itp. z wymogiem silnego typowania itp.
    /// </summary>
    // Klasa wygenerowana automatycznie przez narzędzie StronglyTypedResourceBuilder
    // klasa została wygenerowana za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element składowy, edytuj plik ResX i uruchom ponownie narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WX_CH455P_SettingTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobu z silnym typowaniem.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImageID_DSPStatusError {
            get {
                object obj = ResourceManager.GetObject("ImageID_DSPStatusError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do WX-CH455.
        /// </summary>
        internal static string WordID_AppName {
            get {
                return ResourceManager.GetString("WordID_AppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do BBIC.
        /// </summary>
        internal static string WordID_BBIC {
            get {
                return ResourceManager.GetString("WordID_BBIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Browse....
        /// </summary>
        internal static string WordID_Browse {
            get {
                return ResourceManager.GetString("WordID_Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Compatibility Mode:.
        /// </summary>
        internal static string WordID_CompatibilityModeSetting {
            get {
                return ResourceManager.GetString("WordID_CompatibilityModeSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Connected.
        /// </summary>
        internal static string WordID_Connected {
            get {
                return ResourceManager.GetString("WordID_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków z informacją o prawach autorskich.
        /// </summary>
        internal static string WordID_Copyright {
            get {
                return ResourceManager.GetString("WordID_Copyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ID:.
        /// </summary>
        internal static string WordID_DectID {
            get {
                return ResourceManager.GetString("WordID_DectID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do No Device.
        /// </summary>
        internal static string WordID_Disconnected {
            get {
                return ResourceManager.GetString("WordID_Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do High.
        /// </summary>
        internal static string WordID_DnrHigh {
            get {
                return ResourceManager.GetString("WordID_DnrHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Low.
        /// </summary>
        internal static string WordID_DnrLow {
            get {
                return ResourceManager.GetString("WordID_DnrLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Middle.
        /// </summary>
        internal static string WordID_DnrMid {
            get {
                return ResourceManager.GetString("WordID_DnrMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do None.
        /// </summary>
        internal static string WordID_DnrNone {
            get {
                return ResourceManager.GetString("WordID_DnrNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Noise Reduction:.
        /// </summary>
        internal static string WordID_DnrSetting {
            get {
                return ResourceManager.GetString("WordID_DnrSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do DSP.
        /// </summary>
        internal static string WordID_DSP {
            get {
                return ResourceManager.GetString("WordID_DSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do DSP-APP.
        /// </summary>
        internal static string WordID_DSP_APP {
            get {
                return ResourceManager.GetString("WordID_DSP_APP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do DSP-IPL.
        /// </summary>
        internal static string WordID_DSP_IPL {
            get {
                return ResourceManager.GetString("WordID_DSP_IPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Communication error (maybe connecting microphone?).
        /// </summary>
        internal static string WordID_DSPStatus_CommunicationError {
            get {
                return ResourceManager.GetString("WordID_DSPStatus_CommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Firmware error, rewrite error..
        /// </summary>
        internal static string WordID_DSPStatus_FirmwareError {
            get {
                return ResourceManager.GetString("WordID_DSPStatus_FirmwareError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Microphone is not connecting.
        /// </summary>
        internal static string WordID_DSPStatus_MicrophoneError {
            get {
                return ResourceManager.GetString("WordID_DSPStatus_MicrophoneError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Input signal is distorted.
        /// </summary>
        internal static string WordID_DSPStatus_SignalError {
            get {
                return ResourceManager.GetString("WordID_DSPStatus_SignalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Success.
        /// </summary>
        internal static string WordID_DSPStatus_Success {
            get {
                return ResourceManager.GetString("WordID_DSPStatus_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Execute.
        /// </summary>
        internal static string WordID_Execute {
            get {
                return ResourceManager.GetString("WordID_Execute", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hex Files(*.hex)|*.hex|All Files|*.*.
        /// </summary>
        internal static string WordID_HexFileOpenFilter {
            get {
                return ResourceManager.GetString("WordID_HexFileOpenFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Initialization.
        /// </summary>
        internal static string WordID_Initialization {
            get {
                return ResourceManager.GetString("WordID_Initialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do English.
        /// </summary>
        internal static string WordID_LangEnglish {
            get {
                return ResourceManager.GetString("WordID_LangEnglish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do français.
        /// </summary>
        internal static string WordID_LangFrench {
            get {
                return ResourceManager.GetString("WordID_LangFrench", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do * Device Not Connected *.
        /// </summary>
        internal static string WordID_LangNone {
            get {
                return ResourceManager.GetString("WordID_LangNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Español.
        /// </summary>
        internal static string WordID_LangSpanish {
            get {
                return ResourceManager.GetString("WordID_LangSpanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Exit(&amp;X).
        /// </summary>
        internal static string WordID_MenuExit {
            get {
                return ResourceManager.GetString("WordID_MenuExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do File(&amp;F).
        /// </summary>
        internal static string WordID_MenuFile {
            get {
                return ResourceManager.GetString("WordID_MenuFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Open(&amp;O)....
        /// </summary>
        internal static string WordID_MenuFileOpen {
            get {
                return ResourceManager.GetString("WordID_MenuFileOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Save(&amp;S).
        /// </summary>
        internal static string WordID_MenuFileSave {
            get {
                return ResourceManager.GetString("WordID_MenuFileSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Save As(&amp;A)....
        /// </summary>
        internal static string WordID_MenuFileSaveAs {
            get {
                return ResourceManager.GetString("WordID_MenuFileSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Help(&amp;H).
        /// </summary>
        internal static string WordID_MenuHelp {
            get {
                return ResourceManager.GetString("WordID_MenuHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Model:.
        /// </summary>
        internal static string WordID_Model {
            get {
                return ResourceManager.GetString("WordID_Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 490.
        /// </summary>
        internal static string WordID_Model_WX_CC411_CC412 {
            get {
                return ResourceManager.GetString("WordID_Model_WX_CC411_CC412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 791.
        /// </summary>
        internal static string WordID_Model_WX_CT3010 {
            get {
                return ResourceManager.GetString("WordID_Model_WX_CT3010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting Model is different from transceiver&apos;s model..
        /// </summary>
        internal static string WordID_ModelDiff {
            get {
                return ResourceManager.GetString("WordID_ModelDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do JP.
        /// </summary>
        internal static string WordID_ModelJP {
            get {
                return ResourceManager.GetString("WordID_ModelJP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do US.
        /// </summary>
        internal static string WordID_ModelUS {
            get {
                return ResourceManager.GetString("WordID_ModelUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Keep pressing key that connects BP to GND until version-up completely..
        /// </summary>
        internal static string WordID_Msg_BBIC_FlashCopy {
            get {
                return ResourceManager.GetString("WordID_Msg_BBIC_FlashCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Do you want to close the application?.
        /// </summary>
        internal static string WordID_Msg_Close {
            get {
                return ResourceManager.GetString("WordID_Msg_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting is not apllied. Do you want to close?.
        /// </summary>
        internal static string WordID_Msg_CloseSaving {
            get {
                return ResourceManager.GetString("WordID_Msg_CloseSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Communication fail!.
        /// </summary>
        internal static string WordID_Msg_CommunicationFail {
            get {
                return ResourceManager.GetString("WordID_Msg_CommunicationFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do File format is error..
        /// </summary>
        internal static string WordID_Msg_FileFormatError {
            get {
                return ResourceManager.GetString("WordID_Msg_FileFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do File is not reading.
        /// </summary>
        internal static string WordID_Msg_FileOpenFail {
            get {
                return ResourceManager.GetString("WordID_Msg_FileOpenFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do File is not writing.
        /// </summary>
        internal static string WordID_Msg_FileSaveFail {
            get {
                return ResourceManager.GetString("WordID_Msg_FileSaveFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting is complete.
        /// </summary>
        internal static string WordID_Msg_Finish {
            get {
                return ResourceManager.GetString("WordID_Msg_Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Connecting device ...
        /// </summary>
        internal static string WordID_Msg_Initialize {
            get {
                return ResourceManager.GetString("WordID_Msg_Initialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do The program is already started..
        /// </summary>
        internal static string WordID_Msg_MultiActivate {
            get {
                return ResourceManager.GetString("WordID_Msg_MultiActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting content is different from devise&apos;s setting. Please read before applying..
        /// </summary>
        internal static string WordID_Msg_OpenSaving {
            get {
                return ResourceManager.GetString("WordID_Msg_OpenSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Please select a file..
        /// </summary>
        internal static string WordID_Msg_SelectFile {
            get {
                return ResourceManager.GetString("WordID_Msg_SelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Updating .
        /// </summary>
        internal static string WordID_Msg_UpdateProgressBBIC {
            get {
                return ResourceManager.GetString("WordID_Msg_UpdateProgressBBIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Now activating 
        ///.
        /// </summary>
        internal static string WordID_Msg_UpdateProgressDSP {
            get {
                return ResourceManager.GetString("WordID_Msg_UpdateProgressDSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Accidentally USB disconnected. Please restart version-up..
        /// </summary>
        internal static string WordID_Msg_UsbDisconnected {
            get {
                return ResourceManager.GetString("WordID_Msg_UsbDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into BBIC?.
        /// </summary>
        internal static string WordID_Msg_VersionUpBBIC {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpBBIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into BBIC is fail..
        /// </summary>
        internal static string WordID_Msg_VersionUpBBIC_Fail {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpBBIC_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into BBIC is successful!.
        /// </summary>
        internal static string WordID_Msg_VersionUpBBIC_Success {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpBBIC_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into DSP?.
        /// </summary>
        internal static string WordID_Msg_VersionUpDSP {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpDSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into DSP is fail..
        /// </summary>
        internal static string WordID_Msg_VersionUpDSP_Fail {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpDSP_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Transmit firmware into DSP is successful!.
        /// </summary>
        internal static string WordID_Msg_VersionUpDSP_Success {
            get {
                return ResourceManager.GetString("WordID_Msg_VersionUpDSP_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do OFF.
        /// </summary>
        internal static string WordID_Off {
            get {
                return ResourceManager.GetString("WordID_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ON.
        /// </summary>
        internal static string WordID_On {
            get {
                return ResourceManager.GetString("WordID_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Page Button:.
        /// </summary>
        internal static string WordID_PageButtonSetting {
            get {
                return ResourceManager.GetString("WordID_PageButtonSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Page Lock:.
        /// </summary>
        internal static string WordID_PageLock {
            get {
                return ResourceManager.GetString("WordID_PageLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Preset Firmware Information.
        /// </summary>
        internal static string WordID_PPNowFirmwareInfo {
            get {
                return ResourceManager.GetString("WordID_PPNowFirmwareInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Preset Now Setting.
        /// </summary>
        internal static string WordID_PPNowSetting {
            get {
                return ResourceManager.GetString("WordID_PPNowSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do P to P.
        /// </summary>
        internal static string WordID_PTP {
            get {
                return ResourceManager.GetString("WordID_PTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do PTT.
        /// </summary>
        internal static string WordID_PTT {
            get {
                return ResourceManager.GetString("WordID_PTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Receive.
        /// </summary>
        internal static string WordID_Receive {
            get {
                return ResourceManager.GetString("WordID_Receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Send.
        /// </summary>
        internal static string WordID_Send {
            get {
                return ResourceManager.GetString("WordID_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting.
        /// </summary>
        internal static string WordID_Settings {
            get {
                return ResourceManager.GetString("WordID_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do SETTING.
        /// </summary>
        internal static string WordID_SettingsUpper {
            get {
                return ResourceManager.GetString("WordID_SettingsUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do TALK Button:.
        /// </summary>
        internal static string WordID_TalkButtonSetting {
            get {
                return ResourceManager.GetString("WordID_TalkButtonSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do TALK Lock:.
        /// </summary>
        internal static string WordID_TalkLock {
            get {
                return ResourceManager.GetString("WordID_TalkLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do TALK &amp; PAGE Automotic Off:.
        /// </summary>
        internal static string WordID_TalkPageAutoOff {
            get {
                return ResourceManager.GetString("WordID_TalkPageAutoOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Preset Now Setting.
        /// </summary>
        internal static string WordID_TitleNew {
            get {
                return ResourceManager.GetString("WordID_TitleNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Preset Now Setting - [Changed].
        /// </summary>
        internal static string WordID_TitleUpdate {
            get {
                return ResourceManager.GetString("WordID_TitleUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Update.
        /// </summary>
        internal static string WordID_Update {
            get {
                return ResourceManager.GetString("WordID_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Version Information.
        /// </summary>
        internal static string WordID_VersionInfo {
            get {
                return ResourceManager.GetString("WordID_VersionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Version-Up.
        /// </summary>
        internal static string WordID_VersionUp {
            get {
                return ResourceManager.GetString("WordID_VersionUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Voice Prompt Language:.
        /// </summary>
        internal static string WordID_VoicePromptLanguage {
            get {
                return ResourceManager.GetString("WordID_VoicePromptLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Setting Files(*.cch)|*.cch|All Files|*.*.
        /// </summary>
        internal static string WordID_XCHFileOpenFilter {
            get {
                return ResourceManager.GetString("WordID_XCHFileOpenFilter", resourceCulture);
            }
        }
    }
}
