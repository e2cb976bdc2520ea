/*
 * Implements the plugin contract with stubs that turn each board call into a text log raised
 * through NewLogMessageEvent; Connect also raises one fixed code-checker warning. Main runs it as
 * a console demo: it attaches printing handlers first, then accesses, connects and disconnects
 * each board named on the command line.
 */
using System;
using System.Windows.Forms;
using torneTec.RealTimeTesting.RealTimeTestManager.Core;
using torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts;

namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Example
{
    public class ExamplePlugin : IPlugin
    {
        public event EventHandler<CodeCheckerMessageEventArgs> NewCodeCheckerMessageEvent;

        public event EventHandler<LogMessageEventArgs> NewLogMessageEvent;

        public bool IsEnabledCodeChecker
        {
            get { return true; }
        }

        public void AccessBoard(string boardName, BoardType boardType)
        {
            this.Log("Accessed " + boardType + " board " + boardName);
        }

        public void Connect(string boardName, BoardType boardType)
        {
            this.Log("Connected " + boardType + " board " + boardName);
            // The arguments are, in order: icon, id, full path, module, scope, line, message,
            // description and clear flag. The path is built from the board name, so BoardA gives
            // BoardA/main.c.
            this.NewCodeCheckerMessageEvent?.Invoke(this, new CodeCheckerMessageEventArgs(
                CodeCheckerMessageIcon.Warning, "CC001", boardName + "/main.c", "main", "Init", 12,
                "Unused variable", "Remove it.", false));
        }

        public void Disconnect(string boardName)
        {
            this.Log("Disconnected board " + boardName);
        }

        public UserControl GetUserControl(UserControlType userControlType)
        {
            // Each call returns a new empty control named after the enum value, so LogView yields
            // a control named LogView.
            return new UserControl { Name = userControlType.ToString() };
        }

        public Version GetVersion()
        {
            return this.GetType().Assembly.GetName().Version;
        }

        public void Dispose()
        {
            this.Log("Disposed");
        }

        private void Log(string message)
        {
            // Without subscribers the null-conditional call does nothing, so messages raised
            // before a handler is attached are lost.
            this.NewLogMessageEvent?.Invoke(this, new LogMessageEventArgs(message));
        }

        public static void Main(string[] args)
        {
            // Leaving the block calls Dispose, and its Disposed log still reaches the console
            // handler.
            using (IPlugin plugin = new ExamplePlugin())
            {
                plugin.NewLogMessageEvent += (sender, e) => Console.WriteLine("Log: " + e.Message);
                plugin.NewCodeCheckerMessageEvent += (sender, e) => Console.WriteLine(
                    "Code checker: {0} {1} {2}({3}): {4}", e.MessageIcon, e.Id, e.File, e.Line, e.Message);
                Console.WriteLine("Version: " + plugin.GetVersion());
                Console.WriteLine("Code checker enabled: " + plugin.IsEnabledCodeChecker);
                // With no arguments the loop is skipped.
                foreach (string boardName in args)
                {
                    plugin.AccessBoard(boardName, BoardType.Hardware);
                    plugin.Connect(boardName, BoardType.Hardware);
                    plugin.Disconnect(boardName);
                }

                Console.WriteLine("Controls: " + plugin.GetUserControl(UserControlType.LogView).Name
                    + ", " + plugin.GetUserControl(UserControlType.CodeCheckerResult).Name);
            }
        }
    }
}
