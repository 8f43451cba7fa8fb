/*
 * Tests a Scanner with IsSimul set. It activates with a default ScannerConfig and no card files,
 * and tracks positions itself.
 */
using Aurora.Api;
using AuroraLaserScanner;
using Xunit;

namespace AuroraLaserScanner.Tests
{
    public class SimulationTests
    {
        [Fact]
        public void MovesInSimulationAreTracked()
        {
            var scanner = new Scanner("scanner") { IsSimul = true };
            Device device = scanner;

            Assert.Equal(0, device.Activate(new ScannerConfig()));
            Assert.True(scanner.IsActivated);

            scanner.JumpAbs(10, 20);
            // (10, 20) plus (5, -2.5) gives (15, 17.5).
            scanner.ParaMarkRel(5, -2.5, 50);
            scanner.GetXYPos(out double x, out double y);
            Assert.Equal((15.0, 17.5), (x, y));

            // In simulation ArcAbs is expected to leave the position at the given point.
            scanner.ArcAbs(1, 2, 90);
            scanner.GetXYPos(out x, out y);
            Assert.Equal((1.0, 2.0), (x, y));
            Assert.Equal(1.0, scanner.GetCommandPosX());
            Assert.Equal(2.0, scanner.GetCommandPosY());

            // A second activation keeps the scanner and its position.
            Assert.Equal(0, device.Activate(new ScannerConfig()));
            Assert.Equal(1.0, scanner.GetCommandPosX());
        }

        [Fact]
        public void CallsBeforeActivationReturnDefaults()
        {
            var scanner = new Scanner("scanner") { IsSimul = true };

            // Before activation the move has no effect, and Initialize returns -4000000.
            scanner.JumpAbs(10, 20);
            scanner.GetXYPos(out double x, out double y);
            Assert.Equal((0.0, 0.0), (x, y));
            Assert.Equal(-4000000, scanner.Initialize(new ScannerConfig()));
            Assert.False(scanner.GetBusyStatus());
            Assert.Equal(0u, scanner.LoadList(eListNo.LIST1));
        }
    }
}
