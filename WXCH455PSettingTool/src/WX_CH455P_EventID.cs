/*
 * Event ids raised by the main window, setup tabs, settings page and version-up page.
 */
namespace WX_CH455P_SettingTool
{
    public enum WX_CH455P_EventID
    {
        /// <summary>
        /// NonEvent is zero; every later id counts up from 1 in declaration order, so inserting one
        /// renumbers the rest.
        /// </summary>
        NonEvent = 0,

        WX_CH455PMainView_Open,
        WX_CH455PMainView_Closing,
        WX_CH455PMainView_OpenFile,
        WX_CH455PMainView_SaveFile,
        WX_CH455PMainView_SaveAsFile,
        WX_CH455PMainView_Help,
        WX_CH455PMainView_Exit,

        SetupMainView_TabDeselecting,
        SetupMainView_TabChange,

        PageSettingsView_ChangeSetting,
        PageSettingsView_Recevie,
        PageSettingsView_Send,
        PageSettingsView_Initialization,

        /// <summary>
        /// Browse and Update events exist separately for the BBIC and DSP firmware targets.
        /// </summary>
        PageVersionUpView_BBIC_Browse,
        PageVersionUpView_BBIC_Update,

        PageVersionUpView_DSP_Browse,
        PageVersionUpView_DSP_Update,
    }
}
