/*
 * Event data holding an integer event identifier plus a boolean and an integer result, all
 * settable after construction.
 */
using System;

namespace WX_CH455P_SettingTool
{
    public class WX_CH455PEventArgs : EventArgs
    {
        public int EventID
        {
            get;
            set;
        }

        public bool ResultBool
        {
            get;
            set;
        }

        public int ResultInt
        {
            get;
            set;
        }

        public WX_CH455PEventArgs()
        {
            this.EventID = 0;
            this.ResultBool = true;
            this.ResultInt = 0;
        }

        /// <summary>
        /// Sets only the identifier; like the parameterless constructor, it starts ResultBool at
        /// true and ResultInt at zero.
        /// </summary>
        public WX_CH455PEventArgs(int eventID)
        {
            this.EventID = eventID;
            this.ResultBool = true;
            this.ResultInt = 0;
        }
    }
}
