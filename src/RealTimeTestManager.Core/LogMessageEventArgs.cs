/*
 * Event payload carrying one log text, set once in the constructor and exposed read-only.
 */
using System;

namespace torneTec.RealTimeTesting.RealTimeTestManager.Core
{
    public class LogMessageEventArgs : EventArgs
    {
        private string message;

        public LogMessageEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return this.message; }
        }
    }
}
