/*
 * Tests that drive Scanner and ScannerRTC6 against the card, each building its config from a
 * CardFiles temporary folder that Dispose deletes. All tests sit in the "card" collection, so they
 * run one after another and share the card's process-wide state. They check activation codes (0 on
 * success, -3000000 on failure), the position read back after jumps, marks, arcs and list runs,
 * the unit conversions of marking-on-the-fly encoders, and that setters and status queries
 * complete.
 */
using System;
using System.IO;
using Aurora.Api;
using AuroraLaserScanner;
using Xunit;

namespace AuroraLaserScanner.Tests
{
    [Collection("card")]
    public class CardTests : IDisposable
    {
        private readonly CardFiles m_files = new CardFiles();

        /// <summary>
        /// Open returns 1, and the test expects Initialize to answer this with -3000000.
        /// </summary>
        private class UnopenedCard : ScannerRTC6
        {
            public override uint Open() => 1;
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder, and this
        /// removes it afterwards.
        /// </summary>
        public void Dispose() => m_files.Dispose();

        [Fact]
        public void Rtc6ActivatesAndDeactivates()
        {
            var scanner = new Scanner("scanner");
            // Device.Activate sets IsActivated only when the code is 0, and Deactivate clears it
            // whatever code it returns.
            Assert.Equal(0, scanner.Activate(m_files.Config()));
            Assert.True(scanner.IsActivated);
            Assert.Equal(0, scanner.Deactivate());
            Assert.False(scanner.IsActivated);

            // A card that does not open fails Initialize.
            Assert.Equal(-3000000, new UnopenedCard().Initialize(m_files.Config()));
        }

        /// <summary>
        /// Each case breaks one path and leaves the rest of the config valid, so the -3000000
        /// result comes from that path alone.
        /// </summary>
        [Theory]
        [InlineData("empty program")]
        [InlineData("missing correction")]
        [InlineData("missing program")]
        public void Rtc6ActivationFailsOnBadFiles(string fault)
        {
            ScannerConfig config = m_files.Config();
            // The final else is the "missing program" case: a path in the folder that was never
            // created.
            if (fault == "empty program")
                config.ProgramFile = "";
            else if (fault == "missing correction")
                config.CorrectionFile = Path.Combine(m_files.Folder, "none.ct5");
            else
                config.ProgramFile = Path.Combine(m_files.Folder, "none");

            var scanner = new Scanner("scanner");
            Assert.Equal(-3000000, scanner.Activate(config));
            Assert.False(scanner.IsActivated);
        }

        [Fact]
        public void Rtc5TracksJumpAndMarkOnTheCard()
        {
            // Same moves as on RTC6, but with the RTC5 type.
            ScannerConfig config = m_files.Config(eRTCType.RTC5);
            config.UseEncoderFeedbackMode = true;
            Scanner scanner = CardFiles.Activated(config);

            scanner.JumpAbs(1.5, 2);
            scanner.MarkAbs(3, -4.25);
            scanner.GetXYPos(out double x, out double y);
            // The read-back position is the last absolute target, (3, -4.25).
            Assert.Equal((3.0, -4.25), (x, y));
        }

        [Fact]
        public void EncoderFeedbackReadsThePositionBackFromTheCard()
        {
            ScannerConfig config = m_files.Config();
            config.UseEncoderFeedbackMode = true;
            Scanner scanner = CardFiles.Activated(config);

            scanner.JumpAbs(1.5, 2);
            // JumpRel adds its offset to the current position: (1.5 + 0.5, 2 - 3) gives (2, -1).
            scanner.JumpRel(0.5, -3);
            scanner.GetXYPos(out double x, out double y);
            Assert.Equal((2.0, -1.0), (x, y));
        }

        [Fact]
        public void ListRunsAndWaitReturns()
        {
            ScannerConfig config = m_files.Config();
            config.UseEncoderFeedbackMode = true;
            Scanner scanner = CardFiles.Activated(config);

            // Commands passed eFunctionType.LIST go between SetStartList and SetEndList. They move
            // only once ExecuteList runs, so the final (3, 4) is (1, 1) plus (2, 3).
            scanner.SetStartList(eListNo.LIST1);
            scanner.JumpAbs(1, 1, eFunctionType.LIST);
            scanner.JumpRel(2, 3, eFunctionType.LIST);
            scanner.SetEndList();
            scanner.ExecuteList(eListNo.LIST1);
            scanner.WaitForListTaskCompleted(5);
            // The context is already Stopped, and the test only needs this wait to return.
            scanner.WaitForListTaskCompleted(5, new SequenceContext { Stopped = true });

            scanner.GetXYPos(out double x, out double y);
            Assert.Equal((3.0, 4.0), (x, y));
        }

        [Fact]
        public void MarkingOnTheFlyGivesEncoderPositionsInMmAndDegrees()
        {
            ScannerConfig config = m_files.Config();
            // X is read as 10 mm after WaitForEncoderX(10), and rotate as 90 degrees when
            // GetEncoder's third argument is true.
            config.MarkingOnTheFlyEncoderResolutionX = 2;
            config.MarkingOnTheFlyEncoderResolutionY = 2;
            config.MarkingOnTheFlyEncoderResolutionRotate = 4000;
            Scanner scanner = CardFiles.Activated(config);

            scanner.WaitForEncoderX(10);
            scanner.GetEncoder(out double x, out _);
            Assert.Equal(10.0, x, 6);

            scanner.WaitForEncoderRotateX(90);
            scanner.GetEncoder(out double angle, out _, true);
            Assert.Equal(90.0, angle, 6);

            scanner.WaitForEncoderRotateRange(45, 90, 180, 270);
            scanner.GetEncoder(out angle, out double angleY, true);
            // The expected angles are the first and third arguments of the range wait.
            Assert.Equal((45.0, 180.0), (angle, angleY));

            // 20000 µm a count at 1000 bits/mm is 20000 bits a count, past the card's 16000.
            Assert.Throws<ArgumentOutOfRangeException>(() => scanner.SetFlyX(20000));
            // A zero distance a count is accepted.
            scanner.SetFlyX(0);

            // Re-initialising with an X resolution of 0 still returns 0, but the next X wait
            // divides by it. Afterwards GetEncoder gives 0 for X.
            config.MarkingOnTheFlyEncoderResolutionX = 0;
            Assert.Equal(0, scanner.Initialize(config));
            Assert.Throws<DivideByZeroException>(() => scanner.WaitForEncoderX(10));
            scanner.GetEncoder(out x, out _);
            Assert.Equal(0.0, x);
        }

        [Fact]
        public void ParaMovesAndArcsReachTheCard()
        {
            ScannerConfig config = m_files.Config();
            config.UseEncoderFeedbackMode = true;
            Scanner scanner = CardFiles.Activated(config);

            scanner.ParaJumpAbs(1, 0, 50);
            // Starting at (1, 0), a 90 degree arc about the origin ends at (0, 1).
            scanner.ArcAbs(0, 0, 90);
            scanner.GetXYPos(out double x, out double y);
            Assert.Equal((0.0, 1.0), (x, y));

            // ParaMarkRel adds (2, 0.5) to (0, 1), giving (2, 1.5).
            scanner.ParaMarkRel(2, 0.5, 50);
            scanner.GetXYPos(out x, out y);
            Assert.Equal((2.0, 1.5), (x, y));

            // ArcRel's centre is an offset from the current position: (1, 0) + (-1, 0) is the origin.
            var card = new ScannerRTC6();
            // A bare ScannerRTC6 is initialised straight from the config, without going through
            // Scanner or Device.Activate.
            Assert.Equal(0, card.Initialize(config));
            card.JumpAbs(1, 0);
            card.ArcRel(-1, 0, 90);
            card.GetXYPos(out x, out y);
            Assert.Equal((0.0, 1.0), (x, y));
        }

        [Fact]
        public void LaserSignalAndWobbelSettingsReachTheCard()
        {
            Scanner scanner = CardFiles.Activated(m_files.Config(eRTCType.RTC5));

            // These calls are checked only in that none of them throws.
            scanner.SetLaserTiming(20000, 10, 10);
            scanner.SetStandby(20000, 1);
            scanner.SetLaesrDelay(-5, 10);
            scanner.SetScannerDelay(100, 100, 50);
            scanner.SetJumpSpeed(2000);
            scanner.SetMarkSpeed(500);
            scanner.WriteDA(1, 50);
            scanner.SetLaserPinOut(1);
            scanner.LaserSignalOn();
            scanner.LaserSignalOff();
            scanner.EnableLaser();
            scanner.SetWobbelMode(true, 0.1, 0.2, 100, 0);
            scanner.SetWobbelDirection(1, 0);
            scanner.SetWobbelVector(0.1, 0.2, 10, 50);

            // Wobbel sizes are converted to unsigned bits, so a negative size is refused.
            Assert.Throws<OverflowException>(() => scanner.SetWobbelMode(true, -0.1, 0.2, 100, 0));
        }

        [Fact]
        public void StatusErrorsAndTimerComeFromTheCard()
        {
            // A freshly activated card reports not busy and a status of 0.
            Scanner scanner = CardFiles.Activated(m_files.Config());
            Assert.False(scanner.GetBusyStatus());
            Assert.Equal(0u, scanner.ReadStatus());

            ScannerConfig missing = m_files.Config();
            missing.ProgramFile = Path.Combine(m_files.Folder, "none");
            // The second Scanner's failed activation shows up in the first scanner's last error,
            // because both use the same card state.
            Assert.Equal(-3000000, new Scanner("other").Activate(missing));
            Assert.NotEqual(0u, scanner.GetLastError());

            scanner.SaveAndRestartTimer();
            double time = scanner.GetTime();
            // Right after the restart, the elapsed time is expected to be under one second.
            Assert.InRange(time, 0, 1);
        }
    }
}
