namespace WX_CH455P_SettingTool
{
    partial class PageVersionUpView
    {
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計器產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_DSP = new System.Windows.Forms.GroupBox();
            this.btn_DSP_Update = new System.Windows.Forms.Button();
            this.btn_DSP_Browse = new System.Windows.Forms.Button();
            this.txt_DSP_FilePath = new System.Windows.Forms.TextBox();
            this.gb_BBIC = new System.Windows.Forms.GroupBox();
            this.btn_BBIC_Update = new System.Windows.Forms.Button();
            this.btn_BBIC_Browse = new System.Windows.Forms.Button();
            this.txt_BBIC_FilePath = new System.Windows.Forms.TextBox();
            this.gb_DSP.SuspendLayout();
            this.gb_BBIC.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_DSP
            // 
            this.gb_DSP.Controls.Add(this.btn_DSP_Update);
            this.gb_DSP.Controls.Add(this.btn_DSP_Browse);
            this.gb_DSP.Controls.Add(this.txt_DSP_FilePath);
            this.gb_DSP.Location = new System.Drawing.Point(6, 144);
            this.gb_DSP.Name = "gb_DSP";
            this.gb_DSP.Size = new System.Drawing.Size(956, 120);
            this.gb_DSP.TabIndex = 1;
            this.gb_DSP.TabStop = false;
            this.gb_DSP.Text = "DSP";
            // 
            // btn_DSP_Update
            // 
            this.btn_DSP_Update.Location = new System.Drawing.Point(436, 74);
            this.btn_DSP_Update.Name = "btn_DSP_Update";
            this.btn_DSP_Update.Size = new System.Drawing.Size(75, 23);
            this.btn_DSP_Update.TabIndex = 2;
            this.btn_DSP_Update.Text = "Update";
            this.btn_DSP_Update.UseVisualStyleBackColor = true;
            this.btn_DSP_Update.Click += new System.EventHandler(this.btn_DSP_Update_Click);
            // 
            // btn_DSP_Browse
            // 
            this.btn_DSP_Browse.Location = new System.Drawing.Point(848, 35);
            this.btn_DSP_Browse.Name = "btn_DSP_Browse";
            this.btn_DSP_Browse.Size = new System.Drawing.Size(84, 23);
            this.btn_DSP_Browse.TabIndex = 1;
            this.btn_DSP_Browse.Text = "Browse";
            this.btn_DSP_Browse.UseVisualStyleBackColor = true;
            this.btn_DSP_Browse.Click += new System.EventHandler(this.btn_DSP_Browse_Click);
            // 
            // txt_DSP_FilePath
            // 
            this.txt_DSP_FilePath.BackColor = System.Drawing.SystemColors.Window;
            this.txt_DSP_FilePath.Location = new System.Drawing.Point(25, 37);
            this.txt_DSP_FilePath.Name = "txt_DSP_FilePath";
            this.txt_DSP_FilePath.ReadOnly = true;
            this.txt_DSP_FilePath.Size = new System.Drawing.Size(817, 19);
            this.txt_DSP_FilePath.TabIndex = 0;
            // 
            // gb_BBIC
            // 
            this.gb_BBIC.Controls.Add(this.btn_BBIC_Update);
            this.gb_BBIC.Controls.Add(this.btn_BBIC_Browse);
            this.gb_BBIC.Controls.Add(this.txt_BBIC_FilePath);
            this.gb_BBIC.Location = new System.Drawing.Point(6, 6);
            this.gb_BBIC.Name = "gb_BBIC";
            this.gb_BBIC.Size = new System.Drawing.Size(956, 120);
            this.gb_BBIC.TabIndex = 0;
            this.gb_BBIC.TabStop = false;
            this.gb_BBIC.Text = "BBIC";
            // 
            // btn_BBIC_Update
            // 
            this.btn_BBIC_Update.Location = new System.Drawing.Point(436, 74);
            this.btn_BBIC_Update.Name = "btn_BBIC_Update";
            this.btn_BBIC_Update.Size = new System.Drawing.Size(75, 23);
            this.btn_BBIC_Update.TabIndex = 2;
            this.btn_BBIC_Update.Text = "Update";
            this.btn_BBIC_Update.UseVisualStyleBackColor = true;
            this.btn_BBIC_Update.Click += new System.EventHandler(this.btn_BBIC_Update_Click);
            // 
            // btn_BBIC_Browse
            // 
            this.btn_BBIC_Browse.Location = new System.Drawing.Point(848, 35);
            this.btn_BBIC_Browse.Name = "btn_BBIC_Browse";
            this.btn_BBIC_Browse.Size = new System.Drawing.Size(84, 23);
            this.btn_BBIC_Browse.TabIndex = 1;
            this.btn_BBIC_Browse.Text = "Browse";
            this.btn_BBIC_Browse.UseVisualStyleBackColor = true;
            this.btn_BBIC_Browse.Click += new System.EventHandler(this.btn_BBIC_Browse_Click);
            // 
            // txt_BBIC_FilePath
            // 
            this.txt_BBIC_FilePath.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BBIC_FilePath.Location = new System.Drawing.Point(25, 37);
            this.txt_BBIC_FilePath.Name = "txt_BBIC_FilePath";
            this.txt_BBIC_FilePath.ReadOnly = true;
            this.txt_BBIC_FilePath.Size = new System.Drawing.Size(817, 19);
            this.txt_BBIC_FilePath.TabIndex = 0;
            // 
            // PageVersionUpView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gb_DSP);
            this.Controls.Add(this.gb_BBIC);
            this.Name = "PageVersionUpView";
            this.Size = new System.Drawing.Size(976, 560);
            this.gb_DSP.ResumeLayout(false);
            this.gb_DSP.PerformLayout();
            this.gb_BBIC.ResumeLayout(false);
            this.gb_BBIC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_BBIC;
        private System.Windows.Forms.Button btn_BBIC_Update;
        private System.Windows.Forms.Button btn_BBIC_Browse;
        private System.Windows.Forms.TextBox txt_BBIC_FilePath;
        private System.Windows.Forms.GroupBox gb_DSP;
        private System.Windows.Forms.Button btn_DSP_Update;
        private System.Windows.Forms.Button btn_DSP_Browse;
        private System.Windows.Forms.TextBox txt_DSP_FilePath;
    }
}
