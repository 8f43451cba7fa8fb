/*
 * Wraps one scan controller as a Device. On activation it picks a backend ScannerObj (RTC5, RTC6
 * or simulated) from the config, checks the configured file paths and initializes the backend.
 * Most public methods then forward to that backend behind an IsActivated guard. Config and
 * _scannerObj are the shared state, both set by DoActivate, so activation must come first.
 * Recording methods read a sample count and four waveform channels, lay them out in a DataTable
 * and export CSV in a numbered or per-weld layout. A helper packs two CSV files into a .gpi
 * archive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Aurora.Api;
using AuroraLaserScanner.Utils;

namespace AuroraLaserScanner
{
    public class Scanner : Device
    {
        /// <summary>
        /// Config is assigned only by DoActivate, through an as-cast. SaveRecord reads
        /// RecordSignalType1 to RecordSignalType4 for column headers and ScaleXYFactor for
        /// coordinates, so those calls need a completed activation first.
        /// </summary>
        public ScannerConfig Config { get; set; }
        /// <summary>
        /// _scannerObj stays null until DoActivate runs, and DoDeactivate does not clear it, so
        /// after deactivation it still holds the old backend. The IsActivated guards, not this
        /// reference, decide whether calls are forwarded.
        /// </summary>
        private ScannerObj _scannerObj { get; set; }
        private Logger Log = new Logger("Scanner");
    
        public Scanner(string deviceId)
        {
            this.CommType = CommunicationType.Other;
        }

        /// <summary>
        /// Returns 0 on success and -3000000 for every failure. The log line written before each
        /// failing return is the only way to tell the failures apart.
        /// </summary>
        protected override Int32 DoActivate(IDeviceConfig config)
        {
            // A repeat activation returns success without rebuilding the backend or re-reading
            // config, so a changed config has no effect while IsActivated is true.
            if (this.IsActivated)
            {
                return 0;
            }

            // Outside simulation, config must be a ScannerConfig. The as-cast yields null for any
            // other type, and the Config.Type read below then throws NullReferenceException.
            Config = config as ScannerConfig;

            // Simulation returns before the path checks and before Initialize. A simulated scanner
            // therefore activates even with empty or missing files, and its backend is not
            // initialized here.
            if(this.IsSimul)
            {
                _scannerObj = new ScannerSimul();
                return 0;
            }

            // An RTC type other than RTC5 or RTC6 also gets ScannerSimul. Unlike the IsSimul path,
            // it still goes through the file checks and Initialize below.
            if (Config.Type == eRTCType.RTC5)
            {
                _scannerObj = new ScannerRTC5();
            }
            else if (Config.Type == eRTCType.RTC6)
            {
                _scannerObj = new ScannerRTC6();
            }
            else
            {
                _scannerObj = new ScannerSimul();
            }

            if(_scannerObj == null)
            {
                Log.E($"ScannerObj is Null");
                return -3000000;
            }

            // All three paths must be non-empty. ProgramFile is checked only for that, while the
            // two correction files are also checked for existence below.
            if (string.IsNullOrEmpty(Config.CorrectionFile) || string.IsNullOrEmpty(Config.ProgramFile) || string.IsNullOrEmpty(Config.LaserCorrectionFile))
            {
                Log.E($"File Path is Empty");
                return -3000000;
            }

            if (!File.Exists(Config.CorrectionFile) || !File.Exists(Config.LaserCorrectionFile))
            {
                Log.E($"File is not exist");
                return -3000000;
            }

            // A nonzero error code from the backend is logged, but the caller receives -3000000
            // instead.
            int errorCode = _scannerObj.Initialize(Config);
            if (errorCode != 0)
            {
                Log.E($"Initialize Error : {errorCode}");
                return -3000000;
            }

            return 0;

        }

        /// <summary>
        /// Close is skipped in simulation. The null-conditional call covers deactivation before any
        /// backend was created.
        /// </summary>
        protected override Int32 DoDeactivate()
        {
            if (!IsSimul)
            {
                _scannerObj?.Close();
            }

            return 0;
        }

        /// <summary>
        /// Every method from here to GetLastError follows one pattern. When not activated it
        /// returns at once: void methods do nothing and value methods return 0 or false. Otherwise
        /// it passes its arguments unchanged to the backend.
        /// </summary>
        public void EnableLaser()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.EnableLaser();
        }

        /// <summary>
        /// A false result looks the same whether the scanner is inactive or the backend reports
        /// false, so the value alone cannot tell the two apart.
        /// </summary>
        public bool GetModulationMode()
        {
            if (!IsActivated)
            {
                return false;
            }

            return _scannerObj.GetModulationMode();
        }

        public void SetLaserPinOut(uint pins)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetLaserPinOut(pins);
        }

        /// <summary>
        /// C# requires both out parameters to be assigned, so inactive calls set them to 0 and
        /// callers get a defined position.
        /// </summary>
        public void GetXYPos(out double xPos, out double yPos)
        {
            if (!IsActivated)
            {
                xPos = 0;
                yPos = 0;
                return;
            }

            _scannerObj.GetXYPos(out xPos, out yPos);
        }

        public void ReadEncoder(out double encoder0_0, out double encoder1_0, out double encoder0_1, out double encoder1_1, bool rotateMode = false)
        {
            if (!IsActivated)
            {
                encoder0_0 = 0;
                encoder0_1 = 0;
                encoder1_0 = 0;
                encoder1_1 = 0;
                return;
            }

            _scannerObj.ReadEncoder(out encoder0_0, out encoder1_0, out encoder0_1, out encoder1_1, rotateMode);
        }

        public void GetEncoder(out double encoderX, out double encoderY, bool rotateMode = false)
        {
            if (!IsActivated)
            {
                encoderX = 0;
                encoderY = 0;
                return;
            }

            _scannerObj.GetEncoder(out encoderX, out encoderY, rotateMode);
        }

        /// <summary>
        /// Returns 0 in simulation as well, even when activated, so a 0 here does not mean the
        /// backend reported 0.
        /// </summary>
        public uint GetMarkingInfo()
        {
            if (!IsActivated || IsSimul)
            {
                return 0;
            }

            return _scannerObj.GetMarkingInfo();
        }

        public uint ReadStatus()
        {
            if (!IsActivated || IsSimul)
            {
                return 0;
            }

            return _scannerObj.ReadStatus();
        }

        /// <summary>
        /// Returns 0 when inactive, the same value a backend could return, so the result alone does
        /// not show whether a call was made.
        /// </summary>
        public uint Open()
        {
            if (!IsActivated)
            {
                return 0;
            }

            return _scannerObj.Open();
        }

        /// <summary>
        /// Inactive calls return -4000000, distinct from DoActivate's -3000000. This reruns backend
        /// initialization with the given config but does not replace Config, so SaveRecord keeps
        /// the config from activation.
        /// </summary>
        public int Initialize(ScannerConfig config)
        {
            if (!IsActivated)
            {
                return -4000000;
            }

            return _scannerObj.Initialize(config);
        }

        public bool GetBusyStatus()
        {
            if (!IsActivated)
            {
                return false;
            }

            return _scannerObj.GetBusyStatus();
        }

        public void SetStartList(eListNo no)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetStartList(no);
        }

        /// <summary>
        /// Arguments pass through without unit conversion. This method's period is named in hertz,
        /// while SetStandby's is named in kHz, and neither is converted here.
        /// </summary>
        public void SetLaserTiming(uint periodHz, uint laser1PulseWidthUs, uint laser2PulseWidthUs)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetLaserTiming(periodHz, laser1PulseWidthUs, laser2PulseWidthUs);
        }

        public void SetStandby(uint periodkHz, uint laserPulseWidthUs)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetStandby(periodkHz, laserPulseWidthUs);
        }

        public void LaserOnList(double interval)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.LaserOnList(interval);
        }

        /// <summary>
        /// type defaults to eFunctionType.COMMAND and is forwarded unchanged, so the backend
        /// decides how each value is handled. The same default appears on SetRotateCenter, JumpAbs
        /// and JumpRel.
        /// </summary>
        public void WriteDA(uint portNo, float value, eFunctionType type = eFunctionType.COMMAND)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.WriteDA(portNo, value, type);
        }

        public void SetEndList()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetEndList();
        }

        public void ExecuteList(eListNo no)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ExecuteList(no);
        }

        public void AutoChange()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.AutoChange();
        }

        public UInt32 LoadList(eListNo no)
        {
            if (!IsActivated)
            {
                return 0;
            }

            return _scannerObj.LoadList(no);
        }

        public void StopExecution()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.StopExecution();
        }

        public void LaserSignalOn()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.LaserSignalOn();
        }

        public void LaserSignalOff()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.LaserSignalOff();
        }

        public void InitFly2D(int offsetX = 0, int offsetY = 0)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.InitFly2D(offsetX, offsetY);
        }

        public void SimulateEncoder(UInt32 EncoderNo)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SimulateEncoder(EncoderNo);
        }

        public void SetControlMode(UInt32 mode)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetControlMode(mode);
        }

        public void SetRotateCenter(double posX, double posY, eFunctionType type = eFunctionType.COMMAND)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetRotateCenter(posX, posY, type);
        }

        public void SetFlyRotate(double encoderResolution)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetFlyRotate(encoderResolution);
        }

        public void Fly_Return(double x, double y)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.Fly_Return(x, y);
        }
        
        public void SetJumpSpeedCtrl(double speed)
        {
            if(!IsActivated)
            {
                return;
            }

            _scannerObj.SetJumpSpeedCtrl(speed);
        }

        public void SetJumpSpeed(double speed)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetJumpSpeed(speed);
        }

        public void JumpAbs(double x, double y, eFunctionType type = eFunctionType.COMMAND)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.JumpAbs(x, y, type);

        }

        public void JumpRel(double x, double y, eFunctionType type = eFunctionType.COMMAND)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.JumpRel(x, y, type);
        }
        
        public void SelectCorrectionTable(int no)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SelectCorrectionTable(no);
        }

        public double GetTime()
        {
            if (!IsActivated)
            {
                return 0;
            }

            return _scannerObj.GetTime();
        }

        public void SetFlyX(double encoderResolution)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetFlyX(encoderResolution);
        }

        public void WaitForEncoderX(double position)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.WaitForEncoderX(position);
        }

        public void WaitForEncoderRotateRange(double minRotateX, double maxRotateX, double minRotateY, double maxRotateY)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.WaitForEncoderRotateRange(minRotateX, maxRotateX, minRotateY, maxRotateY);
        }

        public void WaitForEncoderRotateX(double angle)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.WaitForEncoderRotateX(angle);
        }

        public void SetScannerDelay(uint jumpDelay, uint markDelay, uint arcDelay)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetScannerDelay(jumpDelay, markDelay, arcDelay);
        }

        public void SetLaserPinOutList(uint pins)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetLaserPinOutList(pins);
        }

        public void LongDelay(uint delay)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.LongDelay(delay);
        }

        public void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2, eRecordSignal signal3, eRecordSignal signal4)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetTrigger(period, signal1, signal2, signal3, signal4);
        }

        public void SetMarkSpeed(double speed)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetMarkSpeed(speed);
        }

        public void SetLaesrDelay(Int32 laserOnDelay, uint laserOffDelay)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetLaesrDelay(laserOnDelay, laserOffDelay);
        }

        public void MarkAbs(double x, double y)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.MarkAbs(x, y);
        }

        public void StoreEncoder(uint pos)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.StoreEncoder(pos);
        }

        public void SaveAndRestartTimer()
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SaveAndRestartTimer();
        }

        public void SetWobbelDirection(Int32 dX, Int32 dY)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetWobbelDirection(dX, dY);
        }

        public void SetWobbelMode(bool wobbelEnable, double transversal, double longitudinal, double frequency, int shape)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetWobbelMode( wobbelEnable, transversal, longitudinal, frequency, shape);
        }

        public void SetWobbelVector(double tansversal, double longitudinal, uint period, float power)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetWobbelVector(tansversal, longitudinal, period, power);
        }

        public void ParaJumpAbs(double x, double y, float power)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ParaJumpAbs(x, y, power);
        }

        public void ParaJumpRel(double x, double y, float power)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ParaJumpRel(x, y, power);
        }

        public void SetVectorControl(UInt32 portNo, UInt32 value)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.SetVectorControl(portNo, value);
        }

        public void ParaMarkAbs(double x, double y, float power)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ParaMarkAbs(x, y, power);
        }

        public void ParaMarkRel(double x, double y, float power)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ParaMarkRel(x, y, power);
        }

        public void ArcAbs(double x, double y, double angle)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.ArcAbs(x, y, angle);
        }

        public UInt32 GetLastError()
        {
            if (!IsActivated)
            {
                return 0;
            }

            return _scannerObj.GetLastError();
        }

        /// <summary>
        /// GetCommandPosX and GetCommandPosY skip the IsActivated guard and read the backend
        /// directly. They throw NullReferenceException if called before any activation, and after
        /// deactivation they return whatever the old backend still holds.
        /// </summary>
        public double GetCommandPosX()
        {
            return _scannerObj.CommandPosX;
        }

        public double GetCommandPosY()
        {
            return _scannerObj.CommandPosY;
        }
        
        public void WaitForListTaskCompleted(Int32 timeOut, SequenceContext context = null)
        {
            if (!IsActivated)
            {
                return;
            }

            _scannerObj.WaitForListTaskCompleted(timeOut, context);
        }

        /// <summary>
        /// There is no IsActivated guard, so this needs both _scannerObj and Config from
        /// activation. It asks the backend for a sample count, fetches four channels of that length
        /// and writes one CSV row per sample. Rows are numbered from 1, and columns are headed by
        /// the configured record signal types.
        /// </summary>
        public void SaveRecord(string filePath)
        {
            uint pos;
            uint length = 0;
            _scannerObj.Measurement_status(out pos, out length);

            // A count above 1,048,576 (0x100000, the element bound declared for n_get_waveform)
            // ends the method without writing any file. A count of 0 gives a table with headers
            // and no rows.
            if(length > 1048576u)
            {
                return;
            }

            // GetWaveForm's out parameters replace these arrays, so the arrays the backend returns
            // decide the lengths. The loop below uses data's length and needs data2 to data4 to be
            // at least as long.
            int[] data = new int[length];
            int[] data2 = new int[length];
            int[] data3 = new int[length];
            int[] data4 = new int[length];
            // Channels 1 to 4 are read in order into data to data4. The columns below label them
            // with RecordSignalType1 to RecordSignalType4 in the same order.
            _scannerObj.GetWaveForm(1, length, out data);
            _scannerObj.GetWaveForm(2, length, out data2);
            _scannerObj.GetWaveForm(3, length, out data3);
            _scannerObj.GetWaveForm(4, length, out data4);

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("No.", typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType1.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType2.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType3.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType4.ToString(), typeof(Int32)));

            for (int i = 0; i < data.Length; i++)
            {
                DataRow dataRow = dataTable.NewRow();

                // Rows.Count + 1 is read before the row is added, giving 1, 2, 3 and so on. Sample
                // values are stored as they arrived, without scaling.
                dataRow.ItemArray = new object[] { dataTable.Rows.Count + 1, data[i], data2[i], data3[i], data4[i] };

                dataTable.Rows.Add(dataRow);
            }

            CSVUtils.ExportToCSV(filePath, dataTable);
        }

        /// <summary>
        /// With isRecordLDD, each laser-on sample becomes one row tagged with a weld ID; otherwise
        /// the output uses the same layout as the other overload. MetaDataWeldCoordinateID must
        /// hold one ID per rising edge of channel 3, in order.
        /// </summary>
        public void SaveRecord(string filePath, bool isRecordLDD, List<Int32> MetaDataWeldCoordinateID, Int32 iCoordinateID)
        {
            uint pos;
            uint length = 0;
            // prevLaserState tracks channel 3 across samples, and LaserCount counts rising edges.
            // Starting at -1 makes the first edge select index 0 of MetaDataWeldCoordinateID.
            int prevLaserState = 0;
            int LaserCount = -1;
            _scannerObj.Measurement_status(out pos, out length);

            if (length > 1048576u)
            {
                return;
            }

            int[] data = new int[length];
            int[] data2 = new int[length];
            int[] data3 = new int[length];
            int[] data4 = new int[length];
            _scannerObj.GetWaveForm(1, length, out data);
            _scannerObj.GetWaveForm(2, length, out data2);
            _scannerObj.GetWaveForm(3, length, out data3);
            _scannerObj.GetWaveForm(4, length, out data4);
            
            DataTable dataTable = new DataTable();

            if (isRecordLDD)
            {
                dataTable.Columns.Add(new DataColumn("Sequence ID", typeof(Int32)));
                dataTable.Columns.Add(new DataColumn("Weld ID", typeof(Int32)));
                dataTable.Columns.Add(new DataColumn("Laser State(ON:1/OFF:0)", typeof(Int32)));
                dataTable.Columns.Add(new DataColumn("Transition Offset(s)", typeof(Int32)));
                dataTable.Columns.Add(new DataColumn("Part X(mm)", typeof(double)));
                dataTable.Columns.Add(new DataColumn("Part Y(mm)", typeof(double)));
                dataTable.Columns.Add(new DataColumn("Head X(mm)", typeof(double)));
                dataTable.Columns.Add(new DataColumn("Head Y(mm)", typeof(double)));

                for (int i = 0; i < data.Length; i++)
                {
                    // Samples where channel 3 is 0 are not written. They reset prevLaserState so
                    // that the next 1 counts as a new weld.
                    if(data3[i] == 0)
                    {
                        prevLaserState = data3[i];
                        continue;
                    }
                    // Only a change to exactly 1 counts as a rising edge. For channel 3 samples 0,
                    // 1, 1, 0, 1, LaserCount goes -1, 0, 0, 0, 1, so samples 1 and 2 get the first
                    // weld ID and sample 4 gets the second. A nonzero value other than 1 is
                    // written but does not start a new weld.
                    if(prevLaserState != data3[i] && data3[i] == 1)
                    {
                        prevLaserState = data3[i];
                        LaserCount++;
                    }
                    DataRow dataRow = dataTable.NewRow();

                    // Each row holds iCoordinateID as Sequence ID, the weld ID for the current
                    // edge, the channel 3 value and a constant 0 offset. Channels 1 and 2 are
                    // divided by Config.ScaleXYFactor, rounded to 4 places and written to both the
                    // Part and Head columns. For example, a raw 12345 with a factor of 1000
                    // becomes 12.345. Math.Round rounds exact midpoints to the even digit.
                    dataRow.ItemArray = new object[] {iCoordinateID, MetaDataWeldCoordinateID[LaserCount], data3[i] , 0 , Math.Round(Convert.ToDouble(data[i]) / Config.ScaleXYFactor,4), Math.Round(Convert.ToDouble(data2[i]) / Config.ScaleXYFactor,4 ) , Math.Round(Convert.ToDouble(data[i]) / Config.ScaleXYFactor,4), Math.Round(Convert.ToDouble(data2[i]) / Config.ScaleXYFactor,4) };

                    dataTable.Rows.Add(dataRow);
                }

                // The LDD branch exports through ExportToLDDFileCSV and returns, so the generic
                // columns below are never added in this mode.
                CSVUtils.ExportToLDDFileCSV(filePath, dataTable);

                return;
            }

            // Without isRecordLDD, the weld list and coordinate ID are not read, and the output
            // matches the single-argument SaveRecord.
            dataTable.Columns.Add(new DataColumn("No.", typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType1.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType2.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType3.ToString(), typeof(Int32)));
            dataTable.Columns.Add(new DataColumn(Config.RecordSignalType4.ToString(), typeof(Int32)));

            for (int i = 0; i < data.Length; i++)
            {
                DataRow dataRow = dataTable.NewRow();

                dataRow.ItemArray = new object[] { dataTable.Rows.Count + 1, data[i], data2[i], data3[i], data4[i] };

                dataTable.Rows.Add(dataRow);
            }

            CSVUtils.ExportToCSV(filePath, dataTable);
        }

        /// <summary>
        /// Packs the metadata and coordinate files into one archive at zipFilePath. It then renames
        /// the archive to the same path with a .gpi extension.
        /// </summary>
        public void SaveRecordZip(string zipFilePath, string metaDataFilePath, string coordinateFilePath)
        {
            try
            {
                // FileMode.Create truncates any existing file at zipFilePath. If adding an entry
                // fails, the partly written zip stays under its .zip name because the move is
                // skipped.
                using (FileStream zipStream = new FileStream(zipFilePath, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(zipStream, ZipArchiveMode.Create))
                    {
                        // MetaData.csv 파일 추가
                        AddFileToZip(archive, metaDataFilePath);

                        // Coordinate.csv 파일 추가
                        AddFileToZip(archive, coordinateFilePath);

                    }
                }

                // Zip 파일 -> gpi 파일로 확장자 변경
                string gpiFilePath = Path.ChangeExtension(zipFilePath, ".gpi");
                // The move happens after both using blocks close so the archive is complete on
                // disk. An existing .gpi is overwritten, as FileMode.Create does for the zip.
                File.Move(zipFilePath, gpiFilePath, true);

            }
            catch (Exception ex)
            {
                // Any failure is logged by message only and not rethrown, so callers get no signal
                // that the .gpi was not produced.
                Log.E(ex.Message);
            }
        }

        // 파일을 Zip에 추가하는 메서드
        private void AddFileToZip(ZipArchive archive, string filePath)
        {
            // Entries are named by file name only, without folders. Two inputs with the same file
            // name become two entries with the same name.
            var fileName = Path.GetFileName(filePath);
            // The entry is created before the source file is opened, so a missing source leaves an
            // empty entry behind before the exception reaches SaveRecordZip. The entry uses the
            // default compression level.
            using (Stream fileStreamInZip = archive.CreateEntry(fileName).Open())
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                fileStream.CopyTo(fileStreamInZip);
            }
        }

        /// <summary>
        /// Returns the full path of the most recently written file directly in folderPath, without
        /// looking into subfolders.
        /// </summary>
        public string GetLatestFile(string folderPath)
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            // Files are ordered newest first by LastWriteTime. OrderByDescending is stable, so
            // among files with equal times the one GetFiles listed first wins.
            var latestFile = directoryInfo.GetFiles()
                                          .OrderByDescending(f => f.LastWriteTime)
                                          .FirstOrDefault();
            // An empty folder throws FileNotFoundException. A folder that does not exist throws
            // earlier, from GetFiles.
            if (latestFile == null)
                throw new FileNotFoundException("No files found in the specified directory.");

            return latestFile.FullName;
        }
    }
}
