using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Aurora.Api;


namespace AuroraLaserScanner
{
    /// <summary>
    /// Rtc5 Scanner 
    /// </summary>
    internal class ScannerRTC5 : ScannerObj
    {
        private static readonly Logger Log = new Logger("Scanner");
        /// <summary>
        /// 좌표 변환 테이블 버퍼
        /// </summary>
        [MarshalAs(UnmanagedType.LPArray, SizeConst = 528520)]
        private uint[] m_coordinationTransformPtr = new uint[528520];
        /// <summary>
        /// 파형 데이터 버퍼(최대 0x100000개)
        /// </summary>
        [MarshalAs(UnmanagedType.LPArray, SizeConst = 0x100000)]
        private int[] m_getWaveformPtr = new int[0x100000];

        bool _ModulationMode;

        #region OverRide Method

        #region 드라이버 함수동작
        /// <summary>
        /// 스캐너 Driver Open 함수
        /// </summary>
        /// <returns> DLL함수 성공이면 0, 공유메모리 일경우 2, 다른 값은 실패 </returns>
        public override uint Open()
        {
            uint errorCode = 0;
            try
            {
                errorCode = RTC5Wrap.init_rtc5_dll();
                if (!IsOpenUnit && errorCode != NO_ERROR && errorCode != 2)
                {
                    RTC5Wrap.free_rtc5_dll();
                    throw new Exception(string.Format("ERR_SCANNER_FAIL_TO_OPEN_DLL_FILE;ERROR CODE:{0}",errorCode));
                }
                RTC5Wrap.select_rtc(m_deviceNo);
                IsOpenUnit = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return errorCode;
        }
        /// <summary>
        /// 스캐너 Driver Close 함수
        /// </summary>
        public override void Close()
        {
            if (IsOpenUnit)
            {
                RTC5Wrap.release_rtc(m_deviceNo);
                RTC5Wrap.free_rtc5_dll();
                IsOpenUnit = false;
            }
        }
        /// <summary>
        /// 스캐너 초기 설정 함수
        /// </summary>
        /// <param name="config">스캐너 설정</param>
        /// <returns>실패 시 -3000000까지, DLL함수 성공시 0</returns>
        /// <remarks>
        /// 순차적으로 설정(DLL 파일 로딩 부터, 모드 설정, Delay, 속도, 원점 복귀, 좌표변환 설정)
        /// </remarks>
        public override int Initialize(ScannerConfig config)
        {

            uint errorCode = 0;
            int errorStep;

            errorStep = base.Initialize(config);
            if (errorStep != NO_ERROR)
            {
                return errorStep;
            }

            _ModulationMode = config.Modulation;

            RTC5Wrap.n_stop_execution(m_deviceNo);
            Log.D($"[RTC5ScannerUnit] 스캐너 실행 강제 정지");


            errorCode = LoadProgramFile(config.ProgramFile);
            if (errorCode != NO_ERROR)
            {
                Log.E(string.Format($"ERR_SCANNER_FAIL_TO_LOAD_PROGRAM_FILE;ERROR CODE:{errorCode},FILE:{config.ProgramFile}"));
                return -3000000;
            }
            Log.D($"[RTC5ScannerUnit] Program 파일({ config.ProgramFile}) 로딩");

            errorCode = RTC5Wrap.acquire_rtc(m_deviceNo);
            if (errorCode != m_deviceNo)
            {
                throw new Exception(string.Format("ERR_SCANNER_FAIL_TO_ACQUIRE_RTC;ERROR CODE:{0},DEVICE_NO:{1}", errorCode, m_deviceNo));
            }


            errorCode = LoadCorrectionFile(config.CorrectionFile, 1, config.Use3DMode);
            if (errorCode != NO_ERROR)
            {
                Log.E(string.Format($"ERR_SCANNER_FAIL_TO_LOAD_CORRECTION_FILE;ERROR CODE:{errorCode},FILE:{config.CorrectionFile}"));
                return -3000000;
            }
            Log.D($"[RTC5ScannerUnit] Correction 파일({ config.CorrectionFile}) 로딩");

            errorCode = LoadCorrectionFile(config.LaserCorrectionFile, 2, config.Use3DMode);
            if (errorCode != NO_ERROR)
            {
                Log.E(string.Format($"ERR_SCANNER_FAIL_TO_LOAD_CORRECTION_FILE;ERROR CODE:{errorCode},FILE:{config.LaserCorrectionFile}"));
                return -3000000;
            }
            Log.D($"[RTC5ScannerUnit] Correction 파일({ config.LaserCorrectionFile}) 로딩");

            SelectCorrectionTable(1);
            Log.D($"[RTC5ScannerUnit] Correction Table 설정");
           
            SetControlMode(config.ControlMode);
            Log.D($"[RTC5ScannerUnit] Control 모드 설정(Value:{config.ControlMode})");

            SetLaserMode(config.LaserMode);
            Log.D($"[RTC5ScannerUnit] Laser 모드 설정(Value:{config.LaserMode})");

            SetLaserControl(config.LaserControl);
            Log.D($"[RTC5ScannerUnit] Laser 컨트롤값 설정(Value:{config.LaserControl})");

            SetFirstPulseKiller(config.FirstPulseKiller);
            Log.D($"[RTC5ScannerUnit] Firse Killer값 설정(Value:{config.FirstPulseKiller})");

            ConfigLaserSignal(config.LaserSiganlPin2, config.LaserSiganlPin1, config.LaserSiganlPin9);
            Log.D($"[RTC5ScannerUnit] Laser Signal Pin (Value:{config.LaserSiganlPin2},{config.LaserSiganlPin1},{config.LaserSiganlPin9})");

            SetEthernetConfigLinkLoss(config.EthernetConfigLinkLoss);
            Log.D($"[RTC5ScannerUnit] Ehternet 연결 끊김 설정(Value:{config.EthernetConfigLinkLoss})");

            for (uint i = 0; i < PORT_COUNT; i++)
            {
                RTC5Wrap.n_set_port_default(m_deviceNo, i, 0);
                Log.D($"[RTC5ScannerUnit] {i + 1}번 Port 값 초기화");
            }
            SetStartList(eListNo.LIST1);

            SetScannerDelay(config.JumpDelay, config.MarkDelay, config.PolygonDelay);
            Log.D($"[RTC5ScannerUnit] 스캐너 Delay값 설정(Jump:{config.JumpDelay},Mark:{config.MarkDelay},Polygon:{config.PolygonDelay})");

            SetLaesrDelay(config.LaserOnDelay, config.LaserOffDelay);
            Log.D($"[RTC5ScannerUnit] 레이저 Delay값 설정(On:{config.LaserOnDelay},Off:{config.LaserOffDelay})");

            SetLaserTiming(config.LaserPeriod, config.Laser1PulseWidth, config.Laser1PulseWidth);
            Log.D($"[RTC5ScannerUnit] 레이저 Timing값 설정(Period:{config.LaserPeriod},Laser1PulseWidth:{config.Laser1PulseWidth})");
            
            SetJumpSpeed(config.JumpSpeed);
            SetMarkSpeed(config.MarkSpeed);
            Log.D($"[RTC5ScannerUnit] 스캐너 속도값 설정(Jump:{config.JumpSpeed},Mark:{config.MarkSpeed})");

            SetEndList();

            ExecuteList(eListNo.LIST1);

            while (GetBusyStatus()) ;

            CommandPosX = 0;
            CommandPosY = 0;
            CommandPosZ = 0;
            if (config.Use3DMode)
            {
                RTC5Wrap.n_home_position_xyz(m_deviceNo, (int)CommandPosX, (int)CommandPosY, (int)CommandPosZ);
                Log.D($"[RTC5ScannerUnit] 스캐너 X,Y,Z축 위치값 원점복귀");
            }
            else
            {
                RTC5Wrap.n_home_position(m_deviceNo, (int)CommandPosX, (int)CommandPosY);
                Log.D($"[RTC5ScannerUnit] 스캐너 X,Y,Z축 위치값 원점복귀");
            }

            if (config.UseMarkingOnTheFly && config.OnTheFlyCoordinate == eOntheFlyCoordinate.Rotate)
            {
                SetRotateCenter(config.MarkingOnTheFlyRotateCenterX, config.MarkingOnTheFlyRotateCenterY);
            }
            SetOffset(config.TranslationXOffset, config.TranslationYOffset, 1, eFunctionType.COMMAND);
            SetAngle(config.TranslationAngle, 1, eFunctionType.COMMAND);
            Log.D($"[RTC5ScannerUnit] 스캐너 좌표 변화값 설정(X,Y,Θ:{config.TranslationXOffset},{config.TranslationYOffset},{config.TranslationAngle})");

            while (GetBusyStatus()) ;

            errorCode = RTC5Wrap.n_upload_transform(m_deviceNo, config.PrimaryHeadNo, m_coordinationTransformPtr);
            if (errorCode != NO_ERROR)
            {
                throw new Exception(string.Format("ERR_SCANNER_FAIL_TO_UPLOAD_TRANSFORM;ERROR CODE:{0}", errorCode));
            }
            Log.D($"[RTC5ScannerUnit] Upload Transformation  작업 완료");
            return NO_ERROR;
        }

        /// <summary>
        /// 초기 설정시 저장된 Modulation 모드 취득
        /// </summary>
        /// <returns>Modulation 모드 사용 여부</returns>
        public override bool GetModulationMode()
        {
            return _ModulationMode;
        }
        #endregion

        #region 명령함수 동작


        #region Marking

        /// <summary>
        /// X,Y 축의 절대 좌표로 JUMP
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="type">동작 타입(Command,List)</param>
        public override void JumpAbs(double x, double y, eFunctionType type = eFunctionType.COMMAND)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);

            if (type == eFunctionType.COMMAND)
            {
                RTC5Wrap.n_goto_xy(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
            }
            else
            {
                RTC5Wrap.n_jump_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
            }
        }

        /// <summary>
        /// X,Y,Z 축의 절대 좌표로 JUMP
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="z">Z position(mm)</param>
        /// <param name="type">동작 타입(Command,List)</param>
        public override void JumpAbs3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND)
        {
            CommandPosX = x;
            CommandPosY = y;
            CommandPosZ = z;
           int  applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
           int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
           int applyCommandPositionZ = Convert.ToInt32(CommandPosZ * m_ScaleZFactor);
            if (type == eFunctionType.COMMAND)
            {
                RTC5Wrap.n_goto_xyz(m_deviceNo, applyCommandPositionX, applyCommandPositionY, applyCommandPositionZ);
            }
            else
            {
                RTC5Wrap.n_jump_abs_3d(m_deviceNo, applyCommandPositionX, applyCommandPositionY, applyCommandPositionZ);
            }
        }

        /// <summary>
        /// 현재 부터 X,Y 방향으로 JUMP 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="type">동작 타입(Command,List)</param>
        public override void JumpRel(double x, double y, eFunctionType type = eFunctionType.COMMAND)
        {
            int  applyCommandPositionX, applyCommandPositionY;
            CommandPosX += x;
            CommandPosY += y;
            if (type == eFunctionType.COMMAND)
            { 
                applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
                applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
                RTC5Wrap.n_goto_xy(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
            }
            else
            {
                applyCommandPositionX = Convert.ToInt32(x * m_ScaleXYFactor);
                applyCommandPositionY = Convert.ToInt32(y * m_ScaleXYFactor);
                RTC5Wrap.n_jump_rel(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
            }
        }

        /// <summary>
        /// 현재 부터 X,Y,Z 방향으로 JUMP 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="z">Z position(mm)</param>
        /// <param name="type">동작 타입(Command,List)</param>
        public override void JumpRel3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND)
        {
            int applyCommandPositionX, applyCommandPositionY, applyCommandPositionZ;
            CommandPosX += x;
            CommandPosY += y;
            CommandPosZ += z;
            
            if (type == eFunctionType.COMMAND)
            {
                applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
                applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
                applyCommandPositionZ = Convert.ToInt32(CommandPosZ * m_ScaleZFactor);
                RTC5Wrap.n_goto_xyz(m_deviceNo, applyCommandPositionX, applyCommandPositionY, applyCommandPositionZ);
            }
            else
            {
                applyCommandPositionX = Convert.ToInt32(x * m_ScaleXYFactor);
                applyCommandPositionY = Convert.ToInt32(y * m_ScaleXYFactor);
                applyCommandPositionZ = Convert.ToInt32(z * m_ScaleZFactor);
                RTC5Wrap.n_jump_rel_3d(m_deviceNo, applyCommandPositionX, applyCommandPositionY, applyCommandPositionZ);
            }
            
        }


        /// <summary>
        /// X,Y 절대 좌표로 MARKING 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        public override void MarkAbs(double x, double y)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            RTC5Wrap.n_mark_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
        }
        /// <summary>
        /// 현재 부터 X,Y 방향으로 MARKING 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        public override void MarkRel(double x, double y)
        {
            CommandPosX += x;
            CommandPosY += y;
            int applyCommandPositionX = Convert.ToInt32(x * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(y * m_ScaleXYFactor);
            RTC5Wrap.n_mark_rel(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
        }

        /// <summary>
        /// 절대 좌표 x, y를 중심으로 지정한 각도만큼 원호 형태의 MARKING 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="angle">Arc(Angle)</param>
        public override void ArcAbs(double x, double y, double angle)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            RTC5Wrap.n_arc_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY, (-1 * angle));
        }

        /// <summary>
        /// 현재 위치로부터 x, y 떨어진 값으로 지정한 각도만큼 원호 마킹을 진행한다
        /// </summary>
        /// <param name="x">현재 위치에서 X 위치</param>
        /// <param name="y">현재 위치에서 Y 위치</param>
        /// <param name="angle">Arc(Angle)</param>
        public override void ArcRel(double x, double y, double angle)
        {
            CommandPosX += x;
            CommandPosY += y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            RTC5Wrap.n_arc_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY, (-1 * angle));
        }

        /// <summary>
        /// 현재 위치에서 Z값을 변경
        /// </summary>
        /// <param name="z">Z position(mm)</param>
        /// <param name="type">동작시 타입(Command,List)</param>
        public override void JumpAbsZ(double z, eFunctionType type = eFunctionType.COMMAND)
        {
            CommandPosZ = z;
            int applyCommandPositionZ = Convert.ToInt32(CommandPosZ * m_ScaleZFactor);
            switch (type)
            {
                case eFunctionType.COMMAND:
                    RTC5Wrap.n_set_defocus(m_deviceNo, applyCommandPositionZ);
                    break;
                default:
                    RTC5Wrap.n_set_defocus_list(m_deviceNo, applyCommandPositionZ);
                    break;
            }
        }

        /// <summary>
        /// 현재 위치에서 Z값을 입력한 Z 상대 값만큼 변경
        /// </summary>
        /// <param name="z">Z position(mm)</param>
        /// <param name="type">동작시 타입(Command,List)</param>
        public override void JumpRelZ(double z, eFunctionType type = eFunctionType.COMMAND)
        {
            CommandPosZ += z;
            int applyCommandPositionZ = Convert.ToInt32(CommandPosZ * m_ScaleZFactor);
            switch (type)
            {
                case eFunctionType.COMMAND:
                    RTC5Wrap.n_set_defocus(m_deviceNo, applyCommandPositionZ);
                    break;
                default:
                    RTC5Wrap.n_set_defocus_list(m_deviceNo, applyCommandPositionZ);
                    break;
            }
        }
        /// <summary>
        /// 마킹시 스캐너가 위치하고 있는 X,Y의 좌표값을 취득
        /// </summary>
        /// <param name="x">X 좌표</param>
        /// <param name="y">Y 좌표</param>
        public override void GetXYPos(out double x, out double y)
        {
            if (m_UseEncoderFeedbackMode)
            {
                RTC5Wrap.n_control_command(m_deviceNo, m_PrimaryHeadNo, 1, 1281);
                int encX = RTC5Wrap.n_get_value(m_deviceNo, 1);
                RTC5Wrap.n_control_command(m_deviceNo, m_PrimaryHeadNo, 2, 1281);
                int encY = RTC5Wrap.n_get_value(m_deviceNo, 2);
                RTC5Wrap.transform(out encX, out encY, m_coordinationTransformPtr, 0);
                x = encX / m_ScaleXYFactor;
                y = encY / m_ScaleXYFactor;
            }
            else
            {
                x = CommandPosX;
                y = CommandPosY;
            }
        }

        /// <summary>
        /// 마킹시 스캐너가 위치하고 있는 Z좌표값을 취득
        /// </summary>
        /// <param name="z">Z 좌표</param>
        public override void GetZPos(out double z)
        {
            if (m_UseEncoderFeedbackMode)
            {
                RTC5Wrap.n_control_command(m_deviceNo, 2, 1, 1281);
                int[] encZ = new int[2];
                encZ[0] = RTC5Wrap.n_get_value(m_deviceNo, 4);
                encZ[1] = 0;
                RTC5Wrap.transform(out encZ[0], out encZ[1], m_coordinationTransformPtr, 1);
                z = (encZ[0] / 16) / m_ScaleZFactor;
            }
            else
            {
                z = CommandPosZ;
            }
        }

        /// <summary>
        /// 특정포트에 Analog Out 준(0 ~ 10.0V)
        /// </summary>
        /// <param name="portNo">DA 포트 번호</param>
        /// <param name="value">DA 인가 값(0 ~ 10.0V)</param>
        public override void WriteDA(uint portNo, float value, eFunctionType type = eFunctionType.COMMAND)
        {
            uint a_val = (uint)(value * 40.95);
            if (type == eFunctionType.COMMAND)
            {
                RTC5Wrap.n_write_da_x(m_deviceNo, portNo, a_val);
            }
            else
            {
                RTC5Wrap.n_write_da_x_list(m_deviceNo, portNo, a_val);
            }
        }
        #endregion

        #region Otf(On The Fly)

        /// <summary>
        /// Encoder 기준 값 취득
        /// </summary>
        /// <param name="encoderX">X축의 Encoder 값(m</param>
        /// <param name="encoderY">Y축의 Encoder 값(m)</param>
        public override void GetEncoder(out double encoderX, out double encoderY, bool rotateMode = false)
        {
            int xCounter;
            int yCounter;
            RTC5Wrap.n_get_encoder(m_deviceNo, out xCounter, out yCounter);

            if (m_MarkingOnTheFlyEncoderResolutionX != 0)
            {
                encoderX = xCounter / 1000f * m_MarkingOnTheFlyEncoderResolutionX;
            }
            else
            {
                encoderX = 0;
            }

            if (m_MarkingOnTheFlyEncoderResolutionY != 0)
            {
                encoderY = yCounter / 1000f * m_MarkingOnTheFlyEncoderResolutionY;
            }
            else
            {
                encoderY = 0;
            }

            if (rotateMode == true)
            {
                if (m_MarkingOnTheFlyEncoderResolutionRotate != 0)
                {
                    encoderX = xCounter * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
                    encoderY = yCounter * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
                }
                else
                {
                    encoderX = 0;
                    encoderY = 0;
                }
            }
        }

        /// <summary>
        /// Marking 정보 취득
        /// </summary>
        /// <returns>Marking 정보 값</returns>
        public override uint GetMarkingInfo()
        {
            return RTC5Wrap.n_get_marking_info(m_deviceNo);
        }

        /// <summary>
        /// 시작/정지 정보 취득
        /// </summary>
        /// <returns>시작/정지 정보 값</returns>
        public override uint GetStartStopInfo()
        {
            return RTC5Wrap.n_get_startstop_info(m_deviceNo);
        }

        /// <summary>
        /// 엔코더 위치 저장
        /// </summary>
        /// <param name="pos">0 = while marking,1 = mark start</param>
        public override void StoreEncoder(uint pos)
        {
            RTC5Wrap.n_store_encoder(m_deviceNo, pos);
        }

        /// <summary>
        /// 엔코더의 값 읽어오기
        /// </summary>
        /// <param name="encoder0_0">X counter at the start of the vector</param>
        /// <param name="encoder1_0">Y counter at the start of the vector</param>
        /// <param name="encoder0_1">X counter at the end of the vector</param>
        /// <param name="encoder1_1">Y counter at the end of the vector</param>
        public override void ReadEncoder(out double encoder0_0, out double encoder1_0, out double encoder0_1, out double encoder1_1, bool rotateMode = false)
        {
            int startX, startY, endX, endY;
            RTC5Wrap.n_read_encoder(m_deviceNo, out startX, out startY, out endX, out endY);

            if (m_MarkingOnTheFlyEncoderResolutionX != 0)
            {
                encoder0_0 = startX / 1000f * m_MarkingOnTheFlyEncoderResolutionX;
                encoder0_1 = endX / 1000f * m_MarkingOnTheFlyEncoderResolutionX;
            }
            else
            {
                encoder0_0 = 0;
                encoder0_1 = 0;
            }

            if (m_MarkingOnTheFlyEncoderResolutionY != 0)
            {
                encoder1_0 = startY / 1000f * m_MarkingOnTheFlyEncoderResolutionY;
                encoder1_1 = endY / 1000f * m_MarkingOnTheFlyEncoderResolutionY;
            }
            else
            {
                encoder1_0 = 0;
                encoder1_1 = 0;
            }

            if (rotateMode == true)
            {
                encoder0_0 = startX * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
                encoder1_0 = startY * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
                encoder0_1 = endX * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
                encoder1_1 = endY * 360f / m_MarkingOnTheFlyEncoderResolutionRotate;
            }
        }

        /// <summary>
        /// X엔코더의 값 기다리기
        /// </summary>
        /// <param name="position">Position of encoder(mm)</param>
        public override void WaitForEncoderX(double position)
        {
            if (m_MarkingOnTheFlyEncoderResolutionX == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(position * 1000.0 / m_MarkingOnTheFlyEncoderResolutionX);
            RTC5Wrap.n_wait_for_encoder(m_deviceNo, pos, 0);
        }
        /// <summary>
        /// Y엔코더의 값 기다리기
        /// </summary>
        /// <param name="position">Position of encoder(mm)</param>
        public override void WaitForEncoderY(double position)
        {
            if (m_MarkingOnTheFlyEncoderResolutionY == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(position * 1000.0 / m_MarkingOnTheFlyEncoderResolutionY);
            RTC5Wrap.n_wait_for_encoder(m_deviceNo, pos, 1);
        }

        public override void WaitForEncoderRotateX(double angle)
        {
            if (m_MarkingOnTheFlyEncoderResolutionRotate == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(angle / 360 * m_MarkingOnTheFlyEncoderResolutionRotate);
            RTC5Wrap.n_wait_for_encoder(m_deviceNo, pos, 0);
        }

        public override void WaitForEncoderRotateY(double angle)
        {
            if (m_MarkingOnTheFlyEncoderResolutionRotate == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(angle / 360 * m_MarkingOnTheFlyEncoderResolutionRotate);
            RTC5Wrap.n_wait_for_encoder(m_deviceNo, pos, 1);
        }

        /// <summary>
        /// Wait For X encoder position
        /// </summary>
        /// <param name="angle">Encoder target Angle(degree)</param>
        /// <param name="mode">Through mode</param>
        public override void WaitForEncoderRotateXMode(double angle, eEncoderWaitThroughMode mode)
        {
            if (m_MarkingOnTheFlyEncoderResolutionRotate == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(angle / 360 * m_MarkingOnTheFlyEncoderResolutionRotate);
            RTC5Wrap.n_wait_for_encoder_mode(m_deviceNo, pos, 0, System.Convert.ToInt32(mode));
        }

        /// <summary>
        /// Wait For Y encoder position
        /// </summary>
        /// <param name="angle">Encoder target Angle(degree)</param>
        /// <param name="mode">Through mode</param>
        public override void WaitForEncoderRotateYMode(double angle, eEncoderWaitThroughMode mode)
        {
            if (m_MarkingOnTheFlyEncoderResolutionRotate == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(angle / 360 * m_MarkingOnTheFlyEncoderResolutionRotate);
            RTC5Wrap.n_wait_for_encoder_mode(m_deviceNo, pos, 1, System.Convert.ToInt32(mode));
        }


        public override void WaitForEncoderXMode(double position, eEncoderWaitThroughMode mode)
        {
            if (m_MarkingOnTheFlyEncoderResolutionX == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }

            int pos = Convert.ToInt32(position * 1000.0 / m_MarkingOnTheFlyEncoderResolutionX);
            RTC5Wrap.n_wait_for_encoder_mode(m_deviceNo, pos, 0, System.Convert.ToInt32(mode));
        }

        public override void WaitForEncoderYMode(double position, eEncoderWaitThroughMode mode)
        {
            if (m_MarkingOnTheFlyEncoderResolutionY == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }
            int pos = Convert.ToInt32(position * 1000.0 / m_MarkingOnTheFlyEncoderResolutionY);
            RTC5Wrap.n_wait_for_encoder_mode(m_deviceNo, pos, 1, System.Convert.ToInt32(mode));
        }

        public override void WaitForEncoderMode(double position, uint encoderNo, eEncoderWaitThroughMode mode)
        {
            double encoderResolution = 0;

            if (encoderNo == 0)
            {
                encoderResolution = m_MarkingOnTheFlyEncoderResolutionX;
            }
            else if (encoderNo == 1)
            {
                encoderResolution = m_MarkingOnTheFlyEncoderResolutionY;
            }
            else
            {
                throw new Exception("Encoder Number is incorrect");
            }

            if (encoderResolution == 0)
            {
                throw new DivideByZeroException("Encoder resolution value is 0");
            }

            int pos = Convert.ToInt32(position * 1000.0 / encoderResolution);
            RTC5Wrap.n_wait_for_encoder_mode(m_deviceNo, pos, encoderNo, (int)mode);
        }
        /// <summary>
        /// 엔코더의 정해진 Range values between counter Value min and Value max
        /// </summary>
        /// <param name="minX">minimum X counter value(mm)</param>
        /// <param name="maxX">maximum X counter value(mm)</param>
        /// <param name="minY">minimum Y counter value(mm)</param>
        /// <param name="maxY">maximum Y counter value(mm)</param>
        public override void WaitForEncoderRange(double minX, double maxX, double minY, double maxY)
        {
            int applyCommandPositionX1 = Convert.ToInt32(minX * 1000.0 / m_MarkingOnTheFlyEncoderResolutionX);
            int applyCommandPositionX2 = Convert.ToInt32(maxX * 1000.0 / m_MarkingOnTheFlyEncoderResolutionX);
            int applyCommandPositionY1 = Convert.ToInt32(minY * 1000.0 / m_MarkingOnTheFlyEncoderResolutionY);
            int applyCommandPositionY2 = Convert.ToInt32(maxY * 1000.0 / m_MarkingOnTheFlyEncoderResolutionY);

            applyCommandPositionX1 = CutValue(applyCommandPositionX1, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionX2 = CutValue(applyCommandPositionX2, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionY1 = CutValue(applyCommandPositionY1, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionY2 = CutValue(applyCommandPositionY2, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);

            RTC5Wrap.n_wait_for_encoder_in_range(m_deviceNo, applyCommandPositionX1, applyCommandPositionX2, applyCommandPositionY1, applyCommandPositionY2);
        }
        /// <summary>
        /// 엔코더의 정해진 Range values between counter Value min and Value max
        /// </summary>
        /// <param name="minX">minimum X counter value(degree)</param>
        /// <param name="maxX">maximum X counter value(degree)</param>
        /// <param name="minY">minimum Y counter value(degree)</param>
        /// <param name="maxY">maximum Y counter value(degree)</param>
        public override void WaitForEncoderRotateRange(double minX, double maxX, double minY, double maxY)
        {
            int applyCommandPositionX1 = Convert.ToInt32(minX / 360.0 * m_MarkingOnTheFlyEncoderResolutionRotate);
            int applyCommandPositionX2 = Convert.ToInt32(maxX / 360.0 * m_MarkingOnTheFlyEncoderResolutionRotate);
            int applyCommandPositionY1 = Convert.ToInt32(minY / 360.0 * m_MarkingOnTheFlyEncoderResolutionRotate);
            int applyCommandPositionY2 = Convert.ToInt32(maxY / 360.0 * m_MarkingOnTheFlyEncoderResolutionRotate);

            applyCommandPositionX1 = CutValue(applyCommandPositionX1, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionX2 = CutValue(applyCommandPositionX2, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionY1 = CutValue(applyCommandPositionY1, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);
            applyCommandPositionY2 = CutValue(applyCommandPositionY2, -(int)Math.Pow(2, 31), (int)Math.Pow(2, 31) - 1);

            RTC5Wrap.n_wait_for_encoder_in_range(m_deviceNo, applyCommandPositionX1, applyCommandPositionX2, applyCommandPositionY1, applyCommandPositionY2);
        }
        /// <summary>
        /// X축 DOF on-the-fly 활성화
        /// </summary>
        /// <param name="encoderResolution">Encoder resolution in mm</param>
        public override void SetFlyX(double encoderResolution)
        {
            double resultScale = encoderResolution * m_ScaleXYFactor / 1000.0;
            if (resultScale != 0)
            {
                if (Math.Abs(resultScale) < 0.00390625 || Math.Abs(resultScale) > 16000)
                {
                    throw new ArgumentOutOfRangeException("encoderResolution");
                }

            }

            RTC5Wrap.n_set_fly_x(m_deviceNo, resultScale);
        }
        /// <summary>
        /// Y축 DOF on-the-fly 활성화
        /// </summary>
        /// <param name="encoderResolution">Encoder resolution in mm</param>
        public override void SetFlyY(double encoderResolution)
        {
            double resultScale = encoderResolution * m_ScaleXYFactor / 1000.0;
            if (resultScale != 0)
            {
                if (Math.Abs(resultScale) < 0.00390625 || Math.Abs(resultScale) > 16000)
                {
                    throw new ArgumentOutOfRangeException("encoderResolution");
                }

            }
            RTC5Wrap.n_set_fly_y(m_deviceNo, resultScale);
        }
        /// <summary>
        /// 회전 on-the-fly 의 회전 중심 설정
        /// </summary>
        /// <param name="posX">회전 중심 X position(mm)</param>
        /// <param name="posY">회전 중심 Y position(mm)</param>
        /// <param name="type">동작 타입(Command,List)</param>
        public override void SetRotateCenter(double posX, double posY, eFunctionType type = eFunctionType.COMMAND)
        {
            int applyCommandPositionX = Convert.ToInt32(posX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(posY * m_ScaleXYFactor);
            if (type == eFunctionType.COMMAND)
                RTC5Wrap.n_set_rot_center(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
            else
                RTC5Wrap.n_set_rot_center_list(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
        }
        /// <summary>
        /// 회전축 DOF on-the-fly 활성화
        /// </summary>
        /// <param name="encoderResolution">Encoder resolution</param>
        public override void SetFlyRotate(double encoderResolution)
        {
            RTC5Wrap.n_set_fly_rot(m_deviceNo, encoderResolution);
        }
        /// <summary>
        /// 회전축 DOF on-the-fly 위치 활성화
        /// </summary>
        /// <param name="encoderResolution">Encoder resolution</param> 
        public override void SetFlyRotatePos(double encoderResolution)
        {
            RTC5Wrap.n_set_fly_rot_pos(m_deviceNo, encoderResolution);
        }

        /// <summary>
        /// X,Y 축 on-the-fly 마킹 활성화
        /// </summary>
        /// <param name="encoderResolutionX">Encoder resolution in mm to XAxis</param>
        /// <param name="encoderResolutionY">Encoder resolution in mm to YAxis</param>
        public override void ActivateFlyXY(double encoderResolutionX, double encoderResolutionY)
        {
            double resultScaleX = encoderResolutionX * m_ScaleXYFactor / 1000.0;
            double resultScaleY = encoderResolutionY * m_ScaleXYFactor / 1000.0;

            if (resultScaleX != 0)
            {
                if (Math.Abs(resultScaleX) < 0.00390625 || Math.Abs(resultScaleX) > 16000)
                {
                    throw new ArgumentOutOfRangeException("encoderResolution");
                }

            }

            if (resultScaleY != 0)
            {
                if (Math.Abs(resultScaleY) < 0.00390625 || Math.Abs(resultScaleY) > 16000)
                {
                    throw new ArgumentOutOfRangeException("encoderResolution");
                }

            }

            RTC5Wrap.n_activate_fly_xy(m_deviceNo, resultScaleX, resultScaleY);
        }

        public override void ActivateFly1Axis(int axis, int mode, double scale, int offset)
        {
        }
        /// <summary>
        /// On-The-Fly 모드를 끝내고 지정한 위치로 복귀
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        public override void Fly_Return(double x, double y)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            RTC5Wrap.n_fly_return(m_deviceNo, applyCommandPositionX, applyCommandPositionY);
        }
        /// <summary>
        /// 이동 명령 시퀀스의 끝에서 스캐너 머리 위치 설정
        /// </summary>
        /// <param name="posX">X position(mm)</param>
        /// <param name="posY">Y position(mm)</param>
        /// <param name="type">Type of scanner head position</param>
        public override void ParkPosition(double posX, double posY, eParkType type = eParkType.VirtualImage)
        {
            int applyCommandPositionX = Convert.ToInt32(posX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(posY * m_ScaleXYFactor);
            RTC5Wrap.n_park_position(m_deviceNo, (uint)type, applyCommandPositionX, applyCommandPositionY);
        }

        /// <summary>
        /// 이동 명령 시퀀스의 엔딩마크에서 스캐너 머리 위치 설정
        /// </summary>
        /// <param name="posX">X position(mm)</param>
        /// <param name="posY">Y position(mm)</param>
        /// <param name="type">Type of scanner park position</param>
        public override void ParkReturn(double posX, double posY, eParkType type = eParkType.VirtualImage)
        {
            int applyCommandPositionX = Convert.ToInt32(posX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(posY * m_ScaleXYFactor);
            RTC5Wrap.n_park_return(m_deviceNo, (uint)type, applyCommandPositionX, applyCommandPositionY);
        }

        /// <summary>
        /// 2D On-The-Fly 초기화
        /// </summary>
        /// <param name="offsetX">X offset value</param>
        /// <param name="offsetY">Y offset value</param>
        public override void InitFly2D(int offsetX = 0, int offsetY = 0)
        {
            uint MDJhandle = 0;
            RTC5Wrap.n_init_fly_2d(m_deviceNo, offsetX, offsetY, MDJhandle);
        }

        /// <summary>
        /// 피드백 인코더값 시뮬레이션
        /// </summary>
        /// <param name="EncoderNo">피드백 인코더 번호</param>
        public override void SimulateEncoder(uint EncoderNo)
        {
            RTC5Wrap.n_simulate_encoder(m_deviceNo, EncoderNo);
        }

        /// <summary>
        /// Control 모드 설정
        /// </summary>
        /// <param name="mode">Control 모드 값</param>
        public override void SetControlMode(uint mode)
        {
            RTC5Wrap.n_set_control_mode(m_deviceNo, mode);
        }
        #endregion

        #region RTC5 List Command 관련 함수
        /// <summary>
        /// 레이저 On/Off Delay 설정
        /// </summary>
        /// <param name="laserOnDelay">Laser-On Delay(us)</param>
        /// <param name="laserOffDelay">Laser-Off Delay(us)</param>
        public override void SetLaesrDelay(int laserOnDelay, uint laserOffDelay)
        {
            RTC5Wrap.n_set_laser_delays(m_deviceNo, Convert.ToInt32(laserOnDelay * 64.0), Convert.ToUInt32(laserOffDelay * 64.0));
        }


        /// <summary>
        /// 스캐너 Delay 설정
        /// </summary>
        /// <param name="jumpDelay">Jump Delay(us)</param>
        /// <param name="markDelay">Mark Delay(us)</param>
        /// <param name="arcDelay">Polygon Delay(us)</param>
        public override void SetScannerDelay(uint jumpDelay, uint markDelay, uint arcDelay)
        {
            RTC5Wrap.n_set_scanner_delays(m_deviceNo, Convert.ToUInt32(jumpDelay / 10.0), Convert.ToUInt32(markDelay / 10.0), Convert.ToUInt32(arcDelay / 10.0));
        }

        /// <summary>
        /// Jump 속도 제어 값 설정
        /// </summary>
        /// <param name="speed">처리할 속도(단위 : mm/sec, 참조값 : m_ScaleXYFactor)</param>
        public override void SetJumpSpeedCtrl(double speed)
        {
            double resultSpeed = speed * m_ScaleXYFactor / 1000.0;
            RTC5Wrap.n_set_jump_speed_ctrl(m_deviceNo, resultSpeed);
        }
        /// <summary>
        /// Jump 속도 값 설정
        /// </summary>
        /// <param name="speed">처리할 속도(단위 : mm/sec, 참조값 : m_ScaleXYFactor)</param>
        public override void SetJumpSpeed(double speed)
        {
            double resultSpeed = speed * m_ScaleXYFactor / 1000.0;
            RTC5Wrap.n_set_jump_speed(m_deviceNo, resultSpeed);
        }
        /// <summary>
        /// Mark 속도 값 설정
        /// </summary>
        /// <param name="speed">처리할 속도(단위 : mm/sec, 참조값 : m_ScaleXYFactor)</param>
        public override void SetMarkSpeed(double speed)
        {
            double resultSpeed = speed * m_ScaleXYFactor / 1000.0;
            RTC5Wrap.n_set_mark_speed(m_deviceNo, resultSpeed);
        }

        /// <summary>
        /// 작성을 시작할 리스트 번호 설정
        /// </summary>
        /// <param name="no">RTC5 엔진 list no</param>
        public override void SetStartList(eListNo no)
        {
            RTC5Wrap.n_set_start_list(m_deviceNo, Convert.ToUInt32(no));
        }

        /// <summary>
        /// RTC5 Engine 리스트 적재 위치 설정
        /// </summary>
        public override uint LoadList(eListNo no)
        {
            return RTC5Wrap.n_load_list(m_deviceNo, Convert.ToUInt32(no),0);
        }

        /// <summary>
        /// 리스트 작성 종료
        /// </summary>
        public override void SetEndList()
        {
            RTC5Wrap.n_set_end_of_list(m_deviceNo);
        }

        /// <summary>
        /// RTC5 Engine 리스트를 실행하는 함수
        /// </summary>
        public override void ExecuteList(eListNo no)
        {
            RTC5Wrap.n_execute_list(m_deviceNo, Convert.ToUInt32(no));
        }

        /// <summary>
        /// 저장한 리스트 반복 실행하는 함수 설정
        /// </summary>
        public override void StartLoop()
        {
            RTC5Wrap.n_start_loop(m_deviceNo);
        }
        /// <summary>
        /// 반복실행하는 함수 종료
        /// </summary>
        public override void QuitLoop()
        {
            RTC5Wrap.n_quit_loop(m_deviceNo);
        }
        /// <summary>
        /// 다음 list로 변경
        /// </summary>
        public override void AutoChange()
        {
            RTC5Wrap.n_auto_change(m_deviceNo);
        }
        #endregion

        #region RTC5 Engine Status

        /// <summary>
        /// 개체 실행의 단순한 상태 표시
        /// </summary>
        /// <returns>
        /// false : 가능
        /// true : 실행 중
        /// </returns>
        public override bool GetBusyStatus()
        {
            uint BusyStatus;
            uint PositionStatus;
            RTC5Wrap.n_get_status(m_deviceNo, out BusyStatus, out PositionStatus);
            if (BusyStatus != 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 즉시 지정된 개체를 실행 정지
        /// </summary>
        public override void StopExecution()
        {
            RTC5Wrap.n_stop_execution(m_deviceNo);
        }

        /// <summary>
        /// 선택된 보드 RTC 버전 얻기
        /// </summary>
        /// <returns>RTC 번호</returns>
        public override uint GetRTCVersion()
        {
            return RTC5Wrap.n_get_rtc_version(m_deviceNo);
        }
        /// <summary>
        /// DLL 버전 얻기
        /// </summary>
        /// <returns>DLL 버전</returns>
        public override uint GetDLLVersion()
        {
            return RTC5Wrap.get_dll_version();
        }

        #endregion

        #region 레이저 설정 관련 함수

        /// <summary>
        /// Laser Timing 설정
        /// </summary>
        /// <param name="periodHz">Laser 주파수(단위 : Hz, Range : 1 ~ 780,000Hz)</param>
        /// <param name="laser1PulseWidthUs">Laser 주파수 Width 설정(단위 : us, Range : 0 ~ 65,535us)</param>
        /// <param name="laser2PulseWidthUs">Laser 주파수 Width 설정(단위 : us, Range : 0 ~ 65,535us)</param>
        public override void SetLaserTiming(uint periodHz, uint laser1PulseWidthUs, uint laser2PulseWidthUs)
        {
            uint halfperiod = (uint)((32.0 / periodHz) * 1000000);
            uint pulseWidth1 = laser1PulseWidthUs * 64;
            uint pulseWidth2 = laser2PulseWidthUs * 64;
            RTC5Wrap.n_set_laser_timing(m_deviceNo, halfperiod, pulseWidth1, pulseWidth2, 1);
        }

        /// <summary>
        /// 준비 펄스의 주파수 및 지속 시간 설정
        /// </summary>
        /// <param name="periodHz">주파수(단위 : Hz)</param>
        /// <param name="laserPulseWidthUs">주파수 지속 시간(단위 : us)</param>
        public override void SetStandby(uint periodHz, uint laserPulseWidthUs)
        {
            uint halfperiod = (uint)((32.0 / periodHz) * 1000000);
            uint pulseWidth = laserPulseWidthUs * 64;
            RTC5Wrap.n_set_standby(m_deviceNo, halfperiod, pulseWidth);
        }

        /// <summary>
        /// 레이저 펄스 출력에 대한 설정
        /// </summary>
        /// <param name="mode">eLaserMode 통해 설정</param>
        public override void SetLaserMode(eLaserMode mode)
        {
            RTC5Wrap.n_set_laser_mode(m_deviceNo, (uint)mode);
        }

        /// <summary>
        /// 특정 레이저 소스 pulse 출력 설정
        /// </summary>
        /// <param name="ctrl">Laser 소스 신호 값 설정</param>
        public override void SetLaserControl(uint ctrl)
        {
            RTC5Wrap.n_set_laser_control(m_deviceNo, ctrl);
        }


        /// <summary>
        /// 첫째 레이저 펄스 억제하는 활성화
        /// </summary>
        /// <param name="width">억제 펄스 길이(us)</param>
        public override void SetFirstPulseKiller(uint width)
        {
            uint resultWidth = width * 64;
            RTC5Wrap.n_set_firstpulse_killer(m_deviceNo, resultWidth);
        }

        /// <summary>
        /// 레이저 신호 On
        /// </summary>
        public override void LaserSignalOn()
        {
            RTC5Wrap.n_laser_signal_on(m_deviceNo);
        }

        /// <summary>
        /// 레이저 신호 Off
        /// </summary>
        public override void LaserSignalOff()
        {
            RTC5Wrap.n_laser_signal_off(m_deviceNo);
        }


        /// <summary>
        /// LaserOn Time 설정
        /// </summary>
        /// <param name="interval">Laser on 시간(Range : 1us ~ 50ms)</param>
        public override void LaserOnList(double interval)
        {
            uint result_interval = (uint)(interval * 100);
            RTC5Wrap.n_laser_on_list(m_deviceNo, result_interval);
        }

        /// <summary>
        /// 딜레이 설정
        /// </summary>
        /// <param name="delay">Delay 시간(Range : 1us ~ 50ms)</param>
        public override void LongDelay(uint delay)
        {
            uint resultDelay = delay * 100;
            RTC5Wrap.n_long_delay(m_deviceNo, resultDelay);
        }
        /// <summary>
        /// 스캐너에 Mark 방향을 설정
        /// </summary>
        /// <param name="angle">Angle Value</param>
        /// <param name="atOnce">At Once</param>
        public override void SetAngle(double angle, uint atOnce, eFunctionType type = eFunctionType.COMMAND)
        {
            if(type == eFunctionType.COMMAND)
            {
                RTC5Wrap.n_set_angle(m_deviceNo, m_PrimaryHeadNo, angle, atOnce);
            }
            else
            {
                RTC5Wrap.n_set_angle_list(m_deviceNo, m_PrimaryHeadNo, angle, atOnce);
            }
          
        }
        /// <summary>
        /// 스캐너에 Mark Offset을 설정
        /// </summary>
        /// <param name="offsetX">X Offset Value</param>
        /// <param name="offsetY">Y Offset Value</param>
        /// <param name="atOnce">At Once</param>
        public override void SetOffset(double offsetX, double offsetY, uint atOnce, eFunctionType type = eFunctionType.COMMAND)
        {
            int X=Convert.ToInt32(offsetX * m_ScaleXYFactor);
            int Y=Convert.ToInt32(offsetY * m_ScaleXYFactor);

            if (type == eFunctionType.COMMAND)
            {
                RTC5Wrap.n_set_offset(m_deviceNo, m_PrimaryHeadNo, X, Y, atOnce);

            } else {
                RTC5Wrap.n_set_offset_list(m_deviceNo, m_PrimaryHeadNo, X, Y, atOnce);
            }
            
        }
        /// <summary>
        /// Laser 마킹 중지
        /// </summary>
        public override void DisableLaser()
        {
            RTC5Wrap.n_disable_laser(m_deviceNo);
        }
        /// <summary>
        /// Laser 마킹 재활성화
        /// </summary>
        public override void EnableLaser()
        {
            RTC5Wrap.n_enable_laser(m_deviceNo);
        }

        /// <summary>
        /// 시간 간격과 레이저 할 짧은 거리의 연사(fast burst) 펄스 생성
        /// </summary>
        /// <param name="period">펄스 주기(us) (Range:1 ~ 50ms)</param>
        /// <param name="pulses">펄스 개수</param>
        /// <param name="powerValue">
        /// 출력되는 펄스의 마킹 파워
        /// (입력: 0.0 ~ 100.0(%), Value: 0 ~ 4095)
        /// </param>
        public override void ParaLaserOnPulsesList(double period, uint pulses, float powerValue)
        {
            uint pulseInterval = 0;

            if (period >= 0)
            {
                pulseInterval = (uint)(period * 100.0);
            }

            uint powerValueResult = (uint)(powerValue*40.95);

            RTC5Wrap.n_para_laser_on_pulses_list(m_deviceNo, pulseInterval, pulses, powerValueResult);
        }

        /// <summary>
        /// X,Y 축의 절대 좌표로 파워를 설정하며 MARKING
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="power">
        /// Marking 파워
        /// (입력: 0.0 ~ 100.0(%), Value: 0 ~ 4095)
        /// </param>
        public override void ParaMarkAbs(double x, double y, float power)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            uint powerValueResult = (uint)(power * 40.95);

            RTC5Wrap.n_para_mark_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY, powerValueResult);
        }

        /// <summary>
        /// 현재 부터 X,Y 방향으로 파워를 설정하며 MARKING 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="power">
        /// Marking 파워
        /// (입력: 0.0 ~ 100.0(%), Value: 0 ~ 4095)
        /// </param>
        public override void ParaMarkRel(double x, double y, float power)
        {
            CommandPosX += x;
            CommandPosY += y;
            int applyCommandPositionX = Convert.ToInt32(x * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(y * m_ScaleXYFactor);
            uint powerValueResult = (uint)(power * 40.95);

            RTC5Wrap.n_para_mark_rel(m_deviceNo, applyCommandPositionX, applyCommandPositionY, powerValueResult);
        }


        /// <summary>
        /// X,Y 축의 절대 좌표로 파워를 설정하고 JUMP
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="power">
        /// Marking 파워
        /// (입력: 0.0 ~ 100.0(%), Value: 0 ~ 4095)
        /// </param>
        public override void ParaJumpAbs(double x, double y, float power)
        {
            CommandPosX = x;
            CommandPosY = y;
            int applyCommandPositionX = Convert.ToInt32(CommandPosX * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(CommandPosY * m_ScaleXYFactor);
            uint powerValueResult = (uint)(power * 40.95);

            RTC5Wrap.n_para_jump_abs(m_deviceNo, applyCommandPositionX, applyCommandPositionY, powerValueResult);
        }

        /// <summary>
        /// 현재 부터 X,Y 방향으로 파워를 설정하며 Jump 진행
        /// </summary>
        /// <param name="x">X position(mm)</param>
        /// <param name="y">Y position(mm)</param>
        /// <param name="power">
        /// Marking 파워
        /// (입력: 0.0 ~ 100.0(%), Value: 0 ~ 4095)
        /// </param>
        public override void ParaJumpRel(double x, double y, float power)
        {
            CommandPosX += x;
            CommandPosY += y;
            int applyCommandPositionX = Convert.ToInt32(x * m_ScaleXYFactor);
            int applyCommandPositionY = Convert.ToInt32(y * m_ScaleXYFactor);
            uint powerValueResult = (uint)(power * 40.95);

            RTC5Wrap.n_para_jump_rel(m_deviceNo, applyCommandPositionX, applyCommandPositionY, powerValueResult);
        }

        /// <summary>
        /// Vector Control 설정
        /// </summary>
        /// <param name="portNo">Dac Port No</param>
        /// <param name="value">펄스 출력 설정값</param>
        public override void SetVectorControl(uint portNo, uint value)
        {
            RTC5Wrap.n_set_vector_control(m_deviceNo, portNo, value);
        }
        #endregion


        #region Trigger
        /// <summary>
        /// 기록 및 지연 트리거 중지
        /// </summary>
        public override void StopTrigger()
        {
            RTC5Wrap.n_stop_trigger(m_deviceNo);
        }
        /// <summary>
        /// 트리거 펄스 출력 
        /// (내부 신호 기간 선택, 최대 4개의 내부 신호 중에서 선택)
        /// </summary>
        /// <param name="period">내부 신호 길이(us)</param>
        /// <param name="signal1">트리거 신호1 설정</param>
        /// <param name="signal2">트리거 신호2 설정</param>
        /// <param name="signal3">트리거 신호3 설정</param>
        /// <param name="signal4">트리거 신호4 설정</param>
        public override void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2, eRecordSignal signal3, eRecordSignal signal4)
        {
            uint resultPeriod = period / 10;
            RTC5Wrap.n_set_trigger4(m_deviceNo, resultPeriod, (uint)signal1, (uint)signal2, (uint)signal3, (uint)signal4);
        }

        /// <summary>
        /// 트리거 펄스 출력 
        /// (내부 신호 기간 선택, 최대 2개의 내부 신호 중에서 선택)
        /// </summary>
        /// <param name="period">내부 신호 길이(us)</param>
        /// <param name="signal1">트리거 신호1 설정</param>
        /// <param name="signal2">트리거 신호2 설정</param>
        public override void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2)
        {
            uint resultPeriod = period / 10;
            RTC5Wrap.n_set_trigger(m_deviceNo, resultPeriod, (uint)signal1, (uint)signal2);
        }
        #endregion

        #region 마킹 및 신호처리 관련함수

        /// <summary>
        /// 측정 상태와 위치 확인
        /// </summary>
        /// <param name="busy">측정 중(1), 안함(0)</param>
        /// <param name="pos">측정 위치</param>
        public override void Measurement_status(out uint busy, out uint pos)
        {
            RTC5Wrap.n_measurement_status(m_deviceNo, out busy, out pos);
        }

        /// <summary>
        /// 보드 상태 읽기
        /// </summary>
        /// <returns>상태 값</returns>
        public override uint ReadStatus()
        {
            return RTC5Wrap.n_read_status(m_deviceNo);
        }
        /// <summary>
        /// 파형 데이터를 취득
        /// </summary>
        /// <param name="channel">펄스 출력 신호 채널1~4</param>
        /// <param name="number">조회 개수 1 ~ 1048576</param>
        /// <param name="data"> [out]펄스 출력 정보</param>
        public override void GetWaveForm(uint channel, uint number, out int[] data)
        {
            data = new int[number];

            for (int i = 0; i < m_getWaveformPtr.Length; i++)
            {
                m_getWaveformPtr[i] = 0;
            }

            RTC5Wrap.n_get_waveform(m_deviceNo, channel, number, m_getWaveformPtr);

            for (int i = 0; i < data.Length; i++)
            {
                data[i] = m_getWaveformPtr[i];
            }
        }
        /// <summary>
        /// 작은 원모양으로 마킹하는 wobbel
        /// </summary>
        /// <param name="wobbelEnable">Wobbel 활성화(True or false)</param>
        /// <param name="transversal">wobbel과 수직 방향 크기(mm)</param>
        /// <param name="longitudinal">Wobbel과 수평 방향 크기(mm)</param>
        /// <param name="frequency">Wobbel의 주파수(hz)</param>
        /// <param name="shape">Wobbel 모양</param>
        public override void SetWobbelMode(bool wobbelEnable, double transversal, double longitudinal, double frequency, int shape)
        {
            if (!wobbelEnable)
                frequency = 0;

            uint resultTranv = Convert.ToUInt32(transversal * m_ScaleXYFactor);
            uint resultLongi = Convert.ToUInt32(longitudinal * m_ScaleXYFactor);
            RTC5Wrap.n_set_wobbel_mode(m_deviceNo, resultTranv, resultLongi, frequency, shape);
        }
        /// <summary>
        /// Wobbel의 방향 설정
        /// </summary>
        /// <param name="dX">X축 방향(-1,0,1)</param>
        /// <param name="dY">Y축 방향(-1,0,1)</param>
        public override void SetWobbelDirection(int dX, int dY)
        {
            RTC5Wrap.n_set_wobbel_direction(m_deviceNo, dX, dY);
        }
        /// <summary>
        /// Wobbel Vector 설정
        /// </summary>
        /// <param name="tansversal">수직 방향 값</param>
        /// <param name="longitudinal">수평 방향 값</param>
        /// <param name="period">주기</param>
        /// <param name="power">파워 비율</param>
        public override void SetWobbelVector(double tansversal, double longitudinal, uint period, float power)
        {
            RTC5Wrap.n_set_wobbel_vector(m_deviceNo, tansversal, longitudinal, period, power);
        }
        /// <summary>
        /// Laser Signal pin별 설정
        /// </summary>
        /// <param name="pin2">Pin2 Type(None, Laser, StandBy)</param>
        /// <param name="pin1">Pin1 Type(None, Laser, StandBy)</param>
        /// <param name="pin9">Pin9 Type(None, Laser, StandBy)</param>
        public override void ConfigLaserSignal(eLaserSignal pin2, eLaserSignal pin1, eLaserSignal pin9)
        {
            uint result_pin = 0;
            uint tempPin2 = (uint)pin2;
            uint tempPin1 = (uint)pin1;
            uint tempPin9 = (uint)pin9;
            result_pin = tempPin9 << 4 | tempPin1 << 2 | tempPin2;
            RTC5Wrap.n_config_laser_signals(m_deviceNo, result_pin);
        }
        /// <summary>
        /// 사용할 Correction Table 선택
        /// </summary>
        /// <param name="no">Correction Table 번호</param>
        public override void SelectCorrectionTable(int no)
        {
            RTC5Wrap.n_select_cor_table(m_deviceNo, (uint)no, 0);
        }
        /// <summary>
        /// Ethernet 연결에 따른 Connection loss 작업 설정(RTC5에서는 동작 없음)
        /// </summary>
        /// <param name="mode">Connection loss 모드</param>
        public override void SetEthernetConfigLinkLoss(eEthConfigLinkLossMode mode)
        {
        }
        /// <summary>
        /// Ethernet 연결 확인(RTC5에서는 항상 정상)
        /// </summary>
        /// <param name="errorCode">[out] error Code</param>
        /// <returns>항상 0</returns>
        public override int CheckEthernetConnection(out uint errorCode)
        {
            errorCode = 0;
            return 0;
        }
        /// <summary>
        /// 하드웨어 타이머 저장 후 재시작
        /// </summary>
        public override void SaveAndRestartTimer()
        {
            RTC5Wrap.save_and_restart_timer();
        }
        /// <summary>
        /// 하드웨어 타이머 시간 취득
        /// </summary>
        /// <returns>경과 시간</returns>
        public override double GetTime()
        {
            return RTC5Wrap.get_time();
        }
        /// <summary>
        /// ListMemory 1,2 별 메모리 할당
        /// </summary>
        /// <param name="mem1">리스트 1 메모리 설정 값</param>
        /// <param name="mem2">리스트 2 메모리 설정 값</param>
        public override void SetConfigList(uint mem1, uint mem2)
        {
            RTC5Wrap.n_config_list(m_deviceNo, mem1, mem2);
        }

        /// <summary>
        /// ListMemory 남은 공간 확인
        /// </summary>
        /// <returns>남은 리스트 공간</returns>
        public override uint GetListSpace()
        {
            return RTC5Wrap.n_get_list_space(m_deviceNo);
        }

        /// <summary>
        /// 보드 프로그램 파일 로딩
        /// </summary>
        /// <param name="fileName">File Program Path</param>
        /// <returns>Faile값(성공;0)</returns>
        public override uint LoadProgramFile(string fileName)
        {
            return RTC5Wrap.n_load_program_file(m_deviceNo, fileName);
        }

        /// <summary>
        /// 마킹 교정 파일 로딩
        /// </summary>
        /// <param name="fileName">File Correction Path</param>
        /// <param name="correctionNo">Correction file No(1,2)</param>
        /// <returns>Faile값(성공;0)</returns>
        public override uint LoadCorrectionFile(string fileName, uint correctionNo, bool use3DMode)
        {
            uint dim = (use3DMode ? 3U : 2U);
            return RTC5Wrap.n_load_correction_file(m_deviceNo, fileName, correctionNo, dim);
        }


        #endregion
        #endregion
        /// <summary>
        /// 입력값 제한 함수
        /// </summary>
        /// <param name="value">입력 값</param>
        /// <param name="min">최소지정 값</param>
        /// <param name="max">최대지정 값</param>
        /// <returns>제한된 값</returns>
        public static int CutValue(int value, int min, int max)
        {
            if (value > max)
            {
                return max;
            }
            if (value < min)
            {
                return min;
            }
            return value;
        }

        /// <summary>
        /// 핀 OUT 설정 값
        /// </summary>
        /// <param name="pins">핀 설정 비트별</param>
        public override void SetLaserPinOutList(uint pins)
        {
            RTC5Wrap.set_laser_pin_out_list(pins);
        }

        /// <summary>
        /// 포트 기본값 설정
        /// </summary>
        /// <param name="port">포트 번호</param>
        /// <param name="value">기본값</param>
        public override void SetPortDefault(uint port, uint value)
        {
            RTC5Wrap.n_set_port_default(m_deviceNo, port, value);
        }

        /// <summary>
        /// 핀 OUT 설정 값
        /// </summary>
        /// <param name="pins">핀 설정 비트별</param>
        public override void SetLaserPinOut(uint pins)
        {
            RTC5Wrap.set_laser_pin_out.Invoke(pins);
        }

        /// <summary>
        /// 명령리스트에 나타난 마지막 에러 확인 함수
        /// </summary>
        /// <returns>오류 번호</returns>
        public override uint GetLastError()
        {
            return RTC5Wrap.get_last_error.Invoke();
        }
        #endregion
    }
}
