/*
 * Writes a DataTable as comma-separated text, either plain or after a fixed preamble of file
 * version, file type and timebase. Both exports add a .csv extension when missing, create the
 * target folder if needed, overwrite any existing file, then write one line of column names and
 * one line per row, each cell passed through Field. Failures are caught and shown in a message box
 * instead of thrown, so the caller gets no signal that the file was not written.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;

namespace AuroraLaserScanner.Utils
{
    class CSVUtils
    {
        /// <summary>
        /// A value with a comma or quote is quoted, its quotes doubled, so it keeps its column.
        /// </summary>
        private static string Field(object cell)
        {
            string value = cell.ToString();
            // For example, a"b becomes "a""b" and 1,5 becomes "1,5"; a value with neither
            // character is written unchanged.
            return value.IndexOfAny(new[] { ',', '"' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        /// <summary>
        /// export data table to csv file.
        /// </summary>
        /// <param name="path">path for saving csv file.</param>
        /// <param name="table">input date table.</param>
        public static void ExportToCSV(string path, DataTable table)
        {
            // The check ignores case, so report.CSV is kept as is while report gets .csv appended.
            if (!path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
            {
                path += ".csv";
            }

            try
            {
                // The full path gives a bare file name its folder, the current one.
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
                {
                    // Only reached when the folder is missing; CreateDirectory also creates any
                    // missing parent folders.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                // The false argument truncates an existing file instead of appending to it.
                StreamWriter sw = new StreamWriter(path, false);

                // header
                string line = "";
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // Column names are not passed through Field and are joined with a comma and a
                    // space, while data cells below use a bare comma.
                    line += table.Columns[i].ColumnName + (i != table.Columns.Count - 1 ? ", " : "");
                }
                sw.WriteLine(line);

                // data
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    line = "";
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        line += Field(table.Rows[i][j]) + (j != table.Columns.Count - 1 ? "," : "");
                    }
                    sw.WriteLine(line);
                }

                sw.Close();
            }
            catch (Exception er)
            {
                // The method returns normally after the message, so a caller cannot tell success
                // from failure.
                MessageBox.Show(string.Format("fail to save csv file.\n{0}", er.Message));
            }
        }

        /// <summary>
        /// Export to LDD file format (.csv file)
        /// </summary>
        /// <param name="path"></param>
        /// <param name="table"></param>
        public static void ExportToLDDFileCSV(string path, DataTable table)
        {
            if (!path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
            {
                path += ".csv";
            }

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                StreamWriter sw = new StreamWriter(path, false);

                double fileVersion = 1;
                string fileType = "Path Coordinates";
                // This is 10 microseconds, 0.00001 s, which F6 formats as 0.000010.
                double timebase = 10 * 0.000001;

                // A whole double formats without decimals, so this line reads File Version: 1.
                sw.WriteLine(string.Format("File Version: {0}", fileVersion));
                sw.WriteLine("File Type: " + fileType);
                sw.WriteLine("Timebase (s): " + timebase.ToString("F6"));
                // A blank line separates the three preamble lines from the header row.
                sw.WriteLine();

                // header
                string line = "";
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    line += table.Columns[i].ColumnName + (i != table.Columns.Count - 1 ? ", " : "");
                }
                sw.WriteLine(line);

                // data
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    line = "";
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        line += Field(table.Rows[i][j]) + (j != table.Columns.Count - 1 ? "," : "");
                    }
                    sw.WriteLine(line);
                }

                sw.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(string.Format("fail to save csv file.\n{0}", er.Message));
            }
        }
    }
}
