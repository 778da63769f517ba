namespace WX_CH455P_Console.Properties {
    using System;
    
    
    /// <summary>
    ///   Strongly typed access to the texts of Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WX_CH455P_Console.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   WX-CH455
        /// </summary>
        internal static string WordID_AppName {
            get {
                return ResourceManager.GetString("WordID_AppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Help(&amp;H)
        /// </summary>
        internal static string WordID_MenuHelp {
            get {
                return ResourceManager.GetString("WordID_MenuHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log save
        /// </summary>
        internal static string WordID_LogSave {
            get {
                return ResourceManager.GetString("WordID_LogSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clear
        /// </summary>
        internal static string WordID_Clear {
            get {
                return ResourceManager.GetString("WordID_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send
        /// </summary>
        internal static string WordID_Send {
            get {
                return ResourceManager.GetString("WordID_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connected
        /// </summary>
        internal static string WordID_Connected {
            get {
                return ResourceManager.GetString("WordID_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No Device
        /// </summary>
        internal static string WordID_Disconnected {
            get {
                return ResourceManager.GetString("WordID_Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Accidentally USB disconnected. Please restart version-up.
        /// </summary>
        internal static string WordID_Msg_UsbDisconnected {
            get {
                return ResourceManager.GetString("WordID_Msg_UsbDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log Files(*.log)|*.log|All Files|*.*
        /// </summary>
        internal static string WordID_LogFileOpenFilter {
            get {
                return ResourceManager.GetString("WordID_LogFileOpenFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File is not writing
        /// </summary>
        internal static string WordID_Msg_FileSaveFail {
            get {
                return ResourceManager.GetString("WordID_Msg_FileSaveFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version Information
        /// </summary>
        internal static string WordID_VersionInfo {
            get {
                return ResourceManager.GetString("WordID_VersionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Copyright (C) 2017 Lorvolin Corporation All Rights Reserved.
        /// </summary>
        internal static string WordID_Copyright {
            get {
                return ResourceManager.GetString("WordID_Copyright", resourceCulture);
            }
        }
    }
}
