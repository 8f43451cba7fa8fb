/*
 * Abstract base for a scanner card driver: subclasses supply every device operation, while the
 * base keeps settings copied from a ScannerConfig, the open flag and the last commanded position.
 * Initialize must run first. It stores the device number, calls the subclass Open, and copies the
 * scale factors and configuration values only when Open reports success. Until then, the protected
 * fields keep their defaults of 1. WaitForListTaskCompleted is the one concrete loop. It polls the
 * subclass GetBusyStatus until the card is idle, a timeout in seconds passes, or the sequence
 * context reports a stop.
 */
using System;
using Aurora.Api;

namespace AuroraLaserScanner
{
    public abstract class ScannerObj
    {
        /// <summary>
        /// Writes the timeout and forced-exit messages from WaitForListTaskCompleted.
        /// </summary>
        protected Logger m_Logger = new Logger("Scanner");
        /// <summary>
        /// Open results are compared against this value, and Initialize returns it on success.
        /// </summary>
        public const int NO_ERROR = 0;
        public const uint PORT_COUNT = 5;
        /// <summary>
        /// The float literal 1.0f widens to exactly 1.0; SetXYScaleFactor later overwrites it with
        /// the config value.
        /// </summary>
        protected double m_ScaleXYFactor = 1.0f;
        protected double m_ScaleZFactor = 1.0f;
        /// <summary>
        /// Both head numbers start at 1 until SetConfigParameter copies them from the config.
        /// </summary>
        protected uint m_PrimaryHeadNo = 1;
        protected uint m_SecondHeadNo = 1;
        protected bool m_UseEncoderFeedbackMode = false;
        /// <summary>
        /// The resolutions default to 1.0 and are replaced only by SetConfigParameter.
        /// </summary>
        protected double m_MarkingOnTheFlyEncoderResolutionX = 1.0;
        protected double m_MarkingOnTheFlyEncoderResolutionY = 1.0;
        protected double m_MarkingOnTheFlyEncoderResolutionRotate = 1.0;


        /// <summary>
        /// Each get and set takes the instance monitor, so single reads and writes from different
        /// threads are serialized, but a check followed by a set through two calls is not one
        /// atomic step.
        /// </summary>
        public bool IsOpenUnit { get { lock (this) return isOpenUnit; } set { lock (this) isOpenUnit = value; } }
        private bool isOpenUnit = false;

        /// <summary>
        /// Each axis is locked separately, so reading X, Y and Z one after another while another
        /// thread updates them can mix values from different updates.
        /// </summary>
        public double CommandPosX { get { lock (this) return m_commandPosX; } set { lock (this) m_commandPosX = value; } }
        public double CommandPosY { get { lock (this) return m_commandPosY; } set { lock (this) m_commandPosY = value; } }
        public double CommandPosZ { get { lock (this) return m_commandPosZ; } set { lock (this) m_commandPosZ = value; } }
        private double m_commandPosX = 0.0f;
        private double m_commandPosY = 0.0f;
        private double m_commandPosZ = 0.0f;
        /// <summary>
        /// Set from ScannerId at the start of Initialize, before Open runs.
        /// </summary>
        protected uint m_deviceNo = 0;
        /// <summary>
        /// Copies the Z factor along with the XY factor.
        /// </summary>
        public void SetXYScaleFactor(ScannerConfig config)
        {
            m_ScaleXYFactor = config.ScaleXYFactor;
            m_ScaleZFactor = config.ScaleZFactor;
        }


        /// <summary>
        /// Copies the head numbers, the encoder feedback flag and the three encoder resolutions; it
        /// does not touch the scale factors.
        /// </summary>
        public void SetConfigParameter(ScannerConfig config)
        {
            m_PrimaryHeadNo = config.PrimaryHeadNo;
            m_SecondHeadNo = config.SecondHeadNo;
            m_UseEncoderFeedbackMode = config.UseEncoderFeedbackMode;
            m_MarkingOnTheFlyEncoderResolutionX = config.MarkingOnTheFlyEncoderResolutionX;
            m_MarkingOnTheFlyEncoderResolutionY = config.MarkingOnTheFlyEncoderResolutionY;
            m_MarkingOnTheFlyEncoderResolutionRotate = config.MarkingOnTheFlyEncoderResolutionRotate;
        }


        /// <summary>
        /// Order matters: the device number must be set before Open, because the subclass uses it
        /// to pick the card. An Open result other than 0 or 2 (shared memory) returns -3000000.
        /// </summary>
        public virtual int Initialize(ScannerConfig config)
        {
            m_deviceNo = (uint)config.ScannerId;
            uint openResult = Open();
            // For example, an Open result of 2 continues like 0, while a result of 1 returns at
            // once, so neither the scale factors nor the config parameters are copied and the
            // fields keep their earlier values.
            if (openResult != NO_ERROR && openResult != 2)
            {
                return -3000000;
            }
            // Runs only after a successful open, so a failed Initialize leaves the previous
            // settings in place.
            SetXYScaleFactor(config);
            SetConfigParameter(config);
            return NO_ERROR;
        }

        public abstract uint Open();
        public abstract void Close();

        public abstract uint LoadProgramFile(string fileName);
        /// <summary>
        /// The use3DMode flag has the same meaning as ScannerConfig.Use3DMode, which is passed by
        /// callers.
        /// </summary>
        public abstract uint LoadCorrectionFile(string fileName, uint correctionNo, bool use3DMode);

        /// <summary>
        /// Every jump overload defaults to eFunctionType.COMMAND unless the caller passes another
        /// type.
        /// </summary>
        public abstract void JumpAbs(double x, double y, eFunctionType type = eFunctionType.COMMAND);
        public abstract void JumpAbs3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND);
        public abstract void JumpRel(double x, double y, eFunctionType type = eFunctionType.COMMAND);
        public abstract void JumpRel3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND);
        public abstract void JumpAbsZ(double z, eFunctionType type = eFunctionType.COMMAND);
        public abstract void JumpRelZ(double z, eFunctionType type = eFunctionType.COMMAND);
        public abstract void MarkAbs(double x, double y);
        public abstract void ArcAbs(double x, double y, double angle);
        public abstract void ArcRel(double x, double y, double angle);
        public abstract void MarkRel(double x, double y);
        public abstract void GetXYPos(out double x, out double y);
        public abstract void GetZPos(out double z);
        public abstract void GetEncoder(out double encoderX, out double encoderY, bool rotateMode = false);
        public abstract uint GetMarkingInfo();
        public abstract uint GetStartStopInfo();
        public abstract void StoreEncoder(uint pos);
        public abstract void ReadEncoder(out double encoder0_0, out double encoder1_0, out double encoder0_1, out double encoder1_1, bool rotateMode = false);
        public abstract void WaitForEncoderX(double position);
        public abstract void WaitForEncoderY(double position);
        public abstract void WaitForEncoderRotateX(double angle);
        public abstract void WaitForEncoderRotateY(double angle);
        public abstract void WaitForEncoderRotateXMode(double angle, eEncoderWaitThroughMode mode);
        public abstract void WaitForEncoderRotateYMode(double angle, eEncoderWaitThroughMode mode);
        public abstract void WaitForEncoderXMode(double position, eEncoderWaitThroughMode mode);
        public abstract void WaitForEncoderYMode(double position, eEncoderWaitThroughMode mode);
        public abstract void WaitForEncoderMode(double position, uint encoderNo, eEncoderWaitThroughMode mode);

        public abstract void WaitForEncoderRange(double minX, double maxX, double minY, double maxY);
        public abstract void WaitForEncoderRotateRange(double minRotateX, double maxRotateX, double minRotateY, double maxRotateY);

        public abstract void SetFlyX(double encoderResolution = 0);

        public abstract void SetFlyY(double encoderResolution = 0);

        public abstract void SetFlyRotate(double encoderResolution);

        public abstract void SetFlyRotatePos(double encoderResolution);

        public abstract void SetRotateCenter(double posX, double posY, eFunctionType type = eFunctionType.COMMAND);

        public abstract void ActivateFlyXY(double encoderResolutionX, double encoderResolutionY);

        public abstract void ActivateFly1Axis(int axis, int mode, double scale, int offset);

        public abstract void Fly_Return(double posX, double posY);

        public abstract void ParkPosition(double posX, double posY, eParkType type = eParkType.VirtualImage);

        public abstract void ParkReturn(double posX, double posY, eParkType type = eParkType.VirtualImage);

        public abstract void InitFly2D(int offsetX = 0, int offsetY = 0);

        public abstract void SimulateEncoder(uint EncoderNo);

        public abstract void SetControlMode(uint mode);
        public abstract void SetLaesrDelay(int laserOnDelay, uint laserOffDelay);
        public abstract void SetScannerDelay(uint jumpDelay, uint markDelay, uint arcDelay);

        public abstract void SetJumpSpeedCtrl(double speed);
        public abstract void SetJumpSpeed(double speed);
        public abstract void SetMarkSpeed(double speed);

        public abstract void SetStartList(eListNo no);
        public abstract uint LoadList(eListNo no);
        public abstract void SetEndList();
        public abstract void ExecuteList(eListNo no);
        public abstract void StartLoop();
        public abstract void QuitLoop();
        public abstract void AutoChange();
        /// <summary>
        /// This is the status that WaitForListTaskCompleted polls, where true keeps the wait going.
        /// </summary>
        public abstract bool GetBusyStatus();
        /// <summary>
        /// timeOut is in seconds, because it is multiplied by 1000 and compared with elapsed
        /// milliseconds; timeOut 5 exits once more than 5000 ms have passed. The method returns
        /// nothing, so a caller cannot tell completion, timeout and stop apart except through the
        /// log.
        /// </summary>
        public void WaitForListTaskCompleted(int timeOut, SequenceContext context = null)
        {
            DateTime startTime = DateTime.Now;
            // The do-while runs the timeout and stop checks before the first GetBusyStatus call.
            // There is no sleep between polls, so the loop calls GetBusyStatus continuously. A
            // negative timeOut returns on the first pass without polling.
            do
            {
                TimeSpan gapTimes = DateTime.Now.Subtract(startTime);
                if (gapTimes.TotalMilliseconds > timeOut * 1000)
                {
                    m_Logger.E("ERR_SCANNER_TIMEOUT_FOR_LIST_CMP", "WaitForListTaskCompleted");
                    return;
                }

                // With a null context only the timeout and the busy status end the wait.
                if (context != null && context.Stopped == true)
                {
                    m_Logger.I("SCANNER_WAIT_LIST_COMPLETE_FORCED_EXIT", "WaitForListTaskCompleted");
                    return;
                }
            } while (this.GetBusyStatus());

        }
        public abstract void SelectCorrectionTable(int no);
        public abstract void StopExecution();
        public abstract uint GetRTCVersion();
        public abstract uint GetDLLVersion();

        public abstract void SetLaserTiming(uint halfPeriod, uint laser1PulseWidth, uint laser2PulseWidth);
        public abstract void SetStandby(uint periodkHz, uint laserPulseWidthUs);
        public abstract void SetLaserMode(eLaserMode mode);
        public abstract void SetLaserControl(uint mode);
        public abstract void SetFirstPulseKiller(uint width);
        public abstract void LaserSignalOn();
        public abstract void LaserSignalOff();
        public abstract void LaserOnList(double interval);

        public abstract void SetAngle(double angle, uint atOnce = 1, eFunctionType type = eFunctionType.COMMAND);
        public abstract void SetOffset(double offsetX, double offsetY, uint atOnce = 1, eFunctionType type = eFunctionType.COMMAND);
        public abstract void DisableLaser();
        public abstract void EnableLaser();
        public abstract bool GetModulationMode();
        public abstract void WriteDA(uint portNo, float value, eFunctionType type = eFunctionType.COMMAND);
        public abstract void SetVectorControl(uint portNo, uint value);
        public abstract void ParaMarkAbs(double x, double y, float powerValue);
        public abstract void ParaMarkRel(double x, double y, float powerValue);
        public abstract void ParaJumpAbs(double x, double y, float powerValue);
        public abstract void ParaJumpRel(double x, double y, float powerValue);
        public abstract void ParaLaserOnPulsesList(double period, uint pulses, float powerValue);
        public abstract void StopTrigger();
        public abstract void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2);
        /// <summary>
        /// Takes the four record signals in the same order as RecordSignalType1 to
        /// RecordSignalType4 in ScannerConfig.
        /// </summary>
        public abstract void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2, eRecordSignal signal3, eRecordSignal signal4);
        public abstract void Measurement_status(out uint busy, out uint pos);

        public abstract uint ReadStatus();
        public abstract void GetWaveForm(uint channel, uint number, out int[] data);

        public abstract void SetWobbelMode(bool wobbelEnable, double tansversal, double longitudinal, double frequency, int mode);
        public abstract void SetWobbelDirection(int dX, int dY);
        public abstract void SetWobbelVector(double tansversal, double longitudinal, uint period, float power);
        /// <summary>
        /// The parameter order pin2, pin1, pin9 matches the order of the LaserSiganlPin properties
        /// in ScannerConfig.
        /// </summary>
        public abstract void ConfigLaserSignal(eLaserSignal pin2, eLaserSignal pin1, eLaserSignal pin9);

        public abstract void LongDelay(uint delay);
        /// <summary>
        /// Takes the same enum type as ScannerConfig.EthernetConfigLinkLoss.
        /// </summary>
        public abstract void SetEthernetConfigLinkLoss(eEthConfigLinkLossMode mode);
        /// <summary>
        /// Returns an int result and passes a separate error code out.
        /// </summary>
        public abstract int CheckEthernetConnection(out uint errorCode);

        public abstract void SetLaserPinOutList(uint pins);
        public abstract void SetLaserPinOut(uint pins);
        public abstract void SetPortDefault(uint port, uint value);

        public abstract uint GetLastError();

        public abstract void SaveAndRestartTimer();
        public abstract double GetTime();

        /// <summary>
        /// The two sizes have the same type and order as ScannerConfig.memory1 and memory2.
        /// </summary>
        public abstract void SetConfigList(uint mem1, uint mem2);

        public abstract uint GetListSpace();
    }
}
