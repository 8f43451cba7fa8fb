/*
 * Declares managed delegate types that mirror the signatures of functions exported by the
 * RTC5DLLx64 native library, and binds a subset of them to public static fields. The first time
 * RTC5Wrap is touched, its type initializer loads the library into m_dllHandle. It then runs each
 * field initializer in textual order, passing the export name to Bind, which looks up the address
 * and wraps it in the matching delegate type. Callers invoke a field like a method, for example
 * RTC5Wrap.n_get_status(card, out s, out p), and the call goes straight into native code. The
 * delegate declarations carry the marshalling rules; the fields carry the name-to-address binding.
 */
using System;
using System.Runtime.InteropServices;

namespace AuroraLaserScanner
{
    public partial class RTC5Wrap
    {
        /// <summary>
        /// Each delegate type fixes how arguments cross into native code. Int32 and UInt32 travel
        /// as 32-bit signed and unsigned integers, and double as a 64-bit float. Parameter order
        /// and widths must match the native export exactly, because wrapping an address with Bind
        /// checks nothing against the native signature. A mismatch shows up only when the call is
        /// made, as wrong values or a corrupted stack.
        /// </summary>
        public delegate void set_rot_centerDelegate(Int32 X, Int32 Y);
        /// <summary>
        /// The two rot_center delegate types have identical signatures, so either type could wrap
        /// either export. Only the export name handed to Bind decides which native function runs,
        /// and the same holds for every plain and _list pair with matching parameters in this file.
        /// </summary>
        public delegate void set_rot_center_listDelegate(Int32 X, Int32 Y);
        /// <summary>
        /// A parameterless void delegate still needs a native export with no arguments and no
        /// return value. No delegate here carries an UnmanagedFunctionPointer attribute, so the
        /// platform default calling convention applies when Bind wraps an export.
        /// </summary>
        public delegate void set_rtc4_modeDelegate();
        public delegate void set_rtc5_modeDelegate();
        /// <summary>
        /// HeadNo and at_once are plain 32-bit unsigned integers rather than bool. Whatever value
        /// the caller passes reaches native code unchanged, with no conversion to a 4-byte or
        /// 1-byte boolean.
        /// </summary>
        public delegate void set_scaleDelegate(UInt32 HeadNo, double Scale, UInt32 at_once);
        public delegate void set_scale_listDelegate(UInt32 HeadNo, double Scale, UInt32 at_once);
        public delegate void set_scanner_delaysDelegate(UInt32 Jump, UInt32 Mark, UInt32 Polygon);
        public delegate void set_serialDelegate(UInt32 No);
        public delegate void set_serial_stepDelegate(UInt32 No, UInt32 Step);
        public delegate void set_serial_step_listDelegate(UInt32 No, UInt32 Step);
        public delegate void set_sky_writingDelegate(double Timelag, Int32 LaserOnShift);
        public delegate void set_sky_writing_limitDelegate(double CosAngle);
        public delegate void set_sky_writing_limit_listDelegate(double CosAngle);
        public delegate void set_sky_writing_listDelegate(double Timelag, Int32 LaserOnShift);
        public delegate void set_sky_writing_modeDelegate(UInt32 Mode);
        public delegate void set_sky_writing_mode_listDelegate(UInt32 Mode);
        public delegate void set_sky_writing_paraDelegate(double Timelag, Int32 LaserOnShift, UInt32 Nprev, UInt32 Npost);
        public delegate void set_sky_writing_para_listDelegate(double Timelag, Int32 LaserOnShift, UInt32 Nprev, UInt32 Npost);
        public delegate void set_softstart_levelDelegate(UInt32 Index, UInt32 Level);
        /// <summary>
        /// The list form of softstart level takes three levels, while the non-list form takes a
        /// single Index and Level pair. The two are not interchangeable even though their names
        /// differ only by the suffix.
        /// </summary>
        public delegate void set_softstart_level_listDelegate(UInt32 Index, UInt32 Level1, UInt32 Level2, UInt32 Level3);
        public delegate void set_softstart_modeDelegate(UInt32 Mode, UInt32 Number, UInt32 Delay);
        public delegate void set_softstart_mode_listDelegate(UInt32 Mode, UInt32 Number, UInt32 Delay);
        public delegate void set_standbyDelegate(UInt32 HalfPeriod, UInt32 PulseLength);
        public delegate void set_standby_listDelegate(UInt32 HalfPeriod, UInt32 PulseLength);
        public delegate void set_start_listDelegate(UInt32 ListNo);
        public delegate void set_start_list_1Delegate();
        public delegate void set_start_list_2Delegate();
        public delegate void set_start_list_posDelegate(UInt32 ListNo, UInt32 Pos);
        public delegate void set_sub_pointerDelegate(UInt32 Index, UInt32 Pos);
        public delegate void set_text_table_pointerDelegate(UInt32 Index, UInt32 Pos);
        public delegate void set_trigger4Delegate(UInt32 Period, UInt32 Signal1, UInt32 Signal2, UInt32 Signal3, UInt32 Signal4);
        public delegate void set_triggerDelegate(UInt32 Period, UInt32 Signal1, UInt32 Signal2);
        public delegate void set_vector_controlDelegate(UInt32 Ctrl, UInt32 Value);
        /// <summary>
        /// Unlike most setters here, set_verify returns a UInt32 from native code. The value is
        /// passed back as-is and its meaning is left to the caller.
        /// </summary>
        public delegate UInt32 set_verifyDelegate(UInt32 Verify);
        public delegate void set_waitDelegate(UInt32 WaitWord);
        public delegate void set_wobbelDelegate(UInt32 Transversal, UInt32 Longitudinal, double Freq);
        public delegate void set_wobbel_controlDelegate(UInt32 Ctrl, UInt32 Value, UInt32 MinValue, UInt32 MaxValue);
        public delegate void set_wobbel_directionDelegate(Int32 dX, Int32 dY);
        public delegate void set_wobbel_modeDelegate(UInt32 Transversal, UInt32 Longitudinal, double Freq, Int32 Mode);
        public delegate void set_wobbel_offsetDelegate(Int32 OffsetTrans, Int32 OffsetLong);
        /// <summary>
        /// set_wobbel_vector mixes doubles with a UInt32 Period. Each argument keeps its declared
        /// width, so the native export must take the same mix of types in the same order.
        /// </summary>
        public delegate void set_wobbel_vectorDelegate(double dTrans, double dLong, UInt32 Period, double dPower);
        public delegate void simulate_encoderDelegate(UInt32 EncoderNo);
        public delegate void simulate_ext_startDelegate(Int32 Delay, UInt32 EncoderNo);
        public delegate void simulate_ext_start_ctrlDelegate();
        public delegate void simulate_ext_stopDelegate();
        public delegate void start_loopDelegate();
        public delegate void stepper_absDelegate(Int32 Pos1, Int32 Pos2, UInt32 WaitTime);
        public delegate void stepper_abs_listDelegate(Int32 Pos1, Int32 Pos2);
        public delegate void stepper_abs_noDelegate(UInt32 No, Int32 Pos, UInt32 WaitTime);
        public delegate void stepper_abs_no_listDelegate(UInt32 No, Int32 Pos);
        /// <summary>
        /// Period1 and Period2 are signed here, while stepper_init takes an unsigned Period. A
        /// negative period can therefore be passed through this pair but not through stepper_init.
        /// </summary>
        public delegate void stepper_controlDelegate(Int32 Period1, Int32 Period2);
        public delegate void stepper_control_listDelegate(Int32 Period1, Int32 Period2);
        public delegate void stepper_enableDelegate(Int32 Enable1, Int32 Enable2);
        public delegate void stepper_enable_listDelegate(Int32 Enable1, Int32 Enable2);
        public delegate void stepper_initDelegate(UInt32 No, UInt32 Period, Int32 Dir, Int32 Pos, UInt32 Tol, UInt32 Enable, UInt32 WaitTime);
        /// <summary>
        /// int and Int32 are the same type in C#, so these stepper_rel signatures marshal exactly
        /// like the Int32-based ones around them.
        /// </summary>
        public delegate void stepper_relDelegate(int dPos1, int dPos2, UInt32 WaitTime);
        public delegate void stepper_rel_listDelegate(int dPos1, int dPos2);
        public delegate void stepper_rel_noDelegate(UInt32 No, int dPos, UInt32 WaitTime);
        public delegate void stepper_rel_no_listDelegate(UInt32 No, int dPos);
        public delegate void stepper_waitDelegate(UInt32 No);
        public delegate void stop_executionDelegate();
        public delegate void stop_listDelegate();
        public delegate void stop_triggerDelegate();
        public delegate void store_encoderDelegate(UInt32 Pos);
        public delegate void sub_callDelegate(UInt32 Index);
        public delegate void sub_call_absDelegate(UInt32 Index);
        /// <summary>
        /// The _cond forms put two UInt32 masks ahead of Index. Swapping Mask1, Mask0 and Index
        /// still compiles, because only argument position decides what native code receives.
        /// </summary>
        public delegate void sub_call_abs_condDelegate(UInt32 Mask1, UInt32 Mask0, UInt32 Index);
        public delegate void sub_call_condDelegate(UInt32 Mask1, UInt32 Mask0, UInt32 Index);
        public delegate void switch_ioportDelegate(UInt32 MaskBits, UInt32 ShiftBits);
        public delegate void sync_slavesDelegate();
        public delegate void time_fixDelegate();
        public delegate void time_fix_fDelegate(UInt32 FirstDay);
        public delegate void time_fix_f_offDelegate(UInt32 FirstDay, UInt32 Offset);
        public delegate void time_updateDelegate();
        /// <summary>
        /// Timed commands add a trailing double T after the coordinates. In the 3d and para
        /// variants T stays last, after Z or P, so the native export must also take it as its final
        /// argument.
        /// </summary>
        public delegate void timed_arc_absDelegate(Int32 X, Int32 Y, double Angle, double T);
        public delegate void timed_arc_relDelegate(Int32 dX, Int32 dY, double Angle, double T);
        public delegate void timed_jump_absDelegate(Int32 X, Int32 Y, double T);
        public delegate void timed_jump_abs_3dDelegate(Int32 X, Int32 Y, Int32 Z, double T);
        public delegate void timed_jump_relDelegate(Int32 dX, Int32 dY, double T);
        public delegate void timed_jump_rel_3dDelegate(Int32 dX, Int32 dY, Int32 dZ, double T);
        public delegate void timed_mark_absDelegate(Int32 X, Int32 Y, double T);
        public delegate void timed_mark_abs_3dDelegate(Int32 X, Int32 Y, Int32 Z, double T);
        public delegate void timed_mark_relDelegate(Int32 dX, Int32 dY, double T);
        public delegate void timed_mark_rel_3dDelegate(Int32 dX, Int32 dY, Int32 dZ, double T);
        public delegate void timed_para_jump_absDelegate(Int32 X, Int32 Y, UInt32 P, double T);
        public delegate void timed_para_jump_abs_3dDelegate(Int32 X, Int32 Y, Int32 Z, UInt32 P, double T);
        public delegate void timed_para_jump_relDelegate(Int32 dX, Int32 dY, UInt32 P, double T);
        public delegate void timed_para_jump_rel_3dDelegate(Int32 dX, Int32 dY, Int32 dZ, UInt32 P, double T);
        public delegate void timed_para_mark_absDelegate(Int32 X, Int32 Y, UInt32 P, double T);
        public delegate void timed_para_mark_abs_3dDelegate(Int32 X, Int32 Y, Int32 Z, UInt32 P, double T);
        public delegate void timed_para_mark_relDelegate(Int32 dX, Int32 dY, UInt32 P, double T);
        public delegate void timed_para_mark_rel_3dDelegate(Int32 dX, Int32 dY, Int32 dZ, UInt32 P, double T);
        /// <summary>
        /// The two out Int32 parameters are passed as pointers to caller-owned locals that native
        /// code fills; whatever the caller held before is not sent. Ptr is a blittable UInt32
        /// array, so interop pins it and passes the address of its first element, and native writes
        /// land directly in the caller's array. SizeConst records 132130 elements. No length
        /// travels with the pointer, so the array must be at least as long as the native side reads
        /// or writes.
        /// </summary>
        public delegate UInt32 transformDelegate(out Int32 Sig1, out Int32 Sig2, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] UInt32[] Ptr, UInt32 Code);
        /// <summary>
        /// Ptr is handed over as a pinned pointer to the caller's array, in the same way as in
        /// transform. It must hold at least as many elements as the native side touches. The UInt32
        /// result is passed back unchanged.
        /// </summary>
        public delegate UInt32 upload_transformDelegate(UInt32 HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] UInt32[] Ptr);
        /// <summary>
        /// String parameters have no MarshalAs attribute, so default interop string marshalling
        /// applies. The runtime builds a temporary null-terminated native copy for the duration of
        /// the call and frees it afterwards, so native code must not keep that pointer.
        /// </summary>
        public delegate UInt32 verify_checksumDelegate(String Name);
        public delegate void wait_for_encoderDelegate(Int32 Value, UInt32 EncoderNo);
        /// <summary>
        /// The four bounds are X min, X max, Y min and Y max in that order. All four are Int32, so
        /// a swapped pair still compiles and only reaches native code in the wrong place.
        /// </summary>
        public delegate void wait_for_encoder_in_rangeDelegate(Int32 EncXmin, Int32 EncXmax, Int32 EncYmin, Int32 EncYmax);
        public delegate void wait_for_encoder_modeDelegate(Int32 Value, UInt32 EncoderNo, Int32 Mode);
        public delegate void wait_for_mcbspDelegate(UInt32 Axis, Int32 Value, Int32 Mode);
        public delegate void write_8bit_portDelegate(UInt32 Value);
        public delegate void write_8bit_port_listDelegate(UInt32 Value);
        public delegate void write_da_1Delegate(UInt32 Value);
        public delegate void write_da_1_listDelegate(UInt32 Value);
        public delegate void write_da_2Delegate(UInt32 Value);
        public delegate void write_da_2_listDelegate(UInt32 Value);
        public delegate void write_da_xDelegate(UInt32 x, UInt32 Value);
        public delegate void write_da_x_listDelegate(UInt32 x, UInt32 Value);
        public delegate void write_io_portDelegate(UInt32 Value);
        public delegate void write_io_port_listDelegate(UInt32 Value);
        public delegate void write_io_port_maskDelegate(UInt32 Value, UInt32 Mask);
        public delegate void write_io_port_mask_listDelegate(UInt32 Value, UInt32 Mask);

        /// <summary>
        /// The n_ functions take the card number first.
        /// </summary>
        public delegate UInt32 init_rtc5_dllDelegate();
        public delegate void free_rtc5_dllDelegate();
        /// <summary>
        /// select_rtc, acquire_rtc and release_rtc each take a card number and return the native
        /// UInt32 result without any managed check.
        /// </summary>
        public delegate UInt32 select_rtcDelegate(UInt32 CardNo);
        public delegate UInt32 acquire_rtcDelegate(UInt32 CardNo);
        public delegate UInt32 release_rtcDelegate(UInt32 CardNo);
        public delegate UInt32 get_dll_versionDelegate();
        public delegate UInt32 get_last_errorDelegate();
        /// <summary>
        /// get_time is the only delegate here that returns a double. The native export must
        /// therefore return a 64-bit double; a 32-bit float return would be read as the wrong
        /// value.
        /// </summary>
        public delegate double get_timeDelegate();
        public delegate void save_and_restart_timerDelegate();
        public delegate void set_laser_pin_outDelegate(UInt32 Pins);
        public delegate void set_laser_pin_out_listDelegate(UInt32 Pins);
        public delegate void n_activate_fly_xyDelegate(UInt32 CardNo, double ScaleX, double ScaleY);
        public delegate void n_arc_absDelegate(UInt32 CardNo, Int32 X, Int32 Y, double Angle);
        public delegate void n_auto_changeDelegate(UInt32 CardNo);
        public delegate void n_config_laser_signalsDelegate(UInt32 CardNo, UInt32 Config);
        public delegate void n_config_listDelegate(UInt32 CardNo, UInt32 Mem1, UInt32 Mem2);
        public delegate void n_control_commandDelegate(UInt32 CardNo, UInt32 Head, UInt32 Axis, UInt32 Data);
        public delegate void n_disable_laserDelegate(UInt32 CardNo);
        public delegate void n_enable_laserDelegate(UInt32 CardNo);
        public delegate void n_execute_listDelegate(UInt32 CardNo, UInt32 ListNo);
        public delegate void n_fly_returnDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        /// <summary>
        /// Out parameters are written by native code: the runtime passes the address of each
        /// target, and the caller sees the results once the call returns. Both Encoder0 and
        /// Encoder1 must be given as out arguments, even if only one is needed.
        /// </summary>
        public delegate void n_get_encoderDelegate(UInt32 CardNo, out Int32 Encoder0, out Int32 Encoder1);
        public delegate UInt32 n_get_list_spaceDelegate(UInt32 CardNo);
        public delegate UInt32 n_get_marking_infoDelegate(UInt32 CardNo);
        public delegate UInt32 n_get_rtc_versionDelegate(UInt32 CardNo);
        public delegate UInt32 n_get_startstop_infoDelegate(UInt32 CardNo);
        public delegate void n_get_statusDelegate(UInt32 CardNo, out UInt32 Status, out UInt32 Pos);
        public delegate Int32 n_get_valueDelegate(UInt32 CardNo, UInt32 Signal);
        /// <summary>
        /// Ptr is a pinned pointer to the caller's Int32 array, so native code writes samples
        /// directly into it. Only the pointer crosses, so the array must hold at least as many
        /// elements as are written. SizeConst is 0x100000, which is 1,048,576 elements, the same
        /// bound Scanner.SaveRecord checks before fetching records.
        /// </summary>
        public delegate void n_get_waveformDelegate(UInt32 CardNo, UInt32 Channel, UInt32 Number, [MarshalAs(UnmanagedType.LPArray, SizeConst = 0x100000)] Int32[] Ptr);
        public delegate void n_goto_xyDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        public delegate void n_goto_xyzDelegate(UInt32 CardNo, Int32 X, Int32 Y, Int32 Z);
        public delegate void n_home_positionDelegate(UInt32 CardNo, Int32 XHome, Int32 YHome);
        public delegate void n_home_position_xyzDelegate(UInt32 CardNo, Int32 XHome, Int32 YHome, Int32 ZHome);
        public delegate void n_init_fly_2dDelegate(UInt32 CardNo, Int32 OffsetX, Int32 OffsetY, UInt32 No);
        public delegate void n_jump_absDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        public delegate void n_jump_abs_3dDelegate(UInt32 CardNo, Int32 X, Int32 Y, Int32 Z);
        public delegate void n_jump_relDelegate(UInt32 CardNo, Int32 dX, Int32 dY);
        public delegate void n_jump_rel_3dDelegate(UInt32 CardNo, Int32 dX, Int32 dY, Int32 dZ);
        public delegate void n_laser_on_listDelegate(UInt32 CardNo, UInt32 Period);
        public delegate void n_laser_signal_offDelegate(UInt32 CardNo);
        public delegate void n_laser_signal_onDelegate(UInt32 CardNo);
        /// <summary>
        /// The load functions receive their path strings through the default string marshalling
        /// described for verify_checksum. They return the native UInt32 result unchanged.
        /// </summary>
        public delegate UInt32 n_load_correction_fileDelegate(UInt32 CardNo, String Name, UInt32 No, UInt32 Dim);
        public delegate UInt32 n_load_listDelegate(UInt32 CardNo, UInt32 ListNo, UInt32 Pos);
        public delegate UInt32 n_load_program_fileDelegate(UInt32 CardNo, String Path);
        public delegate void n_long_delayDelegate(UInt32 CardNo, UInt32 Delay);
        public delegate void n_mark_absDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        public delegate void n_mark_relDelegate(UInt32 CardNo, Int32 dX, Int32 dY);
        public delegate void n_measurement_statusDelegate(UInt32 CardNo, out UInt32 Busy, out UInt32 Pos);
        public delegate void n_para_jump_absDelegate(UInt32 CardNo, Int32 X, Int32 Y, UInt32 P);
        public delegate void n_para_jump_relDelegate(UInt32 CardNo, Int32 dX, Int32 dY, UInt32 P);
        public delegate void n_para_laser_on_pulses_listDelegate(UInt32 CardNo, UInt32 Period, UInt32 Pulses, UInt32 P);
        public delegate void n_para_mark_absDelegate(UInt32 CardNo, Int32 X, Int32 Y, UInt32 P);
        public delegate void n_para_mark_relDelegate(UInt32 CardNo, Int32 dX, Int32 dY, UInt32 P);
        public delegate void n_park_positionDelegate(UInt32 CardNo, UInt32 Mode, Int32 X, Int32 Y);
        public delegate void n_park_returnDelegate(UInt32 CardNo, UInt32 Mode, Int32 X, Int32 Y);
        public delegate void n_quit_loopDelegate(UInt32 CardNo);
        /// <summary>
        /// n_read_encoder has four out parameters, written in declaration order. All four are
        /// Int32, so a swapped pair at the call site still compiles.
        /// </summary>
        public delegate void n_read_encoderDelegate(UInt32 CardNo, out Int32 Encoder0_1, out Int32 Encoder1_1, out Int32 Encoder0_2, out Int32 Encoder1_2);
        public delegate UInt32 n_read_statusDelegate(UInt32 CardNo);
        public delegate void n_select_cor_tableDelegate(UInt32 CardNo, UInt32 HeadA, UInt32 HeadB);
        public delegate void n_set_angleDelegate(UInt32 CardNo, UInt32 HeadNo, double Angle, UInt32 AtOnce);
        public delegate void n_set_angle_listDelegate(UInt32 CardNo, UInt32 HeadNo, double Angle, UInt32 AtOnce);
        public delegate void n_set_control_modeDelegate(UInt32 CardNo, UInt32 Mode);
        /// <summary>
        /// Shift is signed, so negative defocus values reach native code unchanged as negative
        /// 32-bit integers.
        /// </summary>
        public delegate void n_set_defocusDelegate(UInt32 CardNo, Int32 Shift);
        public delegate void n_set_defocus_listDelegate(UInt32 CardNo, Int32 Shift);
        public delegate void n_set_end_of_listDelegate(UInt32 CardNo);
        public delegate void n_set_firstpulse_killerDelegate(UInt32 CardNo, UInt32 Length);
        public delegate void n_set_fly_rotDelegate(UInt32 CardNo, double Resolution);
        public delegate void n_set_fly_rot_posDelegate(UInt32 CardNo, double Resolution);
        public delegate void n_set_fly_xDelegate(UInt32 CardNo, double ScaleX);
        public delegate void n_set_fly_yDelegate(UInt32 CardNo, double ScaleY);
        public delegate void n_set_jump_speedDelegate(UInt32 CardNo, double Speed);
        public delegate void n_set_jump_speed_ctrlDelegate(UInt32 CardNo, double Speed);
        public delegate void n_set_laser_controlDelegate(UInt32 CardNo, UInt32 Ctrl);
        /// <summary>
        /// LaserOnDelay is signed while LaserOffDelay is unsigned. A negative on-delay is passed
        /// through as a negative 32-bit integer, but a managed caller can only supply an unsigned
        /// off-delay.
        /// </summary>
        public delegate void n_set_laser_delaysDelegate(UInt32 CardNo, Int32 LaserOnDelay, UInt32 LaserOffDelay);
        public delegate void n_set_laser_modeDelegate(UInt32 CardNo, UInt32 Mode);
        public delegate void n_set_laser_timingDelegate(UInt32 CardNo, UInt32 HalfPeriod, UInt32 PulseLength1, UInt32 PulseLength2, UInt32 TimeBase);
        public delegate void n_set_mark_speedDelegate(UInt32 CardNo, double Speed);
        public delegate void n_set_offsetDelegate(UInt32 CardNo, UInt32 HeadNo, Int32 XOffset, Int32 YOffset, UInt32 AtOnce);
        public delegate void n_set_offset_listDelegate(UInt32 CardNo, UInt32 HeadNo, Int32 XOffset, Int32 YOffset, UInt32 AtOnce);
        public delegate void n_set_port_defaultDelegate(UInt32 CardNo, UInt32 Port, UInt32 Value);
        public delegate void n_set_rot_centerDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        public delegate void n_set_rot_center_listDelegate(UInt32 CardNo, Int32 X, Int32 Y);
        public delegate void n_set_scanner_delaysDelegate(UInt32 CardNo, UInt32 Jump, UInt32 Mark, UInt32 Polygon);
        public delegate void n_set_standbyDelegate(UInt32 CardNo, UInt32 HalfPeriod, UInt32 PulseLength);
        public delegate void n_set_start_listDelegate(UInt32 CardNo, UInt32 ListNo);
        public delegate void n_set_triggerDelegate(UInt32 CardNo, UInt32 Period, UInt32 Signal1, UInt32 Signal2);
        public delegate void n_set_trigger4Delegate(UInt32 CardNo, UInt32 Period, UInt32 Signal1, UInt32 Signal2, UInt32 Signal3, UInt32 Signal4);
        public delegate void n_set_vector_controlDelegate(UInt32 CardNo, UInt32 Ctrl, UInt32 Value);
        public delegate void n_set_wobbel_directionDelegate(UInt32 CardNo, Int32 dX, Int32 dY);
        public delegate void n_set_wobbel_modeDelegate(UInt32 CardNo, UInt32 Transversal, UInt32 Longitudinal, double Freq, Int32 Mode);
        public delegate void n_set_wobbel_vectorDelegate(UInt32 CardNo, double dTrans, double dLong, UInt32 Period, double dPower);
        public delegate void n_simulate_encoderDelegate(UInt32 CardNo, UInt32 EncoderNo);
        public delegate void n_start_loopDelegate(UInt32 CardNo);
        public delegate void n_stop_executionDelegate(UInt32 CardNo);
        public delegate void n_stop_triggerDelegate(UInt32 CardNo);
        public delegate void n_store_encoderDelegate(UInt32 CardNo, UInt32 Pos);
        public delegate UInt32 n_upload_transformDelegate(UInt32 CardNo, UInt32 HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] UInt32[] Ptr);
        public delegate void n_wait_for_encoderDelegate(UInt32 CardNo, Int32 Value, UInt32 EncoderNo);
        public delegate void n_wait_for_encoder_in_rangeDelegate(UInt32 CardNo, Int32 EncXmin, Int32 EncXmax, Int32 EncYmin, Int32 EncYmax);
        public delegate void n_wait_for_encoder_modeDelegate(UInt32 CardNo, Int32 Value, UInt32 EncoderNo, Int32 Mode);
        public delegate void n_write_da_xDelegate(UInt32 CardNo, UInt32 x, UInt32 Value);
        public delegate void n_write_da_x_listDelegate(UInt32 CardNo, UInt32 x, UInt32 Value);

        /// <summary>
        /// RTC5DLLx64 is loaded once; each function is bound to the export of the same name.
        /// </summary>
        private static readonly IntPtr m_dllHandle = NativeLibrary.Load("RTC5DLLx64", typeof(RTC5Wrap).Assembly, null);
        /// <summary>
        /// Bind needs m_dllHandle to be set already. This holds because C# runs static initializers
        /// in textual order and the handle is declared above every field that calls Bind. GetExport
        /// throws EntryPointNotFoundException for a missing name, and GetDelegateForFunctionPointer
        /// rejects generic delegate types. Either failure escapes the type initializer, so one
        /// wrong name makes the whole class unusable.
        /// </summary>
        private static T Bind<T>(string name) where T : Delegate
        {
            // The returned delegate wraps the raw export address, which stays valid only while the
            // library remains loaded through m_dllHandle.
            return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(m_dllHandle, name));
        }

        /// <summary>
        /// Every binding is a mutable public static field, not a method. Any code can assign a
        /// different delegate to it, and every later call through the field uses the replacement.
        /// Each field resolves its export exactly once, during the type initializer.
        /// </summary>
        public static acquire_rtcDelegate acquire_rtc = Bind<acquire_rtcDelegate>("acquire_rtc");
        /// <summary>
        /// free_rtc5_dll is only bound here, not called. A call through it goes to native code and
        /// leaves m_dllHandle and all of these fields unchanged.
        /// </summary>
        public static free_rtc5_dllDelegate free_rtc5_dll = Bind<free_rtc5_dllDelegate>("free_rtc5_dll");
        public static get_dll_versionDelegate get_dll_version = Bind<get_dll_versionDelegate>("get_dll_version");
        public static get_last_errorDelegate get_last_error = Bind<get_last_errorDelegate>("get_last_error");
        public static get_timeDelegate get_time = Bind<get_timeDelegate>("get_time");
        public static init_rtc5_dllDelegate init_rtc5_dll = Bind<init_rtc5_dllDelegate>("init_rtc5_dll");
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
        /// n_get_encoder and n_read_encoder are bound to different delegate types because their
        /// out-parameter counts differ. Wrapping one export with the other's type would pass the
        /// wrong number of pointers.
        /// </summary>
        public static n_get_encoderDelegate n_get_encoder = Bind<n_get_encoderDelegate>("n_get_encoder");
        public static n_get_list_spaceDelegate n_get_list_space = Bind<n_get_list_spaceDelegate>("n_get_list_space");
        public static n_get_marking_infoDelegate n_get_marking_info = Bind<n_get_marking_infoDelegate>("n_get_marking_info");
        public static n_get_rtc_versionDelegate n_get_rtc_version = Bind<n_get_rtc_versionDelegate>("n_get_rtc_version");
        public static n_get_startstop_infoDelegate n_get_startstop_info = Bind<n_get_startstop_infoDelegate>("n_get_startstop_info");
        public static n_get_statusDelegate n_get_status = Bind<n_get_statusDelegate>("n_get_status");
        public static n_get_valueDelegate n_get_value = Bind<n_get_valueDelegate>("n_get_value");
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
        /// n_upload_transform adds a card number in front of the same HeadNo and array parameters
        /// as upload_transform, so the same array rules apply.
        /// </summary>
        public static n_upload_transformDelegate n_upload_transform = Bind<n_upload_transformDelegate>("n_upload_transform");
        public static n_wait_for_encoderDelegate n_wait_for_encoder = Bind<n_wait_for_encoderDelegate>("n_wait_for_encoder");
        public static n_wait_for_encoder_in_rangeDelegate n_wait_for_encoder_in_range = Bind<n_wait_for_encoder_in_rangeDelegate>("n_wait_for_encoder_in_range");
        public static n_wait_for_encoder_modeDelegate n_wait_for_encoder_mode = Bind<n_wait_for_encoder_modeDelegate>("n_wait_for_encoder_mode");
        public static n_write_da_xDelegate n_write_da_x = Bind<n_write_da_xDelegate>("n_write_da_x");
        public static n_write_da_x_listDelegate n_write_da_x_list = Bind<n_write_da_x_listDelegate>("n_write_da_x_list");
        public static release_rtcDelegate release_rtc = Bind<release_rtcDelegate>("release_rtc");
        public static save_and_restart_timerDelegate save_and_restart_timer = Bind<save_and_restart_timerDelegate>("save_and_restart_timer");
        /// <summary>
        /// select_rtc and the other functions without the n_ prefix take no card number. No
        /// argument here chooses the card they act on; that is settled inside the native library.
        /// </summary>
        public static select_rtcDelegate select_rtc = Bind<select_rtcDelegate>("select_rtc");
        /// <summary>
        /// set_laser_pin_out and set_laser_pin_out_list share one signature and differ only in
        /// export name. Swapping the two strings would compile and bind without complaint.
        /// </summary>
        public static set_laser_pin_outDelegate set_laser_pin_out = Bind<set_laser_pin_outDelegate>("set_laser_pin_out");
        public static set_laser_pin_out_listDelegate set_laser_pin_out_list = Bind<set_laser_pin_out_listDelegate>("set_laser_pin_out_list");
        /// <summary>
        /// transform is bound with the out-parameter and 132130-element array signature declared
        /// earlier. Like every field here, it is resolved when the type initializes, even if it is
        /// never called.
        /// </summary>
        public static transformDelegate transform = Bind<transformDelegate>("transform");
    }
}
