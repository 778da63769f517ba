/*
 * Tests WX_CH455P_MainModel's settings file format and its mapping between US and JP settings, the
 * PageSettingsView and SetupMainView controls, and a full receive-and-send round through
 * WX_CH455P_MainController to the device. Model builds a model whose StartUpModel is set by
 * reflection to the region under test. Data fills the six setting bytes in the order talk, page,
 * voice, compatibility, DNR and auto-off. The file tests save to temporary files, corrupt single
 * bytes and expect FileLoad to refuse them while keeping default settings. The controller test
 * drives the UI through private controls and waits with PumpUntil until the device is connected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WX_CH455P_Protocol;
using WX_CH455P_SettingTool;
using Xunit;

namespace WXCH455Tests
{
    /// <summary>The setting tool's model, settings page and controller.</summary>
    public class SettingToolTests
    {
        private static WX_CH455P_MainModel Model(WX_CH455P_MainModel.Model region)
        {
            WX_CH455P_MainModel model = new WX_CH455P_MainModel();
            typeof(WX_CH455P_MainModel).GetProperty("StartUpModel").SetValue(model, region);
            return model;
        }

        private static WX_CH455P_DataClass Data(byte talk, byte page, byte voice, byte comp, byte dnr, byte autoOff)
        {
            return new WX_CH455P_DataClass() { TalkButton = talk, PageButton = page, VoicePrompt = voice, CompatibilityMode = comp, DNR = dnr, AutoOff = autoOff };
        }

        [Fact]
        public void SettingsFileIsSavedAndLoadedBack()
        {
            string path = Path.GetTempFileName();
            WX_CH455P_MainModel model = Model(WX_CH455P_MainModel.Model.US);
            WX_CH455P_DataClass data = Data(0, 1, 2, 1, 3, 1);
            model.SetSettingData(data);
            // SetSettingData marks the model as holding unsaved changes.
            Assert.True(model.IsUpdateSettingData());

            Assert.True(model.FileSave(path));

            // Bytes 4 to 7 read 6,0,0,0 and six setting bytes follow at 8 to 13. The sum of bytes
            // 0 to 13 is 82+83+83+128+6+0+1+2+1+3+1 = 390 = 0x0186, stored as 0x86 0x01.
            Assert.Equal(new byte[] { 0x52, 0x53, 0x53, 0x80, 6, 0, 0, 0, 0, 1, 2, 1, 3, 1, 0x86, 0x01 }, File.ReadAllBytes(path));
            WX_CH455P_MainModel loaded = Model(WX_CH455P_MainModel.Model.US);
            Assert.True(loaded.FileLoad(path));
            // Loading restores the data and clears the changed flag, and the title then ends with
            // the file's path.
            Assert.Equal(data, loaded.GetSettingData());
            Assert.False(loaded.IsUpdateSettingData());
            Assert.EndsWith(" - " + path, loaded.GetAppTitle());
            File.Delete(path);
        }

        [Theory]
        [InlineData(15, 0x02)]   // checksum
        [InlineData(0, 0x51)]    // identifier
        [InlineData(4, 7)]       // length field
        [InlineData(16, 0)]      // file length
        [InlineData(9, 2)]       // value out of range (checksum fixed up)
        public void BrokenSettingsFileIsRefused(int index, byte value)
        {
            string path = Path.GetTempFileName();
            // The base file holds the default settings of a fresh US model.
            Model(WX_CH455P_MainModel.Model.US).FileSave(path);
            byte[] bytes = File.ReadAllBytes(path);
            // Index 16 is one past the 16-byte file, so the array grows by a zero byte and the
            // file becomes 17 bytes long.
            if (index >= bytes.Length)
            {
                Array.Resize(ref bytes, index + 1);
            }
            bytes[index] = value;
            // Index 9 is PageButton, and 2 is out of its range; the checksum is recomputed so that
            // only the range check can refuse the file.
            if (index == 9)
            {
                // Same sum as FileSave's, over bytes 0 to 13, written at 14 in BitConverter's byte
                // order.
                short sum = 0;
                for (int i = 0; i < 14; i++)
                {
                    sum += bytes[i];
                }
                BitConverter.GetBytes(sum).CopyTo(bytes, 14);
            }
            File.WriteAllBytes(path, bytes);

            WX_CH455P_MainModel model = Model(WX_CH455P_MainModel.Model.US);
            Assert.False(model.FileLoad(path));
            // A refused load leaves the settings equal to a new WX_CH455P_DataClass.
            Assert.Equal(new WX_CH455P_DataClass(), model.GetSettingData());
            File.Delete(path);
        }

        [Fact]
        public void RegionMapsSettingsForTheConnectedModel()
        {
            // US tool, JP device: French/Spanish fall back to English, compatibility mode to 0.
            WX_CH455P_MainModel us = Model(WX_CH455P_MainModel.Model.US);
            us.SetSettingData(Data(1, 1, 2, 1, 1, 0));
            WX_CH455P_DataClass setting;
            // Returns true here, where voice 2 and compatibility 1 both go out as 0.
            Assert.True(us.GetSettingData("JP", out setting));
            Assert.Equal(Data(1, 1, 0, 0, 1, 0), setting);

            // US None (3) is sent as JP None (1), which is no change the user sees.
            us = Model(WX_CH455P_MainModel.Model.US);
            us.SetSettingData(Data(1, 1, 3, 0, 1, 0));
            Assert.False(us.GetSettingData("JP", out setting));
            Assert.Equal(1, setting.VoicePrompt);
            // The model keeps its own value; only the copy handed out is mapped.
            Assert.Equal(3, us.GetSettingData().VoicePrompt);

            // JP tool, US device: JP None (1) becomes US None (3).
            WX_CH455P_MainModel jp = Model(WX_CH455P_MainModel.Model.JP);
            jp.SetSettingData(Data(1, 1, 1, 1, 1, 0));
            // Returns false even though compatibility mode 1 still goes out as 0.
            Assert.False(jp.GetSettingData("US", out setting));
            Assert.Equal(Data(1, 1, 3, 0, 1, 0), setting);
            Assert.Equal(1, jp.GetSettingData().VoicePrompt);

            // And back for display.
            Assert.Equal(3, Model(WX_CH455P_MainModel.Model.US).VoicePromptValueToDisp("JP", 1));
            Assert.Equal(1, Model(WX_CH455P_MainModel.Model.US).VoicePromptValueToDisp("US", 1));
            // JP tool, US device: the values 2 and 3 display as 0 and 1.
            Assert.Equal(0, jp.VoicePromptValueToDisp("US", 2));
            Assert.Equal(1, jp.VoicePromptValueToDisp("US", 3));
            Assert.Equal(1, jp.VoicePromptValueToDisp("JP", 1));
        }

        [Theory]
        [InlineData(WX_CH455P_MainModel.Model.US, 2, 2)]
        [InlineData(WX_CH455P_MainModel.Model.JP, 1, 1)]
        [InlineData(WX_CH455P_MainModel.Model.JP, 2, 0)]   // not in the JP list: the selection stays
        public void SettingsPageShowsAndReturnsTheSettings(WX_CH455P_MainModel.Model region, byte voice, byte expectedVoice)
        {
            PageSettingsView page = new PageSettingsView();
            // The page data for the region fills the page's choices, so the JP page offers
            // different voice prompt values from the US page.
            page.SetPageData(Model(region).GetPageData_PageSettingsView());
            // This first call sets the selection that an unlisted value leaves in place, so the JP
            // case with voice 2 reads back the default's VoicePrompt.
            page.SetSettingData(new WX_CH455P_DataClass());

            page.SetSettingData(Data(0, 0, voice, 1, 2, 1));

            Assert.Equal(Data(0, 0, expectedVoice, 1, 2, 1), page.GetSettingData());
        }

        [Fact]
        public void TabSwitchIsReportedAndCanBeRefused()
        {
            SetupMainView setup = new SetupMainView();
            setup.SetSettingTab("A", new PageSettingsView());
            setup.SetSettingTab("B", new PageVersionUpView());
            TabControl tabs = FormHelper.Field<TabControl>(setup, "tabCtrlSetup");
            List<int> events = new List<int>();
            bool allow = true;
            // Every event ID is recorded, and ResultBool is set from allow; the view reads it to
            // let the tab switch go ahead or stop it.
            setup.SetupMainViewEvent += (sender, e) => { events.Add(e.EventID); e.ResultBool = allow; };
            // The controls need window handles before SelectedIndex is set, or the TabControl
            // raises no selection events.
            setup.CreateControl();

            tabs.SelectedIndex = 1;
            allow = false;
            // This switch is refused: only Deselecting fires and the index stays 1, while the
            // allowed switch before it fired Deselecting and then TabChange.
            tabs.SelectedIndex = 0;

            Assert.Equal(1, tabs.SelectedIndex);
            Assert.Equal(new[] { (int)WX_CH455P_EventID.SetupMainView_TabDeselecting, (int)WX_CH455P_EventID.SetupMainView_TabChange, (int)WX_CH455P_EventID.SetupMainView_TabDeselecting }, events);
            setup.Dispose();
        }

        [Fact]
        public void ReceiveAndSendGoThroughTheControllerToTheDevice()
        {
            WX_CH455P_MainController controller = new WX_CH455P_MainController();
            // What ShowWindow does, without the modal loop.
            PageSettingsView page = (PageSettingsView)controller.MakeTabPage(1);
            FormHelper.SetField(controller, "_pageSettingsView", page);
            FormHelper.SetField(controller, "_pageVersionupView", controller.MakeTabPage(2));
            WX_CH455P_MainView view = FormHelper.Field<WX_CH455P_MainView>(controller, "_mainView");
            // The controller's own CommunicationProtocol is used to set and check device values
            // behind the UI.
            CommunicationProtocol device = FormHelper.Field<CommunicationProtocol>(controller, "_comProtocol");
            Button receive = FormHelper.Field<Button>(page, "btn_Receive");
            view.Show();
            // Waits until the page's Receive button is enabled and the controller reports a USB
            // connection.
            FormHelper.PumpUntil(() => receive.Enabled && controller.IsUsbConnection);

            // Attach: the firmware panel is filled from the device.
            StatusView status = FormHelper.Field<StatusView>(controller, "_statusView");
            // The labels show the device's DSP application version, DECT ID and region.
            Assert.Equal("V1.00R00", FormHelper.Field<Label>(status, "lbl_DSP_APPVer").Text);
            Assert.Equal("01 20 20 9D 97", FormHelper.Field<Label>(status, "lbl_DectIDVal").Text);
            Assert.Equal("US", FormHelper.Field<Label>(status, "lbl_ModelVal").Text);

            // Edit: a changed radio button marks the title.
            Assert.DoesNotContain("[Changed]", view.Text);
            FormHelper.Field<RadioButton>(page, "rb_TalkButton_PTT").Checked = true;
            Assert.EndsWith(" - [Changed]", view.Text);

            // Receive: the device's settings come into the editor.
            device.SetDnrSetting(3);
            receive.PerformClick();
            // Receive replaces the edit made above: talk reads 1 again although PTT had been
            // checked.
            Assert.Equal(Data(1, 1, 0, 0, 3, 0), page.GetSettingData());

            // Send: the edited settings go to the device and are shown as read back.
            FormHelper.Field<RadioButton>(page, "rb_TalkButton_PTT").Checked = true;
            FormHelper.Field<ComboBoxExt>(page, "cmb_Language").SetInternalVal(2);
            FormHelper.Field<RadioButton>(page, "rb_DNR_None").Checked = true;
            FormHelper.Field<RadioButton>(page, "rb_AutoOff_On").Checked = true;
            // The values checked below follow the controls: PTT gives talk 0, the language's
            // internal value 2 gives voice 2, DNR None gives 0 and AutoOff On gives 1.
            FormHelper.Field<Button>(page, "btn_Send").PerformClick();
            // The first current-setting label shows PTT once the settings have been sent.
            Assert.Equal("PTT", FormHelper.Field<List<Label>>(page, "_ppNowSettingValLabelList")[0].Text);
            Assert.Equal(0, device.GetTalkButtonSetting());
            Assert.Equal(2, device.GetVoicePromptSetting());
            Assert.Equal(0, device.GetDnrSetting());
            Assert.Equal(1, device.GetTPAutoOffSetting());
            view.Dispose();
        }
    }
}
