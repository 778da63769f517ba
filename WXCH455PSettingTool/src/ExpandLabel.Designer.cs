namespace WX_CH455P_SettingTool
{
    partial class ExpandLabel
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_WarningMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_WarningMsg
            // 
            this.lbl_WarningMsg.AutoSize = true;
            this.lbl_WarningMsg.ForeColor = System.Drawing.Color.Red;
            this.lbl_WarningMsg.Location = new System.Drawing.Point(3, 6);
            this.lbl_WarningMsg.Name = "lbl_WarningMsg";
            this.lbl_WarningMsg.Size = new System.Drawing.Size(96, 12);
            this.lbl_WarningMsg.TabIndex = 0;
            this.lbl_WarningMsg.Text = "Warning message.";
            // 
            // ExpandLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lbl_WarningMsg);
            this.Name = "ExpandLabel";
            this.Size = new System.Drawing.Size(970, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_WarningMsg;
    }
}
