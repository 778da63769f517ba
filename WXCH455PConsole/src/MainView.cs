/*
 * Drives a text console for a USB device: a command typed in the masked box is framed and sent
 * through UsbCommunication, and received bytes are stripped of their header and appended to a
 * read-only log. Device connect and disconnect events are moved onto the UI thread, where they
 * update the status label and the Send button and attach or detach the receive handler. A history
 * of up to 50 commands is loaded from a text file under the local application data folder in the
 * constructor, browsed with the Up and Down keys through a shared index, and written back when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using WX_CH455P_Protocol;
using UsbBBIC;
using WX_CH455P_SettingTool;

namespace WX_CH455P_Console
{
    /// <summary>
    /// メインView
    /// </summary>
    public partial class MainView : Form
    {
        /// <summary>
        /// Created in the constructor. Its events are subscribed in MainView_Shown and unsubscribed
        /// in MainView_FormClosed, and the connect handler also attaches RxAvailable.
        /// </summary>
        private UsbCommunication _usbComm;
        /// <summary>
        /// Built in MainView_Shown around the same _usbComm instance the form sends and receives
        /// through.
        /// </summary>
        private CommunicationProtocol _comProtocol;
        /// <summary>
        /// Set true by the connect handler and false by the disconnect handler. It decides whether
        /// the disconnect warning dialog appears.
        /// </summary>
        private bool _isUsbConnection;

        /// <summary>
        /// Also used as the list's initial capacity. Both trimming checks compare Count with
        /// Capacity, and the list is trimmed before it can outgrow it, so Capacity stays equal to
        /// this cap.
        /// </summary>
        private static readonly int CommandHistoryMax = 50;                 // コマンド履歴件数
        private static readonly string CommandHistoryFileName = "CommandHistory.txt";   // コマンド履歴ファイル名
        
        private List<string> _commandHistory;       // コマンド履歴
        /// <summary>
        /// Browsing position for Up/Down, from 0 to Count inclusive. Count means "past the newest
        /// entry", which goes with an empty command box.
        /// </summary>
        private int _commandHistoryIndex;           

        /// <summary>
        /// Stays empty only if building the path throws. In that case MainView_FormClosed skips
        /// saving the history.
        /// </summary>
        private string _commandHistorySaveFolder;   // コマンド履歴保存フォルダ

        /// <summary>
        /// USB接続フラグ プロパティ
        /// </summary>
        public bool IsUsbConnection
        {
            get { return _isUsbConnection; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainView()
        {
            _usbComm = new UsbCommunication();
            _commandHistory = new List<string>(CommandHistoryMax);            
            _commandHistoryIndex = 0;
            _commandHistorySaveFolder = string.Empty;

            // コマンド履歴情報復元
            try
            {
                // ユーザーのローカルアプリケーションデータフォルダ配下から読み込む
                _commandHistorySaveFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "Lorvolin" + "\\" + "WX-CH455";
                // A missing or unreadable file throws into the empty catch below, leaving an empty
                // history. The folder is already set by then, so the history is still saved on
                // close.
                string saveFileName = _commandHistorySaveFolder + "\\" + CommandHistoryFileName;
                using (StreamReader sr = new StreamReader(saveFileName))
                {
                    while (sr.Peek() >= 0)
                    {
                        // Once the list is full, the oldest entry is dropped before each add. A
                        // 60-line file therefore leaves its last 50 lines.
                        if (_commandHistory.Count == _commandHistory.Capacity)
                        {
                            _commandHistory.RemoveAt(0);
                        }

                        string line = sr.ReadLine();
                        // Long lines are cut to 120 characters, the same as the command box's
                        // MaxLength, so recalled entries always fit the box.
                        if (line.Length > 120)
                        {
                            line = line.Substring(0, 120);
                        }
                        _commandHistory.Add(line);
                    }
                    // Starting at Count means nothing is recalled until Up is pressed, which then
                    // shows the newest line.
                    _commandHistoryIndex = _commandHistory.Count;
                }
            }
            catch (Exception)
            {}
            
            // Runs after the history load; the controls whose fonts are changed below don't exist
            // before this call.
            InitializeComponent();


            // フォント
            // VS2005のバグ（Formのひな形にフォントを複数(ゴシック・ＵＩゴシックなど)設定した場合、
            // どちらを選択したとしても最後に設定したほうをコンパイルすると使用していた）を回避のため
            // ハードコーディングで対応
            string strUiGothicFontFamily = "MS UI Gothic";
            float lblFontSize = 13;     // 変更 Pixel_Mod
            // Pixel units fix the rendered size no matter the screen DPI, which goes with the
            // designer's AutoScaleMode.None.
            this.Font = new System.Drawing.Font(strUiGothicFontFamily, lblFontSize, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip.Font = new System.Drawing.Font(strUiGothicFontFamily, lblFontSize, System.Drawing.GraphicsUnit.Pixel);

            lblFontSize = 16;   // 変更 Pixel_Mod
            this.lbl_Connection.Font = new System.Drawing.Font(strUiGothicFontFamily, lblFontSize, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

            lblFontSize = 15;   // 変更 Pixel_Mod
            this.txt_LogMessage.Font = new System.Drawing.Font(strUiGothicFontFamily, lblFontSize, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Form Showイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainView_Shown(object sender, EventArgs e)
        {
            // Setup waits for Shown, so the form's window handle exists before any USB event
            // handler calls BeginInvoke on it.
            _comProtocol = new CommunicationProtocol(_usbComm);
            _isUsbConnection = false;

            // リソースからタイトルを取得
            this.Text = Properties.Resources.WordID_AppName;
            this.helpToolStripMenuItem.Text = Properties.Resources.WordID_MenuHelp;
            this.btn_LogSave.Text = Properties.Resources.WordID_LogSave;
            this.btn_Clear.Text = Properties.Resources.WordID_Clear;
            this.btn_Send.Text = Properties.Resources.WordID_Send;
            // ASCII英数字、スペースの入力を可とする
            this.txt_Command.Mask = @"[a-zA-Z0-9 ]";
            
            // ログ保存ボタン使用不可
            this.btn_LogSave.Enabled = false;

            // Starts in the disconnected state: Send is disabled and the label is gray until
            // DeviceConnected fires.
            SetUsbConnection(false);

            // USB接続・切断検出ハンドラ登録
            _usbComm.DeviceConnected += new UsbCommunication.DeviceConnectedEventHandler(UsbComm_DeviceConnected);
            _usbComm.DeviceDisconnected += new UsbCommunication.DeviceDisconnectedEventHandler(UsbComm_DeviceDisconnected);

            // USB初期化
            _usbComm.Init(81399771u, 81399771u);
        }

        /// <summary>
        /// USBコネクションInfoを指示された接続状態にする
        /// </summary>
        /// <param name="connection">true - 接続 / false - 切断</param>
        private void SetUsbConnection(bool connection)
        {
            // Each branch below overwrites these values; the initial ones are never shown.
            string lblText = null;
            Color lblFontColor = Color.Black;
            Color lblBackColor = Color.Black;

            // Form有効・無効
            btn_Send.Enabled = connection;

            if (connection)
            {
                // UC接続
                lblText = Properties.Resources.WordID_Connected;
                lblFontColor = Color.White;
                lblBackColor = Color.DeepSkyBlue;
      

            }
            else
            {
                // UC切断
                lblText = Properties.Resources.WordID_Disconnected;
                lblFontColor = Color.White;
                lblBackColor = Color.DimGray;
                
            }
            // 状況ラベル更新
            lbl_Connection.Text = lblText;
            lbl_Connection.ForeColor = lblFontColor;
            lbl_Connection.BackColor = lblBackColor;
        }

        /// <summary>
        /// USBデバイス接続時ハンドラ
        /// </summary>
        private void UsbComm_DeviceConnected()
        {
            // The event may arrive on a non-UI thread. BeginInvoke queues the UI work without
            // blocking the thread that raised the event.
            Action act = () =>
            {
                SetUsbConnection(true);
                _isUsbConnection = true;
                _usbComm.ReadTimeout = 0;
                // Received data is only handled between a connect and the next disconnect, because
                // the disconnect handler removes this subscription.
                _usbComm.RxAvailable += new UsbCommunication.RxAvailableEventHandler(UsbComm_RxAvailable);
            };

            if (this.InvokeRequired)
            {
                this.BeginInvoke(act);
            }
            else
            {
                act();
            }
        }

        /// <summary>
        /// USBデバイス切断時ハンドラ
        /// </summary>
        private void UsbComm_DeviceDisconnected()
        {
            Action act = () =>
            {
                // コネクション情報を切断状態に
                SetUsbConnection(false);

                // Removal works with a new delegate instance, because delegates compare equal when
                // their target and method match.
                _usbComm.RxAvailable -= new UsbCommunication.RxAvailableEventHandler(UsbComm_RxAvailable);

                // UC接続状態だった場合ダイアログ表示
                if (this.IsUsbConnection)
                {
                    _isUsbConnection = false;

                    MessageBox.Show(this,
                        Properties.Resources.WordID_Msg_UsbDisconnected,
                        Properties.Resources.WordID_AppName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            };

            if (this.InvokeRequired)
            {
                this.BeginInvoke(act);
            }
            else
            {
                act();
            }
        }

        /// <summary>
        /// USB受信通知ハンドラ
        /// </summary>
        private void UsbComm_RxAvailable()
        {
            string responseMsg = String.Empty;
            string combineStr = String.Empty;   // 格納文字列
            
            // The lambda captures combineStr itself, not its value, so it appends whatever the
            // variable holds when it runs. Invoke is synchronous, so the append finishes before
            // combineStr is cleared.
            Action act = () =>
            {
                txt_LogMessage.AppendText(combineStr);
            };

            #region Log保存ボタン　使用可
            Action btnLogSaveAct = () =>
            {
                btn_LogSave.Enabled = true;
            };

            if (this.InvokeRequired)
            {
                // Any arrival of data enables Log save, even if the packet turns out to be empty.
                this.Invoke(btnLogSaveAct);
            }
            else
            {
                btnLogSaveAct();
            }
            #endregion

            // Receive writes into this buffer and returns the byte count; a count of zero leaves
            // without touching the log.
            byte[] buf = new byte[256]; // 一時領域
            try
            {
                uint rxSize = _usbComm.Receive(buf);
                if (rxSize == 0)
                {
                    return;
                }

                // ヘッダー部分を取り除く　不要文字があれば除去する
                responseMsg = System.Text.Encoding.ASCII.GetString(buf.Skip(3).Take((int)rxSize - 3).ToArray());
                char[] deleteChar = { '\0', '\u0004' };
                // Removes every NUL and 0x04 character from the decoded text.
                responseMsg = deleteChar.Aggregate(responseMsg, (s, c) => s.Replace(c.ToString(), ""));

                combineStr += responseMsg;
                
                // combineStr starts empty on each call, so it holds only this packet. Text that
                // already contains CRLF is appended at once and cleared. Otherwise line breaks are
                // normalised and the final block appends it. For example, "OK" becomes "OK\r\n",
                // and "A\rB" becomes "A\r\nB".
                if (combineStr.IndexOf("\r\n") != -1)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(act);
                    }
                    else
                    {
                        act();
                    }
                    combineStr = string.Empty;
                }
                else if (combineStr.IndexOf("\r") != -1)
                {
                    // Converting lone CR happens only when no CRLF was found, so an existing CRLF
                    // is never doubled.
                    combineStr = combineStr.Replace("\r", "\r\n");
                }
                else if (combineStr.IndexOf("\n") != -1)
                {
                    combineStr = combineStr.Replace("\n", "\r\n");
                }
                else
                {
                    combineStr += "\r\n";
                }
            }

            catch (Exception)
            {
                // 通信失敗
            }

            #region 文字読取delegate
            // After the CRLF branch the string is already empty, so a packet is never appended
            // twice. If Receive throws, nothing is appended.
            if (!string.IsNullOrEmpty(combineStr))
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(act);
                }
                else
                {
                    act();
                }
            }
            #endregion
        }

        #region ログ保存・クリア
        /// <summary>
        /// ログ保存ボタンのクリックイベント
        /// Windowsファイル保存ダイアログを表示し、OKが押されたら、ユーザー
        /// が指定したパスにログテキストを保存する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LogSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();

            // ダイアログSave時にファイルパスを確認する
            sfDialog.CheckPathExists = true;

            // フィルター設定
            sfDialog.Filter = Properties.Resources.WordID_LogFileOpenFilter;

            // ファイル保存ダイアログ
            if (sfDialog.ShowDialog() != DialogResult.OK)
            {
                // ダイアログをキャンセルして閉じる
                return;
            }

            StreamWriter sw = null;
            try
            {
                // This StreamWriter constructor overwrites an existing file and writes UTF-8.
                // WriteLine adds one trailing line break after the log text.
                sw = new StreamWriter(sfDialog.FileName);
                sw.WriteLine(txt_LogMessage.Text);
            }
            catch (Exception)
            {
                // ファイル保存失敗
                MessageBox.Show(
                    Properties.Resources.WordID_Msg_FileSaveFail,
                    Properties.Resources.WordID_AppName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Dispose();
                }
            }
        }

        /// <summary>
        /// ログクリア
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Log save stays disabled until new data arrives or a command is sent.
            txt_LogMessage.Text = string.Empty;
            this.btn_LogSave.Enabled = false;
        }

        #endregion

        /// <summary>
        /// 送信ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            // ログ保存ボタン使用可
            this.btn_LogSave.Enabled = true;

            // An empty command sends nothing and leaves the history unchanged; it only adds a
            // blank line to the log.
            if (String.IsNullOrEmpty(txt_Command.Text))
            {
                txt_LogMessage.AppendText(Environment.NewLine);
                return;
            }

            // The frame is [type][length low][length high][ASCII text + CRLF]. For example, "ver"
            // gives 5 text bytes, so the frame is the type byte, 0x05, 0x00, then those 5 bytes, 8
            // in all. The byte order comes from BitConverter, which is little-endian on Windows.
            string strCommand = txt_Command.Text + "\r\n";
            byte iRequestType = (byte)CommunicationProtocol.PrimitiveType.USBSIO_SEND;
            byte[] arStrData = Encoding.ASCII.GetBytes(strCommand);
            // The box's 120-character limit plus CRLF keeps the length far below the ushort range.
            ushort iDataLength = (ushort)arStrData.Length;
            byte[] arIntData = BitConverter.GetBytes(iDataLength);

            //Message:RequestTypeで判定
            byte[] txBuf = new byte[iDataLength + 1 + 2];
            txBuf[0] = iRequestType;
            txBuf[1] = arIntData[0];
            txBuf[2] = arIntData[1];
            Array.Copy(arStrData, 0, txBuf, 3, iDataLength);

            _usbComm.Send(txBuf, (uint)txBuf.Length);

            txt_LogMessage.AppendText(strCommand);
            
            // コマンド履歴に格納
            if (_commandHistory.Count == _commandHistory.Capacity && _commandHistory[_commandHistory.Count - 1] != txt_Command.Text)
            {
                _commandHistory.RemoveAt(0);
            }
            // Only a repeat of the most recent entry is skipped. At the cap the oldest entry is
            // removed above only when a new one is added. When the command is a repeat the index
            // is not set here. Clearing the box afterwards raises TextChanged, which sets the
            // index to Count.
            if (_commandHistory.Count == 0)
            {
                _commandHistory.Add(txt_Command.Text);
                _commandHistoryIndex = _commandHistory.Count;
            }
            else if (_commandHistory[_commandHistory.Count - 1] != txt_Command.Text)
            {
                _commandHistory.Add(txt_Command.Text);
                _commandHistoryIndex = _commandHistory.Count;
            }

            // テキストボックスクリア
            txt_Command.Text = string.Empty;
        }

        /// <summary>
        /// コマンド テキスト ボックスのイベント (キー押下)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Command_KeyDown(object sender, KeyEventArgs e)
        {
            // Matching on KeyData, which includes modifiers, means Shift+Up or Ctrl+Enter fall
            // through to default.
            switch (e.KeyData)
            {
                ///////////////////////////////////////////////
                //// 矢印キー上下：コマンド履歴移動
                ///////////////////////////////////////////////

                // Enterキー：送信
                case Keys.Enter:
                    // 送信ボタン有効なら送信する
                    if (btn_Send.Enabled)
                    {
                        // Pressing Enter does nothing while disconnected, since SetUsbConnection
                        // keeps Send disabled then.
                        btn_Send_Click(sender, e);
                    }
                    break;

                // カーソルUP
                case Keys.Up:
                    // For example, with 5 entries and index 5, Up shows entry 4. At index 0 the
                    // box is left unchanged.
                    if (_commandHistoryIndex > 0)
                    {
                        _commandHistoryIndex--;
                        txt_Command.Text = _commandHistory[_commandHistoryIndex];
                    }
                    // Marks the key handled so the text box does not also act on the arrow.
                    e.SuppressKeyPress = true;
                    break;

                // カーソルDown
                case Keys.Down:
                    // For example, with 5 entries and index 4, Down moves to 5 and clears the box.
                    // At 5 nothing happens.
                    if (_commandHistoryIndex < _commandHistory.Count)
                    {
                        _commandHistoryIndex++;
                        if (_commandHistoryIndex == _commandHistory.Count)
                        {
                            // Clearing also raises TextChanged, which sets the index to Count, the
                            // same value it already has.
                            txt_Command.Text = string.Empty;
                        }
                        else
                        {
                            txt_Command.Text = _commandHistory[_commandHistoryIndex];
                        }
                    }
                    e.SuppressKeyPress = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// メニューのヘルプ ⇒ バージョン情報 押下時ハンドラ    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Formのインスタンス作成
            VersionDisplayView version = new VersionDisplayView();

            // ダイアログ表示内容をセット
            version.SetAppNameAndVersion(Properties.Resources.WordID_AppName + " " + GetAssemblyVersion());
            // Each setter fills one part of the VersionDisplayView dialog before it is shown.
            version.SetDialogTitle(Properties.Resources.WordID_VersionInfo);
            version.SetCopyright(Properties.Resources.WordID_Copyright);

            // Viewクラス表示
            version.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when closed, so it is
            // disposed here.
            version.Dispose();
        }

        /// <summary>
        ///  AssemblyVersionの取得
        /// </summary>
        /// <returns></returns>
        private string GetAssemblyVersion()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            AssemblyName myAssemblyName = myAssembly.GetName();
            string myVersion = "V" + myAssemblyName.Version.ToString();
            myVersion = myVersion.Substring(0, myVersion.Length - 2);
            return myVersion;
        }

        /// <summary>
        /// メインフォーム クローズ時イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // USB接続・切断検出ハンドラ解除
            _usbComm.DeviceConnected -= new UsbCommunication.DeviceConnectedEventHandler(UsbComm_DeviceConnected);
            _usbComm.DeviceDisconnected -= new UsbCommunication.DeviceDisconnectedEventHandler(UsbComm_DeviceDisconnected);
            // Unsubscribing stops USB callbacks from reaching the closed form.
            _usbComm.RxAvailable -= new UsbCommunication.RxAvailableEventHandler(UsbComm_RxAvailable);

            // コマンド履歴保存
            if (!string.IsNullOrEmpty(_commandHistorySaveFolder))
            {
                StreamWriter sw = null;
                try
                {
                    // フォルダなければ作成
                    if (!Directory.Exists(_commandHistorySaveFolder))
                    {
                        // CreateDirectory also creates any missing parent folders.
                        Directory.CreateDirectory(_commandHistorySaveFolder);
                    }

                    string saveFileName = _commandHistorySaveFolder + "\\" + CommandHistoryFileName;
                    // Overwrites the file with the current list, one command per line, in the
                    // format the constructor reads back.
                    sw = new StreamWriter(saveFileName);
                    
                    foreach (string line in _commandHistory)
                    {
                        sw.WriteLine(line);
                    }
                }
                catch (Exception)
                {
                    // ログ出力しない。
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// コマンドテキストボックス テキスト変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Command_TextChanged(object sender, EventArgs e)
        {
            // Any clearing of the box, by the user or by code, resets browsing to just past the
            // newest entry.
            if (string.IsNullOrEmpty(txt_Command.Text))
            {
                // コマンド履歴位置をMaxに設定
                _commandHistoryIndex = _commandHistory.Count;
            }
        }
        
        /// <summary>
        /// Toggled by btn_SerialConnect_Click; the designer hides that button together with
        /// combo_Port and label1.
        /// </summary>
        private bool isSerialConnect = false;
        // 暫定 シリアル接続
        private void btn_SerialConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isSerialConnect)
                {
                    // Switching to the connected state needs a port to be selected. With no
                    // selection, a click changes nothing.
                    if (!String.IsNullOrEmpty(combo_Port.Text))
                    {
                        this.btn_SerialConnect.Text = "Disconnect";
                        isSerialConnect = true;


                    }
                }
                else
                {
                    this.btn_SerialConnect.Text = "Connect";
                    isSerialConnect = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("接続エラー");
            }
        }
    }
}
