using System.Reflection;

namespace WX_CH455P_SettingTool
{
    public static class Utility
    {
        /// <summary>
        /// AssemblyVersionの取得: "V" and the version less its last part, e.g. "V1.0.0".
        /// </summary>
        public static string GetAssemblyVersion()
        {
            string version = "V" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return version.Substring(0, version.Length - 2);
        }
    }
}
