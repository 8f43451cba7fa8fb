using System;
using System.IO;
using Xunit;

namespace AuroraLaserScanner.Tests
{
    /// <summary>
    /// The card DLL stand-in keeps one card's state for the whole process, so the tests that use
    /// it run one at a time.
    /// </summary>
    [CollectionDefinition("card", DisableParallelization = true)]
    public class CardCollection
    {
    }

    /// <summary>
    /// A temporary folder with a program folder and two correction files, and a card config
    /// pointing at them.
    /// </summary>
    public sealed class CardFiles : IDisposable
    {
        public string Folder { get; } = Directory.CreateTempSubdirectory("scanner-test").FullName;

        public ScannerConfig Config(eRTCType type = eRTCType.RTC6)
        {
            string program = Directory.CreateDirectory(Path.Combine(Folder, "program")).FullName;
            string correction = Path.Combine(Folder, "head.ct5");
            string laserCorrection = Path.Combine(Folder, "laser.ct5");
            File.WriteAllText(correction, "table");
            File.WriteAllText(laserCorrection, "table");
            return new ScannerConfig
            {
                Type = type,
                ProgramFile = program,
                CorrectionFile = correction,
                LaserCorrectionFile = laserCorrection,
                ScaleXYFactor = 1000,
                ScaleZFactor = 1000,
            };
        }

        public static Scanner Activated(ScannerConfig config)
        {
            var scanner = new Scanner("scanner");
            Assert.Equal(0, scanner.Activate(config));
            return scanner;
        }

        public void Dispose() => Directory.Delete(Folder, true);
    }
}
