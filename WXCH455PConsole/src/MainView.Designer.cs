namespace WX_CH455P_Console
{
    partial class MainView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Connection = new System.Windows.Forms.Label();
            this.btn_LogSave = new System.Windows.Forms.Button();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.btn_Send = new System.Windows.Forms.Button();
            this.txt_LogMessage = new System.Windows.Forms.TextBox();
            this.btn_SerialConnect = new System.Windows.Forms.Button();
            this.combo_Port = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip_DSPError = new System.Windows.Forms.ToolTip(this.components);
            this.txt_Command = new TextBoxExt();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // lbl_Connection
            // 
            this.lbl_Connection.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_Connection.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Connection.ForeColor = System.Drawing.Color.White;
            this.lbl_Connection.Location = new System.Drawing.Point(21, 35);
            this.lbl_Connection.Name = "lbl_Connection";
            this.lbl_Connection.Size = new System.Drawing.Size(120, 32);
            this.lbl_Connection.TabIndex = 3;
            this.lbl_Connection.Text = "Connected.";
            this.lbl_Connection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_LogSave
            // 
            this.btn_LogSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_LogSave.Location = new System.Drawing.Point(593, 45);
            this.btn_LogSave.Name = "btn_LogSave";
            this.btn_LogSave.Size = new System.Drawing.Size(85, 23);
            this.btn_LogSave.TabIndex = 12;
            this.btn_LogSave.Text = "Log save";
            this.btn_LogSave.UseVisualStyleBackColor = true;
            this.btn_LogSave.Click += new System.EventHandler(this.btn_LogSave_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Clear.Location = new System.Drawing.Point(684, 45);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.TabIndex = 13;
            this.btn_Clear.Text = "Clear";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.Location = new System.Drawing.Point(683, 527);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(75, 23);
            this.btn_Send.TabIndex = 1;
            this.btn_Send.Text = "Send";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // txt_LogMessage
            // 
            this.txt_LogMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_LogMessage.BackColor = System.Drawing.Color.Black;
            this.txt_LogMessage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_LogMessage.ForeColor = System.Drawing.Color.White;
            this.txt_LogMessage.Location = new System.Drawing.Point(21, 74);
            this.txt_LogMessage.MaxLength = 0;
            this.txt_LogMessage.Multiline = true;
            this.txt_LogMessage.Name = "txt_LogMessage";
            this.txt_LogMessage.ReadOnly = true;
            this.txt_LogMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_LogMessage.Size = new System.Drawing.Size(737, 447);
            this.txt_LogMessage.TabIndex = 14;
            // 
            // btn_SerialConnect
            // 
            this.btn_SerialConnect.Location = new System.Drawing.Point(512, 45);
            this.btn_SerialConnect.Name = "btn_SerialConnect";
            this.btn_SerialConnect.Size = new System.Drawing.Size(75, 23);
            this.btn_SerialConnect.TabIndex = 15;
            this.btn_SerialConnect.Text = "Conect";
            this.btn_SerialConnect.UseVisualStyleBackColor = true;
            this.btn_SerialConnect.Visible = false;
            this.btn_SerialConnect.Click += new System.EventHandler(this.btn_SerialConnect_Click);
            // 
            // combo_Port
            // 
            this.combo_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Port.FormattingEnabled = true;
            this.combo_Port.Location = new System.Drawing.Point(385, 47);
            this.combo_Port.Name = "combo_Port";
            this.combo_Port.Size = new System.Drawing.Size(121, 21);
            this.combo_Port.TabIndex = 16;
            this.combo_Port.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(273, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "シリアル接続(暫定)";
            this.label1.Visible = false;
            // 
            // txt_Command
            // 
            this.txt_Command.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Command.Location = new System.Drawing.Point(21, 529);
            this.txt_Command.Mask = "";
            this.txt_Command.MaxLength = 120;
            this.txt_Command.Name = "txt_Command";
            this.txt_Command.Size = new System.Drawing.Size(656, 20);
            this.txt_Command.TabIndex = 0;
            this.txt_Command.TextChanged += new System.EventHandler(this.txt_Command_TextChanged);
            this.txt_Command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Command_KeyDown);
            // 
            // MainView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_Port);
            this.Controls.Add(this.btn_SerialConnect);
            this.Controls.Add(this.btn_LogSave);
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.txt_Command);
            this.Controls.Add(this.txt_LogMessage);
            this.Controls.Add(this.lbl_Connection);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainView_FormClosed);
            this.Shown += new System.EventHandler(this.MainView_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Label lbl_Connection;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Button btn_LogSave;
        private System.Windows.Forms.Button btn_Clear;
        private System.Windows.Forms.Button btn_Send;
        private TextBoxExt txt_Command;
        private System.Windows.Forms.TextBox txt_LogMessage;
        private System.Windows.Forms.Button btn_SerialConnect;
        private System.Windows.Forms.ComboBox combo_Port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip_DSPError;
    }
}
