/*
 * A WinForms settings page that takes its captions and choice texts from PageDataList, shows
 * device settings as radio buttons and a language combo box, and reports user actions to its host
 * through OnPageBaseViewEvent. SetPageData fills captions and builds rows of caption/value labels
 * in gb_PPNowSettings. SetSettingData and GetSettingData move a WX_CH455P_DataClass into and out
 * of the controls using byte IDs from Define. A shared _initializing flag mutes change events
 * while code itself updates controls. SetNowPPSettingData and ClearNowPPSettingData only reach the
 * value labels that SetPageData has already collected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool {
	public partial class PageSettingsView : PageBaseView {
		/// <summary>
		/// True while SetPageData or SetSettingData is changing controls, so the two change
		/// handlers return early and raise no ChangeSetting event.
		/// </summary>
		private bool _initializing;
		// --- member value
		private List<Label> _ppNowSettingValLabelList = new List<Label>();

		public PageSettingsView () {
			_initializing = false;
			InitializeComponent();
		}
		// ------------------------------------------------------------
		//  Basic method
		// ------------------------------------------------------------
		#region Basic method
		protected override void SetPageData() {
			// Raised so that adding items to the language combo box does not raise ChangeSetting.
			_initializing = true;

			string[] strArray = null;
			string[][] strArrayArray = null;
			ComboItemInfo[] cmbItemInfo = null;
			foreach (PageData data in PageDataList) {
				// Reset for each PageData item and built on the first extra row only; the lambda
				// captures rowIdx, so each call uses the row number current at that moment.
				Func<Label, Label> makeRowLabel = null;
				// Items whose ItemID matches no case are skipped.
				switch (data.ItemID) {
					case (int)Define.ITEM_ID.SettingsSettings:
						gb_Settings.Text = data.Title;
						break;
					case (int)Define.ITEM_ID.SettingsTalkButton:
						gb_TalkButton.Text = data.Title;
						// SelectedRange must be a string[] whose order is fixed: index 0 labels
						// Talk lock and index 1 labels PTT; another type or a shorter array
						// throws.
						strArray = (string[])data.SelectedRange;
						rb_TalkButton_TalkLock.Text = strArray[0];
						rb_TalkButton_PTT.Text = strArray[1];
						break;
					case (int)Define.ITEM_ID.SettingsPageButton:
						gb_PageButton.Text = data.Title;
						strArray = (string[])data.SelectedRange;
						rb_PageButton_PageLock.Text = strArray[0];
						rb_PageButton_PTP.Text = strArray[1];
						break;
					case (int)Define.ITEM_ID.SettingsLanguage:
						gb_Language.Text = data.Title;
						cmbItemInfo = (ComboItemInfo[])data.SelectedRange;
						foreach (ComboItemInfo item in cmbItemInfo) {
							// Each item's Value and ValueString go to cmb_Language.Add in array
							// order.
							cmb_Language.Add(item.Value, item.ValueString);
						}
						break;
					case (int)Define.ITEM_ID.SettingsCompatibilityMode:
						gb_CompatibilityMode.Text = data.Title;
						strArray = (string[])data.SelectedRange;
						rb_CompatibilityMode_CC410.Text = strArray[0];
						rb_CompatibilityMode_CT3010.Text = strArray[1];
						break;
					case (int)Define.ITEM_ID.SettingsDNR:
						gb_DNR.Text = data.Title;
						strArray = (string[])data.SelectedRange;
						rb_DNR_None.Text = strArray[0];
						rb_DNR_Low.Text = strArray[1];
						rb_DNR_Mid.Text = strArray[2];
						rb_DNR_High.Text = strArray[3];
						break;
					case (int)Define.ITEM_ID.SettingsAutoOff:
						gb_AutoOff.Text = data.Title;
						strArray = (string[])data.SelectedRange;
						rb_AutoOff_Off.Text = strArray[0];
						rb_AutoOff_On.Text = strArray[1];
						break;
					case (int)Define.ITEM_ID.SettingsReceive:
						btn_Receive.Text = data.Title;
						break;
					case (int)Define.ITEM_ID.SettingsSend:
						btn_Send.Text = data.Title;
						break;
					case (int)Define.ITEM_ID.SettingsInitialization:
						gb_Initialization.Text = data.Title;
						strArray = (string[])data.SelectedRange;
						btn_Initialization.Text = strArray[0];
						break;
					case (int)Define.ITEM_ID.SettingsNowPPSetting:
						gb_PPNowSettings.Text = data.Title;
						// Each inner array is one row: element 0 is the caption text and element 1
						// is the value text.
						strArrayArray = (string[][])data.SelectedRange;
						int rowIdx = 0;
						foreach (string[] strArrayArrayItem in strArrayArray) {
							if (makeRowLabel == null) {
								// Copies the template label's look and moves it down rowIdx rows,
								// stepping by Height - 1 so neighbouring borders overlap by one
								// pixel; for lbl_Setting at Y 32 with height 60, row 2 lands at 32
								// + 59 * 2 = 150.
								makeRowLabel = sLabel => {
									return new Label() {
										BackColor = sLabel.BackColor,
										AutoSize = sLabel.AutoSize,
										TextAlign = sLabel.TextAlign,
										BorderStyle = sLabel.BorderStyle,
										Padding = sLabel.Padding,
										Margin = sLabel.Margin,
										Size = sLabel.Size,
										Location = new Point(sLabel.Location.X,
														 sLabel.Location.Y + ((sLabel.Size.Height - 1) * rowIdx))
									};
								};
							}

							Label columnLabel;
							Label valueLabel;
							// Row 0 reuses the two designer labels; later rows get new labels
							// added to the group box.
							if (rowIdx == 0) {
								columnLabel = lbl_Setting;
								valueLabel = lbl_SettingValue;

							} else {
								columnLabel = makeRowLabel(lbl_Setting);
								gb_PPNowSettings.Controls.Add(columnLabel);
								valueLabel = makeRowLabel(lbl_SettingValue);
								gb_PPNowSettings.Controls.Add(valueLabel);
							}
							columnLabel.Text = strArrayArrayItem[0];
							valueLabel.Text = strArrayArrayItem[1];
							// Value labels are kept in row order; SetNowPPSettingData writes to
							// them by that same index.
							_ppNowSettingValLabelList.Add(valueLabel);
							rowIdx++;
						}

						break;
				}
			}
			// Cleared only after every item is processed; an exception part way through leaves the
			// flag set.
			_initializing = false;
		}
		#endregion

		// ------------------------------------------------------------
		//  Event method
		// ------------------------------------------------------------
		#region Event method
		// 値が変わった場合
		private void Radio_CheckedChanged(object sender, EventArgs e) {
			// A RadioButton raises CheckedChanged both when it loses and when it gains its check,
			// so one user click within a group reaches the host twice.
			if (_initializing) return;
			WX_CH455PEventArgs eArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageSettingsView_ChangeSetting);
			OnPageBaseViewEvent(eArgs);
		}
		// 値が変わった場合
		private void cmb_Language_SelectedIndexChanged(object sender, EventArgs e) {
			if (_initializing) return;
			WX_CH455PEventArgs eArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageSettingsView_ChangeSetting);
			OnPageBaseViewEvent(eArgs);
		}
		// 受信ボタンクリック
		private void btn_Receive_Click(object sender, EventArgs e) {
			WX_CH455PEventArgs eArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageSettingsView_Recevie);
			OnPageBaseViewEvent(eArgs);
		}
		// 送信ボタンクリック
		private void btn_Send_Click(object sender, EventArgs e) {
			WX_CH455PEventArgs eArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageSettingsView_Send);
			OnPageBaseViewEvent(eArgs);
		}
		// 初期化ボタンクリック
		private void btn_Initialization_Click(object sender, EventArgs e) {
			WX_CH455PEventArgs eArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageSettingsView_Initialization);
			OnPageBaseViewEvent(eArgs);
		}

		#endregion

		#region Other Method
		// 機器接続状態
		public void SetControlEnable(bool connection) {
			// Only the three buttons that need a device follow the connection state; the radio
			// buttons and combo box stay enabled.
			btn_Receive.Enabled = connection;
			btn_Send.Enabled = connection;
			btn_Initialization.Enabled = connection;
		}
		// 互換モード設定表示切り替え
		public void SetCompatiSettingVisible(bool visible) {
			// Hiding the group does not change GetSettingData, which still reads these radio
			// buttons.
			gb_CompatibilityMode.Visible = visible;
		}

		// Talk Button
		private void SetRadio_TalkButton(byte value) {
			// A value matching no case leaves the current selection as it was; the other SetRadio
			// methods behave the same way.
			switch (value) {
				case (byte)Define.TalkButtonID.PTT:
					rb_TalkButton_PTT.Checked = true;
					break;
				case (byte)Define.TalkButtonID.TalkLock:
					rb_TalkButton_TalkLock.Checked = true;
					break;
			}
		}
		// Page Button
		private void SetRadio_PageButton(byte value) {
			switch (value) {
				case (byte)Define.PageButtonID.PTP:
					rb_PageButton_PTP.Checked = true;
					break;
				case (byte)Define.PageButtonID.PageLock:
					rb_PageButton_PageLock.Checked = true;
					break;
			}
		}
		// Compatibility mode
		private void SetRadio_CompatibilityMode(byte value) {
			switch (value) {
				case (byte)Define.CompatibilityModeID.WXCC411_412:
					rb_CompatibilityMode_CC410.Checked = true;
					break;
				case (byte)Define.CompatibilityModeID.WXCT3010:
					rb_CompatibilityMode_CT3010.Checked = true;
					break;
			}
		}
		// DNR
		private void SetRadio_DNR(byte value) {
			switch (value) {
				case (byte)Define.DNRID.None:
					rb_DNR_None.Checked = true;
					break;
				case (byte)Define.DNRID.Low:
					rb_DNR_Low.Checked = true;
					break;
				case (byte)Define.DNRID.Mid:
					rb_DNR_Mid.Checked = true;
					break;
				case (byte)Define.DNRID.High:
					rb_DNR_High.Checked = true;
					break;
			}
		}
		// AutoOff
		private void SetRadio_AutoOff(byte value) {
			switch (value) {
				case (byte)Define.AutoOffID.OFF:
					rb_AutoOff_Off.Checked = true;
					break;
				case (byte)Define.AutoOffID.ON:
					rb_AutoOff_On.Checked = true;
					break;
			}
		}

		// Talk Button
		private byte GetRadio_TalkButton() {
			// Starts at PTT, so any state other than Talk lock checked returns PTT.
			byte value = (byte)Define.TalkButtonID.PTT;
			if (rb_TalkButton_TalkLock.Checked) value = (byte)Define.TalkButtonID.TalkLock;
			return value;
		}
		// Page Button
		private byte GetRadio_PageButton() {
			byte value = (byte)Define.PageButtonID.PTP;
			if (rb_PageButton_PageLock.Checked) value = (byte)Define.PageButtonID.PageLock;
			return value;
		}
		// Compatibility mode
		private byte GetRadio_CompatibilityMode() {
			// Returns WX-CT3010 unless the CC411/CC412 button is checked.
			byte value = (byte)Define.CompatibilityModeID.WXCT3010;
			if (rb_CompatibilityMode_CC410.Checked) value = (byte)Define.CompatibilityModeID.WXCC411_412;
			return value;
		}
		// DNR
		private byte GetRadio_DNR() {
			// The final else means High is returned whenever None, Low and Mid are all unchecked.
			byte value = 0;
			if (rb_DNR_None.Checked) {
				value = (byte)Define.DNRID.None;
			} else if (rb_DNR_Low.Checked) {
				value = (byte)Define.DNRID.Low;
			} else if (rb_DNR_Mid.Checked) {
				value = (byte)Define.DNRID.Mid;
			} else {
				value = (byte)Define.DNRID.High;
			}
			return value;
		}
		// AutoOff
		private byte GetRadio_AutoOff() {
			byte value = (byte)Define.AutoOffID.ON;
			if (rb_AutoOff_Off.Checked) value = (byte)Define.AutoOffID.OFF;
			return value;
		}

		public void SetSettingData(WX_CH455P_DataClass settingData) {
			// Raised so that loading values from the device does not look like a user edit to the
			// host.
			_initializing = true;
			// Talk Button
			SetRadio_TalkButton(settingData.TalkButton);
			// Page Button
			SetRadio_PageButton(settingData.PageButton);
			// ボイスプロンプト言語
			cmb_Language.SetInternalVal(settingData.VoicePrompt_Int);
			// Compatibility mode
			SetRadio_CompatibilityMode(settingData.CompatibilityMode);
			// DNR
			SetRadio_DNR(settingData.DNR);
			// AutoOff
			SetRadio_AutoOff(settingData.AutoOff);

			_initializing = false;
		}

		public WX_CH455P_DataClass GetSettingData() {
			// Builds a new object from the current state of the controls, setting these six
			// members.
			return new WX_CH455P_DataClass() {
				// Talk Button
				TalkButton = GetRadio_TalkButton(),
				// Page Button
				PageButton = GetRadio_PageButton(),
				// ボイスプロンプト言語
				VoicePrompt_Int = cmb_Language.GetInternalVal(),
				// Compatibility mode
				CompatibilityMode = GetRadio_CompatibilityMode(),
				// DNR
				DNR = GetRadio_DNR(),
				// AutoOff
				AutoOff = GetRadio_AutoOff(),
			};
		}


		public void SetNowPPSettingData(string[] settingData) {
			// settingData is read by the row order built in SetPageData and must hold at least one
			// entry per value label or the indexer throws; extra entries are ignored.
			int idx = 0;
			foreach (Label lbl in _ppNowSettingValLabelList) {
				lbl.Text = settingData[idx];
				idx++;
			}
		}

		public void ClearNowPPSettingData() {
			foreach (Label lbl in _ppNowSettingValLabelList) {
				// A dash marks each value as unknown without removing the rows.
				lbl.Text = "-";
			}
		}
		public void SetWarningMessage(string message, bool visible) {
			// The message text is set even when visible is false.
			expLbl_warningMsg.SetLabelMessage(message);
			expLbl_warningMsg.Visible = visible;
		}

		#endregion
	}
}
