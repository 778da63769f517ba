/*
 * Defines byte-backed enums for the device's voice prompt, noise reduction, auto-off, button modes
 * and compatibility mode, and int-backed ids for the tool's screen items.
 */
using System;

namespace WX_CH455P_SettingTool
{
    public static class Define
    {
        public enum VoicePromptID : byte
        {
            English,
            French,
            Spanish,
            None,
            /// <summary>
            /// None_JP is an alias with the same value 1 as French, so a stored 1 cannot tell the
            /// two apart.
            /// </summary>
            None_JP = French,
        }

        /// <summary>
        /// Values run 0 to 3 in declaration order; inserting a member shifts every later value.
        /// </summary>
        public enum DNRID : byte
        {
            None,
            Low,
            Mid,
            High,
        }


        public enum AutoOffID : byte
        {
            OFF,
            ON,
        }
        public enum TalkButtonID : byte
        {
            PTT,
            TalkLock,
        }
        public enum PageButtonID : byte
        {
            PTP,
            PageLock,
        }
        /// <summary>
        /// Zero selects the first compatibility model, one the second.
        /// </summary>
        public enum CompatibilityModeID : byte
        {
            WXCC411_412,
            WXCT3010,
        }

        // 項目ID
        public enum ITEM_ID
        {
            // Dummy
            Dummy,

            // File menu
            MenuFile,
            MenuOpen,
            MenuSave,
            MenuSaveAs,
            MenuExit,

            // Help
            MenuHelp,

            // Now firmware
            StatusNowFirmwareInfo,
            StatusConnection,
            StatusBBICVer,
            StatusDSP_IPLVer,
            StatusDSP_APPVer,
            StatusDectID,
            StatusModel,
            StatusDspError,

            // Settings
            SettingsSettings,
            SettingsTalkButton,
            SettingsPageButton,
            SettingsLanguage,
            SettingsCompatibilityMode,
            SettingsDNR,
            SettingsAutoOff,
            SettingsReceive,
            SettingsSend,
            SettingsInitialization,
            SettingsNowPPSetting,
            
            // Version up
            VersionupBBIC,
            VersionupDSP,
        }

        /// <summary>
        /// Mirrors VoicePromptID with an int backing type and the same alias for None_JP.
        /// </summary>
        public enum VoicePromptID_Int
        {
            English,
            French,
            Spanish,
            None,
            None_JP = French,
        }
    }
}
