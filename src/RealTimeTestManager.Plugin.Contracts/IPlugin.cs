/*
 * Contract a plugin implements: the host passes board names and types, requests WinForms controls
 * by kind, and receives code checker and log messages through two events.
 */
using System;
using System.Windows.Forms;
using torneTec.RealTimeTesting.RealTimeTestManager.Core;

namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts
{
    public interface IPlugin : IDisposable
    {
        void AccessBoard(string boardName, BoardType boardType);

        void Connect(string boardName, BoardType boardType);

        /// <summary>
        /// Takes only the board name, unlike Connect.
        /// </summary>
        void Disconnect(string boardName);

        UserControl GetUserControl(UserControlType userControlType);

        Version GetVersion();

        bool IsEnabledCodeChecker { get; }

        event EventHandler<CodeCheckerMessageEventArgs> NewCodeCheckerMessageEvent;

        event EventHandler<LogMessageEventArgs> NewLogMessageEvent;
    }
}
