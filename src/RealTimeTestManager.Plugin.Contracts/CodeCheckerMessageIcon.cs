/*
 * Icon kinds for code checker messages; None is -1, below Info's 0.
 */
namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts
{
    public enum CodeCheckerMessageIcon
    {
        None = -1,
        Info = 0,
        Warning = 1,
        Error = 2,
        Question = 3
    }
}
