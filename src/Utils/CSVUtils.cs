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
        /// export data table to csv file.
        /// </summary>
        /// <param name="path">path for saving csv file.</param>
        /// <param name="table">input date table.</param>
        public static void ExportToCSV(string path, DataTable table)
        {
            // Throws when the path is shorter than four characters; only the last four are
            // checked, so "data.CSV" gets a second extension.
            if (!path.Substring(path.Length - 4, 4).Contains(".csv"))
            {
                path += ".csv";
            }

            try
            {
                // Path.GetDirectoryName returns an empty string for a bare file name, so a
                // relative name with no folder reaches CreateDirectory and fails.
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                // The writer is not in a using block, so an exception while writing leaves the
                // file open until collection.
                StreamWriter sw = new StreamWriter(path, false);

                // header
                string line = "";
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // Header cells are joined with comma plus space, but data cells with a bare
                    // comma.
                    line += table.Columns[i].ColumnName + (i != table.Columns.Count - 1 ? ", " : "");
                }
                sw.WriteLine(line);

                // data
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    line = "";
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        // Every data row ends with a trailing comma, so it has one more field than
                        // the header. Values are not quoted, so a comma inside a value shifts the
                        // columns.
                        line += table.Rows[i][j].ToString() + ",";
                    }
                    sw.WriteLine(line);
                }

                sw.Close();
            }
            catch (Exception er)
            {
                // Any failure is shown to the user and swallowed; the caller never learns the
                // export failed.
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
            if (!path.Substring(path.Length - 4, 4).Contains(".csv"))
            {
                path += ".csv";
            }

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                StreamWriter sw = new StreamWriter(path, false);

                // Fixed header block written before the column names, then a blank line.
                double fileVersion = 1;
                string fileType = "Path Coordinates";
                // Ten microseconds; "F6" prints it as 0.000010.
                double timebase = 10 * 0.000001;

                sw.WriteLine(string.Format("File Version: {0}", fileVersion));
                sw.WriteLine("File Type: " + fileType);
                sw.WriteLine("Timebase (s): " + timebase.ToString("F6"));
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
                        // Same row format as ExportToCSV, with the trailing comma on every row.
                        line += table.Rows[i][j].ToString() + ",";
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
