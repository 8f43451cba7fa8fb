/*
 * Tests the record output. A card with four record signals takes a fixed run of jumps and marks,
 * and SaveRecord writes it as a plain CSV or, in LDD form, as laser-on rows only. SaveRecordZip
 * packs two given files into a .gpi archive. GetLatestFile picks by write time. Both files also
 * check how CSVUtils quotes values.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using AuroraLaserScanner;
using Xunit;

namespace AuroraLaserScanner.Tests
{
    [Collection("card")]
    public class RecordTests : System.IDisposable
    {
        private readonly CardFiles m_files = new CardFiles();

        public void Dispose() => m_files.Dispose();

        /// <summary>
        /// Each jump or mark gives one sample. Positions are recorded in bits at ScaleXYFactor
        /// 1000, so 1.5 mm is 1500. LaserON is 0 for jumps and 1 for marks.
        /// </summary>
        private Scanner RecordTwoWelds()
        {
            ScannerConfig config = m_files.Config();
            config.RecordSignalType1 = eRecordSignal.SampleX;
            config.RecordSignalType2 = eRecordSignal.SampleY;
            config.RecordSignalType3 = eRecordSignal.LaserON;
            config.RecordSignalType4 = eRecordSignal.SampleZ;
            Scanner scanner = CardFiles.Activated(config);

            scanner.SetTrigger(config.RecordPeriod, config.RecordSignalType1, config.RecordSignalType2, config.RecordSignalType3, config.RecordSignalType4);
            scanner.JumpAbs(1, 2);
            scanner.MarkAbs(1.5, 2);
            scanner.MarkAbs(1.5, 2.25);
            scanner.JumpAbs(3, 3);
            scanner.MarkAbs(4, 3);
            return scanner;
        }

        [Fact]
        public void SaveRecordWritesTheTraceAsCsv()
        {
            Scanner scanner = RecordTwoWelds();
            // The "out" folder doesn't exist yet, and the path has no extension. The file is
            // expected at path + ".csv".
            string path = Path.Combine(m_files.Folder, "out", "trace");

            scanner.SaveRecord(path);

            Assert.Equal(new[]
            {
                "No., SampleX, SampleY, LaserON, SampleZ",
                "1,1000,2000,0,0",
                "2,1500,2000,1,0",
                "3,1500,2250,1,0",
                "4,3000,3000,0,0",
                "5,4000,3000,1,0",
            }, File.ReadAllLines(path + ".csv"));
        }

        [Fact]
        public void SaveRecordWritesLaserOnSamplesAsLdd()
        {
            Scanner scanner = RecordTwoWelds();
            string path = Path.Combine(m_files.Folder, "weld.csv");

            // Only the three mark samples are written, in mm, all with sequence id 3. The two
            // marks before the second jump take weld id 7 and the mark after it takes 9.
            scanner.SaveRecord(path, true, new List<int> { 7, 9 }, 3);

            Assert.Equal(new[]
            {
                "File Version: 1",
                "File Type: Path Coordinates",
                "Timebase (s): 0.000010",
                "",
                "Sequence ID, Weld ID, Laser State(ON:1/OFF:0), Transition Offset(s), Part X(mm), Part Y(mm), Head X(mm), Head Y(mm)",
                "3,7,1,0,1.5,2,1.5,2",
                "3,7,1,0,1.5,2.25,1.5,2.25",
                "3,9,1,0,4,3,4,3",
            }, File.ReadAllLines(path));

            // A value with a comma or a quote is quoted in both formats, so it keeps its column.
            var table = new System.Data.DataTable();
            // In the LDD file the row sits at index 5, after four header lines and the column
            // line. In the plain CSV it sits at index 1. The comma value is quoted, and inner
            // quotes are doubled.
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Rows.Add("1,5", "say \"hi\"");
            string quoted = "\"1,5\",\"say \"\"hi\"\"\"";
            Utils.CSVUtils.ExportToLDDFileCSV(path, table);
            Assert.Equal(quoted, File.ReadAllLines(path)[5]);
            Utils.CSVUtils.ExportToCSV(path, table);
            Assert.Equal(quoted, File.ReadAllLines(path)[1]);
        }

        [Fact]
        public void SaveRecordZipPacksBothFilesIntoAGpi()
        {
            // The scanner is not activated. The archive is expected as job.gpi with no job.zip
            // left, its entries named by file name in argument order.
            string meta = Path.Combine(m_files.Folder, "MetaData.csv");
            string coordinate = Path.Combine(m_files.Folder, "Coordinate.csv");
            File.WriteAllText(meta, "meta");
            File.WriteAllText(coordinate, "coordinate");

            new Scanner("scanner").SaveRecordZip(Path.Combine(m_files.Folder, "job.zip"), meta, coordinate);

            string gpi = Path.Combine(m_files.Folder, "job.gpi");
            Assert.False(File.Exists(Path.Combine(m_files.Folder, "job.zip")));
            using ZipArchive archive = ZipFile.OpenRead(gpi);
            Assert.Equal(new[] { "MetaData.csv", "Coordinate.csv" }, archive.Entries.Select(e => e.Name));
            using var reader = new StreamReader(archive.GetEntry("Coordinate.csv").Open());
            Assert.Equal("coordinate", reader.ReadToEnd());
        }

        [Fact]
        public void GetLatestFileReturnsTheNewestFile()
        {
            var scanner = new Scanner("scanner");
            string folder = Directory.CreateDirectory(Path.Combine(m_files.Folder, "latest")).FullName;
            // A folder with no files throws rather than returning null.
            Assert.Throws<FileNotFoundException>(() => scanner.GetLatestFile(folder));

            // The names sort opposite to their write times, so the result must come from the time
            // stamps.
            string older = Path.Combine(folder, "b.csv");
            string newer = Path.Combine(folder, "a.csv");
            File.WriteAllText(older, "");
            File.WriteAllText(newer, "");
            File.SetLastWriteTime(older, new System.DateTime(2026, 1, 2));
            File.SetLastWriteTime(newer, new System.DateTime(2026, 1, 3));

            Assert.Equal(newer, scanner.GetLatestFile(folder));
        }
    }
}
