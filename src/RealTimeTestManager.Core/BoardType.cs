/*
 * Tells whether a board is physical hardware or a simulation.
 */
namespace torneTec.RealTimeTesting.RealTimeTestManager.Core
{
    public enum BoardType
    {
        Hardware,
        Simulation
    }
}
