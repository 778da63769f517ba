/*
 * Keeps the tool's working settings, a reference copy and a changed flag, and supplies the item
 * lists, display text and window title the views show. The region, US or JP, is read once from the
 * "Model" app setting at construction. It decides which voice prompt choices, current-settings
 * rows and prompt codes apply. Edits arrive through SetSettingData, which raises the flag when the
 * data differs; FileLoad and FileSave copy the data into the reference copy and clear the flag.
 * When settings go to a device of the other region, GetSettingData recodes the voice prompt and
 * compatibility mode. When values come back from such a device, VoicePromptValueToDisp recodes
 * them the other way.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using WX_CH455P_SettingTool.Properties;

namespace WX_CH455P_SettingTool
{
    public class WX_CH455P_MainModel
    {
        public enum Model
        {
            US,
            JP
        }

        // Properties
        public string FilePath { get; private set; }
        public Model StartUpModel { get; private set; }

        /// <summary>
        /// Working copy that edits, device adjustments and loads change. Callers only ever receive
        /// clones of it, and new data is copied in through SetData, so this reference stays the
        /// same object after construction.
        /// </summary>
        private WX_CH455P_DataClass _settingData;
        /// <summary>
        /// Takes the data of the last successful load or save.
        /// </summary>
        private WX_CH455P_DataClass _settingDataBase;
        /// <summary>
        /// Set once the working copy changes after construction, a load or a save. GetAppTitle
        /// appends the update mark while it is true.
        /// </summary>
        private bool _settingUpdate;

        // Constructor
        public WX_CH455P_MainModel()
        {
            _settingDataBase = new WX_CH455P_DataClass();
            _settingData = _settingDataBase.Clone();
            _settingUpdate = false;

            // Only the exact string "JP" selects the JP model. A missing key, which
            // ConfigurationManager returns as null, or any other value falls back to US.
            string model = ConfigurationManager.AppSettings["Model"];
            if (model == "JP")
            {
                this.StartUpModel = Model.JP;
            }
            else
            {
                this.StartUpModel = Model.US;
            }

            this.FilePath = string.Empty;
        }

        // Main View PageData
        public List<PageData> GetPageData_PageSettingsView()
        {
            // Builds the settings page items in display order, each identified by a Define.ITEM_ID
            // value. SelectedRange holds a string array for plain choices and ComboItemInfo pairs
            // for the voice prompt, so each entry carries its Int code. For the current-settings
            // table it holds label and value rows.
            PageData pageData = null;
            List<PageData> ret = new List<PageData>();
            
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsSettings;
            pageData.Title = Resources.WordID_SettingsUpper;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsTalkButton;
            pageData.Title = Resources.WordID_TalkButtonSetting;
            pageData.SelectedRange = new string[]{
                Resources.WordID_TalkLock,
                Resources.WordID_PTT,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsPageButton;
            pageData.Title = Resources.WordID_PageButtonSetting;
            pageData.SelectedRange = new string[]{
                Resources.WordID_PageLock,
                Resources.WordID_PTP,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsLanguage;
            pageData.Title = Resources.WordID_VoicePromptLanguage;
            // The US list offers four languages. The JP list offers only English and a None entry
            // coded as None_JP rather than None, matching the JP coding of None used elsewhere in
            // this class.
            if (this.StartUpModel == Model.US)
            {
                pageData.SelectedRange = new ComboItemInfo[] {
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.English, Resources.WordID_LangEnglish),
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.French, Resources.WordID_LangFrench),
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.Spanish, Resources.WordID_LangSpanish),
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.None, Resources.WordID_LangNone),
                                            };
            }
            else
            {
                pageData.SelectedRange = new ComboItemInfo[] {
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.English, Resources.WordID_LangEnglish),
                                                new ComboItemInfo((int)Define.VoicePromptID_Int.None_JP, Resources.WordID_LangNone),
                                            };
            }
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsCompatibilityMode;
            pageData.Title = Resources.WordID_CompatibilityModeSetting;
            pageData.SelectedRange = new string[]{
                Resources.WordID_Model_WX_CC411_CC412,
                Resources.WordID_Model_WX_CT3010,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsDNR;
            pageData.Title = Resources.WordID_DnrSetting;
            pageData.SelectedRange = new string[]{
                Resources.WordID_DnrNone,
                Resources.WordID_DnrLow,
                Resources.WordID_DnrMid,
                Resources.WordID_DnrHigh,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsAutoOff;
            pageData.Title = Resources.WordID_TalkPageAutoOff;
            pageData.SelectedRange = new string[]{
                Resources.WordID_Off,
                Resources.WordID_On,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsReceive;
            pageData.Title = Resources.WordID_Receive;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsSend;
            pageData.Title = Resources.WordID_Send;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsInitialization;
            pageData.Title = Resources.WordID_Initialization;
            pageData.SelectedRange = new string[]{
                Resources.WordID_Execute,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.SettingsNowPPSetting;
            pageData.Title = Resources.WordID_PPNowSetting;
            // Rows follow the order in which SettingDataToStrings returns values: talk button,
            // page button, voice prompt, DNR, auto-off, then compatibility mode for US only. US
            // therefore has six rows and JP five, with "-" filling each value column.
            if(this.StartUpModel == Model.US)
            {
                pageData.SelectedRange = new string[][] {
                new string[] {
                    Resources.WordID_TalkButtonSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_PageButtonSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_VoicePromptLanguage,
                    "-",
                },
                new string[] {
                    Resources.WordID_DnrSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_TalkPageAutoOff,
                    "-",
                },
                new string[] {
                    Resources.WordID_CompatibilityModeSetting,
                    "-",
                },
            };

            }
            else
            {
                pageData.SelectedRange = new string[][] {
                new string[] {
                    Resources.WordID_TalkButtonSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_PageButtonSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_VoicePromptLanguage,
                    "-",
                },
                new string[] {
                    Resources.WordID_DnrSetting,
                    "-",
                },
                new string[] {
                    Resources.WordID_TalkPageAutoOff,
                    "-",
                },
            };
            }
            ret.Add(pageData);

            return ret;
        }

        // Main View PageData
        public List<PageData> GetPageData_PageVersionUpView()
        {
            // Two firmware items, each offering a browse action and an update action.
            PageData pageData = null;
            List<PageData> ret = new List<PageData>();

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.VersionupBBIC;
            pageData.Title = Resources.WordID_BBIC;
            pageData.SelectedRange = new string[]{
                Resources.WordID_Browse,
                Resources.WordID_Update,
            };
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.VersionupDSP;
            pageData.Title = Resources.WordID_DSP;
            pageData.SelectedRange = new string[]{
                Resources.WordID_Browse,
                Resources.WordID_Update,
            };
            ret.Add(pageData);
            return ret;
        }

        // Main View StatusView
        public List<PageData> GetPageData_StatusView()
        {
            // Status rows are plain labels. The connection row starts with the disconnected text
            // and the DSP error row with the communication error text, as set here.
            PageData pageData = null;
            List<PageData> ret = new List<PageData>();

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusNowFirmwareInfo;
            pageData.Title = Resources.WordID_PPNowFirmwareInfo;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusConnection;
            pageData.Title = Resources.WordID_Disconnected;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusBBICVer;
            pageData.Title = Resources.WordID_BBIC;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusDSP_IPLVer;
            pageData.Title = Resources.WordID_DSP_IPL;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusDSP_APPVer;
            pageData.Title = Resources.WordID_DSP_APP;
            ret.Add(pageData);



            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusDspError;
            pageData.Title = Resources.WordID_DSPStatus_CommunicationError;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusDectID;
            pageData.Title = Resources.WordID_DectID;
            ret.Add(pageData);

            // Label
            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.StatusModel;
            pageData.Title = Resources.WordID_Model;
            ret.Add(pageData);

            return ret;
        }

        public List<PageData> GetPageData_MenuStrip()
        {
            // File menu title followed by open, save, save as, exit and help entries, in that
            // order.
            PageData pageData = null;
            List<PageData> ret = new List<PageData>();

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuFile;
            pageData.Title = Resources.WordID_MenuFile;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuOpen;
            pageData.Title = Resources.WordID_MenuFileOpen;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuSave;
            pageData.Title = Resources.WordID_MenuFileSave;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuSaveAs;
            pageData.Title = Resources.WordID_MenuFileSaveAs;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuExit;
            pageData.Title = Resources.WordID_MenuExit;
            ret.Add(pageData);

            pageData = new PageData();
            pageData.ItemID = (int)Define.ITEM_ID.MenuHelp;
            pageData.Title = Resources.WordID_MenuHelp;
            ret.Add(pageData);
            return ret;
        }

        // SettingData
        public bool IsUpdateSettingData()
        {
            return _settingUpdate;
        }

        public void SetSettingData(WX_CH455P_DataClass settingData)
        {
            // The comparison must come before the copy, because after SetData the two would always
            // match. The flag is only ever raised here, never cleared, so editing back to the
            // original values still leaves the data marked as changed until a load or save.
            if (!_settingData.Equals(settingData))
            {
                _settingUpdate = true;
            }
            _settingData.SetData(settingData);
        }

        public WX_CH455P_DataClass GetSettingData()
        {
            // Returns a clone, so a caller's edits reach the model only through SetSettingData and
            // its change check.
            return _settingData.Clone();
        }

        // 接続先機器に合わせた設定データを返す
        // chg model 後に実行
        public bool GetSettingData(string targetModel, out WX_CH455P_DataClass setting)
        {
            // Returns a copy of the settings adjusted for the connected device and reports whether
            // the working copy itself had to change. targetModel is compared with the literals
            // "US" and "JP", so null or any other name counts as the other region. For a US tool
            // and target "JP", French or Spanish becomes English and compatibility mode is forced
            // to WXCC411_412 in the working copy. With French and WXCT3010 set, both values
            // change, the method returns true and the title gains the update mark.
            bool ret = false;
            // This snapshot is taken before any adjustment, so the comparison below measures only
            // what this method changed.
            WX_CH455P_DataClass settingOrg = _settingData.Clone();
            if ((this.StartUpModel == Model.US) && (targetModel != "US"))
            {
                switch (_settingData.VoicePrompt)
                {
                    case (byte)Define.VoicePromptID.Spanish:
                    case (byte)Define.VoicePromptID.French:
                        _settingData.VoicePrompt = (byte)Define.VoicePromptID.English;
                        break;
                }
                _settingData.CompatibilityMode = (byte)Define.CompatibilityModeID.WXCC411_412;
                // The None remap below is not compared here. Moving 3 to 1 only recodes the same
                // "None" choice, so it must not count as a user-visible change or mark the file as
                // modified.
                if (!_settingData.Equals(settingOrg))
                {
                    ret = true;
                    _settingUpdate = true;
                }
            }

            else if ((this.StartUpModel == Model.JP) && (targetModel != "JP"))
            {
                // For a JP tool and a non-JP target, only the compatibility mode is forced. The
                // result stays false and the flag is untouched even when the mode actually
                // changed.
                _settingData.CompatibilityMode = (byte)Define.CompatibilityModeID.WXCC411_412;
            }
            // Cloned after the adjustments above, so the copy sent to the device carries them.
            setting = _settingData.Clone();

            // The None code differs by region. Only the copy for the device is recoded; the
            // working copy keeps this tool's coding.
            if ((this.StartUpModel == Model.US) && (targetModel != "US") && (setting.VoicePrompt == (byte)Define.VoicePromptID.None))
            {
                // US None -> JP None
                setting.VoicePrompt = (byte)Define.VoicePromptID.None_JP;
            }
            else if ((this.StartUpModel == Model.JP) && (targetModel != "JP") && (setting.VoicePrompt == (byte)Define.VoicePromptID.None_JP))
            {
                // JP None -> US None
                setting.VoicePrompt = (byte)Define.VoicePromptID.None;
            }
            return ret;
        }

        /// <summary>
        /// Converts a voice prompt value read from a device into this tool's coding for display.
        /// For a US tool and a non-US device, only None_JP is recoded, becoming None. For a JP tool
        /// and a non-JP device, every value goes through VoicePromptUS_To_JP. A device of the
        /// tool's own region gets its value back unchanged.
        /// </summary>
        public byte VoicePromptValueToDisp(string targetModel, byte value)
        {
            byte ret = value;
            if ((this.StartUpModel == Model.US) && (targetModel != "US"))
            {
                // JP None -> US None
                if (value == (byte)Define.VoicePromptID.None_JP)
                {
                    ret = (byte)Define.VoicePromptID.None;
                }
            }
            else if ((this.StartUpModel == Model.JP) && (targetModel != "JP"))
            {
                ret = VoicePromptUS_To_JP(value);
            }
            return ret;
        }

        /// <summary>
        /// French and Spanish become English and None becomes None_JP. Every other value, English
        /// included, falls to the default and also becomes English.
        /// </summary>
        private byte VoicePromptUS_To_JP(byte value)
        {
            byte ret = 0;
            switch (value)
            {
                case (byte)Define.VoicePromptID.Spanish:
                case (byte)Define.VoicePromptID.French:
                    ret = (byte)Define.VoicePromptID.English;
                    break;
                case (byte)Define.VoicePromptID.None:
                    ret = (byte)Define.VoicePromptID.None_JP;
                    break;
                default:
                    ret = (byte)Define.VoicePromptID.English;
                    break;
            }
            return ret;
        }

        // 現在の表示内容
        public string[] SettingDataToStrings(WX_CH455P_DataClass settingData)
        {
            // Values come in the same order as the current-settings rows built in
            // GetPageData_PageSettingsView, with compatibility mode added only for US. The array
            // length therefore matches that table: six for US, five for JP.
            List<string> temp = new List<string>();
            temp.Add(TalkButtonValueToString(settingData.TalkButton));
            temp.Add(PageButtonValueToString(settingData.PageButton));
            temp.Add(VoicePromptValueToString(settingData.VoicePrompt));
            temp.Add(DnrSettingValueToString(settingData.DNR));
            temp.Add(TalkPageAutoOffValueToString(settingData.AutoOff));
            if (this.StartUpModel == Model.US)
            {
                temp.Add(CompatibilityModeValueToString(settingData.CompatibilityMode));
            }
            return temp.ToArray();
        }

        /// <summary>
        /// Like each ValueToString method below, returns an empty string for a value with no case.
        /// </summary>
        public string TalkButtonValueToString(byte data)
        {
            string ret = string.Empty;
            switch (data)
            {
                case (byte)Define.TalkButtonID.PTT:
                    ret = Resources.WordID_PTT;
                    break;
                case (byte)Define.TalkButtonID.TalkLock:
                    ret = Resources.WordID_TalkLock;
                    break;
            }
            return ret;
        }

        public string PageButtonValueToString(byte data)
        {
            string ret = string.Empty;
            switch (data)
            {
                case (byte)Define.PageButtonID.PTP:
                    ret = Resources.WordID_PTP;
                    break;
                case (byte)Define.PageButtonID.PageLock:
                    ret = Resources.WordID_PageLock;
                    break;
            }
            return ret;
        }

        public string VoicePromptValueToString(byte data)
        {
            string ret = string.Empty;
            // The US tool knows four prompt codes, but the JP tool knows only English and None_JP.
            // On the JP tool, a US None, French or Spanish value therefore yields empty text.
            if (this.StartUpModel == Model.US)
            {
                switch (data)
                {
                    case (byte)Define.VoicePromptID.English:
                        ret = Resources.WordID_LangEnglish;
                        break;
                    case (byte)Define.VoicePromptID.Spanish:
                        ret = Resources.WordID_LangSpanish;
                        break;
                    case (byte)Define.VoicePromptID.French:
                        ret = Resources.WordID_LangFrench;
                        break;
                    case (byte)Define.VoicePromptID.None:
                        ret = Resources.WordID_LangNone;
                        break;
                }
            }
            else
            {
                switch (data)
                {
                    case (byte)Define.VoicePromptID.English:
                        ret = Resources.WordID_LangEnglish;
                        break;
                    case (byte)Define.VoicePromptID.None_JP:
                        ret = Resources.WordID_LangNone;
                        break;
                }
            }
            return ret;
        }

        public string CompatibilityModeValueToString(byte data)
        {
            string ret = string.Empty;
            switch (data)
            {
                case (byte)Define.CompatibilityModeID.WXCC411_412:
                    ret = Resources.WordID_Model_WX_CC411_CC412;
                    break;
                case (byte)Define.CompatibilityModeID.WXCT3010:
                    ret = Resources.WordID_Model_WX_CT3010;
                    break;
            }
            return ret;
        }

        public string DnrSettingValueToString(byte data)
        {
            string ret = string.Empty;
            switch (data)
            {
                case (byte)Define.DNRID.None:
                    ret = Resources.WordID_DnrNone;
                    break;
                case (byte)Define.DNRID.Low:
                    ret = Resources.WordID_DnrLow;
                    break;
                case (byte)Define.DNRID.Mid:
                    ret = Resources.WordID_DnrMid;
                    break;
                case (byte)Define.DNRID.High:
                    ret = Resources.WordID_DnrHigh;
                    break;
            }
            return ret;
        }

        public string TalkPageAutoOffValueToString(byte data)
        {
            string ret = string.Empty;
            switch (data)
            {
                case (byte)Define.AutoOffID.OFF:
                    ret = Resources.WordID_Off;
                    break;
                case (byte)Define.AutoOffID.ON:
                    ret = Resources.WordID_On;
                    break;
            }
            return ret;
        }
        
        // File
        public bool FileLoad(string filePath)
        {
            // Loads into a fresh instance, so a failed Load, which may already have overwritten
            // fields, leaves both the working copy and the reference copy as they were.
            WX_CH455P_DataClass readData = new WX_CH455P_DataClass();

            // ファイルから 設定データへの格納は完結している
            bool ret = readData.Load(filePath);
            if (!ret)
            {
                return false;
            }

            // After Load's range check has accepted the file, the JP tool still replaces any
            // prompt value above 1 with English.
            if ((this.StartUpModel == Model.JP) && (readData.VoicePrompt > 1))
            {
                readData.VoicePrompt = (byte)Define.VoicePromptID.English;
            }

            // Both copies take the loaded values through SetData and the flag is cleared, so the
            // title shows the new path without the update mark.
            _settingData.SetData(readData);
            _settingDataBase.SetData(readData);
            _settingUpdate = false;
            this.FilePath = filePath;
            return true;
        }

        public bool FileSave(string filePath)
        {
            // If writing throws, the reference copy, flag and FilePath keep their old values,
            // since they change only after this call returns.
            bool ret = _settingData.Save(filePath);
            if (!ret)
            {
                return false;
            }

            // ファイル書込み成功後にBaseに保存
            _settingDataBase.SetData(_settingData);
            _settingUpdate = false;
            // FilePath takes the path just written, so after a save-as the title names the new
            // file.
            this.FilePath = filePath;

            return true;
        }

        public string GetAppTitle()
        {
            // The title is the app name followed by " - " and the path, or by a space and the
            // TitleNew text when FilePath is empty. The update mark is appended last while the
            // flag is set. For example, after an edit to loaded file P the title is the app name,
            // " - P", then the mark.
            string ret = Resources.WordID_AppName;

            // update filePath
            if (!string.IsNullOrEmpty(this.FilePath))
            {
                ret += " - " + this.FilePath;
            }
            else
            {
                ret += " " + Resources.WordID_TitleNew;
            }

            // update *
            if (_settingUpdate)
            {
                ret += Resources.WordID_TitleUpdate;
            }
            return ret;
        }
    }
}
