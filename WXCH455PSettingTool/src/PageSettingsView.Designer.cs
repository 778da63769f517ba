namespace WX_CH455P_SettingTool {
	partial class PageSettingsView {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.gb_PPNowSettings = new System.Windows.Forms.GroupBox();
			this.lbl_SettingValue = new System.Windows.Forms.Label();
			this.lbl_Setting = new System.Windows.Forms.Label();
			this.expLbl_warningMsg = new ExpandLabel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gb_Settings = new System.Windows.Forms.GroupBox();
			this.btn_Send = new System.Windows.Forms.Button();
			this.btn_Receive = new System.Windows.Forms.Button();
			this.gb_Language = new System.Windows.Forms.GroupBox();
			this.cmb_Language = new ComboBoxExt();
			this.gb_CompatibilityMode = new System.Windows.Forms.GroupBox();
			this.rb_CompatibilityMode_CT3010 = new System.Windows.Forms.RadioButton();
			this.rb_CompatibilityMode_CC410 = new System.Windows.Forms.RadioButton();
			this.gb_DNR = new System.Windows.Forms.GroupBox();
			this.rb_DNR_High = new System.Windows.Forms.RadioButton();
			this.rb_DNR_Mid = new System.Windows.Forms.RadioButton();
			this.rb_DNR_Low = new System.Windows.Forms.RadioButton();
			this.rb_DNR_None = new System.Windows.Forms.RadioButton();
			this.gb_AutoOff = new System.Windows.Forms.GroupBox();
			this.rb_AutoOff_On = new System.Windows.Forms.RadioButton();
			this.rb_AutoOff_Off = new System.Windows.Forms.RadioButton();
			this.gb_PageButton = new System.Windows.Forms.GroupBox();
			this.rb_PageButton_PTP = new System.Windows.Forms.RadioButton();
			this.rb_PageButton_PageLock = new System.Windows.Forms.RadioButton();
			this.gb_TalkButton = new System.Windows.Forms.GroupBox();
			this.rb_TalkButton_PTT = new System.Windows.Forms.RadioButton();
			this.rb_TalkButton_TalkLock = new System.Windows.Forms.RadioButton();
			this.pnl_DummyFill = new System.Windows.Forms.Panel();
			this.gb_Initialization = new System.Windows.Forms.GroupBox();
			this.btn_Initialization = new System.Windows.Forms.Button();
			this.gb_PPNowSettings.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gb_Settings.SuspendLayout();
			this.gb_Language.SuspendLayout();
			this.gb_CompatibilityMode.SuspendLayout();
			this.gb_DNR.SuspendLayout();
			this.gb_AutoOff.SuspendLayout();
			this.gb_PageButton.SuspendLayout();
			this.gb_TalkButton.SuspendLayout();
			this.gb_Initialization.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb_PPNowSettings
			// 
			this.gb_PPNowSettings.Controls.Add(this.lbl_SettingValue);
			this.gb_PPNowSettings.Controls.Add(this.lbl_Setting);
			this.gb_PPNowSettings.Location = new System.Drawing.Point(618, 29);
			this.gb_PPNowSettings.Name = "gb_PPNowSettings";
			this.gb_PPNowSettings.Size = new System.Drawing.Size(339, 401);
			this.gb_PPNowSettings.TabIndex = 1;
			this.gb_PPNowSettings.TabStop = false;
			this.gb_PPNowSettings.Text = "接続子機の設定";
			// 
			// lbl_SettingValue
			// 
			this.lbl_SettingValue.BackColor = System.Drawing.Color.White;
			this.lbl_SettingValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_SettingValue.Location = new System.Drawing.Point(176, 32);
			this.lbl_SettingValue.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_SettingValue.Name = "lbl_SettingValue";
			this.lbl_SettingValue.Size = new System.Drawing.Size(153, 60);
			this.lbl_SettingValue.TabIndex = 1;
			this.lbl_SettingValue.Text = "Talk Lock";
			this.lbl_SettingValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Setting
			// 
			this.lbl_Setting.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.lbl_Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_Setting.Location = new System.Drawing.Point(9, 32);
			this.lbl_Setting.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_Setting.Name = "lbl_Setting";
			this.lbl_Setting.Size = new System.Drawing.Size(168, 60);
			this.lbl_Setting.TabIndex = 0;
			this.lbl_Setting.Text = "Talk button setting";
			this.lbl_Setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// expLbl_warningMsg
			// 
			this.expLbl_warningMsg.Location = new System.Drawing.Point(0, 0);
			this.expLbl_warningMsg.Margin = new System.Windows.Forms.Padding(0);
			this.expLbl_warningMsg.Name = "expLbl_warningMsg";
			this.expLbl_warningMsg.Size = new System.Drawing.Size(950, 26);
			this.expLbl_warningMsg.TabIndex = 0;
			this.expLbl_warningMsg.Visible = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.expLbl_warningMsg);
			this.flowLayoutPanel1.Controls.Add(this.panel1);
			this.flowLayoutPanel1.Controls.Add(this.gb_PPNowSettings);
			this.flowLayoutPanel1.Controls.Add(this.pnl_DummyFill);
			this.flowLayoutPanel1.Controls.Add(this.gb_Initialization);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(970, 550);
			this.flowLayoutPanel1.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gb_Settings);
			this.panel1.Location = new System.Drawing.Point(0, 26);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(615, 407);
			this.panel1.TabIndex = 1;
			// 
			// gb_Settings
			// 
			this.gb_Settings.Controls.Add(this.btn_Send);
			this.gb_Settings.Controls.Add(this.btn_Receive);
			this.gb_Settings.Controls.Add(this.gb_Language);
			this.gb_Settings.Controls.Add(this.gb_CompatibilityMode);
			this.gb_Settings.Controls.Add(this.gb_DNR);
			this.gb_Settings.Controls.Add(this.gb_AutoOff);
			this.gb_Settings.Controls.Add(this.gb_PageButton);
			this.gb_Settings.Controls.Add(this.gb_TalkButton);
			this.gb_Settings.Location = new System.Drawing.Point(3, 3);
			this.gb_Settings.Name = "gb_Settings";
			this.gb_Settings.Size = new System.Drawing.Size(604, 401);
			this.gb_Settings.TabIndex = 0;
			this.gb_Settings.TabStop = false;
			this.gb_Settings.Text = "Settings";
			// 
			// btn_Send
			// 
			this.btn_Send.Location = new System.Drawing.Point(316, 317);
			this.btn_Send.Name = "btn_Send";
			this.btn_Send.Size = new System.Drawing.Size(153, 30);
			this.btn_Send.TabIndex = 7;
			this.btn_Send.Text = "Send";
			this.btn_Send.UseVisualStyleBackColor = true;
			this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
			// 
			// btn_Receive
			// 
			this.btn_Receive.Location = new System.Drawing.Point(136, 317);
			this.btn_Receive.Name = "btn_Receive";
			this.btn_Receive.Size = new System.Drawing.Size(153, 30);
			this.btn_Receive.TabIndex = 6;
			this.btn_Receive.Text = "Receive";
			this.btn_Receive.UseVisualStyleBackColor = true;
			this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);
			// 
			// gb_Language
			// 
			this.gb_Language.Controls.Add(this.cmb_Language);
			this.gb_Language.Location = new System.Drawing.Point(13, 213);
			this.gb_Language.Name = "gb_Language";
			this.gb_Language.Size = new System.Drawing.Size(284, 63);
			this.gb_Language.TabIndex = 4;
			this.gb_Language.TabStop = false;
			this.gb_Language.Text = "Voice prompt language";
			// 
			// cmb_Language
			// 
			this.cmb_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_Language.FormattingEnabled = true;
			this.cmb_Language.Location = new System.Drawing.Point(16, 28);
			this.cmb_Language.Name = "cmb_Language";
			this.cmb_Language.Size = new System.Drawing.Size(226, 20);
			this.cmb_Language.TabIndex = 0;
			this.cmb_Language.SelectedIndexChanged += new System.EventHandler(this.cmb_Language_SelectedIndexChanged);
			// 
			// gb_CompatibilityMode
			// 
			this.gb_CompatibilityMode.Controls.Add(this.rb_CompatibilityMode_CT3010);
			this.gb_CompatibilityMode.Controls.Add(this.rb_CompatibilityMode_CC410);
			this.gb_CompatibilityMode.Location = new System.Drawing.Point(307, 213);
			this.gb_CompatibilityMode.Name = "gb_CompatibilityMode";
			this.gb_CompatibilityMode.Size = new System.Drawing.Size(284, 63);
			this.gb_CompatibilityMode.TabIndex = 5;
			this.gb_CompatibilityMode.TabStop = false;
			this.gb_CompatibilityMode.Text = "Compatibility mode setting";
			// 
			// rb_CompatibilityMode_CT3010
			// 
			this.rb_CompatibilityMode_CT3010.AutoSize = true;
			this.rb_CompatibilityMode_CT3010.Location = new System.Drawing.Point(182, 30);
			this.rb_CompatibilityMode_CT3010.Name = "rb_CompatibilityMode_CT3010";
			this.rb_CompatibilityMode_CT3010.Size = new System.Drawing.Size(84, 16);
			this.rb_CompatibilityMode_CT3010.TabIndex = 1;
			this.rb_CompatibilityMode_CT3010.Text = "WX-CT3010";
			this.rb_CompatibilityMode_CT3010.UseVisualStyleBackColor = true;
			this.rb_CompatibilityMode_CT3010.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_CompatibilityMode_CC410
			// 
			this.rb_CompatibilityMode_CC410.AutoSize = true;
			this.rb_CompatibilityMode_CC410.Checked = true;
			this.rb_CompatibilityMode_CC410.Location = new System.Drawing.Point(16, 30);
			this.rb_CompatibilityMode_CC410.Name = "rb_CompatibilityMode_CC410";
			this.rb_CompatibilityMode_CC410.Size = new System.Drawing.Size(119, 16);
			this.rb_CompatibilityMode_CC410.TabIndex = 0;
			this.rb_CompatibilityMode_CC410.TabStop = true;
			this.rb_CompatibilityMode_CC410.Text = "WX-CC411/CC412";
			this.rb_CompatibilityMode_CC410.UseVisualStyleBackColor = true;
			this.rb_CompatibilityMode_CC410.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// gb_DNR
			// 
			this.gb_DNR.Controls.Add(this.rb_DNR_High);
			this.gb_DNR.Controls.Add(this.rb_DNR_Mid);
			this.gb_DNR.Controls.Add(this.rb_DNR_Low);
			this.gb_DNR.Controls.Add(this.rb_DNR_None);
			this.gb_DNR.Location = new System.Drawing.Point(307, 27);
			this.gb_DNR.Name = "gb_DNR";
			this.gb_DNR.Size = new System.Drawing.Size(284, 63);
			this.gb_DNR.TabIndex = 1;
			this.gb_DNR.TabStop = false;
			this.gb_DNR.Text = "DNR setting";
			// 
			// rb_DNR_High
			// 
			this.rb_DNR_High.AutoSize = true;
			this.rb_DNR_High.Location = new System.Drawing.Point(215, 30);
			this.rb_DNR_High.Name = "rb_DNR_High";
			this.rb_DNR_High.Size = new System.Drawing.Size(46, 16);
			this.rb_DNR_High.TabIndex = 3;
			this.rb_DNR_High.Text = "High";
			this.rb_DNR_High.UseVisualStyleBackColor = true;
			this.rb_DNR_High.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_DNR_Mid
			// 
			this.rb_DNR_Mid.AutoSize = true;
			this.rb_DNR_Mid.Location = new System.Drawing.Point(144, 30);
			this.rb_DNR_Mid.Name = "rb_DNR_Mid";
			this.rb_DNR_Mid.Size = new System.Drawing.Size(41, 16);
			this.rb_DNR_Mid.TabIndex = 2;
			this.rb_DNR_Mid.Text = "Mid";
			this.rb_DNR_Mid.UseVisualStyleBackColor = true;
			this.rb_DNR_Mid.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_DNR_Low
			// 
			this.rb_DNR_Low.AutoSize = true;
			this.rb_DNR_Low.Location = new System.Drawing.Point(81, 30);
			this.rb_DNR_Low.Name = "rb_DNR_Low";
			this.rb_DNR_Low.Size = new System.Drawing.Size(43, 16);
			this.rb_DNR_Low.TabIndex = 1;
			this.rb_DNR_Low.Text = "Low";
			this.rb_DNR_Low.UseVisualStyleBackColor = true;
			this.rb_DNR_Low.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_DNR_None
			// 
			this.rb_DNR_None.AutoSize = true;
			this.rb_DNR_None.Checked = true;
			this.rb_DNR_None.Location = new System.Drawing.Point(15, 30);
			this.rb_DNR_None.Name = "rb_DNR_None";
			this.rb_DNR_None.Size = new System.Drawing.Size(49, 16);
			this.rb_DNR_None.TabIndex = 0;
			this.rb_DNR_None.TabStop = true;
			this.rb_DNR_None.Text = "None";
			this.rb_DNR_None.UseVisualStyleBackColor = true;
			this.rb_DNR_None.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// gb_AutoOff
			// 
			this.gb_AutoOff.Controls.Add(this.rb_AutoOff_On);
			this.gb_AutoOff.Controls.Add(this.rb_AutoOff_Off);
			this.gb_AutoOff.Location = new System.Drawing.Point(307, 120);
			this.gb_AutoOff.Name = "gb_AutoOff";
			this.gb_AutoOff.Size = new System.Drawing.Size(284, 63);
			this.gb_AutoOff.TabIndex = 3;
			this.gb_AutoOff.TabStop = false;
			this.gb_AutoOff.Text = "Talk/Page auto OFF";
			// 
			// rb_AutoOff_On
			// 
			this.rb_AutoOff_On.AutoSize = true;
			this.rb_AutoOff_On.Location = new System.Drawing.Point(182, 30);
			this.rb_AutoOff_On.Name = "rb_AutoOff_On";
			this.rb_AutoOff_On.Size = new System.Drawing.Size(39, 16);
			this.rb_AutoOff_On.TabIndex = 1;
			this.rb_AutoOff_On.Text = "ON";
			this.rb_AutoOff_On.UseVisualStyleBackColor = true;
			this.rb_AutoOff_On.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_AutoOff_Off
			// 
			this.rb_AutoOff_Off.AutoSize = true;
			this.rb_AutoOff_Off.Checked = true;
			this.rb_AutoOff_Off.Location = new System.Drawing.Point(16, 30);
			this.rb_AutoOff_Off.Name = "rb_AutoOff_Off";
			this.rb_AutoOff_Off.Size = new System.Drawing.Size(45, 16);
			this.rb_AutoOff_Off.TabIndex = 0;
			this.rb_AutoOff_Off.TabStop = true;
			this.rb_AutoOff_Off.Text = "OFF";
			this.rb_AutoOff_Off.UseVisualStyleBackColor = true;
			this.rb_AutoOff_Off.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// gb_PageButton
			// 
			this.gb_PageButton.Controls.Add(this.rb_PageButton_PTP);
			this.gb_PageButton.Controls.Add(this.rb_PageButton_PageLock);
			this.gb_PageButton.Location = new System.Drawing.Point(13, 120);
			this.gb_PageButton.Name = "gb_PageButton";
			this.gb_PageButton.Size = new System.Drawing.Size(284, 63);
			this.gb_PageButton.TabIndex = 2;
			this.gb_PageButton.TabStop = false;
			this.gb_PageButton.Text = "Page button setting";
			// 
			// rb_PageButton_PTP
			// 
			this.rb_PageButton_PTP.AutoSize = true;
			this.rb_PageButton_PTP.Location = new System.Drawing.Point(16, 30);
			this.rb_PageButton_PTP.Name = "rb_PageButton_PTP";
			this.rb_PageButton_PTP.Size = new System.Drawing.Size(44, 16);
			this.rb_PageButton_PTP.TabIndex = 0;
			this.rb_PageButton_PTP.Text = "PTP";
			this.rb_PageButton_PTP.UseVisualStyleBackColor = true;
			this.rb_PageButton_PTP.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_PageButton_PageLock
			// 
			this.rb_PageButton_PageLock.AutoSize = true;
			this.rb_PageButton_PageLock.Checked = true;
			this.rb_PageButton_PageLock.Location = new System.Drawing.Point(118, 30);
			this.rb_PageButton_PageLock.Name = "rb_PageButton_PageLock";
			this.rb_PageButton_PageLock.Size = new System.Drawing.Size(73, 16);
			this.rb_PageButton_PageLock.TabIndex = 1;
			this.rb_PageButton_PageLock.TabStop = true;
			this.rb_PageButton_PageLock.Text = "Page lock";
			this.rb_PageButton_PageLock.UseVisualStyleBackColor = true;
			this.rb_PageButton_PageLock.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// gb_TalkButton
			// 
			this.gb_TalkButton.Controls.Add(this.rb_TalkButton_PTT);
			this.gb_TalkButton.Controls.Add(this.rb_TalkButton_TalkLock);
			this.gb_TalkButton.Location = new System.Drawing.Point(13, 27);
			this.gb_TalkButton.Name = "gb_TalkButton";
			this.gb_TalkButton.Size = new System.Drawing.Size(284, 63);
			this.gb_TalkButton.TabIndex = 0;
			this.gb_TalkButton.TabStop = false;
			this.gb_TalkButton.Text = "Talk button setting";
			// 
			// rb_TalkButton_PTT
			// 
			this.rb_TalkButton_PTT.AutoSize = true;
			this.rb_TalkButton_PTT.Location = new System.Drawing.Point(16, 30);
			this.rb_TalkButton_PTT.Name = "rb_TalkButton_PTT";
			this.rb_TalkButton_PTT.Size = new System.Drawing.Size(44, 16);
			this.rb_TalkButton_PTT.TabIndex = 0;
			this.rb_TalkButton_PTT.Text = "PTT";
			this.rb_TalkButton_PTT.UseVisualStyleBackColor = true;
			this.rb_TalkButton_PTT.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// rb_TalkButton_TalkLock
			// 
			this.rb_TalkButton_TalkLock.AutoSize = true;
			this.rb_TalkButton_TalkLock.Checked = true;
			this.rb_TalkButton_TalkLock.Location = new System.Drawing.Point(118, 30);
			this.rb_TalkButton_TalkLock.Name = "rb_TalkButton_TalkLock";
			this.rb_TalkButton_TalkLock.Size = new System.Drawing.Size(70, 16);
			this.rb_TalkButton_TalkLock.TabIndex = 1;
			this.rb_TalkButton_TalkLock.TabStop = true;
			this.rb_TalkButton_TalkLock.Text = "Talk lock";
			this.rb_TalkButton_TalkLock.UseVisualStyleBackColor = true;
			this.rb_TalkButton_TalkLock.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
			// 
			// pnl_DummyFill
			// 
			this.pnl_DummyFill.Location = new System.Drawing.Point(0, 433);
			this.pnl_DummyFill.Margin = new System.Windows.Forms.Padding(0);
			this.pnl_DummyFill.Name = "pnl_DummyFill";
			this.pnl_DummyFill.Size = new System.Drawing.Size(947, 1);
			this.pnl_DummyFill.TabIndex = 3;
			// 
			// gb_Initialization
			// 
			this.gb_Initialization.Controls.Add(this.btn_Initialization);
			this.gb_Initialization.Location = new System.Drawing.Point(3, 437);
			this.gb_Initialization.Name = "gb_Initialization";
			this.gb_Initialization.Size = new System.Drawing.Size(604, 85);
			this.gb_Initialization.TabIndex = 1;
			this.gb_Initialization.TabStop = false;
			this.gb_Initialization.Text = " Initialization";
			// 
			// btn_Initialization
			// 
			this.btn_Initialization.Location = new System.Drawing.Point(226, 27);
			this.btn_Initialization.Name = "btn_Initialization";
			this.btn_Initialization.Size = new System.Drawing.Size(153, 30);
			this.btn_Initialization.TabIndex = 0;
			this.btn_Initialization.Text = "Execute";
			this.btn_Initialization.UseVisualStyleBackColor = true;
			this.btn_Initialization.Click += new System.EventHandler(this.btn_Initialization_Click);
			// 
			// PageSettingsView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "PageSettingsView";
			this.Size = new System.Drawing.Size(976, 560);
			this.gb_PPNowSettings.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.gb_Settings.ResumeLayout(false);
			this.gb_Language.ResumeLayout(false);
			this.gb_CompatibilityMode.ResumeLayout(false);
			this.gb_CompatibilityMode.PerformLayout();
			this.gb_DNR.ResumeLayout(false);
			this.gb_DNR.PerformLayout();
			this.gb_AutoOff.ResumeLayout(false);
			this.gb_AutoOff.PerformLayout();
			this.gb_PageButton.ResumeLayout(false);
			this.gb_PageButton.PerformLayout();
			this.gb_TalkButton.ResumeLayout(false);
			this.gb_TalkButton.PerformLayout();
			this.gb_Initialization.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox gb_PPNowSettings;
		private System.Windows.Forms.Label lbl_SettingValue;
		private System.Windows.Forms.Label lbl_Setting;
		private ExpandLabel expLbl_warningMsg;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel pnl_DummyFill;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox gb_Initialization;
		private System.Windows.Forms.Button btn_Initialization;
		private System.Windows.Forms.GroupBox gb_Settings;
		private System.Windows.Forms.Button btn_Send;
		private System.Windows.Forms.Button btn_Receive;
		private System.Windows.Forms.GroupBox gb_Language;
		private ComboBoxExt cmb_Language;
		private System.Windows.Forms.GroupBox gb_CompatibilityMode;
		private System.Windows.Forms.RadioButton rb_CompatibilityMode_CT3010;
		private System.Windows.Forms.RadioButton rb_CompatibilityMode_CC410;
		private System.Windows.Forms.GroupBox gb_DNR;
		private System.Windows.Forms.RadioButton rb_DNR_High;
		private System.Windows.Forms.RadioButton rb_DNR_Mid;
		private System.Windows.Forms.RadioButton rb_DNR_Low;
		private System.Windows.Forms.RadioButton rb_DNR_None;
		private System.Windows.Forms.GroupBox gb_AutoOff;
		private System.Windows.Forms.RadioButton rb_AutoOff_On;
		private System.Windows.Forms.RadioButton rb_AutoOff_Off;
		private System.Windows.Forms.GroupBox gb_PageButton;
		private System.Windows.Forms.RadioButton rb_PageButton_PTP;
		private System.Windows.Forms.RadioButton rb_PageButton_PageLock;
		private System.Windows.Forms.GroupBox gb_TalkButton;
		private System.Windows.Forms.RadioButton rb_TalkButton_PTT;
		private System.Windows.Forms.RadioButton rb_TalkButton_TalkLock;
	}
}
