/*
 * Immutable event data for one code checker message. The constructor copies nine values into
 * private fields, and read-only properties return them unchanged, except File, which is derived
 * from the stored path. It is the payload of IPlugin's NewCodeCheckerMessageEvent.
 */
using System;
using System.IO;

namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts
{
    public class CodeCheckerMessageEventArgs : EventArgs
    {
        private CodeCheckerMessageIcon messageIcon;
        private bool clear;
        private string description;
        private string fullPath;
        private string id;
        private int line;
        private string message;
        private string module;
        private string scope;

        /// <summary>
        /// Stores every argument as given, with no null or range checks, so line may be zero or
        /// negative and any string may be null.
        /// </summary>
        public CodeCheckerMessageEventArgs(
            CodeCheckerMessageIcon messageIcon,
            string id,
            string fullPath,
            string module,
            string scope,
            int line,
            string message,
            string description,
            bool clear)
        {
            this.messageIcon = messageIcon;
            this.id = id;
            this.fullPath = fullPath;
            this.module = module;
            this.scope = scope;
            this.line = line;
            this.message = message;
            this.description = description;
            this.clear = clear;
        }

        public CodeCheckerMessageIcon MessageIcon
        {
            get { return this.messageIcon; }
        }

        public bool Clear
        {
            get { return this.clear; }
        }

        public string Description
        {
            get { return this.description; }
        }

        /// <summary>
        /// Computed on each read. A full path of C:\src\main.c yields main.c, a null path yields
        /// null, and a path ending in a separator yields an empty name.
        /// </summary>
        public string File
        {
            get { return Path.GetFileName(this.fullPath); }
        }

        public string FullPath
        {
            get { return this.fullPath; }
        }

        public string Id
        {
            get { return this.id; }
        }

        public int Line
        {
            get { return this.line; }
        }

        public string Message
        {
            get { return this.message; }
        }

        public string Module
        {
            get { return this.module; }
        }

        public string Scope
        {
            get { return this.scope; }
        }
    }
}
