namespace WX_CH455P_SettingTool
{
    partial class SetupMainView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabCtrlSetup = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabCtrlSetup
            // 
            this.tabCtrlSetup.Location = new System.Drawing.Point(15, 3);
            this.tabCtrlSetup.Name = "tabCtrlSetup";
            this.tabCtrlSetup.SelectedIndex = 0;
            this.tabCtrlSetup.Size = new System.Drawing.Size(976, 560);
            this.tabCtrlSetup.TabIndex = 0;
            this.tabCtrlSetup.SelectedIndexChanged += new System.EventHandler(this.tabCtrlSetup_SelectedIndexChanged);
            this.tabCtrlSetup.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabCtrlSetup_Deselecting);
            // 
            // SetupMainView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabCtrlSetup);
            this.Name = "SetupMainView";
            this.Size = new System.Drawing.Size(1008, 580);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabCtrlSetup;
    }
}
