/*
 * Loads the native RTC6DLLx64 library into the process and exposes a set of its exports as public
 * static delegate fields, which callers invoke like ordinary static methods. Each nested delegate
 * type fixes the managed signature for one export. Bind looks that export up by name on the shared
 * library handle and wraps the raw function pointer in the delegate type. All of this runs in
 * static field initializers, which execute in textual order no later than the first access to a
 * static field, so m_dllHandle must stay declared above every Bind call. A missing library or
 * export makes type initialization throw, and every later access to any RTC6Wrap static then
 * throws again.
 */
using System;
using System.Runtime.InteropServices;

/*************************************************************************************
	RTC6OUT.DLLを操作するためのラッパークラス	ver1.2.0	2024/12/24
*************************************************************************************/
namespace AuroraLaserScanner
{
	public partial class RTC6Wrap
	{
		/********************************************************************************************************************/
		/*** Delegates ***/
		public delegate void sub_call_absDelegate(uint Index);
		/// <summary>
		/// Same parameter shape as sub_call_condDelegate two lines below: two mask words ahead of
		/// the index. Only the export each one is later bound to tells them apart, because
		/// parameter names play no part in marshalling and only position and type do.
		/// </summary>
		public delegate void sub_call_abs_condDelegate(uint Mask1, uint Mask0, uint Index);
		/// <summary>
		/// Repeat forms add a Number after Index. This pair and sub_call_repeatDelegate share the
		/// same (uint, uint) shape.
		/// </summary>
		public delegate void sub_call_abs_repeatDelegate(uint Index, uint Number);
		public delegate void sub_call_condDelegate(uint Mask1, uint Mask0, uint Index);
		public delegate void sub_call_repeatDelegate(uint Index, uint Number);
		/// <summary>
		/// Both arguments are raw uint words passed straight through, with no masking or shifting
		/// on the managed side.
		/// </summary>
		public delegate void switch_ioportDelegate(uint MaskBits, uint ShiftBits);
		public delegate void sync_slavesDelegate();
		/// <summary>
		/// PPM is a double, so fractional values reach the library without rounding.
		/// </summary>
		public delegate void time_control_ethDelegate(double PPM);
		public delegate void time_fixDelegate();
		public delegate void time_fix_fDelegate(uint FirstDay);
		public delegate void time_fix_f_offDelegate(uint FirstDay, uint Offset);
		public delegate void time_updateDelegate();
		/// <summary>
		/// Timed forms append a double T after the geometry. This arc pair differs only in absolute
		/// X/Y versus relative dX/dY, with Angle kept as a double.
		/// </summary>
		public delegate void timed_arc_absDelegate(int X, int Y, double Angle, double T);
		public delegate void timed_arc_relDelegate(int dX, int dY, double Angle, double T);
		/// <summary>
		/// The timed jump and mark delegates from here come in abs/rel and 2D/3D pairs. The 3D
		/// forms insert Z or dZ before T, so argument position, not name, decides what the library
		/// receives.
		/// </summary>
		public delegate void timed_jump_absDelegate(int X, int Y, double T);
		public delegate void timed_jump_abs_3dDelegate(int X, int Y, int Z, double T);
		public delegate void timed_jump_relDelegate(int dX, int dY, double T);
		public delegate void timed_jump_rel_3dDelegate(int dX, int dY, int dZ, double T);
		public delegate void timed_mark_absDelegate(int X, int Y, double T);
		public delegate void timed_mark_abs_3dDelegate(int X, int Y, int Z, double T);
		public delegate void timed_mark_relDelegate(int dX, int dY, double T);
		public delegate void timed_mark_rel_3dDelegate(int dX, int dY, int dZ, double T);
		/// <summary>
		/// Para forms put a uint P between the coordinates and T, giving five parameters in the 3D
		/// forms. Swapping P and T would not compile because their types differ, but swapping two
		/// coordinates would.
		/// </summary>
		public delegate void timed_para_jump_absDelegate(int X, int Y, uint P, double T);
		public delegate void timed_para_jump_abs_3dDelegate(int X, int Y, int Z, uint P, double T);
		public delegate void timed_para_jump_relDelegate(int dX, int dY, uint P, double T);
		public delegate void timed_para_jump_rel_3dDelegate(int dX, int dY, int dZ, uint P, double T);
		public delegate void timed_para_mark_absDelegate(int X, int Y, uint P, double T);
		public delegate void timed_para_mark_abs_3dDelegate(int X, int Y, int Z, uint P, double T);
		public delegate void timed_para_mark_relDelegate(int dX, int dY, uint P, double T);
		public delegate void timed_para_mark_rel_3dDelegate(int dX, int dY, int dZ, uint P, double T);
		/// <summary>
		/// Sig1 and Sig2 are passed by address and hold whatever the library wrote once the call
		/// returns. Ptr is a blittable uint array, so the marshaller pins it for the duration of
		/// the call instead of copying it, and anything the library writes into it is visible in
		/// the caller's array afterwards.
		/// </summary>
		public delegate uint transformDelegate(out Int32 Sig1, out Int32 Sig2, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] uint[] Ptr, uint Code);
		public delegate uint uart_configDelegate(uint BaudRate);
		/// <summary>
		/// Same pinned-array behaviour as transformDelegate, with a head number in place of the out
		/// values. n_upload_transformDelegate further down is the card-numbered form of this
		/// signature.
		/// </summary>
		public delegate uint upload_transformDelegate(uint HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] uint[] Ptr);
		/// <summary>
		/// Name is converted on each call into a fresh null-terminated native copy, so the library
		/// never sees the managed string itself.
		/// </summary>
		public delegate uint verify_checksumDelegate(string Name);
		/// <summary>
		/// Value is a signed Int32, the encoder and laser modes are uint, and WaitMode is a signed
		/// int. Int32 and int are the same type, so the mixed spellings change nothing in
		/// marshalling.
		/// </summary>
		public delegate void wait_for_1_axisDelegate(Int32 Value, uint EncoderMode, int WaitMode, uint LaserMode);
		/// <summary>
		/// Eight arguments in a fixed order: the X group and then the Y group, each as mode,
		/// minimum, maximum, followed by WaitMode and LaserMode.
		/// </summary>
		public delegate void wait_for_2_axesDelegate(uint EncoderModeX, Int32 MinValueX, Int32 MaxValueX, uint EncoderModeY, Int32 MinValueY, Int32 MaxValueY, int WaitMode, uint LaserMode);
		public delegate void wait_for_encoderDelegate(Int32 Value, uint EncoderNo);
		/// <summary>
		/// The in-range pair differs only by the trailing uint Mode on the next line. All four
		/// bounds are signed ints, so negative limits pass through.
		/// </summary>
		public delegate void wait_for_encoder_in_rangeDelegate(int EncXmin, int EncXmax, int EncYmin, int EncYmax);
		public delegate void wait_for_encoder_in_range_modeDelegate(int EncXmin, int EncXmax, int EncYmin, int EncYmax, uint Mode);
		public delegate void wait_for_encoder_modeDelegate(Int32 Value, uint EncoderNo, int Mode);
		public delegate void wait_for_mcbspDelegate(uint Axis, Int32 Value, int Mode);
		public delegate void wait_for_timestamp_counterDelegate(uint TimeStampCounter);
		/// <summary>
		/// Four uints in the order WaitCounterL, WaitCounterH, MaxWaitTime, Mode. All share one
		/// type, so a misordered call still compiles.
		/// </summary>
		public delegate void wait_for_timestamp_counter_longDelegate(uint WaitCounterL, uint WaitCounterH, uint MaxWaitTime, uint Mode);
		public delegate void wait_for_timestamp_counter_modeDelegate(uint TimeStampCounter, uint Mode);
		/// <summary>
		/// From here the write delegates come in pairs where the _list form has exactly the same
		/// parameters as the immediate one. The delegate type alone cannot tell the two kinds of
		/// call apart; only the export bound to it does.
		/// </summary>
		public delegate void write_8bit_portDelegate(uint Value);
		public delegate void write_8bit_port_listDelegate(uint Value);
		/// <summary>
		/// One of the few write delegates that returns a value. Its string argument is marshalled
		/// the same way as in verify_checksumDelegate.
		/// </summary>
		public delegate uint write_abc_to_fileDelegate(string Name, double A, double B, double C);
		public delegate void write_da_1Delegate(uint Value);
		public delegate void write_da_1_listDelegate(uint Value);
		public delegate void write_da_2Delegate(uint Value);
		public delegate void write_da_2_listDelegate(uint Value);
		/// <summary>
		/// x comes before Value here, while the _1 and _2 forms above take Value alone.
		/// </summary>
		public delegate void write_da_xDelegate(uint x, uint Value);
		public delegate void write_da_x_listDelegate(uint x, uint Value);
		/// <summary>
		/// Four signed coordinates follow the head number in X1, X2, Y1, Y2 order, grouped by axis
		/// rather than by point.
		/// </summary>
		public delegate uint write_hi_posDelegate(uint HeadNo, Int32 X1, Int32 X2, Int32 Y1, Int32 Y2);
		public delegate uint write_image_ethDelegate(string Name);
		public delegate void write_io_portDelegate(uint Value);
		public delegate void write_io_port_listDelegate(uint Value);
		/// <summary>
		/// Mask forms take Value first and Mask second, and both are uint, so the compiler cannot
		/// catch a swap.
		/// </summary>
		public delegate void write_io_port_maskDelegate(uint Value, uint Mask);
		public delegate void write_io_port_mask_listDelegate(uint Value, uint Mask);

		/// <summary>
		/// n_ で始まる関数は先頭にカード番号を取る。
		/// </summary>
		public delegate uint init_rtc6_dllDelegate();
		/// <summary>
		/// free_rtc6_dll returns nothing, so no result can be checked from the call itself, unlike
		/// init_rtc6_dll, which returns a uint.
		/// </summary>
		public delegate void free_rtc6_dllDelegate();
		/// <summary>
		/// select, acquire and release each take only a card number and return a uint. Together
		/// with the n_ delegates, they are the only signatures here that carry CardNo.
		/// </summary>
		public delegate uint select_rtcDelegate(uint CardNo);
		public delegate uint acquire_rtcDelegate(uint CardNo);
		public delegate uint release_rtcDelegate(uint CardNo);
		public delegate uint get_dll_versionDelegate();
		public delegate uint get_last_errorDelegate();
		/// <summary>
		/// The only delegate here that returns a double, and it takes no arguments.
		/// </summary>
		public delegate double get_timeDelegate();
		public delegate void save_and_restart_timerDelegate();
		/// <summary>
		/// set_laser_pin_out and its _list form carry no CardNo, unlike the n_ delegates that
		/// follow.
		/// </summary>
		public delegate void set_laser_pin_outDelegate(uint Pins);
		public delegate void set_laser_pin_out_listDelegate(uint Pins);
		/// <summary>
		/// ScaleX and ScaleY are doubles passed unchanged. Every delegate from here to the end of
		/// the block takes CardNo first.
		/// </summary>
		public delegate void n_activate_fly_xyDelegate(uint CardNo, double ScaleX, double ScaleY);
		public delegate void n_arc_absDelegate(uint CardNo, int X, int Y, double Angle);
		public delegate void n_auto_changeDelegate(uint CardNo);
		public delegate void n_config_laser_signalsDelegate(uint CardNo, uint Config);
		public delegate void n_config_listDelegate(uint CardNo, uint Mem1, uint Mem2);
		public delegate void n_control_commandDelegate(uint CardNo, uint Head, uint Axis, uint Data);
		public delegate void n_disable_laserDelegate(uint CardNo);
		public delegate void n_enable_laserDelegate(uint CardNo);
		public delegate void n_execute_listDelegate(uint CardNo, uint ListNo);
		public delegate void n_fly_returnDelegate(uint CardNo, int X, int Y);
		/// <summary>
		/// Encoder0 and Encoder1 are out ints. The marshaller passes the address of each, and the
		/// caller sees the values the library wrote once the call returns.
		/// </summary>
		public delegate void n_get_encoderDelegate(uint CardNo, out int Encoder0, out int Encoder1);
		public delegate uint n_get_list_spaceDelegate(uint CardNo);
		public delegate uint n_get_marking_infoDelegate(uint CardNo);
		public delegate uint n_get_rtc_versionDelegate(uint CardNo);
		public delegate uint n_get_startstop_infoDelegate(uint CardNo);
		/// <summary>
		/// Status and Pos both come back through out parameters, and the delegate itself returns
		/// void.
		/// </summary>
		public delegate void n_get_statusDelegate(uint CardNo, out uint Status, out uint Pos);
		/// <summary>
		/// Returns a signed int, unlike the uint returns of the other n_get_ delegates.
		/// </summary>
		public delegate int n_get_valueDelegate(uint CardNo, uint Signal);
		/// <summary>
		/// Ptr is a blittable int array that is pinned for the call, so values the library writes
		/// land directly in the caller's array. SizeConst 0x100000 is 1,048,576 elements. Number is
		/// passed separately and is not compared with Ptr.Length on the managed side.
		/// </summary>
		public delegate void n_get_waveformDelegate(uint CardNo, uint Channel, uint Number, [MarshalAs(UnmanagedType.LPArray, SizeConst = 0x100000)] int[] Ptr);
		public delegate void n_goto_xyDelegate(uint CardNo, int X, int Y);
		/// <summary>
		/// The XYZ forms differ from their XY twins only by the extra int Z at the end.
		/// </summary>
		public delegate void n_goto_xyzDelegate(uint CardNo, int X, int Y, int Z);
		public delegate void n_home_positionDelegate(uint CardNo, int XHome, int YHome);
		public delegate void n_home_position_xyzDelegate(uint CardNo, int XHome, int YHome, int ZHome);
		/// <summary>
		/// OffsetX and OffsetY are signed, while No is unsigned and comes last.
		/// </summary>
		public delegate void n_init_fly_2dDelegate(uint CardNo, int OffsetX, int OffsetY, uint No);
		public delegate void n_jump_absDelegate(uint CardNo, int X, int Y);
		public delegate void n_jump_abs_3dDelegate(uint CardNo, int X, int Y, int Z);
		public delegate void n_jump_relDelegate(uint CardNo, int dX, int dY);
		public delegate void n_jump_rel_3dDelegate(uint CardNo, int dX, int dY, int dZ);
		public delegate void n_laser_on_listDelegate(uint CardNo, uint Period);
		public delegate void n_laser_signal_offDelegate(uint CardNo);
		public delegate void n_laser_signal_onDelegate(uint CardNo);
		/// <summary>
		/// Name is marshalled per call as a native string copy, No and Dim follow as uints, and the
		/// uint return carries the library's result.
		/// </summary>
		public delegate uint n_load_correction_fileDelegate(uint CardNo, string Name, uint No, uint Dim);
		public delegate uint n_load_listDelegate(uint CardNo, uint ListNo, uint Pos);
		public delegate uint n_load_program_fileDelegate(uint CardNo, string Path);
		public delegate void n_long_delayDelegate(uint CardNo, uint Delay);
		public delegate void n_mark_absDelegate(uint CardNo, int X, int Y);
		public delegate void n_mark_relDelegate(uint CardNo, int dX, int dY);
		/// <summary>
		/// Like n_get_status, both results come back through out parameters rather than a return
		/// value.
		/// </summary>
		public delegate void n_measurement_statusDelegate(uint CardNo, out uint Busy, out uint Pos);
		/// <summary>
		/// Para jump and mark forms add a uint P after the coordinates, the same as the timed_para
		/// delegates but without T.
		/// </summary>
		public delegate void n_para_jump_absDelegate(uint CardNo, int X, int Y, uint P);
		public delegate void n_para_jump_relDelegate(uint CardNo, int dX, int dY, uint P);
		public delegate void n_para_laser_on_pulses_listDelegate(uint CardNo, uint Period, uint Pulses, uint P);
		public delegate void n_para_mark_absDelegate(uint CardNo, int X, int Y, uint P);
		public delegate void n_para_mark_relDelegate(uint CardNo, int dX, int dY, uint P);
		/// <summary>
		/// Mode comes before the coordinates here, unlike the move delegates, where coordinates
		/// come first.
		/// </summary>
		public delegate void n_park_positionDelegate(uint CardNo, uint Mode, int X, int Y);
		public delegate void n_park_returnDelegate(uint CardNo, uint Mode, int X, int Y);
		public delegate void n_quit_loopDelegate(uint CardNo);
		/// <summary>
		/// Four out ints in the order Encoder0_1, Encoder1_1, Encoder0_2, Encoder1_2. Callers
		/// receive them positionally, so swapping two out arguments compiles silently.
		/// </summary>
		public delegate void n_read_encoderDelegate(uint CardNo, out int Encoder0_1, out int Encoder1_1, out int Encoder0_2, out int Encoder1_2);
		public delegate uint n_read_statusDelegate(uint CardNo);
		public delegate void n_select_cor_tableDelegate(uint CardNo, uint HeadA, uint HeadB);
		public delegate void n_set_angleDelegate(uint CardNo, uint HeadNo, double Angle, uint AtOnce);
		public delegate void n_set_angle_listDelegate(uint CardNo, uint HeadNo, double Angle, uint AtOnce);
		public delegate void n_set_control_modeDelegate(uint CardNo, uint Mode);
		public delegate void n_set_defocusDelegate(uint CardNo, int Shift);
		public delegate void n_set_defocus_listDelegate(uint CardNo, int Shift);
		public delegate void n_set_end_of_listDelegate(uint CardNo);
		public delegate void n_set_firstpulse_killerDelegate(uint CardNo, uint Length);
		public delegate void n_set_fly_rotDelegate(uint CardNo, double Resolution);
		public delegate void n_set_fly_rot_posDelegate(uint CardNo, double Resolution);
		public delegate void n_set_fly_xDelegate(uint CardNo, double ScaleX);
		public delegate void n_set_fly_yDelegate(uint CardNo, double ScaleY);
		public delegate void n_set_jump_speedDelegate(uint CardNo, double Speed);
		public delegate void n_set_jump_speed_ctrlDelegate(uint CardNo, double Speed);
		public delegate void n_set_laser_controlDelegate(uint CardNo, uint Ctrl);
		/// <summary>
		/// LaserOnDelay is signed while LaserOffDelay is unsigned, so only the on delay can carry a
		/// negative value across the call.
		/// </summary>
		public delegate void n_set_laser_delaysDelegate(uint CardNo, int LaserOnDelay, uint LaserOffDelay);
		public delegate void n_set_laser_modeDelegate(uint CardNo, uint Mode);
		/// <summary>
		/// Four uints in the order HalfPeriod, PulseLength1, PulseLength2, TimeBase. All share one
		/// type, so the compiler cannot catch a misordered call.
		/// </summary>
		public delegate void n_set_laser_timingDelegate(uint CardNo, uint HalfPeriod, uint PulseLength1, uint PulseLength2, uint TimeBase);
		public delegate void n_set_mark_speedDelegate(uint CardNo, double Speed);
		/// <summary>
		/// Offsets are signed ints, so negative offsets pass through as they are. The _list twin on
		/// the next line has an identical signature.
		/// </summary>
		public delegate void n_set_offsetDelegate(uint CardNo, uint HeadNo, int XOffset, int YOffset, uint AtOnce);
		public delegate void n_set_offset_listDelegate(uint CardNo, uint HeadNo, int XOffset, int YOffset, uint AtOnce);
		public delegate void n_set_port_defaultDelegate(uint CardNo, uint Port, uint Value);
		public delegate void n_set_rot_centerDelegate(uint CardNo, int X, int Y);
		public delegate void n_set_rot_center_listDelegate(uint CardNo, int X, int Y);
		public delegate void n_set_scanner_delaysDelegate(uint CardNo, uint Jump, uint Mark, uint Polygon);
		public delegate void n_set_standbyDelegate(uint CardNo, uint HalfPeriod, uint PulseLength);
		public delegate void n_set_start_listDelegate(uint CardNo, uint ListNo);
		public delegate void n_set_triggerDelegate(uint CardNo, uint Period, uint Signal1, uint Signal2);
		/// <summary>
		/// Extends n_set_triggerDelegate from two signals to four, keeping Period first.
		/// </summary>
		public delegate void n_set_trigger4Delegate(uint CardNo, uint Period, uint Signal1, uint Signal2, uint Signal3, uint Signal4);
		public delegate void n_set_vector_controlDelegate(uint CardNo, uint Ctrl, uint Value);
		public delegate void n_set_wobbel_directionDelegate(uint CardNo, int dX, int dY);
		/// <summary>
		/// Mixes uint Transversal and Longitudinal, a double Freq and a signed int Mode. Swapping
		/// the first two would still compile because both are uint.
		/// </summary>
		public delegate void n_set_wobbel_modeDelegate(uint CardNo, uint Transversal, uint Longitudinal, double Freq, int Mode);
		/// <summary>
		/// dTrans, dLong and dPower are doubles, with a uint Period between them.
		/// </summary>
		public delegate void n_set_wobbel_vectorDelegate(uint CardNo, double dTrans, double dLong, uint Period, double dPower);
		public delegate void n_simulate_encoderDelegate(uint CardNo, uint EncoderNo);
		public delegate void n_start_loopDelegate(uint CardNo);
		public delegate void n_stop_executionDelegate(uint CardNo);
		public delegate void n_stop_triggerDelegate(uint CardNo);
		public delegate void n_store_encoderDelegate(uint CardNo, uint Pos);
		/// <summary>
		/// Card-numbered twin of upload_transformDelegate, with the same pinned-array behaviour for
		/// Ptr.
		/// </summary>
		public delegate uint n_upload_transformDelegate(uint CardNo, uint HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] uint[] Ptr);
		public delegate void n_wait_for_encoderDelegate(uint CardNo, int Value, uint EncoderNo);
		public delegate void n_wait_for_encoder_in_rangeDelegate(uint CardNo, int EncXmin, int EncXmax, int EncYmin, int EncYmax);
		public delegate void n_wait_for_encoder_modeDelegate(uint CardNo, int Value, uint EncoderNo, int Mode);
		public delegate void n_write_da_xDelegate(uint CardNo, uint x, uint Value);
		public delegate void n_write_da_x_listDelegate(uint CardNo, uint x, uint Value);

		/********************************************************************************************************************/
		/*** Functions ***/
		/// <summary>
		/// RTC6DLLx64 を一度だけ読み込み、各関数を同名のエクスポートに結合する。
		/// </summary>
		private static readonly IntPtr m_dllHandle = NativeLibrary.Load("RTC6DLLx64", typeof(RTC6Wrap).Assembly, null);
		/// <summary>
		/// Looks the export up by its exact, case-sensitive name in the library already loaded into
		/// m_dllHandle and wraps the returned pointer as T. GetExport throws if the name is absent.
		/// GetDelegateForFunctionPointer does not compare T with the native signature, so a wrong
		/// parameter list is not detected here and shows only when the delegate is invoked.
		/// </summary>
		private static T Bind<T>(string name) where T : Delegate
		{
			return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(m_dllHandle, name));
		}

		/// <summary>
		/// Order among these bindings does not matter, because each depends only on m_dllHandle;
		/// they are kept alphabetical. The fields are public and not readonly, so any code can
		/// assign a different delegate to one, and every later caller then uses that delegate. Each
		/// field name equals its export string, so renaming a field alone does not change which
		/// export it binds.
		/// </summary>
		public static acquire_rtcDelegate acquire_rtc = Bind<acquire_rtcDelegate>("acquire_rtc");
		public static free_rtc6_dllDelegate free_rtc6_dll = Bind<free_rtc6_dllDelegate>("free_rtc6_dll");
		public static get_dll_versionDelegate get_dll_version = Bind<get_dll_versionDelegate>("get_dll_version");
		public static get_last_errorDelegate get_last_error = Bind<get_last_errorDelegate>("get_last_error");
		public static get_timeDelegate get_time = Bind<get_timeDelegate>("get_time");
		/// <summary>
		/// Binding does not call init_rtc6_dll. Loading the library here and initializing it
		/// through this delegate are separate steps.
		/// </summary>
		public static init_rtc6_dllDelegate init_rtc6_dll = Bind<init_rtc6_dllDelegate>("init_rtc6_dll");
		public static n_activate_fly_xyDelegate n_activate_fly_xy = Bind<n_activate_fly_xyDelegate>("n_activate_fly_xy");
		public static n_arc_absDelegate n_arc_abs = Bind<n_arc_absDelegate>("n_arc_abs");
		public static n_auto_changeDelegate n_auto_change = Bind<n_auto_changeDelegate>("n_auto_change");
		public static n_config_laser_signalsDelegate n_config_laser_signals = Bind<n_config_laser_signalsDelegate>("n_config_laser_signals");
		public static n_config_listDelegate n_config_list = Bind<n_config_listDelegate>("n_config_list");
		public static n_control_commandDelegate n_control_command = Bind<n_control_commandDelegate>("n_control_command");
		public static n_disable_laserDelegate n_disable_laser = Bind<n_disable_laserDelegate>("n_disable_laser");
		public static n_enable_laserDelegate n_enable_laser = Bind<n_enable_laserDelegate>("n_enable_laser");
		public static n_execute_listDelegate n_execute_list = Bind<n_execute_listDelegate>("n_execute_list");
		public static n_fly_returnDelegate n_fly_return = Bind<n_fly_returnDelegate>("n_fly_return");
		/// <summary>
		/// Values for the out parameters exist only after the call returns. The caller's variables
		/// need no initial value, because out guarantees they are assigned before use.
		/// </summary>
		public static n_get_encoderDelegate n_get_encoder = Bind<n_get_encoderDelegate>("n_get_encoder");
		public static n_get_list_spaceDelegate n_get_list_space = Bind<n_get_list_spaceDelegate>("n_get_list_space");
		public static n_get_marking_infoDelegate n_get_marking_info = Bind<n_get_marking_infoDelegate>("n_get_marking_info");
		public static n_get_rtc_versionDelegate n_get_rtc_version = Bind<n_get_rtc_versionDelegate>("n_get_rtc_version");
		public static n_get_startstop_infoDelegate n_get_startstop_info = Bind<n_get_startstop_infoDelegate>("n_get_startstop_info");
		public static n_get_statusDelegate n_get_status = Bind<n_get_statusDelegate>("n_get_status");
		public static n_get_valueDelegate n_get_value = Bind<n_get_valueDelegate>("n_get_value");
		/// <summary>
		/// The caller allocates the array passed to this delegate. Nothing in the binding reserves
		/// or reuses a buffer.
		/// </summary>
		public static n_get_waveformDelegate n_get_waveform = Bind<n_get_waveformDelegate>("n_get_waveform");
		public static n_goto_xyDelegate n_goto_xy = Bind<n_goto_xyDelegate>("n_goto_xy");
		public static n_goto_xyzDelegate n_goto_xyz = Bind<n_goto_xyzDelegate>("n_goto_xyz");
		public static n_home_positionDelegate n_home_position = Bind<n_home_positionDelegate>("n_home_position");
		public static n_home_position_xyzDelegate n_home_position_xyz = Bind<n_home_position_xyzDelegate>("n_home_position_xyz");
		public static n_init_fly_2dDelegate n_init_fly_2d = Bind<n_init_fly_2dDelegate>("n_init_fly_2d");
		public static n_jump_absDelegate n_jump_abs = Bind<n_jump_absDelegate>("n_jump_abs");
		public static n_jump_abs_3dDelegate n_jump_abs_3d = Bind<n_jump_abs_3dDelegate>("n_jump_abs_3d");
		public static n_jump_relDelegate n_jump_rel = Bind<n_jump_relDelegate>("n_jump_rel");
		public static n_jump_rel_3dDelegate n_jump_rel_3d = Bind<n_jump_rel_3dDelegate>("n_jump_rel_3d");
		public static n_laser_on_listDelegate n_laser_on_list = Bind<n_laser_on_listDelegate>("n_laser_on_list");
		public static n_laser_signal_offDelegate n_laser_signal_off = Bind<n_laser_signal_offDelegate>("n_laser_signal_off");
		public static n_laser_signal_onDelegate n_laser_signal_on = Bind<n_laser_signal_onDelegate>("n_laser_signal_on");
		/// <summary>
		/// Each call marshals the file name string anew, so one delegate instance can be reused for
		/// different files.
		/// </summary>
		public static n_load_correction_fileDelegate n_load_correction_file = Bind<n_load_correction_fileDelegate>("n_load_correction_file");
		public static n_load_listDelegate n_load_list = Bind<n_load_listDelegate>("n_load_list");
		public static n_load_program_fileDelegate n_load_program_file = Bind<n_load_program_fileDelegate>("n_load_program_file");
		public static n_long_delayDelegate n_long_delay = Bind<n_long_delayDelegate>("n_long_delay");
		public static n_mark_absDelegate n_mark_abs = Bind<n_mark_absDelegate>("n_mark_abs");
		public static n_mark_relDelegate n_mark_rel = Bind<n_mark_relDelegate>("n_mark_rel");
		public static n_measurement_statusDelegate n_measurement_status = Bind<n_measurement_statusDelegate>("n_measurement_status");
		public static n_para_jump_absDelegate n_para_jump_abs = Bind<n_para_jump_absDelegate>("n_para_jump_abs");
		public static n_para_jump_relDelegate n_para_jump_rel = Bind<n_para_jump_relDelegate>("n_para_jump_rel");
		public static n_para_laser_on_pulses_listDelegate n_para_laser_on_pulses_list = Bind<n_para_laser_on_pulses_listDelegate>("n_para_laser_on_pulses_list");
		public static n_para_mark_absDelegate n_para_mark_abs = Bind<n_para_mark_absDelegate>("n_para_mark_abs");
		public static n_para_mark_relDelegate n_para_mark_rel = Bind<n_para_mark_relDelegate>("n_para_mark_rel");
		public static n_park_positionDelegate n_park_position = Bind<n_park_positionDelegate>("n_park_position");
		public static n_park_returnDelegate n_park_return = Bind<n_park_returnDelegate>("n_park_return");
		public static n_quit_loopDelegate n_quit_loop = Bind<n_quit_loopDelegate>("n_quit_loop");
		public static n_read_encoderDelegate n_read_encoder = Bind<n_read_encoderDelegate>("n_read_encoder");
		public static n_read_statusDelegate n_read_status = Bind<n_read_statusDelegate>("n_read_status");
		public static n_select_cor_tableDelegate n_select_cor_table = Bind<n_select_cor_tableDelegate>("n_select_cor_table");
		public static n_set_angleDelegate n_set_angle = Bind<n_set_angleDelegate>("n_set_angle");
		public static n_set_angle_listDelegate n_set_angle_list = Bind<n_set_angle_listDelegate>("n_set_angle_list");
		public static n_set_control_modeDelegate n_set_control_mode = Bind<n_set_control_modeDelegate>("n_set_control_mode");
		public static n_set_defocusDelegate n_set_defocus = Bind<n_set_defocusDelegate>("n_set_defocus");
		public static n_set_defocus_listDelegate n_set_defocus_list = Bind<n_set_defocus_listDelegate>("n_set_defocus_list");
		public static n_set_end_of_listDelegate n_set_end_of_list = Bind<n_set_end_of_listDelegate>("n_set_end_of_list");
		public static n_set_firstpulse_killerDelegate n_set_firstpulse_killer = Bind<n_set_firstpulse_killerDelegate>("n_set_firstpulse_killer");
		public static n_set_fly_rotDelegate n_set_fly_rot = Bind<n_set_fly_rotDelegate>("n_set_fly_rot");
		public static n_set_fly_rot_posDelegate n_set_fly_rot_pos = Bind<n_set_fly_rot_posDelegate>("n_set_fly_rot_pos");
		public static n_set_fly_xDelegate n_set_fly_x = Bind<n_set_fly_xDelegate>("n_set_fly_x");
		public static n_set_fly_yDelegate n_set_fly_y = Bind<n_set_fly_yDelegate>("n_set_fly_y");
		public static n_set_jump_speedDelegate n_set_jump_speed = Bind<n_set_jump_speedDelegate>("n_set_jump_speed");
		public static n_set_jump_speed_ctrlDelegate n_set_jump_speed_ctrl = Bind<n_set_jump_speed_ctrlDelegate>("n_set_jump_speed_ctrl");
		public static n_set_laser_controlDelegate n_set_laser_control = Bind<n_set_laser_controlDelegate>("n_set_laser_control");
		public static n_set_laser_delaysDelegate n_set_laser_delays = Bind<n_set_laser_delaysDelegate>("n_set_laser_delays");
		public static n_set_laser_modeDelegate n_set_laser_mode = Bind<n_set_laser_modeDelegate>("n_set_laser_mode");
		public static n_set_laser_timingDelegate n_set_laser_timing = Bind<n_set_laser_timingDelegate>("n_set_laser_timing");
		public static n_set_mark_speedDelegate n_set_mark_speed = Bind<n_set_mark_speedDelegate>("n_set_mark_speed");
		public static n_set_offsetDelegate n_set_offset = Bind<n_set_offsetDelegate>("n_set_offset");
		public static n_set_offset_listDelegate n_set_offset_list = Bind<n_set_offset_listDelegate>("n_set_offset_list");
		public static n_set_port_defaultDelegate n_set_port_default = Bind<n_set_port_defaultDelegate>("n_set_port_default");
		public static n_set_rot_centerDelegate n_set_rot_center = Bind<n_set_rot_centerDelegate>("n_set_rot_center");
		public static n_set_rot_center_listDelegate n_set_rot_center_list = Bind<n_set_rot_center_listDelegate>("n_set_rot_center_list");
		public static n_set_scanner_delaysDelegate n_set_scanner_delays = Bind<n_set_scanner_delaysDelegate>("n_set_scanner_delays");
		public static n_set_standbyDelegate n_set_standby = Bind<n_set_standbyDelegate>("n_set_standby");
		public static n_set_start_listDelegate n_set_start_list = Bind<n_set_start_listDelegate>("n_set_start_list");
		public static n_set_triggerDelegate n_set_trigger = Bind<n_set_triggerDelegate>("n_set_trigger");
		public static n_set_trigger4Delegate n_set_trigger4 = Bind<n_set_trigger4Delegate>("n_set_trigger4");
		public static n_set_vector_controlDelegate n_set_vector_control = Bind<n_set_vector_controlDelegate>("n_set_vector_control");
		public static n_set_wobbel_directionDelegate n_set_wobbel_direction = Bind<n_set_wobbel_directionDelegate>("n_set_wobbel_direction");
		public static n_set_wobbel_modeDelegate n_set_wobbel_mode = Bind<n_set_wobbel_modeDelegate>("n_set_wobbel_mode");
		public static n_set_wobbel_vectorDelegate n_set_wobbel_vector = Bind<n_set_wobbel_vectorDelegate>("n_set_wobbel_vector");
		public static n_simulate_encoderDelegate n_simulate_encoder = Bind<n_simulate_encoderDelegate>("n_simulate_encoder");
		public static n_start_loopDelegate n_start_loop = Bind<n_start_loopDelegate>("n_start_loop");
		public static n_stop_executionDelegate n_stop_execution = Bind<n_stop_executionDelegate>("n_stop_execution");
		public static n_stop_triggerDelegate n_stop_trigger = Bind<n_stop_triggerDelegate>("n_stop_trigger");
		public static n_store_encoderDelegate n_store_encoder = Bind<n_store_encoderDelegate>("n_store_encoder");
		/// <summary>
		/// Uses the same 132130-element array declaration as transform and upload_transform, so all
		/// three marshal Ptr identically.
		/// </summary>
		public static n_upload_transformDelegate n_upload_transform = Bind<n_upload_transformDelegate>("n_upload_transform");
		public static n_wait_for_encoderDelegate n_wait_for_encoder = Bind<n_wait_for_encoderDelegate>("n_wait_for_encoder");
		public static n_wait_for_encoder_in_rangeDelegate n_wait_for_encoder_in_range = Bind<n_wait_for_encoder_in_rangeDelegate>("n_wait_for_encoder_in_range");
		public static n_wait_for_encoder_modeDelegate n_wait_for_encoder_mode = Bind<n_wait_for_encoder_modeDelegate>("n_wait_for_encoder_mode");
		public static n_write_da_xDelegate n_write_da_x = Bind<n_write_da_xDelegate>("n_write_da_x");
		public static n_write_da_x_listDelegate n_write_da_x_list = Bind<n_write_da_x_listDelegate>("n_write_da_x_list");
		/// <summary>
		/// release_rtc undoes nothing that Bind did. The library handle stays loaded for the life
		/// of the process as far as this class is concerned.
		/// </summary>
		public static release_rtcDelegate release_rtc = Bind<release_rtcDelegate>("release_rtc");
		public static save_and_restart_timerDelegate save_and_restart_timer = Bind<save_and_restart_timerDelegate>("save_and_restart_timer");
		public static select_rtcDelegate select_rtc = Bind<select_rtcDelegate>("select_rtc");
		public static set_laser_pin_outDelegate set_laser_pin_out = Bind<set_laser_pin_outDelegate>("set_laser_pin_out");
		public static set_laser_pin_out_listDelegate set_laser_pin_out_list = Bind<set_laser_pin_out_listDelegate>("set_laser_pin_out_list");
		/// <summary>
		/// transform is bound last. If any export above is missing, initialization stops at that
		/// field with an exception and this line never runs.
		/// </summary>
		public static transformDelegate transform = Bind<transformDelegate>("transform");
	}
}
