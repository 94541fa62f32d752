using System;
using System.Collections.Generic;

namespace DataSafe.Net
{
    /// <summary>
    /// Information, needed to start the application
    /// </summary>
    public class StartInfo
    {
        /// <summary>
        /// Empty means no specific page, which the startup code treats as showing the window
        /// normally.
        /// </summary>
        private string startPage;   // StartPage defaults to Home Page. To have a multiple StartPage functionality, treat StartPage as Next StartPage.
        private int taskPriority;
        private string userPath;
        private bool isShow;
        private bool isRPRequired;
        private string entryPoint;
        private bool usingDebuggerStatement;
        private Dictionary<string, string> extraParameter;
        public string StartPage
        {
            get { return this.startPage; }
            set { this.startPage = value; }
        }
        public int TaskPriority
        {
            get { return taskPriority; }
            set { taskPriority = value; }
        }
        public string UserPath
        {
            get { return this.userPath; }
            set { this.userPath = value; }
        }
        public bool IsShow
        {
            get { return this.isShow; }
            set { this.isShow = value; }
        }

        /// <summary>
        /// Indicate if Recovery partition is mandatory or not
        /// </summary>
        public bool IsRPRequired
        {
            get { return this.isRPRequired; }
            set { this.isRPRequired = value; }
        }

        /// <summary>
        /// Optional EntryPoint.  Value must be an EntryPoint Attribute.  For example: HDQS and CD
        /// </summary>
        public string EntryPoint
        {
            get { return this.entryPoint; }
            set { this.entryPoint = value; }
        }

        /// <summary>
        /// Enable debugger; statement in window forms
        /// </summary>
        public bool UsingDebggerStatement
        {
            get { return this.usingDebuggerStatement; }
            set {this.usingDebuggerStatement=value ;}
        }
        public Dictionary<string, string> ExtraParameter
        {
            get { return extraParameter;}
            set { extraParameter = value;}
        }

        /// <summary>
        /// UserPath and StartPage start empty, not null, and ExtraParameter starts as an empty
        /// dictionary, so callers can test lengths and keys without null checks.
        /// </summary>
        public StartInfo()
        {
            UsingDebggerStatement = false;
            StartPage = String.Empty;
            UserPath = String.Empty;
            ExtraParameter = new Dictionary<string, string>();
        }
    }
}
