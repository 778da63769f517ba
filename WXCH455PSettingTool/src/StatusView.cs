/*
 * Shows the connected headset's firmware information in a WinForms control: a connection badge,
 * BBIC and DSP version fields, DECT ID, model, and a DSP error icon with a tooltip.
 * InitializeComponent places every control inside one group box, and the constructor then replaces
 * the badge font. SetPageData replaces captions from PageDataList, while SetUsbConnection and
 * SetBBICInfo write live values. Both SetPageData and SetBBICInfo set the error icon's visibility
 * and tooltip, so whichever runs later decides what is shown.
 */
using System.Drawing;
using System.Windows.Forms;
using WX_CH455P_SettingTool.Properties;


namespace WX_CH455P_SettingTool
{
    public class StatusView : PageBaseView
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lbl_Connection;
        private System.Windows.Forms.Label lbl_BBIC;
        private System.Windows.Forms.Label lbl_BBICVer;
        private System.Windows.Forms.Label lbl_DSP_IPL;
        private System.Windows.Forms.Label lbl_DSP_IPLVer;
        private System.Windows.Forms.Label lbl_DectID;
        private System.Windows.Forms.Label lbl_DectIDVal;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Label lbl_ModelVal;
        private System.Windows.Forms.PictureBox pic_DspError;
        private System.Windows.Forms.ToolTip toolTip_DSPError;
        private System.Windows.Forms.Label lbl_DSP_APPVer;
        private System.Windows.Forms.Label lbl_DSP_APP;
        private System.Windows.Forms.GroupBox gb_NowFirmwareInfo;

        

        /// <summary>
        /// The components container holds the tooltip, because it was created with this.components,
        /// so disposing the container releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

  
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap every property assignment, so
        /// layout runs once at the end instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip_DSPError = new System.Windows.Forms.ToolTip(this.components);
            this.pic_DspError = new System.Windows.Forms.PictureBox();
            this.lbl_ModelVal = new System.Windows.Forms.Label();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.lbl_DectIDVal = new System.Windows.Forms.Label();
            this.lbl_DectID = new System.Windows.Forms.Label();
            this.lbl_DSP_APPVer = new System.Windows.Forms.Label();
            this.lbl_DSP_IPLVer = new System.Windows.Forms.Label();
            this.lbl_DSP_APP = new System.Windows.Forms.Label();
            this.lbl_DSP_IPL = new System.Windows.Forms.Label();
            this.lbl_BBICVer = new System.Windows.Forms.Label();
            this.lbl_BBIC = new System.Windows.Forms.Label();
            this.lbl_Connection = new System.Windows.Forms.Label();
            this.gb_NowFirmwareInfo = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DspError)).BeginInit();
            this.gb_NowFirmwareInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_DspError
            // 
            this.pic_DspError.Image = global::WX_CH455P_SettingTool.Properties.Resources.ImageID_DSPStatusError;
            this.pic_DspError.Location = new System.Drawing.Point(503, 25);
            this.pic_DspError.Name = "pic_DspError";
            this.pic_DspError.Size = new System.Drawing.Size(27, 27);
            this.pic_DspError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_DspError.TabIndex = 9;
            this.pic_DspError.TabStop = false;
            this.toolTip_DSPError.SetToolTip(this.pic_DspError, "normal");
            // 
            // lbl_ModelVal
            // 
            this.lbl_ModelVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ModelVal.Location = new System.Drawing.Point(804, 28);
            this.lbl_ModelVal.Name = "lbl_ModelVal";
            this.lbl_ModelVal.Size = new System.Drawing.Size(54, 23);
            this.lbl_ModelVal.TabIndex = 8;
            this.lbl_ModelVal.Text = "JP";
            this.lbl_ModelVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model
            // 
            this.lbl_Model.AutoSize = true;
            this.lbl_Model.Location = new System.Drawing.Point(756, 33);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(35, 12);
            this.lbl_Model.TabIndex = 7;
            this.lbl_Model.Text = "Model";
            // 
            // lbl_DectIDVal
            // 
            this.lbl_DectIDVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_DectIDVal.Location = new System.Drawing.Point(604, 28);
            this.lbl_DectIDVal.Name = "lbl_DectIDVal";
            this.lbl_DectIDVal.Size = new System.Drawing.Size(131, 23);
            this.lbl_DectIDVal.TabIndex = 6;
            this.lbl_DectIDVal.Text = "01 20 20 9D 97";
            this.lbl_DectIDVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DectID
            // 
            this.lbl_DectID.AutoSize = true;
            this.lbl_DectID.Location = new System.Drawing.Point(545, 33);
            this.lbl_DectID.Name = "lbl_DectID";
            this.lbl_DectID.Size = new System.Drawing.Size(50, 12);
            this.lbl_DectID.TabIndex = 5;
            this.lbl_DectID.Text = "DECT ID";
            // 
            // lbl_DSP_APPVer
            // 
            this.lbl_DSP_APPVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_DSP_APPVer.Location = new System.Drawing.Point(400, 60);
            this.lbl_DSP_APPVer.Name = "lbl_DSP_APPVer";
            this.lbl_DSP_APPVer.Size = new System.Drawing.Size(97, 23);
            this.lbl_DSP_APPVer.TabIndex = 4;
            this.lbl_DSP_APPVer.Text = "V1.00R00";
            this.lbl_DSP_APPVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DSP_IPLVer
            // 
            this.lbl_DSP_IPLVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_DSP_IPLVer.Location = new System.Drawing.Point(400, 28);
            this.lbl_DSP_IPLVer.Name = "lbl_DSP_IPLVer";
            this.lbl_DSP_IPLVer.Size = new System.Drawing.Size(97, 23);
            this.lbl_DSP_IPLVer.TabIndex = 4;
            this.lbl_DSP_IPLVer.Text = "V1.00R00";
            this.lbl_DSP_IPLVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DSP_APP
            // 
            this.lbl_DSP_APP.AutoSize = true;
            this.lbl_DSP_APP.Location = new System.Drawing.Point(331, 65);
            this.lbl_DSP_APP.Name = "lbl_DSP_APP";
            this.lbl_DSP_APP.Size = new System.Drawing.Size(57, 12);
            this.lbl_DSP_APP.TabIndex = 3;
            this.lbl_DSP_APP.Text = "DSP(APP)";
            // 
            // lbl_DSP_IPL
            // 
            this.lbl_DSP_IPL.AutoSize = true;
            this.lbl_DSP_IPL.Location = new System.Drawing.Point(331, 33);
            this.lbl_DSP_IPL.Name = "lbl_DSP_IPL";
            this.lbl_DSP_IPL.Size = new System.Drawing.Size(51, 12);
            this.lbl_DSP_IPL.TabIndex = 3;
            this.lbl_DSP_IPL.Text = "DSP(IPL)";
            // 
            // lbl_BBICVer
            // 
            this.lbl_BBICVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_BBICVer.Location = new System.Drawing.Point(214, 28);
            this.lbl_BBICVer.Name = "lbl_BBICVer";
            this.lbl_BBICVer.Size = new System.Drawing.Size(97, 23);
            this.lbl_BBICVer.TabIndex = 2;
            this.lbl_BBICVer.Text = "V1.00R00";
            this.lbl_BBICVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_BBIC
            // 
            this.lbl_BBIC.AutoSize = true;
            this.lbl_BBIC.Location = new System.Drawing.Point(176, 33);
            this.lbl_BBIC.Name = "lbl_BBIC";
            this.lbl_BBIC.Size = new System.Drawing.Size(32, 12);
            this.lbl_BBIC.TabIndex = 1;
            this.lbl_BBIC.Text = "BBIC";
            // 
            // lbl_Connection
            // 
            this.lbl_Connection.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_Connection.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Connection.ForeColor = System.Drawing.Color.White;
            this.lbl_Connection.Location = new System.Drawing.Point(17, 26);
            this.lbl_Connection.Name = "lbl_Connection";
            this.lbl_Connection.Size = new System.Drawing.Size(120, 32);
            this.lbl_Connection.TabIndex = 0;
            this.lbl_Connection.Text = "Connected.";
            this.lbl_Connection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_NowFirmwareInfo
            // 
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_Connection);
            this.gb_NowFirmwareInfo.Controls.Add(this.pic_DspError);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_BBIC);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_ModelVal);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_BBICVer);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_Model);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DSP_IPL);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DectIDVal);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DSP_APP);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DectID);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DSP_IPLVer);
            this.gb_NowFirmwareInfo.Controls.Add(this.lbl_DSP_APPVer);
            this.gb_NowFirmwareInfo.Location = new System.Drawing.Point(15, 5);
            this.gb_NowFirmwareInfo.Name = "gb_NowFirmwareInfo";
            this.gb_NowFirmwareInfo.Size = new System.Drawing.Size(890, 99);
            this.gb_NowFirmwareInfo.TabIndex = 10;
            this.gb_NowFirmwareInfo.TabStop = false;
            this.gb_NowFirmwareInfo.Text = "CONNECTED HEADSET FIRMWARE INFORMATION";
            // 
            // StatusView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gb_NowFirmwareInfo);
            this.Name = "StatusView";
            this.Size = new System.Drawing.Size(1008, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pic_DspError)).EndInit();
            this.gb_NowFirmwareInfo.ResumeLayout(false);
            this.gb_NowFirmwareInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        public StatusView()
        {
            //画面デザイナで作成したコードを呼び出し、初期化を行う、必ず必要。
            InitializeComponent();

            //レイアウトを変更、言語地域の適合ができていないため。
            string name = "MS UI Gothic";
            // The designer's 12-point font becomes 16 pixels here. At 96 DPI that is the same size
            // (12 × 96 / 72 = 16), but a pixel size does not change with the screen DPI.
            float fontSize = 16;
            lbl_Connection.Font = new Font(name, fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Replaces captions by item ID; IDs other than the Status ones are ignored, and a later
        /// duplicate ID overwrites an earlier one.
        /// </summary>
        protected override void SetPageData()
        {
            // Items are applied in list order, so a later item with the same ID overwrites the
            // earlier caption.
            foreach (var data in PageDataList)
            {
                switch (data.ItemID)
                {
                    case (int)Define.ITEM_ID.StatusNowFirmwareInfo:
                        this.gb_NowFirmwareInfo.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusConnection:
                        this.lbl_Connection.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusBBICVer:
                        this.lbl_BBIC.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusDSP_IPLVer:
                        this.lbl_DSP_IPL.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusDSP_APPVer:
                        this.lbl_DSP_APP.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusDectID:
                        this.lbl_DectID.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusModel:
                        this.lbl_Model.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.StatusDspError:
                        // A null or empty title hides the icon, yet the tooltip is still set to
                        // that title.
                        bool isVisible = string.IsNullOrEmpty(data.Title) ? false : true;
                        this.pic_DspError.Visible = isVisible;
                        // Clearing first drops the designer's "normal" tooltip or text left by an
                        // earlier call before the new text is assigned.
                        this.toolTip_DSPError.RemoveAll();
                        this.toolTip_DSPError.SetToolTip(this.pic_DspError, data.Title);
                        break;
                }
            }
        }



        public void SetUsbConnection(string status , Color foreColor , Color backColor)
        {
            this.lbl_Connection.Text = status;
            this.lbl_Connection.ForeColor = foreColor;
            this.lbl_Connection.BackColor = backColor;
            // Refresh repaints at once, so the new status shows even before control returns to the
            // message loop.
            this.Refresh();

        }

        public void SetBBICInfo(string BBICVer,string DSP_IPLVer , string DSP_APPVer, string DSPStatus , string DectID , string model)
        {
            this.lbl_BBICVer.Text = BBICVer;
            this.lbl_DSP_IPLVer.Text = DSP_IPLVer;
            this.lbl_DSP_APPVer.Text = DSP_APPVer;
            // Clearing before the branch means an empty DSPStatus leaves no old tooltip on the
            // hidden icon.
            this.toolTip_DSPError.RemoveAll();
            if (string.IsNullOrEmpty(DSPStatus))
            {
                this.pic_DspError.Visible = false;
            }
            else
            {
                this.pic_DspError.Visible = true;
                this.toolTip_DSPError.SetToolTip(this.pic_DspError, DSPStatus);
            }
            this.lbl_DectIDVal.Text = DectID;
            this.lbl_ModelVal.Text = model;
        }

     

    }
}
