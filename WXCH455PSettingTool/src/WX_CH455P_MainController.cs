/*
 * Runs a WinForms settings tool for a USB-attached device. It builds the main window, a status
 * view and two tab pages, and sends events from the main and setup views through one dispatcher.
 * Device commands go through a protocol object wrapped around a USB connection. Connect and
 * disconnect events are moved onto the UI thread, where they switch controls on or off and refresh
 * the version, model, DSP status and current-setting readouts. Settings can be read from or
 * written to the device, reset to factory values, or loaded from and saved to files through the
 * model. BBIC and DSP firmware updates read an Intel HEX file and stream its data records in
 * batches of up to 480 bytes from a worker thread behind a modal progress dialog; flags shared
 * with the UI thread decide cancellation, silent disconnects and the wait for the device to
 * return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

using UsbBBIC;
using WX_CH455P_Protocol;

namespace WX_CH455P_SettingTool
{
  //-----------------------------------------------------------------------------------
  // WX-CH455Pメインコントローラクラス定義
  //-----------------------------------------------------------------------------------
  public class WX_CH455P_MainController
  {
    //-----------------------------------------------------------------------------------
    // フィールド
    //-----------------------------------------------------------------------------------
    // 外部公開ビュー
    protected WX_CH455P_MainView _mainView;                // 本体用ビュー格納用
    protected StatusView _statusView;                      // ステータス表示用ビュー格納用

    // 外部公開ビュー(タブぺージ)
    protected PageSettingsView _pageSettingsView;          // 本体設定用ビュー格納用
    /// <summary>
    /// Both page views are assigned in ShowWindow from MakeTabPage and are null until then, while
    /// the event handlers and SetUsbConnection use them without checks.
    /// </summary>
    protected PageVersionUpView _pageVersionupView;        // バージョンアップ用ビュー格納用

    // 外部公開ビュー(ダイアログ)
    protected SetupMainView _setupMainView;                // 設定用ダイアログビュー格納用
    /// <summary>
    /// A new dialog replaces this at the start of each firmware update. DeviceConnected and the
    /// update-timeout tick also use it, and they close it when the BBIC flash-copy wait ends.
    /// </summary>
    protected ProgressView _progressView;                  // プログレスバー用ダイアログビュー格納用

    // プライベートオブジェクト
    protected WX_CH455P_MainModel _mainModel;              // 本体使用モデル格納用
    /// <summary>
    /// Keyed by TabPageID values; CreateTabPage fills it and MakeTabPage reads it.
    /// </summary>
    protected Dictionary<int,TabPageInfo> _propTabData;    // タブページ情報
    /// <summary>
    /// Holds the last values read by GetBBICInfo; SetUsbConnection resets it to placeholders on
    /// disconnect.
    /// </summary>
    protected BBICInfo _bbicInfo;                          // BBIC情報

    // USB通信
    protected UsbCommunication _usbComm;                   // USB通信クラス格納用
    /// <summary>
    /// Device commands go through _comProtocol, which is built over _usbComm. Apart from that,
    /// _usbComm is used here only for Init and its connect and disconnect events.
    /// </summary>
    protected CommunicationProtocol _comProtocol;          // BBIC通信プロトコルクラス格納用
    /// <summary>
    /// Both timers are WinForms timers, so their Tick handlers run on the UI thread and can touch
    /// views directly. The DSP timer retries GetBBICInfo while the DSP application version cannot
    /// be read.
    /// </summary>
    protected System.Windows.Forms.Timer _timerDspVersion = new System.Windows.Forms.Timer();        // DSPバージョン取得用タイマ
    /// <summary>
    /// Started after a BBIC update's soft reset. If the device has not reconnected when it fires,
    /// the update is reported as failed.
    /// </summary>
    protected System.Windows.Forms.Timer _timerBBICVersionup = new System.Windows.Forms.Timer();     // BBICバージョンアップ完了タイマ
    /// <summary>
    /// Holds the firmware update worker, and is cleared to null after its progress dialog closes.
    /// The disconnect handler checks IsAlive on it to decide whether to request cancellation.
    /// </summary>
    protected Thread _thread;                              // バージョンアップ スレッド
    /// <summary>
    /// The disconnect handler writes this on the UI thread, and the worker reads it between
    /// records. The worker throws when it sees the flag set, and the failure path clears it again.
    /// DeviceConnected also skips its data refresh while it is set.
    /// </summary>
    protected bool _isThreadStop;                          // バージョンアップ スレッドを停止するか否か

    // USB通信の状態
    protected bool _isUsbConnection;                       // USBに接続しているか否か
    /// <summary>
    /// After startup, _isUsbConnection changes only inside the connect and disconnect lambdas,
    /// after SetUsbConnection has already updated the UI.
    /// </summary>
    public bool IsUsbConnection { get { return _isUsbConnection; } }
    /// <summary>
    /// Raised just before a soft reset that makes the device drop off USB, so the next disconnect
    /// is handled quietly: no warning box and no cancellation request. Each run of the disconnect
    /// handler clears it, and update failures clear it as well.
    /// </summary>
    protected bool _isSkipDisconnectMessage;               // USBが切断時のメッセージが必要かどうか
    public bool IsSkipDisconnectMessage { get { return _isSkipDisconnectMessage; } }

    // BBIC内蔵Flashコピー完了を待つ状態
    protected bool _isBBICVersionUpFlashCopyWait;

    // Hexファイル管理用
    protected IntelHex _intelHex;                          // Hexファイル管理用クラス格納用

    //-----------------------------------------------------------------------------------
    // 構造体定義
    //-----------------------------------------------------------------------------------
    protected class TabPageInfo
    {
        // 表示データ生成デリゲート
        public delegatePageDataCreate MakePageData { get; set; }

        // タブページID
        public int ID { get; set; }

        // タブ表示名称
        public string TabText { get; set; }

        // ページ生成タイプ
        public Type PageType { get; set; }
        //-----------------------------------------------------------------------------------
        public TabPageInfo()
        {
          // These defaults mark an unregistered page: ID -1 matches no TabPageID. MakeTabPage
          // replaces this object when the requested ID is registered.
          MakePageData = null;
          ID           = -1;
          TabText      = String.Empty;
          PageType     = null;
        }
    }

    // BBIC情報
    protected class BBICInfo
    {
      // BBIC ファーム バージョン情報
      public string VersionBBIC { get; set; }

      // DSP IPL バージョン情報
      public string VersionDSP_IPL { get; set; }
      
      // DSP APP バージョン情報
      public string VersionDSP_APP { get; set; }

      // DSP動作状態
      public string DSPStatus { get; set; }

      // Dect ID
      public string DectID { get; set; }
      
      // Model名称
      public string Model { get; set; }
      //-----------------------------------------------------------------------------------
      // コンストラクタ
      //-----------------------------------------------------------------------------------
      public BBICInfo()
      {
        Clear();
      }

      //-----------------------------------------------------------------------------------
      public void Clear()
      {
        // '-' marks a value not yet read. DSPStatus is cleared to empty instead, because
        // GetBBICInfo and the DSP retry timer treat an empty status as "no DSP error".
        VersionBBIC   = "-";  // BBIC ファーム バージョン情報
        VersionDSP_IPL = "-"; // DSP IPL バージョン情報
        VersionDSP_APP = "-";  // DSP APP バージョン情報
        DSPStatus      = "";   // DSP動作状態
        DectID         = "-";  // Dect ID
        Model          = "-";  // Model名称
      }
    }

    //-----------------------------------------------------------------------------------
    // 列挙型定義
    //-----------------------------------------------------------------------------------
    // タブページのID
    protected enum TabPageID
    {
      /// <summary>
      /// Dummy takes 0 so the real pages start at 1; the integer values also serve as keys in
      /// _propTabData.
      /// </summary>
      Dummy = 0,
      PageSettings,         // 本体設定
      PageVersionUp
    }

    //-----------------------------------------------------------------------------------
    // デリゲート定義(タブページの表示データを生成する)
    //-----------------------------------------------------------------------------------
    public delegate List<PageData> delegatePageDataCreate();

    //-----------------------------------------------------------------------------------
    // コンストラクタ
    //-----------------------------------------------------------------------------------
    public WX_CH455P_MainController()
    {
      // When the constructor returns, all views, the model, the USB objects and the event wiring
      // exist. The window itself appears only when ShowWindow is called.
      Initialize();
    }

    //-----------------------------------------------------------------------------------
    // メソッド(初期化)
    // <戻り値>
    // <引　数>
    // <備　考> 
    //-----------------------------------------------------------------------------------
    public void Initialize()
    {
      // 各View領域のGenerate
      _mainView      = new WX_CH455P_MainView();
      _statusView    = new StatusView();
      _setupMainView = new SetupMainView();
      
      // Model領域のGenerate
      _mainModel = new WX_CH455P_MainModel();

      // 各View領域のサブビュー登録
      _mainView.SetStatusView(_statusView);
      _mainView.SetSetupView(_setupMainView);

      // タブページの生成
      List<int> tabIndexList = new List<int>();
      // This list decides which tabs are registered and in what order. CreateTabPage binds
      // delegates to _mainModel methods, so the model must already exist, as it does above.
      tabIndexList.Add((int)TabPageID.PageSettings);
      tabIndexList.Add((int)TabPageID.PageVersionUp);
      CreateTabPage(tabIndexList);

      // USB通信クラス Generate
      _usbComm      = new UsbCommunication();
      // The protocol object wraps the same USB instance whose events are subscribed below. The
      // connection flags start false until a DeviceConnected event arrives.
      _comProtocol  = new CommunicationProtocol(_usbComm);
      _bbicInfo     = new BBICInfo();
      _isUsbConnection = false;
      _isSkipDisconnectMessage = false;
      _isBBICVersionUpFlashCopyWait = false;

      // スレッド生成
      _thread = null;
      // No update worker exists yet; only the update methods set _thread.
      _isThreadStop   = false;

      // Hexファイル管理用クラス Generate
      _intelHex = new IntelHex();

      // イベントの登録
      _mainView.MainViewEvent             += ViewNotificationEvent;           // 本体の通知を登録
      // The main view and the setup dialog both report user actions to the same handler, which
      // dispatches on the event ID.
      _setupMainView.SetupMainViewEvent   += ViewNotificationEvent;           // 設定の通知を登録
      // The USB handlers move their work onto the main view's thread before touching any control.
      _usbComm.DeviceConnected            += UsbComm_DeviceConnected;         // USB接続通知を登録
      _usbComm.DeviceDisconnected         += UsbComm_DeviceDisconnected;      // USB切断通知を登録
      _timerDspVersion.Tick               += TimerDspVersion_Tick;            // DSPのバージョン取得リトライ時間指定用イベント
      _timerBBICVersionup.Tick            += TimerBBICVersionup_Tick;           // バージョンアップ中のタイムアウト監視イベント

      // メインウィンドウのフォントを設定する
      // フォント名
      string fontName = "MS UI Gothic";
      // フォントサイズ
      float  fontSize = 13.0f;

      // The size is given in pixels, so 13 means 13 device pixels rather than 13 points. The menu
      // strip gets its own Font instance with the same settings.
      _mainView.Font = new System.Drawing.Font(fontName, fontSize, System.Drawing.GraphicsUnit.Pixel);
      _mainView.MainMenuStrip.Font = new System.Drawing.Font(fontName, fontSize, System.Drawing.GraphicsUnit.Pixel);
    }

    //-----------------------------------------------------------------------------------
    // メソッド(各タブページの生成)
    // <戻り値>
    // <引　数> tabIndexList：使用するタブIndexリスト
    // <備　考>
    //-----------------------------------------------------------------------------------
    public void CreateTabPage(List<int> tabIndexList)
    {
      // Each call discards earlier registrations. Ids the switch does not handle are ignored, and
      // a repeated id makes Dictionary.Add throw ArgumentException.
      _propTabData = new Dictionary<int, TabPageInfo>();

      TabPageInfo tp;
      
      // 指定したタブページの数だけタブページを作成する。
      foreach (int pageId in tabIndexList)
      {
        // このディスパッチはTabIndexを元にスイッチなる。
        switch (pageId)
        {
          case (int)TabPageID.PageSettings :  // 本体設定
            tp = new TabPageInfo();
            tp.ID           =  (int)TabPageID.PageSettings;              // ページID
            // The delegate is bound here but called later in MakeTabPage, so the model builds the
            // page's data only when the page is created.
            tp.MakePageData =  this._mainModel.GetPageData_PageSettingsView; // 表示データ生成デリゲート
            tp.TabText      =  WX_CH455P_SettingTool.Properties.Resources.WordID_Settings; // 本体設定
            tp.PageType     =  typeof(PageSettingsView);                 // ページ生成タイプ             
            _propTabData.Add(tp.ID,tp);
            break;

          case (int)TabPageID.PageVersionUp :  // バージョンアップ
            tp = new TabPageInfo();
            tp.ID           =  (int)TabPageID.PageVersionUp;              // ページID
            tp.MakePageData =  this._mainModel.GetPageData_PageVersionUpView; // 表示データ生成デリゲート
            tp.TabText      =  WX_CH455P_SettingTool.Properties.Resources.WordID_VersionUp; // バージョンアップ
            tp.PageType     =  typeof(PageVersionUpView);                 // ページ生成タイプ             
            _propTabData.Add(tp.ID,tp);
            break;
        }
      }
    }


    /// <summary>
    /// Creates the view for a registered page id, adds it to the setup dialog under its tab text,
    /// then loads its display data from the bound delegate. Returns null when the id is not in
    /// _propTabData, and nothing is added in that case.
    /// </summary>
    public PageBaseView MakeTabPage(int pageId)
    {
      string tabText = String.Empty;
      PageBaseView pageView = null;
      
      // ターゲットページのTabData
      TabPageInfo tInfo = new TabPageInfo();

      // ターゲットページのTabDataを取得する
      if (_propTabData.ContainsKey(pageId))
      {
        // ターゲットページのTabDataを取得
        tInfo = _propTabData[pageId];

        // 生成したPageのView名称を取得しておく。
        tabText = tInfo.TabText;

        // ターゲットページのビューを生成する。
        pageView = (PageBaseView)Activator.CreateInstance(tInfo.PageType);

        // ページをSettingViewに登録する。
        _setupMainView.SetSettingTab(tabText,pageView);

        // 表示データを生成し、ビューに設定する。
        pageView.SetPageData(tInfo.MakePageData());
      }

      return pageView;
    }


    //-----------------------------------------------------------------------------------
    // メソッド(ウィンドウ表示)
    // <戻り値>
    // <引　数>
    // <備　考>
    //-----------------------------------------------------------------------------------
    public void ShowWindow()
    {
      // 各タブページを生成する。
      _pageSettingsView     = (PageSettingsView)    MakeTabPage((int)TabPageID.PageSettings);
      // The casts depend on the PageType registered for each id. Both pages must exist before
      // ShowDialog, because the view event handlers use them. ShowDialog blocks until the main
      // window closes.
      _pageVersionupView    = (PageVersionUpView)   MakeTabPage((int)TabPageID.PageVersionUp);

      // メイン画面を表示する。
      _mainView.ShowDialog();
    }





    //-----------------------------------------------------------------------------------
    // BBICのソフトバージョン情報等を取得します
    //-----------------------------------------------------------------------------------
    private bool GetBBICInfo()
    {
      // Reads version, model, DECT ID and DSP error state from the device, shows them in the
      // status view, updates the model-mismatch warning, and starts or stops the DSP retry timer.
      // Any exception, including a reply too short for the fixed substring positions, stops the
      // timer, shows a communication error and returns false.
      try
      {
        string str = null;

        // 通信の準備をする
        _comProtocol.NotifyConnection();

        // SystemInformation
        str = _comProtocol.GetSoftVersion();
        // The version reply is cut at fixed character positions. Substring(5, 8) takes characters
        // 5 through 12 for the BBIC version; the two DSP versions and the two-character model code
        // come from other fixed positions in the same string.
        _bbicInfo.VersionBBIC   = str.Substring(5, 8);   // BBICバージョンのみ
        _bbicInfo.VersionDSP_IPL = str.Substring(35, 8); // DSP IPLバージョンのみ
        _bbicInfo.VersionDSP_APP = str.Substring(44, 8); // DSP APPバージョンのみ
        _bbicInfo.Model         = str.Substring(17, 2);  // Model
        // The DECT ID needs a separate request. The model code stored above stays raw, and is
        // later compared with the startup model.
        _bbicInfo.DectID = _comProtocol.GetDectID();     // Dect ID

        // DSPのエラー状態を取得する。
        str = _comProtocol.GetDspError();
        string DspErrorDetail = string.Empty;
        // Any code other than 01 to 04, including 00, leaves the detail empty, which later counts
        // as "no DSP error".
        switch (str)
        {
          case "00":   // エラーなし
            break;
          case "01":   // ファームウェア異常
            DspErrorDetail= WX_CH455P_SettingTool.Properties.Resources.WordID_DSPStatus_FirmwareError;
            break;
          case "02":   // 通信系異常
            DspErrorDetail = WX_CH455P_SettingTool.Properties.Resources.WordID_DSPStatus_CommunicationError;
            break;
          case "03":   // 音声信号異常
            DspErrorDetail = WX_CH455P_SettingTool.Properties.Resources.WordID_DSPStatus_SignalError;
            break;
          case "04":   // マイク入力異常
            DspErrorDetail = WX_CH455P_SettingTool.Properties.Resources.WordID_DSPStatus_MicrophoneError;
          break;
        }

        _bbicInfo.DSPStatus = DspErrorDetail;

        // Modelによるモデル名称とモデルの種類により表示文字列を変更する。
        string modelName = _bbicInfo.Model;
        // Only the display string is translated. An unrecognised code is shown as received, and
        // _bbicInfo.Model keeps the raw code for the comparison below.
        if (modelName == "US")
        {
          // アメリカ向け
          modelName = WX_CH455P_SettingTool.Properties.Resources.WordID_ModelUS;
        }
        else if (modelName == "JP")
        {
          // 日本向け
          modelName = WX_CH455P_SettingTool.Properties.Resources.WordID_ModelJP;
        }

        // バージョン表示をするGUIフォームに出力する。
        _statusView.SetBBICInfo(
                               _bbicInfo.VersionBBIC, 
			       _bbicInfo.VersionDSP_IPL, 
			       _bbicInfo.VersionDSP_APP,	
			       _bbicInfo.DSPStatus, 
			       _bbicInfo.DectID, 
			       modelName);

        // MODELが違ったら、情報を警告表示する。
        // 起動時のModelとBBICから取得したModelを比較する。
        string appModel = _mainModel.StartUpModel.ToString();
        // The startup model's enum name is compared with the device's raw code. A startup model of
        // US therefore matches a device reporting "US"; any other pair shows the warning.
        if (appModel != _bbicInfo.Model)
        {
          // MODEL不一致文字列を警告表示する
          _pageSettingsView.SetWarningMessage(WX_CH455P_SettingTool.Properties.Resources.WordID_ModelDiff, true);
        }
        else
        {
          // 警告表示を消す。
          _pageSettingsView.SetWarningMessage("", false);
        }

        // DSP APPバージョンが取得できず(V-.--R--)、DSP側にエラーがない場合は
        // 一定時間後にバージョンチェックを行う。
        if ((_bbicInfo.VersionDSP_APP == "V-.--R--") && (String.IsNullOrEmpty(_bbicInfo.DSPStatus)))
        {
          // "V-.--R--" is the reply when the DSP application version cannot be read. If no DSP
          // error is reported, the read is retried every 5000 ms. The Enabled check leaves an
          // already running timer alone.
          _timerDspVersion.Interval = 5000;
          if (!_timerDspVersion.Enabled)
          {
            _timerDspVersion.Start();
          }
        }
        else
        {
          // それ以外ならば、バージョンチェックは止める
          _timerDspVersion.Stop();
        }
      }
      catch
      {
        // The retry timer is stopped first, so a failing device is not polled again behind the
        // error box.
        _timerDspVersion.Stop();
        
        // 通信失敗した時の情報をGUIに表示する。
        MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CommunicationFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName,MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      //===========OK==============
      return true;
    }

    //-----------------------------------------------------------------------------------
    // タイマから呼び出すDSPのバージョンチェックメソッド
    //-----------------------------------------------------------------------------------
    private void TimerDspVersion_Tick(object sender, EventArgs e)
    {

      // The Enabled check makes a tick on a stopped timer do nothing.
      if (!_timerDspVersion.Enabled)
      {
        // チェックを継続していない場合
        return;
      }

      // Retries only while connected, the version is still unreadable and no DSP error is
      // reported; otherwise the timer is stopped here. A successful read with a real version makes
      // GetBBICInfo stop it as well.
      if (IsUsbConnection && (_bbicInfo.VersionDSP_APP == "V-.--R--") && (String.IsNullOrEmpty(_bbicInfo.DSPStatus)))
      {
        // GetBBICInfo keeps the timer running while the version is still unreadable.
        GetBBICInfo();
      }
      else
      {
        _timerDspVersion.Stop();
      }
    }

    //-----------------------------------------------------------------------------------
    // BBICの設定値をセットアップする
    //-----------------------------------------------------------------------------------
    private void SetBBICSetting()
    {
      // Controls stay disabled for the whole exchange. The finally block re-enables them only
      // while still connected, so a disconnect partway through leaves the disconnected UI that
      // SetUsbConnection(false) set. Early returns inside the try also pass through finally.
      try
      {
        // 操作を抑止する
        _pageSettingsView.SetControlEnable(false);
        _pageVersionupView.SetControlEnable(false);
        
        // BBIC情報を取ってくる。
        if (!GetBBICInfo())
        {
          return;
        }

        // Modelに応じた設定データを取得する。
        string model = _bbicInfo.Model;
        // GetSettingData(model, out settingData) picks the stored settings for the device's model.
        // When it reports success, the page and the window title are refreshed from the model
        // before anything is sent.
        WX_CH455P_DataClass settingData;
        bool result = _mainModel.GetSettingData(model, out settingData);
        if (result)
        {
          _pageSettingsView.SetSettingData(_mainModel.GetSettingData());
          _mainView.SetAppTitle(_mainModel.GetAppTitle());
        }

        // The six settings are written in this order, then read back through GetNowPPSettings so
        // the current-device column shows what the device now reports. GetNowPPSettings catches
        // its own errors, so this catch handles failures of the six set calls.
        try
        {
          // 通信にて、BBICの機能セットアップを行う。
          _comProtocol.SetTalkButtonSetting(settingData.TalkButton);
          _comProtocol.SetPageButtonSetting(settingData.PageButton);
          _comProtocol.SetVoicePromptSetting(settingData.VoicePrompt);
          _comProtocol.SetCompatiModeSetting(settingData.CompatibilityMode);
          _comProtocol.SetDnrSetting(settingData.DNR);
          _comProtocol.SetTPAutoOffSetting(settingData.AutoOff);
          
          // BBICの値を取得し直して、画面に反映する。
          GetNowPPSettings(ref settingData);          
        }
        catch (Exception)
        {
          // 通信失敗メッセージを表示する。
          MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CommunicationFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName,MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }
      finally
      {
        // 処理中に切断した場合は、操作の抑止を解除しない。
        if (this.IsUsbConnection)
        {
          // 操作の抑止を解除する。
          _pageSettingsView.SetControlEnable(true);
          _pageVersionupView.SetControlEnable(true);
        }
      }
    }

    //-----------------------------------------------------------------------------------
    // BBICを工場出荷状態に初期化する
    //-----------------------------------------------------------------------------------
    private void FactoryResetBBIC()
    {
      // 初期化警告メッセージを表示する。
      DialogResult msgResult1 = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_Initialize, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);

      // The dialog's default button is No (Button2), so pressing Enter cancels the reset.
      if (msgResult1 == DialogResult.No)
      {
        return ;
      }
      
      try
      {
        // 操作を抑止する
        _pageSettingsView.SetControlEnable(false);
        _pageVersionupView.SetControlEnable(false);

        // 通信にて、BBICの初期化を行う。
        _comProtocol.FactoryReset(1);
        // If either reset call or the soft reset throws, the catch shows a communication error and
        // the skip flag stays as it was.
        _comProtocol.FactoryReset(2);

        // BBIC再起動する
        _comProtocol.SoftReset();
        // The soft reset makes the device drop off USB. The flag is raised before the completion
        // box, so the resulting disconnect is handled without a warning; the disconnect handler
        // clears the flag afterwards.
        _isSkipDisconnectMessage = true;

        // 完了メッセージを表示する。
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_Finish, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName,MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception)
      {
        // 通信失敗メッセージを表示する。
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CommunicationFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName,MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      finally
      {
        // 処理中に切断した場合は、操作の抑止を解除しない。
        if (this.IsUsbConnection)
        {
          // 操作の抑止を解除する。
          _pageSettingsView.SetControlEnable(true);
          _pageVersionupView.SetControlEnable(true);
        }
      }
      
      return;
    }

    //-----------------------------------------------------------------------------------
    // BBICの設定値を読込む
    //-----------------------------------------------------------------------------------
    private void GetBBICSetting()
    {
      // Reads the device's current settings. When they differ from the stored ones, it stores them
      // instead and refreshes the settings page and the title.
      try
      {
        // 操作を抑止する
        _pageSettingsView.SetControlEnable(false);
        _pageVersionupView.SetControlEnable(false);
        
        // BBIC情報を取ってくる。
        if (!GetBBICInfo())
        {
          return;
        }

        string model = _bbicInfo.Model;

        // 現在の設定データを取得する
        WX_CH455P_DataClass beforeNowPPSettingData = _mainModel.GetSettingData();

        // The object taken before the read is filled in place with device values, then compared
        // with a fresh GetSettingData result. If GetNowPPSettings fails, it has already shown a
        // message, so this method just returns and finally decides whether to re-enable the
        // controls.
        try
        {
          // 通信にて、BBICの設定値を読込む
          if (!GetNowPPSettings(ref beforeNowPPSettingData))
          {
            return;
          }

          // 保存されている設定データを取得する。
          WX_CH455P_DataClass afterNowPPSettingData = _mainModel.GetSettingData();

          // 変更があれば、GUIのControlに値をセットする。
          if (!beforeNowPPSettingData.Equals(afterNowPPSettingData))
          {
            // 保存リストにセットする。
            _mainModel.SetSettingData(beforeNowPPSettingData);

            // Guiに反映
            _pageSettingsView.SetSettingData(beforeNowPPSettingData);

            _mainView.SetAppTitle(_mainModel.GetAppTitle());
          }
        }
        catch (Exception)
        {
          // 通信失敗メッセージを表示する。
          MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CommunicationFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName,MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }
      finally
      {
        // 処理中に切断した場合は、操作の抑止を解除しない。
        if (this.IsUsbConnection)
        {
          // 操作の抑止を解除する。
          _pageSettingsView.SetControlEnable(true);
          _pageVersionupView.SetControlEnable(true);
        }
      }
    }



    /// <summary>
    /// BBICの現在の設定値をUI表示向けに取得します。
    /// </summary>
    /// <param name="settingData">BBICの設定値を取得してくるWX_CH455P_DataClass</param>
    /// <returns>
    /// 成功：設定値の取得にに成功
    /// 失敗：設定値の取得に失敗
    /// </returns>
    private bool GetNowPPSettings(ref WX_CH455P_DataClass settingData)
    {
      // Fills settingData in place from six device reads, converts the voice prompt value for
      // display using the device's model code, and pushes the string form to the settings page. On
      // any communication error it shows a message and returns false, so callers' own catch blocks
      // never see those errors.
      string model = _bbicInfo.Model;

      try
      {
        // 通信から、Talkボタンの設定を取ってくる
        settingData.TalkButton = _comProtocol.GetTalkButtonSetting();

        // 通信から、Pageボタンの設定を取ってくる
        settingData.PageButton = _comProtocol.GetPageButtonSetting();

        // 通信から、告知音の音量を取ってくる
        settingData.VoicePrompt = _comProtocol.GetVoicePromptSetting();
        // UI表示用に値を変換する
        settingData.VoicePrompt= _mainModel.VoicePromptValueToDisp(model, settingData.VoicePrompt);

        // 通信から、互換性設定を取ってくる。
        settingData.CompatibilityMode = _comProtocol.GetCompatiModeSetting();
        // 日本向けの場合は互換性設定を0にする。
        if (_mainModel.StartUpModel == WX_CH455P_MainModel.Model.JP)
        {
          // With a JP startup model, this value replaces whatever compatibility value the device
          // returned. The Open handler also hides the compatibility control for any startup model
          // other than US.
          settingData.CompatibilityMode = (byte)Define.CompatibilityModeID.WXCC411_412;
        }

         // 通信から、DnR設定を取ってくる
        settingData.DNR = _comProtocol.GetDnrSetting();

        // 通信から、自動OFF設定を取ってくる
        settingData.AutoOff = _comProtocol.GetTPAutoOffSetting();

        // 値を取得したら、画面にそのまま反映させる。
        _pageSettingsView.SetNowPPSettingData(_mainModel.SettingDataToStrings(settingData));
      }
      catch (Exception)
      {
        // 通信失敗メッセージを表示する。
        MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CommunicationFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      //===========OK==============
      return true;
    }

    //-----------------------------------------------------------------------------------
    // USB接続が成功した時のメソッド
    //-----------------------------------------------------------------------------------
    private void UsbComm_DeviceConnected()
    {
      // 別スレッドのフォームのコントロールに対しての操作
      Action act = () =>
      {
        // USBが接続された状態を送る
        this.SetUsbConnection(true);
        // SetUsbConnection(true) runs before the flag is set. The lambda runs on the UI thread
        // through BeginInvoke, or directly when already there, as when the update failure path
        // calls this method from inside Invoke.
        _isUsbConnection = true;

        // BBICバージョンアップ中だった場合
        if (_isBBICVersionUpFlashCopyWait)
        {
          // ウォッチドッグタイマをとめる
          _timerBBICVersionup.Stop();
          // A reconnect during the BBIC flash-copy wait is the success signal: the watchdog stops,
          // the wait flag clears, and the progress dialog shows success and closes, which lets
          // ShowDialog in VersionUp_BBIC return.
          _isBBICVersionUpFlashCopyWait = false;

          // 進捗表示を更新
          _progressView.SetProgressBarStyle(ProgressBarStyle.Continuous);
          _progressView.SetProgress(0);
          _progressView.SetMessage(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Success);

          // メッセージ表示
          MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Success, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);

          // 進捗ダイアログを閉じる
          _progressView.Close();
        }

        // 終了フラグが立っている場合はここから先実行しない。
        if (!_isThreadStop)
        {
          // データの更新をする。
          if (!GetBBICInfo())
          {
            // If the info cannot be read, the settings read-back is skipped; GetBBICInfo has
            // already shown the error.
            return;
          }

          // The model's stored settings object is the buffer that GetNowPPSettings fills with
          // device values.
          WX_CH455P_DataClass settingData = _mainModel.GetSettingData();
          GetNowPPSettings(ref settingData);
        }
      };

      // When InvokeRequired is true, the work is queued without waiting, so this method can return
      // before the UI update has happened.
      if (_mainView != null)
      {
        if (_mainView.InvokeRequired)
        {
          _mainView.BeginInvoke(act);
        }
        else
        {
          act();
        }
      }

      return;
    }

    //-----------------------------------------------------------------------------------
    // USB切断された時のメソッド
    //-----------------------------------------------------------------------------------
    private void UsbComm_DeviceDisconnected()
    {
      // 別スレッドのフォームのコントロールに対しての操作
      Action act = () =>
      {
        // The DSP retry timer stops first, so no device read is tried after the connection is
        // gone.
        _timerDspVersion.Stop();

        // USBが接続されてない状態を送る
        this.SetUsbConnection(false);

        // 接続中だったかを確認します
        if (this.IsUsbConnection)
        {
          // IsUsbConnection is read before it is cleared. The warning and any cancellation happen
          // only when the tool thought it was connected, so a repeated disconnect event only
          // resets the UI.
          _isUsbConnection = false;

          // 切断通知をスキップする状態かどうかの確認
          if (!this.IsSkipDisconnectMessage)
          {
            // スレッド実行中の場合
            if (_thread != null && _thread.IsAlive)
            {
              // 終了フラグを立てる
              _isThreadStop = true;
            }
            // The worker checks the cancel flag before its next record or erase step, so it may
            // still be sending when this box appears.
            MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UsbDisconnected, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

        // 切断通知をスキップしない状態に戻す
        _isSkipDisconnectMessage = false;
      };

      if (_mainView != null)
      {
        if (_mainView.InvokeRequired)
        {
          _mainView.BeginInvoke(act);
        }
        else
        {
          act();
        }
      }

      return;
    }

    //-----------------------------------------------------------------------------------
    // WX-CH455Pメインビューからの操作通知受取処理。
    // 操作通知により各種メソッドに実行されます。
    // 当メソッドは内部処理を書かず、それぞれに通知されるようにコール先のメソッドを呼ぶ。
    // <戻り値>　なし
    // <引　数>　sender：通知元オブジェクト
    //         　e     ：通知されたイベント
    //-----------------------------------------------------------------------------------
    private void ViewNotificationEvent(object sender, WX_CH455PEventArgs e)
    {
      // Each case forwards to one method or a short sequence of view calls; event IDs not listed
      // are ignored.
      switch (e.EventID)
      {
        // On open, the title, status and menu data are loaded, and the compatibility control is
        // shown only for the US startup model. The stored settings are then displayed, and the UI
        // is put into the disconnected state before USB initialisation, so later connect events
        // start from the disconnected UI.
        case (int)WX_CH455P_EventID.WX_CH455PMainView_Open:
          // アプリタイトルを設定
          this._mainView.SetAppTitle(_mainModel.GetAppTitle());

          // ステータスビューにページデータを登録
          this._statusView.SetPageData(_mainModel.GetPageData_StatusView());

          // メインビューにメニュー用ページデータを登録
          this._mainView.SetPageData(_mainModel.GetPageData_MenuStrip());

          if (_mainModel.StartUpModel == WX_CH455P_MainModel.Model.US)
          {
            this._pageSettingsView.SetCompatiSettingVisible(true);
          }
          else
          {
            this._pageSettingsView.SetCompatiSettingVisible(false);
          }
          

          // 保存設定を画面に反映する
          _pageSettingsView.SetSettingData(_mainModel.GetSettingData());

          // 画面初期化時に通信時のUIを接続しないに切り替える。
          this.SetUsbConnection(false);

          // USB通信クラスの初期化
          _usbComm.Init(81399771, 81399771);
          break;

        // The Closing result tells the main view whether to let the window close; CloseApp returns
        // false to keep it open.
        case (int)WX_CH455P_EventID.WX_CH455PMainView_Closing:
          // バッチ「CloseApp」へ遷移する
          e.ResultBool = this.CloseApp();
          break;

        case (int)WX_CH455P_EventID.WX_CH455PMainView_OpenFile:
          // バッチ「LoadSettingFile」へ遷移する
          this.LoadSettingFile();
          break;

        // Save (true) overwrites the current file when a path is known; Save As (false) always
        // asks for a path.
        case (int)WX_CH455P_EventID.WX_CH455PMainView_SaveFile:
          // バッチ「SaveSettingFile」へ遷移する
          this.SaveSettingFile(true);
          break;

        case (int)WX_CH455P_EventID.WX_CH455PMainView_SaveAsFile:
          // バッチ「SaveSettingFile」へ遷移する
          this.SaveSettingFile(false);
          break;

        case (int)WX_CH455P_EventID.WX_CH455PMainView_Exit:
          _mainView.Close();
          break;

        case (int)WX_CH455P_EventID.WX_CH455PMainView_Help:
          // バージョン情報を表示する
          VersionDisplayView vd = new VersionDisplayView();
          // The version dialog is modal and is disposed as soon as it returns.
          vd.SetAppNameAndVersion(WX_CH455P_SettingTool.Properties.Resources.WordID_AppName + " " + Utility.GetAssemblyVersion());
          vd.SetDialogTitle(WX_CH455P_SettingTool.Properties.Resources.WordID_VersionInfo);
          vd.SetCopyright(WX_CH455P_SettingTool.Properties.Resources.WordID_Copyright);
          vd.ShowDialog();
          vd.Dispose();
          break;

        case (int)WX_CH455P_EventID.PageSettingsView_ChangeSetting:
          // 保存設定を行う。
          PageSettingsView ps = (PageSettingsView)sender;
          // sender is taken to be the settings page; a null sender ends handling without touching
          // the model.
          if (ps == null)
          {
            return;
          }

          // 画面の設定値を保存データに反映する。
          this._mainModel.SetSettingData(ps.GetSettingData());
          // Each edit on the page is copied into the model right away, and the title is then
          // refreshed from the model.
          _mainView.SetAppTitle(_mainModel.GetAppTitle());
          break;

        case (int)WX_CH455P_EventID.PageSettingsView_Recevie:
          // BBICの設定値を読込む
          this.GetBBICSetting();
          break;

        case (int)WX_CH455P_EventID.PageSettingsView_Send:
          // Settingボタンを押下した場合
          this.SetBBICSetting();
          break;

        case (int)WX_CH455P_EventID.PageSettingsView_Initialization:
          // Initializeボタンを押下した場合
          this.FactoryResetBBIC();
          break;

        case (int)WX_CH455P_EventID.PageVersionUpView_BBIC_Browse:
          // HEXファイル選択
          this.LoadHexFile_BBIC();
          break;

        case (int)WX_CH455P_EventID.PageVersionUpView_BBIC_Update:
          // バージョンアップ実行
          this.VersionUp_BBIC();
          break;

        case (int)WX_CH455P_EventID.PageVersionUpView_DSP_Browse:
          // HEXファイル選択
          this.LoadHexFile_DSP();
          break;

        case (int)WX_CH455P_EventID.PageVersionUpView_DSP_Update:
          // バージョンアップ実行
          this.VersionUp_DSP();
          break;
      }
    }


    /// <summary>
    /// WX-CH455P_SettingTool終了処理
    /// 未保存の内容がある場合は保存確認を行う。
    /// 保存確認ダイアログでYesを押した場合、上書き保存ができずキャンセルなった場合は
    /// falseを返す。
    /// </summary>
    /// <returns>
    /// 成功：本体設定を終了
    /// 失敗：Cancel：本体設定を続ける（終了しない）
    ///       或いは保存したが、保存先でキャンセルされた場合は終了しない
    /// </returns>
    private bool CloseApp()
    {
      // 変更前設定リストと変更後設定リストの変化チェック
      if (_mainModel.IsUpdateSettingData())
      {
        // 未保存の内容がある場合は、終了ダイアログ表示し、状態でユーザーの入力を判断する
        DialogResult result = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_CloseSaving, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        // With unsaved changes, Cancel keeps the app open, Yes closes only if the overwrite save
        // succeeds, and No closes without saving.
        switch (result)
        {
          case DialogResult.Cancel:
            return false;
          case DialogResult.Yes:
            // FileSaveされた。
            if (!this.SaveSettingFile(true))
            {
              return false;
            }
            break;
          case DialogResult.No:
            break;
        }
      }
      else
      {
        // 変更がない場合は、終了確認を行う。
        // デフォルト値NO
        DialogResult result = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_Close, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
        // Without changes, a plain Yes/No confirmation is shown, with No as the default button.
        if (result == DialogResult.No)
        {
          return false;
        }
      }

      // USB通信イベントの解除
      _usbComm.DeviceConnected -= UsbComm_DeviceConnected;       // USB接続通知を解除
      // The USB handlers are detached once closing is allowed, so no connect or disconnect work is
      // queued onto a closing window.
      _usbComm.DeviceDisconnected -= UsbComm_DeviceDisconnected; // USB切断通知を解除

      // 終了を許可する
      return true;
    }


    //-----------------------------------------------------------------------------------
    // BBICバージョンアップ処理
    //-----------------------------------------------------------------------------------
    private void VersionUp_BBIC()
    {
      // GUIフォームにセットされた、Hexファイル名の取得する。
      string hexPath = _pageVersionupView.GetHexFilePath_BBIC();
      // Checks run in order: a path must be set, the user must confirm (default No), and the file
      // must read, pass the format check and carry the BBIC identifier. Each failure shows a
      // message and returns before anything is sent.
      if (String.IsNullOrEmpty(hexPath))
      {
        // ファイルが選択されていない場合
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_SelectFile, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      // [Yes/No]メッセージを表示
      DialogResult result = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
      if (result == DialogResult.No)
      {
        // NOの場合
        return;
      }

      // GUIフォームにセットされたファイル名を使って、HEXファイルを読み取る。
      string[] hexData = { };
      // A missing BBIC identifier becomes IntelHexFormatException, so it shows the format error
      // rather than the open-failure message. Any other exception counts as a file read failure.
      try
      {
        hexData = _intelHex.ReadHexFile(hexPath);
        _intelHex.CheckFormat(hexData);

        if (!_intelHex.CheckIdentifier(hexData, IntelHex.TargetType.BBIC))
        {
          throw new IntelHexFormatException();
        }
      }
      catch (IntelHexFormatException)
      {
        // Hexフォーマットじゃない場合

        // 処理失敗メッセージを表示
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileFormatError, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }
      catch (Exception)
      {
        // それ以外でファイルの読み込みに失敗した場合

        // 処理失敗メッセージを表示
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileOpenFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }

      // The DSP retry timer is stopped so it cannot issue reads while the update is using the
      // connection.
      _timerDspVersion.Stop();

      // 進捗表示ダイアログ作成
      _progressView = new ProgressView();
      _progressView.SetTitle(WX_CH455P_SettingTool.Properties.Resources.WordID_AppName);
      _progressView.SetMessage(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressBBIC);
      _progressView.SetDebugMessage("");
      _progressView.SetProgress(0);


      // BBICバージョンアップのスレッドを作成する。
      _thread = new Thread(() =>
      {
        // 進捗更新データの上限
        int max = hexData.Length;

        // 進捗表示の単位(上限が100になります)
        double step = (double)100 / max;

        // 進捗表示の内容
        double progress = 0;

        // 実行コマンド(エラーメッセージで使用)
        string command = string.Empty;

        // 書き込み対象データのチェックサムとデータ量
        ushort verify_sum = 0;      // verify        チェックサム
        // step spreads 100 percent over all lines, data records or not. With 200 lines each line
        // adds 0.5, and the (int) cast truncates, so after 3 lines the bar shows 1. verify_sum is
        // a ushort, so the byte sum wraps modulo 65536.
        int total_length = 0;       // 書き込み対象データのバイト数

        // 書き込み開始位置(アドレス0x000F1000のデータ行)
        bool start_found = false;
        // start_found_line is the index, counted over all file lines, of the data record at
        // address 000F1000. Lines before it add nothing to the checksum, the length or the writes.
        int start_found_line = 0;
        int base_count = 0;

        // BBIC DataWrite時 命令Macro用
        string writeBaseAddr = string.Empty;
        // These hold the pending batch: writeOutLength counts bytes, and writeData holds the same
        // bytes as hex text, two characters per byte.
        int writeOutLength = 0;
        string writeData = string.Empty;

        // 書き込み開始位置を探し、そこからのチェックサムとデータ量を求める
        foreach (string hexLine in hexData)
        {
          // This first pass only measures and sends nothing. A type 04 record sets the upper
          // address part, and each data record's full address is that text followed by its offset
          // text.
          string record_type = _intelHex.GetRecordType(hexLine);
          if (record_type == "04")
          {
            // Extended Linear Address Record
            writeBaseAddr = _intelHex.GetData(hexLine);
          }
          else if (record_type == "00")
          {
            // Data Record
            string address = writeBaseAddr + _intelHex.GetOffset(hexLine);
            int data_length = Convert.ToInt32(_intelHex.GetDataLength(hexLine), 16);
            string data = _intelHex.GetData(hexLine);

            // The start is matched as text, so base and offset must join to exactly "000F1000".
            // From that record on, start_found stays true.
            if (address == "000F1000")
            {
              start_found = true;
              start_found_line = base_count;
            }

            // Records before the start only advance base_count. The continue skips the increment
            // at the loop end, so each line is counted exactly once either way.
            if (!start_found)
            {
              base_count++;
              continue;
            }

            for (int j = 0; j < data_length; j++)
            {
              // Each byte is two hex characters: for data "0A1B" with length 2, the bytes 0x0A and
              // 0x1B are added.
              verify_sum += Convert.ToByte(data.Substring(j * 2, 2), 16);
            }
            total_length += data_length;
          }
          // base_count counts every line, non-data records included, so it lines up with
          // writtenLine in the write pass.
          base_count++;
        }

        // デリゲートSetProgress(進捗表示を更新する)
        System.Action<string, ProgressBarStyle, int> SetProgress = (msg, style, per) =>
        {
          // Invoke is synchronous, so the worker waits until each progress update has run on the
          // UI thread.
          _mainView.Invoke(new MethodInvoker(() =>
          {
            // 進捗表示を更新
            _progressView.SetMessage(msg);
            _progressView.SetProgressBarStyle(style);
            _progressView.SetProgress(per);
          }));
        };

        // デリゲートSetDebugMsg(デバッグメッセージを表示する)
        System.Action<string> SetDebugMsg = (msg) =>
        {
          _mainView.Invoke(new MethodInvoker(() =>
          {
            // 進捗表示を更新
            _progressView.SetDebugMessage(msg);
          }));
        };

        // 溜めたデータをBBICへ書き込む
        System.Action start_write = () =>
        {
          // Sends the pending batch with its byte count as four hex digits, so 480 becomes "01E0".
          // The caller resets writeOutLength afterwards.
          _comProtocol.FlushWriteBBIC(
            string.Format("{0:X4}", writeOutLength),
            writeData);
        };

        // command records the current step, so the failure message can name it.
        try
        {
          // 【'p'prepare() 準備】
          SetProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressBBIC, ProgressBarStyle.Continuous, 0);
          command = "pcs";
          SetDebugMsg("command:" + command);
          _comProtocol.NotifyConnection();

          // 【'p'verify でチェックサム同期を取る】
          command = "bvs";
          SetDebugMsg("command:" + command);

          // The total byte count and the wrapped byte sum from the first pass are sent before any
          // data.
          _comProtocol.MigrationVersionUpBBIC(total_length, verify_sum);
          // 【'p'prepare_end()】

          // 【'f'fw_update() 内蔵Flash書き換え】
          command = "bfd";
          SetDebugMsg("command:" + command);

          // 【'f0'write_fw() Write Firm Data】
          int lineCount = 0;
          int writtenLine = 0;
          foreach (string hexLine in hexData)
          {
            SetDebugMsg("command:" + command + "[" + (lineCount += 1) + "]");

            // Cancellation is checked before each line. Clearing the flag here and throwing leads
            // into the shared failure path.
            if (_isThreadStop)
            {
              _isThreadStop = false;
              throw new Exception("Thread is cancelled.");
            }

            // 書き込み開始行より前のデータは書き込まない
            if (writtenLine >= start_found_line)
            {

              // Within the write range, only data records are sent; other record types still
              // advance the progress bar and the line counter.
              string record_type = _intelHex.GetRecordType(hexLine);
              switch (record_type)
              {
                case "00":    // Data Record
                  // Batches hold whole records up to 480 bytes. With 16-byte records, 30 fit
                  // exactly; the 31st (480 + 16 > 480) sends those 30 first and starts a new batch
                  // with itself.
                  int data_length = Convert.ToInt32(_intelHex.GetDataLength(hexLine), 16);        // データ部のデータ長を算出
                  int offset = Convert.ToInt32(_intelHex.GetOffset(hexLine), 16);                 // オフセットアドレスを取得

                  // 送信上限を超えるならば、先にこれまで溜めたデータの送信を行う。
                  if (writeOutLength + data_length > 480)
                  {
                    start_write();
                    writeOutLength = 0;
                  }
                  // After a send, writeOutLength is 0, so the text buffer is emptied before the
                  // next record is appended.
                  if (writeOutLength == 0)
                  {
                    writeData = string.Empty;
                  }
                  writeOutLength += data_length;

                  // Hexファイルのデータを連結する
                  writeData += _intelHex.GetData(hexLine);
                  break;
              }
            }

            // 進行をUIスレッドに通知
            progress += step;
            // Progress advances for every line, including lines before the start line and non-data
            // records.
            SetProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressBBIC, ProgressBarStyle.Continuous, (int)progress);

            writtenLine++;
          }

          // 未送信の残りデータが残っていても送信
          if (writeOutLength > 0)
          {
            // The last partial batch is sent so trailing records are not dropped.
            start_write();
          }

          // 【'r' reset for INTISO】
          _isSkipDisconnectMessage = true; // 通信切断メッセージをスキップする
          // The skip flag is raised before the soft reset, since the reset makes the device
          // disconnect.
          command = "rst";
          SetDebugMsg("command:" + command);
          _comProtocol.SoftReset();
          SetDebugMsg("update success.");

          // BBIC内蔵Flashのコピー完了まで、待機する状態にする
          SetProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_BBIC_FlashCopy, ProgressBarStyle.Marquee, 100);
          // After the reset, the dialog switches to a marquee bar and the wait flag is set. The UI
          // thread then decides the outcome: DeviceConnected reports success on reconnect, or
          // TimerBBICVersionup_Tick reports failure after ten minutes. The worker ends here
          // without closing the dialog.
          _isBBICVersionUpFlashCopyWait = true;

          // 時間内に完了しない場合は失敗となる
          _mainView.Invoke(new MethodInvoker(() =>
          {
            // Ten minutes is 600000 ms, well inside the timer's int interval. The timer is set up
            // on the UI thread through Invoke.
            _timerBBICVersionup.Interval = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            _timerBBICVersionup.Start();
          }));
        }
        catch (Exception exp)
        {
          // On any failure, cancellation included, the skip flag is cleared so later disconnects
          // warn again, and the bar keeps the progress reached.
          _isSkipDisconnectMessage = false;   // 通信切断メッセージをスキップするフラグを戻す
          SetDebugMsg("command error:" + command + " message:[" + exp.Message + "]");
          SetProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Fail, ProgressBarStyle.Continuous, (int)progress);

          // Closing the dialog ends ShowDialog in VersionUp_BBIC. The cancel flag is cleared, and
          // if still connected, the connect handler is called directly on the UI thread to reread
          // device info and settings.
          _mainView.Invoke(new MethodInvoker(() =>
          {
            // 更新失敗メッセージを表示
            MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Fail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            _progressView.Close();
            _isThreadStop = false;

            // 最新情報になっていないので、UsbConnectを呼出してBBICから情報を再取得する。
            if (this.IsUsbConnection)
            {
              this.UsbComm_DeviceConnected();
            }
          }));
        }
      });

      // 進捗表示画面が表示された後にスレッドを開始
      _progressView.Shown += (ss, ee) =>
      {
        // Starting the worker from Shown makes sure the dialog exists before the worker's Invoke
        // calls touch it.
        _thread.Start();
      };

      // 進捗表示
      _progressView.ShowDialog();
      // ShowDialog returns once the worker, the reconnect handler or the timeout tick closes the
      // dialog. The dialog is then disposed and _thread cleared.
      _progressView.Dispose();

      // 終了時にスレッドをnullとして開放
      _thread = null;
    }

    //-----------------------------------------------------------------------------------
    // BBICバージョンアップ内蔵フラッシュコピーがタイムアウトした時の通知
    //-----------------------------------------------------------------------------------
    private void TimerBBICVersionup_Tick(object sender, EventArgs e)
    {
      // Runs on the UI thread when ten minutes pass without a reconnect. The wait flag is cleared
      // first, so a later reconnect is handled as an ordinary connect.
      _isBBICVersionUpFlashCopyWait = false;

      // ウォッチドッグタイマをとめる
      _timerBBICVersionup.Stop();

      // 進捗表示を更新
      _progressView.SetProgressBarStyle(ProgressBarStyle.Continuous);
      _progressView.SetProgress(0);
      _progressView.SetMessage(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Fail);

      // メッセージ表示
      MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpBBIC_Fail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);

      // 進捗ダイアログを閉じる
      _progressView.Close();
    }

    //-----------------------------------------------------------------------------------
    // DSPバージョンアップ処理
    //-----------------------------------------------------------------------------------
    private void VersionUp_DSP()
    {
      // GUIフォームにセットされた、Hexファイル名の取得する。
      string hexPath = _pageVersionupView.GetHexFilePath_DSP();
      // Same checks as the BBIC update, except that the file must carry the DSP identifier.
      if (String.IsNullOrEmpty(hexPath))
      {
        // ファイルが選択されていない場合
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_SelectFile, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      // [Yes/No]メッセージを表示
      DialogResult result = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpDSP, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
      if (result == DialogResult.No)
      {
        // NOの場合
        return;
      }

      // GUIフォームにセットされたファイル名を使って、HEXファイルを読み取る。
      string[] hexData = { };
      try
      {
        hexData = _intelHex.ReadHexFile(hexPath);
        _intelHex.CheckFormat(hexData);

        if (!_intelHex.CheckIdentifier(hexData, IntelHex.TargetType.DSP))
        {
          throw new IntelHexFormatException();
        }
      }
      catch (IntelHexFormatException)
      {
        // Hexフォーマットじゃない場合

        // 処理失敗メッセージを表示
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileFormatError, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }
      catch (Exception)
      {
        // それ以外でファイルの読み込みに失敗した場合

        // 処理失敗メッセージを表示
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileOpenFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }

      _timerDspVersion.Stop();

      // 進捗表示ダイアログ作成
      _progressView = new ProgressView();
      _progressView.SetTitle(WX_CH455P_SettingTool.Properties.Resources.WordID_AppName);
      // The message starts empty; the worker's first setProgress call fills it.
      _progressView.SetMessage("");
      _progressView.SetDebugMessage("");
      _progressView.SetProgress(0);


      // デリゲートsetProgress(進捗表示を更新する)
      Action<string, int> setProgress = (msg, per) =>
      {
        // These helpers are created on the UI thread, outside the worker, but still use
        // synchronous Invoke, so the worker waits for each update.
        _mainView.Invoke(new MethodInvoker(() =>
        {
          // 進捗表示を更新
          _progressView.SetMessage(msg);
          _progressView.SetProgress(per);
        }));
      };

      // デリゲートsetDebugMsg(デバッグメッセージを表示する)
      Action<string> setDebugMsg = (msg) =>
      {
        _mainView.Invoke(new MethodInvoker(() =>
        {
          // 進捗表示を更新
          _progressView.SetDebugMessage(msg);
        }));
      };


      // DSPを更新するスレッドを作る
      _thread = new Thread(() =>
      {
        // 進捗更新データの上限
        int max = 4 + hexData.Length;

        // 進捗表示の単位(上限が100になります)
        double per = (double)100 / max;

        // 進捗表示の内容
        double progress = 0;

        // 実行コマンド(エラーメッセージで使用)
        string command = string.Empty;

        // Hex1行に記録されている、アドレスのベースアドレス
        string baseAddr = string.Empty;

        // 送信するデータの先頭アドレスを保存します。
        int iTopAddr = 0;

        // 次に来ると想定されるアドレス。アドレスが連続しない場合は
        // そこまでのデータを送信し、新たな先頭アドレスから溜め直す。
        int nextAddr = 0;
        // outLength counts pending bytes, and data holds them as hex text. With a 96-line file,
        // the progress total is 4 + 96 = 100 steps, so each erase or line adds exactly 1 percent.
        int outLength = 0;
        string data = string.Empty;

        // 溜めたデータをDSPへ書き込む
        Action start_write = () =>
        {
          // データ部のチェックサムを算出する
          ushort sum = 0;
          // The checksum covers only the pending bytes and wraps as a ushort: bytes 0xFF and 0x02
          // give 0x0101, sent as "0101".
          for (int j = 0; j < outLength; j++)
          {
            sum += Convert.ToByte(data.Substring(j * 2, 2), 16);
          }

          // The address sent is the base text followed by the run's start offset as four hex
          // digits; with base "0001" and start offset 0x0200 it is "00010200". Length and sum are
          // also sent as four hex digits.
          _comProtocol.FlushWriteDsp(
            baseAddr + string.Format("{0:X4}", iTopAddr),
            string.Format("{0:X4}", outLength),
            data,
            string.Format("{0:X4}", sum));
        };

        try
        {
          // 【'p'prepare() 準備】
          setProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressDSP, 0);
          command = "pcs";
          setDebugMsg("command:" + command);
          _comProtocol.NotifyConnection();

          // 【'd'dsp_download() 内蔵Flash書き換え】
          command = "dwu";
          setDebugMsg("command:" + command);
          // After the connection notice, the DSP is woken and prepared for the update before
          // anything is erased.
          _comProtocol.WakeUpDsp();

          command = "dvs";
          setDebugMsg("command:" + command);
          _comProtocol.MigrationVersionUpDsp();


          // 【'f0'write_fw() Delete Firm Data バンク4～バンク7を消す】
          command = "dfe";
          setDebugMsg("command:" + command);
          // Banks 4 through 7 are erased one by one, each given as four decimal digits such as
          // "0004". Cancellation is checked before each erase, and each erase adds one progress
          // step.
          for (int i = 4; i < 8; i++)
          {
            if (_isThreadStop)
            {
              _isThreadStop = false;
              throw new Exception("Thread is cancelled.");
            }

            // 'i' 指定バンクをすべて初期化する
            _comProtocol.FlushEraseDsp("01", string.Format("{0:D4}", i));

            // 進行をUIスレッドに通知
            progress += per;
            setProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressDSP, (int)progress);
          }

          // 【'd2'write_fw() Write Firm Data】

          command = "dfd";
          setDebugMsg("command:" + command);

          // レコード番号１～
          int hexLine = 0;

          // 送信するデータを記録しておく、領域をクリアさせる。
          baseAddr = string.Empty;
          // The batch state is reset before the write pass, so it starts with no base and no
          // pending data.
          iTopAddr = 0;
          nextAddr = 0;
          outLength = 0;
          data = string.Empty;
          foreach (string line in hexData)
          {
            setDebugMsg("command:" + command + "[" + (hexLine += 1) + "]");

            if (_isThreadStop)
            {
              _isThreadStop = false;
              throw new Exception("Thread is cancelled.");
            }

            string record_type = _intelHex.GetRecordType(line);
            switch (record_type)
            {
              case "04":    // Extened Linear Address Record
                // Pending data belongs to the old base, so it is sent before a type 04 record
                // replaces baseAddr.
                if (outLength > 0)
                {
                  start_write();
                  outLength = 0;
                }

                baseAddr = _intelHex.GetData(line);
                break;

              case "00":    // Data Record
                int data_length = Convert.ToInt32(_intelHex.GetDataLength(line), 16);   // データ部のデータ長を算出
                int offset = Convert.ToInt32(_intelHex.GetOffset(line), 16);          // オフセットアドレスを取得

                // 送信上限を超えるならば、先にこれまで溜めたデータの送信を行う。
                if (outLength + data_length > 480)
                {
                  // The 480-byte check runs first. If it sends, outLength is 0, the gap check
                  // below is skipped, and this record starts a new run at its own offset.
                  start_write();
                  outLength = 0;
                }

                // アドレスが飛んでいる場合は
                // 現在のデータを打ち切り転送する。
                if (outLength != 0 && nextAddr != offset)
                {
                  // Runs must be contiguous. After two 16-byte records at offsets 0x0000 and
                  // 0x0010, nextAddr is 0x0020, so a record at 0x0040 sends the pending 32 bytes
                  // and starts a new run at 0x0040.
                  start_write();
                  outLength = 0;
                }

                // A new run records its start offset, which becomes the address of its send.
                if (outLength == 0)
                {
                  iTopAddr = offset;
                  nextAddr = iTopAddr;
                  data = string.Empty;
                }

                // 「次のアドレス候補」を作る
                nextAddr += data_length;

                // 送信するデータをまとめる。
                outLength += data_length;

                // Hexファイルのデータを連結する。
                data += _intelHex.GetData(line);
                break;
            }

            // 進行をUIスレッドに通知
            progress += per;
            // Progress advances for every line, so after all erases and lines it comes to about
            // 100; the final call below sets exactly 100.
            setProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_UpdateProgressDSP, (int)progress);
          }

          // 残存データが残っていたら、切り捨てずに処理を行う。
          if (outLength > 0)
          {
            start_write();
          }

          // 'r' reset for INTISO
          _isSkipDisconnectMessage = true; // 通信切断メッセージをスキップする
          // Success is reported straight after the soft reset, without waiting for a reconnect.
          // The skip flag keeps the reset's disconnect silent.
          command = "rst";
          setDebugMsg("command:" + command);
          _comProtocol.SoftReset();
          setDebugMsg("update success.");
          setProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpDSP_Success, 100);

          // Closing the dialog on the UI thread lets ShowDialog in VersionUp_DSP return.
          _mainView.Invoke(new MethodInvoker(() =>
          {
            // 更新成功メッセージ表示
            MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpDSP_Success, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            _progressView.Close();
          }));
        }
        catch (Exception exp)
        {
          // Failure handling matches the BBIC update: the skip flag is cleared, the last progress
          // is kept, the dialog closes, the cancel flag is cleared, and device info is reread if
          // still connected.
          _isSkipDisconnectMessage = false;   // 通信切断メッセージをスキップするフラグを戻す
          setDebugMsg("command error:" + command + " message:[" + exp.Message + "]");
          setProgress(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpDSP_Fail, (int)progress);

          _mainView.Invoke(new MethodInvoker(() =>
          {
            // 更新失敗メッセージを表示
            MessageBox.Show(_mainView, WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_VersionUpDSP_Fail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            _progressView.Close();
            _isThreadStop = false;

            // 最新情報になっていないので、UsbConnectを呼出してBBICから情報を再取得する。
            if (this.IsUsbConnection)
            {
              this.UsbComm_DeviceConnected();
            }
          }));
        }
      });

      // 進捗表示画面が表示された後にスレッドを開始
      _progressView.Shown += (ss, ee) =>
      {
        // As in the BBIC update, the worker starts only after the dialog is shown.
        _thread.Start();
      };

      // 進捗表示
      _progressView.ShowDialog();
      _progressView.Dispose();

      // 終了時にスレッドをnullとして開放
      _thread = null;
    }

    //-----------------------------------------------------------------------------------
    // BBICバージョンアップのHEXファイル読み込み処理
    //-----------------------------------------------------------------------------------
    private void LoadHexFile_BBIC()
    {
      // Only stores the chosen path in the page; the file is read and checked when the update
      // starts.
      OpenFileDialog dialog = new OpenFileDialog();

      dialog.CheckPathExists = true;
      dialog.CheckFileExists = true;
      dialog.Multiselect = false;
      dialog.Filter = WX_CH455P_SettingTool.Properties.Resources.WordID_HexFileOpenFilter;

      if (dialog.ShowDialog() == DialogResult.OK)
      {
        _pageVersionupView.SetHexFilePath_BBIC(dialog.FileName);
      }
    }

    //-----------------------------------------------------------------------------------
    // DSPバージョンアップのHEXファイル読み込み処理
    //-----------------------------------------------------------------------------------
    private void LoadHexFile_DSP()
    {
      OpenFileDialog dialog = new OpenFileDialog();

      dialog.CheckPathExists = true;
      dialog.CheckFileExists = true;
      dialog.Multiselect = false;
      dialog.Filter = WX_CH455P_SettingTool.Properties.Resources.WordID_HexFileOpenFilter;

      if (dialog.ShowDialog() == DialogResult.OK)
      {
        _pageVersionupView.SetHexFilePath_DSP(dialog.FileName);
      }
    }

    //-----------------------------------------------------------------------------------
    // 設定ファイル読み込み処理
    //-----------------------------------------------------------------------------------
    private void LoadSettingFile()
    {
      // 未保存の内容がある場合
      if (_mainModel.IsUpdateSettingData())
      {
        // 保存確認ダイアログ表示
        DialogResult result = MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_OpenSaving, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        // Unsaved changes are handled first. Cancel or a failed save stops the load, and No
        // discards the changes.
        switch (result)
        {
          case DialogResult.Cancel:
            return;
          case DialogResult.Yes:
            if (!this.SaveSettingFile(true))
            {
              return;
            }
            break;
          case DialogResult.No:
            break;
        }
      }

      OpenFileDialog dialog = new OpenFileDialog();

      dialog.CheckPathExists = true;
      dialog.CheckFileExists = true;
      dialog.Multiselect = false;
      dialog.Filter = WX_CH455P_SettingTool.Properties.Resources.WordID_XCHFileOpenFilter;

      if (dialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          // FileLoad returning false is reported as a format error, and an exception as an open
          // failure. The page and the title change only on success.
          bool result = _mainModel.FileLoad(dialog.FileName);
          if (result)
          {
            // 表示換え
            _mainView.SetAppTitle(_mainModel.GetAppTitle());

            // View状態の更新
            _pageSettingsView.SetSettingData(_mainModel.GetSettingData());
          }
          else
          {
            // 処理失敗メッセージを表示
            MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileFormatError, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

        }
        catch (Exception)
        {
          // 処理失敗メッセージを表示
          MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileOpenFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    //-----------------------------------------------------------------------------------
    // 設定ファイル保存処理
    //-----------------------------------------------------------------------------------
    private bool SaveSettingFile(bool overWrite)
    {
      // ファイルパスを取得
      string path = _mainModel.FilePath;

      // 名前を付けて保存、またはファイルパスが未設定の場合
      if (!overWrite || path.Length <= 0)
      {
        // A dialog is shown for Save As or when no file path is known yet; with a known path, it
        // opens in that folder with that name.
        SaveFileDialog dialog = new SaveFileDialog();

        dialog.CheckPathExists = true;
        dialog.Filter = WX_CH455P_SettingTool.Properties.Resources.WordID_XCHFileOpenFilter;

        if (path.Length > 0)
        {
          dialog.InitialDirectory = System.IO.Path.GetDirectoryName(path);
          dialog.FileName = System.IO.Path.GetFileName(path);
        }

        // Cancelling returns false, which CloseApp and LoadSettingFile treat as "do not continue".
        if (dialog.ShowDialog() != DialogResult.OK)
        {
          return false;
        }

        path = dialog.FileName;
      }

      try
      {
        // A failed save shows a message and returns false; on success the title is refreshed from
        // the model.
        _mainModel.FileSave(path);

        // 表示換え
        _mainView.SetAppTitle(_mainModel.GetAppTitle());
      }
      catch (Exception)
      {
        // 処理失敗メッセージを表示
        MessageBox.Show(WX_CH455P_SettingTool.Properties.Resources.WordID_Msg_FileSaveFail, WX_CH455P_SettingTool.Properties.Resources.WordID_AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      return true;
    }
    //-----------------------------------------------------------------------------------
    // 設定ツールUSB通信ステータス切替えメソッド
    //-----------------------------------------------------------------------------------
    /// <summary>
    /// 設定ツールUSB通信ステータス切替えメソッド
    /// </summary>
    /// <param name="connection">
    /// USB接続状態
    /// true :接続,　false :未接続
    /// </param>
    private void SetUsbConnection(bool connection)
    {
      // 操作可否の変更
      _pageSettingsView.SetControlEnable(connection);
      // The page controls follow the connection state in both directions.
      _pageVersionupView.SetControlEnable(connection);

      if (connection)
      {
        // 接続状態ラベル
        _statusView.SetUsbConnection(WX_CH455P_SettingTool.Properties.Resources.WordID_Connected, System.Drawing.Color.White, System.Drawing.Color.DeepSkyBlue);
      }
      else
      {
        // 接続状態ラベル
        _statusView.SetUsbConnection(WX_CH455P_SettingTool.Properties.Resources.WordID_Disconnected, System.Drawing.Color.White, System.Drawing.Color.DimGray);
        // BBIC情報
        _bbicInfo.Clear();
        // On disconnect, the info is reset to placeholders and shown unchanged, so the model field
        // shows "-" rather than a translated name. The current-settings column and the mismatch
        // warning are cleared too.
        _statusView.SetBBICInfo(_bbicInfo.VersionBBIC, _bbicInfo.VersionDSP_IPL, _bbicInfo.VersionDSP_APP, _bbicInfo.DSPStatus, _bbicInfo.DectID, _bbicInfo.Model);

        // 現在の本体設定
        _pageSettingsView.ClearNowPPSettingData();

        // MODEL不一致
        _pageSettingsView.SetWarningMessage("", false);
      }
    }
  }                                              // クラス定義終了
}                                                // 名前空間定義終了
