using System.Runtime.InteropServices;

namespace AuroraLaserScanner
{
	class ScannerSimul : ScannerObj
	{
		/// <summary>
		/// Static, so every simulator instance writes to the one "Scanner" logger.
		/// </summary>
		static readonly Aurora.Api.Logger Log = new Aurora.Api.Logger("Scanner");

        /// <summary>
        /// Allocated when the object is built: 528520 uints are 2,114,080 bytes per instance.
        /// </summary>
        [MarshalAs(UnmanagedType.LPArray, SizeConst = 528520)] //declare the marshal as fixed length array 
		uint[] m_coordinationTransformPtr = new uint[528520];

        /// <summary>
        /// 1048576 ints are 4,194,304 bytes per instance, also allocated at construction.
        /// </summary>
        [MarshalAs(UnmanagedType.LPArray, SizeConst = 1048576)]  //declare the marshal as fixed length array 
		int[] m_getWaveformPtr = new int[1048576];

		/// <summary>
		/// モデュレーションの設定
		/// </summary>
		bool _ModulationMode = false;

		/// <summary>
		/// RTCライブラリオープン
		/// </summary>
		/// <returns>成否</returns>
		public override uint Open()
		{
			// Always succeeds and returns 0. No library is loaded.
			IsOpenUnit = true;
			return 0;
		}
		/// <summary>
		/// RTCライブラリクローズ
		/// </summary>
		public override void Close()
		{
			// Calling Close before Open, or calling it twice, leaves IsOpenUnit false and does
			// nothing else.
			if (IsOpenUnit)
			{
				IsOpenUnit = false;
			}
		}
		/// <summary>
		/// シミュレーター用初期化
		/// </summary>
		/// <param name="config">スキャナー設定値</param>
		/// <returns>結果</returns>
		public override int Initialize(ScannerConfig config)
		{
			// 初期位置を保存
			CommandPosX = 0;
			// Initialize resets the commanded position to the origin, so relative moves made
			// afterwards start from (0, 0, 0).
			CommandPosY = 0;
			CommandPosZ = 0;
			// Read after the position reset, so a null config throws with the positions already
			// zeroed.
			_ModulationMode = config.Modulation;
			// 結果
			return 0;
		}


		/// <summary>
		/// モーデュレーションの状態をを取得する。
		/// </summary>
		/// <returns>モーデュレーション有効状態</returns>
		public override bool GetModulationMode()
		{
			// Returns the value captured by the last Initialize. Before any Initialize it is
			// false.
			return _ModulationMode;
		}

		/// <summary>
		/// 指定位置に移動(絶対座標)
		/// </summary>
		/// <param name="x">X座標(単位：ビット)</param>
		/// <param name="y">Y座標(単位：ビット)</param>
		public override void JumpAbs(double x, double y, eFunctionType type = eFunctionType.COMMAND)
		{
			// Only the end point is stored. Path, speed, delay and the type argument are not
			// modelled, and Z is left unchanged.
			CommandPosX = x;
			CommandPosY = y;
		}

		/// <summary>
		/// 指定位置に移動(絶対座標)
		/// </summary>
		/// <param name="x">X座標(単位：ビット)</param>
		/// <param name="y">Y座標(単位：ビット)</param>
		/// <param name="z">Z座標(単位：ビット)</param>
		public override void JumpAbs3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND)
		{
			// All three axes are overwritten, and the type argument is ignored.
			CommandPosX = x;
			CommandPosY = y;
			CommandPosZ = z;
		}

		/// <summary>
		/// 相対座標移動 
		/// </summary>
		/// <param name="x">相対座標X</param>
		/// <param name="y">相対座標Y</param>
		public override void JumpRel(double x, double y, eFunctionType type = eFunctionType.COMMAND)
		{
			// Offsets accumulate on the last commanded position. For example, from (100, 50),
			// JumpRel(10, -20) gives (110, 30). Nothing limits the sum to the field range.
			CommandPosX += x;
			CommandPosY += y;
		}

		/// <summary>
		/// 相対座標移動 
		/// </summary>
		/// <param name="x">相対座標X</param>
		/// <param name="y">相対座標Y</param>
		/// <param name="z">相対座標Z</param>
		public override void JumpRel3D(double x, double y, double z, eFunctionType type = eFunctionType.COMMAND)
		{
			// Each axis accumulates independently, so Z drifts only through JumpRel3D, JumpRelZ or
			// an absolute Z move.
			CommandPosX += x;
			CommandPosY += y;
			CommandPosZ += z;
		}

		/// <summary>
		/// スキャンヘッド移動 
		/// </summary>
		/// <param name="x">絶対座標X</param>
		/// <param name="y">絶対座標Y</param>
		public override void MarkAbs(double x, double y)
		{
			// Marks move the tracked position exactly as jumps do. Laser state is not recorded.
			CommandPosX = x;
			CommandPosY = y;
		}

		/// <summary>
		/// スキャンヘッド移動 
		/// </summary>
		/// <param name="x">相対座標X</param>
		/// <param name="y">相対座標Y</param>
		public override void MarkRel(double x, double y)
		{
			// Accumulates like JumpRel, so mixed jump and mark sequences share one running
			// position.
			CommandPosX += x;
			CommandPosY += y;
		}

		/// <summary>
		/// 有向弧の生成(円の絶対位置指定)
		/// </summary>
		/// <param name="x">円の絶対座標X?</param>
		/// <param name="y">円の絶対座標Y?</param>
		/// <param name="angle">回転角度(角度)</param>
		public override void ArcAbs(double x, double y, double angle)
		{
			// The position becomes (x, y) as given. The angle is ignored, so no arc sweep is
			// computed.
			CommandPosX = x;
			CommandPosY = y;
		}

		/// <summary>
		/// 有向弧の生成(円の相対位置指定) 
		/// </summary>
		/// <param name="x">中心からの相対X座標</param>
		/// <param name="y">中心からの相対Y座標</param>
		/// <param name="angle">回転角度(角度)</param>
		public override void ArcRel(double x, double y, double angle)
		{
			// Adds (x, y) to the current position. The angle plays no part in the result.
			CommandPosX += x;
			CommandPosY += y;
		}
		/// <summary>
		/// 指定位置に移動(絶対座標)
		/// </summary>
		/// <param name="z">Z座標(単位：ビット)</param>
		public override void JumpAbsZ(double z, eFunctionType type = eFunctionType.COMMAND)
		{
			// X and Y are left untouched.
			CommandPosZ = z;
		}

		/// <summary>
		/// 相対座標移動 
		/// </summary>
		/// <param name="z">相対座標Z</param>
		public override void JumpRelZ(double z, eFunctionType type = eFunctionType.COMMAND)
		{
			CommandPosZ += z;
		}

		/// <summary>
		/// ビームの現在位置を指定したバッファに格納した後、listを閉じる
		/// </summary>
		/// <param name="x">X座標</param>
		/// <param name="y">Y座標</param>
		public override void GetXYPos(out double x, out double y)
		{
			// Returns the last commanded position, not a measured one, and no list is closed.
			x = CommandPosX;
			y = CommandPosY;
		}

		/// <summary>
		/// ビームの現在位置を指定したバッファに格納した後、listを閉じる
		/// </summary>
		/// <param name="z">Z座標</param>
		public override void GetZPos(out double z)
		{
			// Reports CommandPosZ, which starts at 0 after Initialize.
			z = CommandPosZ;
		}

		/// <summary>
		/// DA出力(即時発行)
		/// </summary>
		/// <param name="portNo">ポート番号 0:XYZ座標の読込用</param>
		/// <param name="value">値</param>
		public override void WriteDA(uint portNo, float value, eFunctionType type = eFunctionType.COMMAND)
		{
		}

		/// <summary>
		/// エンコーダ値の取得(リアルタイム)
		/// </summary>
		/// <param name="encoderX">格納されたエンコーダXの値(ビット)</param>
		/// <param name="encoderY">格納されたエンコーダYの値(ビット)</param>
		/// <param name="rotateMode">回転モード</param>
		public override void GetEncoder(out double encoderX, out double encoderY, bool rotateMode = false)
		{
			// Both encoders always read 0, whether or not rotateMode is set.
			encoderX = 0;
			encoderY = 0;
		}

		/// <summary>
		/// レーザビーム状態の取得
		/// </summary>
		/// <returns>1:1st Beam Stop, 2:2nd Beam Stop</returns>
		public override uint GetMarkingInfo()
		{
			// A result of 0 means neither beam-stop value is reported.
			return 0;
		}

		/// <summary>
		/// DPOTest用
		/// </summary>
		/// <returns>DPO用の情報を取得</returns>
		public override uint GetStartStopInfo()
		{
			// Always 0, independent of any call made before it.
			return 0;
		}

		/// <summary>
		/// エンコーダ値の内部記憶
		/// </summary>
		/// <param name="pos">0:0のみ, 1:1のみ, 2:0,1両方</param>
		public override void StoreEncoder(uint pos)
		{
		}

		/// <summary>
		/// エンコーダ値の取得(記憶値)
		/// </summary>
		/// <param name="encoder0_0">「絶対」の前回値(ビット)</param>
		/// <param name="encoder1_0">「増分」の前回値(ビット)</param>
		/// <param name="encoder0_1">「絶対」の現在値(ビット)</param>
		/// <param name="encoder1_1">「増分」の現在値(ビット)</param>
		/// <param name="rotateMode">回転モード</param>
		public override void ReadEncoder(out double encoder0_0, out double encoder1_0, out double encoder0_1, out double encoder1_1, bool rotateMode = false)
		{
			// All four stored values are zero, consistent with StoreEncoder keeping nothing.
			encoder0_0 = 0;
			encoder1_0 = 0;
			encoder0_1 = 0;
			encoder1_1 = 0;
		}

		/// <summary>
		/// エンコーダの条件待ち(X方向)
		/// </summary>
		/// <param name="position">エンコーダ座標リミット</param>
		public override void WaitForEncoderX(double position)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(Y方向)
		/// </summary>
		/// <param name="position">エンコーダ座標リミット</param>
		public override void WaitForEncoderY(double position)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(回転Z方向)
		/// </summary>
		/// <param name="angle">角度リミット</param>
		public override void WaitForEncoderRotateX(double angle)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(回転Z方向)
		/// </summary>
		/// <param name="angle">角度リミット</param>
		public override void WaitForEncoderRotateY(double angle)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(回転Z方向)
		/// </summary>
		/// <param name="angle">角度リミット</param>
		/// <param name="mode">挙動</param>
		public override void WaitForEncoderRotateXMode(double angle, eEncoderWaitThroughMode mode)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(回転Z方向)
		/// </summary>
		/// <param name="angle">角度リミット</param>
		/// <param name="mode">挙動</param>
		public override void WaitForEncoderRotateYMode(double angle, eEncoderWaitThroughMode mode)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(X方向)
		/// </summary>
		/// <param name="position">エンコーダ座標リミット</param>
		/// <param name="mode">挙動モード</param>
		public override void WaitForEncoderXMode(double position, eEncoderWaitThroughMode mode)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(Y方向)
		/// </summary>
		/// <param name="position">エンコーダ座標リミット</param>
		/// <param name="mode">挙動モード</param>
		public override void WaitForEncoderYMode(double position, eEncoderWaitThroughMode mode)
		{
		}

		/// <summary>
		/// エンコーダ条件の待ち(特定エンコーダ)
		/// </summary>
		/// <param name="position">エンコーダ座標リミット</param>
		/// <param name="encoderNo">EncoderNo : エンコーダ番号(0:Y, 1:X)</param>
		/// <param name="mode">挙動モード</param>
		public override void WaitForEncoderMode(double position, uint encoderNo, eEncoderWaitThroughMode mode)
		{
		}

		/// <summary>
		/// エンコーダの条件待ち(XY方向)
		/// </summary>
		/// <param name="minX">X座標下限</param>
		/// <param name="maxX">X座標上限</param>
		/// <param name="minY">Y座標下限</param>
		/// <param name="maxY">Y座標上限</param>
		public override void WaitForEncoderRange(double minX, double maxX, double minY, double maxY)
		{
		}


		/// <summary>
		/// Like every encoder wait here, it returns at once, so a caller never blocks on encoder
		/// conditions.
		/// </summary>
		public override void WaitForEncoderRotateRange(double minX, double maxX, double minY, double maxY)
		{
		}

		/// <summary>
		/// フライモード設定(X方向)
		/// </summary>
		/// <param name="encoderResolution">ビット・メートル変換(ビット/m)</param>
		public override void SetFlyX(double encoderResolution)
		{
		}

		/// <summary>
		/// フライモード設定(Y方向)
		/// </summary>
		/// <param name="encoderResolution">ビット・メートル変換(ビット/m)</param>
		public override void SetFlyY(double encoderResolution)
		{
		}

		/// <summary>
		/// 回転モード座標セット
		/// </summary>
		/// <param name="posX">回転モード中心X座標</param>
		/// <param name="posY">回転モード中心Y座標</param>
		public override void SetRotateCenter(double posX, double posY, eFunctionType type = eFunctionType.COMMAND)
		{
		}

		/// <summary>
		/// フライモード設定(回転Z方向)
		/// </summary>
		/// <param name="encoderResolution">ビット・メートル変換(ビット/m)</param>
		public override void SetFlyRotate(double encoderResolution)
		{
		}

		/// <summary>
		/// エンコーダ入力極性変更(回転Z方向)
		/// </summary>
		/// <param name="encoderResolution">ビット・メートル変換(ビット/m)</param>
		public override void SetFlyRotatePos(double encoderResolution)
		{
		}

		/// <summary>
		/// フライモードの開始(XY方向)
		/// </summary>
		/// <param name="encoderResolutionX">X方向エンコーダの基準値(ビット/メートル)</param>
		/// <param name="encoderResolutionY">Y方向エンコーダの基準値(ビット/メートル)</param>
		public override void ActivateFlyXY(double encoderResolutionX, double encoderResolutionY)
		{
		}

		/// <summary>
		/// No fly state is kept. Later encoder reads still return zero.
		/// </summary>
		public override void ActivateFly1Axis(int axis, int mode, double scale, int offset)
		{
		}

		/// <summary>
		/// フライモード戻り位置指定
		/// </summary>
		/// <param name="x">X位置</param>
		/// <param name="y">Y位置</param>
		public override void Fly_Return(double x, double y)
		{
		}

		/// <summary>
		/// 待避移動(絶対座標)
		/// </summary>
		/// <param name="posX">待避位置X</param>
		/// <param name="posY">待避位置Y</param>
		/// <param name="type">待避座標の位置指定</param>
		public override void ParkPosition(double posX, double posY, eParkType type = eParkType.VirtualImage)
		{
		}

		/// <summary>
		/// 待避位置から戻り移動(絶対座標)
		/// </summary>
		/// <param name="posX">待避位置から戻る位置X</param>
		/// <param name="posY">待避位置から戻る位置Y</param>
		/// <param name="type">待避座標の位置指定</param>
		public override void ParkReturn(double posX, double posY, eParkType type = eParkType.VirtualImage)
		{
		}

		/// <summary>
		/// 加工開始前の初期化
		/// </summary>
		/// <param name="offsetX">X方向のオフセット</param>
		/// <param name="offsetY">Y方向のオフセット</param>
		public override void InitFly2D(int offsetX = 0, int offsetY = 0)
		{
		}

		/// <summary>
		/// Does not feed any value into the encoder reads, which stay zero.
		/// </summary>
		public override void SimulateEncoder(uint EncoderNo)
		{
		}

		/// <summary>
		/// 制御モードの設定
		/// </summary>
		/// <param name="mode">0:スタンドアローン,1:マルチボード(Master),2:マルチボード(Slave)</param>
		public override void SetControlMode(uint mode)
		{
		}

		/// <summary>
		/// The delays are accepted and discarded. Whether laserOnDelay is negative or positive
		/// changes nothing.
		/// </summary>
		public override void SetLaesrDelay(int laserOnDelay, uint laserOffDelay)
		{
		}

		/// <summary>
		/// ジャンプ、マーク、アークディレイ設定
		/// </summary>
		/// <param name="jumpDelay">ジャンプディレイ</param>
		/// <param name="markDelay">マークディレイ</param>
		/// <param name="arcDelay">アークディレイ</param>
		public override void SetScannerDelay(uint jumpDelay, uint markDelay, uint arcDelay)
		{
		}

		/// <summary>
		/// ジャンプ時のミラー最大速度制限
		/// </summary>
		/// <param name="speed">ミラー最大速度制限(mm/ms)</param>
		public override void SetJumpSpeedCtrl(double speed)
		{
		}

		/// <summary>
		/// ジャンプ速度設定
		/// </summary>
		/// <param name="speed">ミラー最大速度制限(ビット/μs)</param>
		public override void SetJumpSpeed(double speed)
		{
		}

		/// <summary>
		/// マーク速度設定
		/// </summary>
		/// <param name="speed">ミラー最大速度制限(ビット/μs)</param>
		public override void SetMarkSpeed(double speed)
		{
		}

		/// <summary>
		/// リスト開始位置の指定
		/// </summary>
		/// <param name="no">リスト番号</param>
		public override void SetStartList(eListNo no)
		{
		}

		/// <summary>
		/// 読込処理完了を待たずに、次のコマンドを開始するが次のコマンドがbusyになるまで待つ
		/// </summary>
		/// <param name="no">リスト番号</param>
		/// <returns>エラーコード</returns>
		public override uint LoadList(eListNo no)
		{
			// Always reports error code 0, whatever list number is given.
			return 0;
		}

		/// <summary>
		/// ビームの現在位置を指定したバッファに格納した後、listを閉じる
		/// </summary>
		public override void SetEndList()
		{
		}

		/// <summary>
		/// 指定したBUFFERに格納されているレーザービーム走査の実行を開始する
		/// </summary>
		/// <param name="no">リスト番号</param>
		public override void ExecuteList(eListNo no)
		{
		}

		/// <summary>
		/// レーザービーム走査の先頭指定
		/// </summary>
		public override void StartLoop()
		{
		}

		/// <summary>
		/// レーザービーム走査の末尾指定
		/// </summary>
		public override void QuitLoop()
		{
		}

		/// <summary>
		/// 連続で処理するリストの指定
		/// </summary>
		public override void AutoChange()
		{
		}

		/// <summary>
		/// ビジー状態の確認
		/// </summary>
		/// <returns>ビジー状態</returns>
		public override bool GetBusyStatus()
		{
			// Never busy, so a loop polling this status ends on its first check.
			return false;
		}

		/// <summary>
		/// 処理の終了
		/// </summary>
		public override void StopExecution()
		{
		}

		/// <summary>
		/// 基板のバージョン番号を取得
		/// </summary>
		/// <returns>バージョン番号</returns>
		public override uint GetRTCVersion()
		{
			// Board and driver versions both read 0, so any minimum-version check sees 0.
			return 0;
		}

		/// <summary>
		/// RTC6DLLのバージョン番号を取得
		/// </summary>
		/// <returns>バージョン番号</returns>
		public override uint GetDLLVersion()
		{
			// Same as GetRTCVersion: always 0.
			return 0;
		}

		/// <summary>
		/// パルスの周期(パルスレートとパルス幅)とLaser1PulseWidthを設定する
		/// </summary>
		/// <param name="periodHz">パルスレート(Hz)</param>
		/// <param name="laser1PulseWidthUs">パルス幅(μs)</param>
		/// <param name="laser2PulseWidthUs">パルス幅(μs)</param>
		public override void SetLaserTiming(uint periodHz, uint laser1PulseWidthUs, uint laser2PulseWidthUs)
		{
		}

		/// <summary>
		/// 待機時のパルスの周期とパルス幅を設定する
		/// </summary>
		/// <param name="periodHz">パルスレート(Hz)</param>
		/// <param name="laserPulseWidthUs">パルス幅(μs)</param>
		public override void SetStandby(uint periodHz, uint laserPulseWidthUs)
		{
		}

		/// <summary>
		/// レーザーモードの設定
		/// </summary>
		/// <param name="mode">スターモード</param>
		public override void SetLaserMode(eLaserMode mode)
		{
		}

		/// <summary>
		/// レーザー制御用信号を設定
		/// </summary>
		/// <param name="ctrl">制御信号</param>
		public override void SetLaserControl(uint ctrl)
		{
		}
		
		/// <summary>
		/// 初段ポッケルス対策信号を設定
		/// </summary>
		/// <param name="width">パルス幅(μSec)</param>
		public override void SetFirstPulseKiller(uint width)
		{
		}

		/// <summary>
		/// レーザーをオン
		/// </summary>
		public override void LaserSignalOn()
		{
		}

		/// <summary>
		/// レーザーをオフ
		/// </summary>
		public override void LaserSignalOff()
		{
		}

		/// <summary>
		/// 指定した間隔でレーザーパルスを指定したバッファに格納します 
		/// </summary>
		/// <param name="interval">パルスの間隔</param>
		public override void LaserOnList(double interval)
		{
		}

		/// <summary>
		/// 指定した時間待つ
		/// </summary>
		/// <param name="delay">ディレイ(μSec)</param>
		public override void LongDelay(uint delay)
		{
		}

		/// <summary>
		/// 回転角指定
		/// </summary>
		/// <param name="angle">指定角度(Degree)</param>
		/// <param name="atOnce">回転角即時処理の有無</param>
		public override void SetAngle(double angle, uint atOnce, eFunctionType type = eFunctionType.COMMAND)
		{
		}

		/// <summary>
		/// オフセット値を指定
		/// </summary>
		/// <param name="offsetX">指定値</param>
		/// <param name="offsetY">指定値</param>
		/// <param name="atOnce">回転角即時処理の有無</param>
		public override void SetOffset(double offsetX, double offsetY, uint atOnce, eFunctionType type = eFunctionType.COMMAND)
		{
		}

		/// <summary>
		/// レーザー動作の無効化
		/// </summary>
		public override void DisableLaser()
		{
		}

		/// <summary>
		/// レーザー動作の有効化
		/// </summary>
		public override void EnableLaser()
		{
		}

		/// <summary>
		/// fiber mobuleのパワー調整のためのレーザー信号出力
		/// </summary>
		/// <param name="period">パルスの周期</param>
		/// <param name="pulses">パルス数</param>
		/// <param name="powerValue">パワーレベル(0.0~1.0)</param>
		public override void ParaLaserOnPulsesList(double period, uint pulses, float powerValue)
		{
		}

		/// <summary>
		/// パワー調整した、指定位置への移動
		/// </summary>
		/// <param name="x">指定位置（X軸）</param>
		/// <param name="y">指定位置（Y軸）</param>
		/// <param name="power">パワーレベル（0.0-1.0）</param>
		public override void ParaMarkAbs(double x, double y, float power)
		{
			// The power value is ignored. Position tracking is the same as MarkAbs.
			CommandPosX = x;
			CommandPosY = y;
		}

		/// <summary>
		/// パワー調整した、指定位置への移動
		/// </summary>
		/// <param name="x">変化量（X軸）</param>
		/// <param name="y">変化量（Y軸）</param>
		/// <param name="power">パワーレベル（0.0-1.0）</param>
		public override void ParaMarkRel(double x, double y, float power)
		{
			// Accumulates like MarkRel. The power value is ignored.
			CommandPosX += x;
			CommandPosY += y;
		}

		/// <summary>
		/// パワー調整した、指定位置への移動（レーザーがオフ）
		/// </summary>
		/// <param name="x">指定位置（X軸</param>
		/// <param name="y">指定位置（Y軸）</param>
		/// <param name="power">パワーレベル（0.0-1.0）</param>
		public override void ParaJumpAbs(double x, double y, float power)
		{
			// The power value is ignored. Position tracking is the same as JumpAbs.
			CommandPosX = x;
			CommandPosY = y;
		}

		/// <summary>
		/// パワー調整した、指定位置への移動（レーザーがオフ）
		/// </summary>
		/// <param name="x">変化量（X軸）</param>
		/// <param name="y">変化量（Y軸）</param>
		/// <param name="power">パワーレベル（0.0-1.0）</param>
		public override void ParaJumpRel(double x, double y, float power)
		{
			// Accumulates like JumpRel. The power value is ignored.
			CommandPosX += x;
			CommandPosY += y;
		}

		/// <summary>
		/// ベクター制御
		/// </summary>
		/// <param name="portNo">ポート番号</param>
		/// <param name="value">制御値</param>
		public override void SetVectorControl(uint portNo, uint value)
		{
		}

		/// <summary>
		/// トリガーを停止
		/// </summary>
		public override void StopTrigger()
		{
		}

		/// <summary>
		/// トリガー制御
		/// </summary>
		/// <param name="period">パルスの幅</param>
		/// <param name="signal1">接続する信号1</param>
		/// <param name="signal2">接続する信号2</param>
		/// <param name="signal3">接続する信号3</param>
		/// <param name="signal4">接続する信号4</param>
		public override void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2,
								eRecordSignal signal3, eRecordSignal signal4)
		{
		}

		/// <summary>
		/// トリガー制御
		/// </summary>
		/// <param name="period">パルスの幅</param>
		/// <param name="signal1">接続する信号1</param>
		/// <param name="signal2">接続する信号2</param>
		public override void SetTrigger(uint period, eRecordSignal signal1, eRecordSignal signal2)
		{
		}

		/// <summary>
		/// Z軸測定の状態を取得
		/// </summary>
		/// <param name="busy">Busy状態</param>
		/// <param name="pos">波形収録位置</param>
		public override void Measurement_status(out uint busy, out uint pos)
		{
			// Reports not busy at recording position 0 on every call.
			busy = 0;
			pos = 0;
		}

		/// <summary>
		/// RTC5基板のステータス情報を取得する
		/// </summary>
		/// <returns>RTC5基板の情報</returns>
		public override uint ReadStatus()
		{
			// Status is always 0, with no bits set.
			return 0;
		}

		/// <summary>
		/// 収録した波形データを取得
		/// </summary>
		/// <param name="channel">チャンネル番号</param>
		/// <param name="number">データ数</param>
		/// <param name="data">データの配列</param>
		public override void GetWaveForm(uint channel, uint number, out int[] data)
		{
			// Each call allocates a fresh zero-filled array of the requested length, and number 0
			// gives an empty array. channel is ignored, and m_getWaveformPtr is not used.
			data = new int[number];
		}

		/// <summary>
		/// ウォブリング(2D)のパラメーターを指定する
		/// </summary>
		/// <param name="wobbelEnable">有効状態</param>
		/// <param name="transversal">2次元方向への振幅(mm)</param>
		/// <param name="longitudinal">スキャン方向への振幅(mm)</param>
		/// <param name="frequency">ウォブリング1周期の頻度(Hz)</param>
		/// <param name="shape">形状</param>
		public override void SetWobbelMode(bool wobbelEnable, double transversal,
									double longitudinal, double frequency, int shape)
		{
		}

		/// <summary>
		/// ウォブリングの進行方向を指定
		/// </summary>
		/// <param name="dX">ジャンプ先のX座標</param>
		/// <param name="dY">ジャンプ先のY座標</param>
		public override void SetWobbelDirection(int dX, int dY)
		{
		}

		/// <summary>
		/// マーキングコマンド命令(ウォブリング対応)
		/// </summary>
		/// <param name="tansversal">ビット単位</param>
		/// <param name="longitudinal">ビット単位</param>
		/// <param name="period">μsec</param>
		/// <param name="power">パワー比率</param>
		public override void SetWobbelVector(double tansversal, double longitudinal,
										uint period, float power)
		{
		}

		/// <summary>
		/// ピンアサイン出力
		/// </summary>
		/// <param name="pin2">ピン2の信号</param>
		/// <param name="pin1">ピン1の信号</param>
		/// <param name="pin9">ピン9の信号</param>
		public override void ConfigLaserSignal(eLaserSignal pin2, eLaserSignal pin1, eLaserSignal pin9)
		{
		}

		/// <summary>
		/// 補正テーブル切替
		/// </summary>
		/// <param name="no">テーブルNo（1~4）</param>
		public override void SelectCorrectionTable(int no)
		{
		}

		/// <summary>
		/// LINKLOOSS警告を抑止
		/// </summary>
		/// <param name="mode">抑止モード</param>
		public override void SetEthernetConfigLinkLoss(eEthConfigLinkLossMode mode)
		{
		}

		/// <summary>
		/// Ethernet接続状態を確認
		/// </summary>
		/// <param name="errorCode">エラーコード</param>
		/// <returns>0:未接続，1:接続済み，2:ネットワーク障害</returns>
		public override int CheckEthernetConnection(out uint errorCode)
		{
			// Every call returns 0 with errorCode 0.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// 時刻計測用のタイマーを再スタート
		/// </summary>
		public override void SaveAndRestartTimer()
		{
		}

		/// <summary>
		/// 時刻を取得
		/// </summary>
		/// <returns>経過時間</returns>
		public override double GetTime()
		{
			// Elapsed time is always 0, even after SaveAndRestartTimer.
			return 0;
		}

        public override uint LoadProgramFile(string fileName)
        {
			// Nothing is read, so a missing or null fileName still returns 0.
			return 0;
        }

        /// <summary>
        /// 補正用ファイルの読込
        /// </summary>
        /// <param name="fileName">相対パスが可能なように指定</param>
        /// <param name="correctionNo">シリアル番号が不明の場合は0を指定できる</param>
        /// <param name="use3DMode">レーザー焦点距離管理は48ビットで管理するモードならtrue</param>
        public override uint LoadCorrectionFile (string fileName, uint correctionNo, bool use3DMode)
        {
			// No file is opened. correctionNo and use3DMode are ignored, and the result is always
			// 0.
			return 0;
        }

		/// <summary>
		/// Clamps value into [min, max]: CutValue(150, 0, 100) is 100 and CutValue(-5, 0, 100) is
		/// 0. max is tested first, so if min &gt; max, any value above max returns max even when
		/// that is below min.
		/// </summary>
		public static int CutValue(int value, int min, int max)
		{
			if (value > max)
			{
				return max;
			}
			else if (value < min)
			{
				return min;
			}
			else
			{
				return value;
			}
		}

		/// <summary>
		/// レーザーパルス出力
		/// </summary>
		/// <param name="pins">出力する値</param>
		public override void SetLaserPinOutList(uint pins)
		{
		}

		/// <summary>
		/// DIO初期化
		/// </summary>
		/// <param name="port">ポート番号0,1</param>
		/// <param name="value">初期化する値</param>
		public override void SetPortDefault(uint port, uint value)
		{
		}

		/// <summary>
		/// レーザーパルス出力
		/// </summary>
		/// <param name="pins">出力する値</param>
		public override void SetLaserPinOut(uint pins)
		{
		}

		/// <summary>
		/// 最後に呼ばれた関数でエラーが発生した場合のエラーコード取得
		/// </summary>
		/// <returns>エラーコード</returns>
		public override uint GetLastError()
		{
			// Always 0, so no error is ever reported after a simulated call.
			return 0;
		}
		/// <summary>
		/// リストバッファの配置設定(ホールド設定)
		/// </summary>
		/// <param name="mem1">ホールドするリスト番号1</param>
		/// <param name="mem2">ホールドするリスト番号2</param>
		public override void SetConfigList(uint mem1, uint mem2)
		{
		}

		/// <summary>
		/// リストの空きメモリ数の取得
		/// </summary>
		/// <returns>空きメモリ数</returns>
		public override uint GetListSpace()
		{
			// Every call returns 0 free entries.
			return 0;
		}
	}
}
