namespace WX_CH455P_SettingTool
{
    partial class ProgressView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.lbl_Message = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lbl_DebugMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.Location = new System.Drawing.Point(24, 26);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(35, 12);
            this.lbl_Message.TabIndex = 0;
            this.lbl_Message.Text = "label1";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(26, 91);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(425, 23);
            this.progressBar.TabIndex = 1;
            // 
            // lbl_DebugMessage
            // 
            this.lbl_DebugMessage.AutoSize = true;
            this.lbl_DebugMessage.Location = new System.Drawing.Point(24, 76);
            this.lbl_DebugMessage.Name = "lbl_DebugMessage";
            this.lbl_DebugMessage.Size = new System.Drawing.Size(35, 12);
            this.lbl_DebugMessage.TabIndex = 2;
            this.lbl_DebugMessage.Text = "debug";
            this.lbl_DebugMessage.Visible = false;
            // 
            // ProgressView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(477, 162);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_DebugMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressView";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lbl_DebugMessage;
    }
}
