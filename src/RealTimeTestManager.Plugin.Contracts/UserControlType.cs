/*
 * Kinds of WinForms control a host can request through IPlugin.GetUserControl, covering views,
 * option pages, sequences and the about screen.
 */
namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts
{
    public enum UserControlType
    {
        About,
        CodeChecker,
        CodeCheckerOptions,
        CodeCheckerResult,
        CreateSequence,
        DefaultOptions,
        GeneralOptions,
        LogView,
        Sequence,
        ViewOptions,
        PlatformManagementOptions
    }
}
