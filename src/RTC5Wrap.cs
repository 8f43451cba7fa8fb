using System;
using System.Runtime.InteropServices;

namespace AuroraLaserScanner
{
    public partial class RTC5Wrap
    {
        /// <summary>
        /// Delegate signatures that match exported functions of the card's native library, bound at
        /// run time. Parameter types and order must match the native exports exactly, because a
        /// mismatch corrupts the call stack and is not caught at compile time.
        /// </summary>
        public delegate void set_rot_centerDelegate(Int32 X, Int32 Y);
        public delegate void set_rot_center_listDelegate(Int32 X, Int32 Y);
        public delegate void set_rtc4_modeDelegate();
        public delegate void set_rtc5_modeDelegate();
        /// <summary>
        /// The plain and "_list" variants share one signature. In this wrapper they differ only by
        /// the exported name they bind to.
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
        /// The list variant takes three levels in one call, whereas the command variant sets one
        /// level per Index, so the two are not interchangeable.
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
        /// One of the few setters here that returns a value, so its delegate must keep the UInt32
        /// return to stay in step with the native export.
        /// </summary>
        public delegate UInt32 set_verifyDelegate(UInt32 Verify);
        public delegate void set_waitDelegate(UInt32 WaitWord);
        public delegate void set_wobbelDelegate(UInt32 Transversal, UInt32 Longitudinal, double Freq);
        public delegate void set_wobbel_controlDelegate(UInt32 Ctrl, UInt32 Value, UInt32 MinValue, UInt32 MaxValue);
        public delegate void set_wobbel_directionDelegate(Int32 dX, Int32 dY);
        public delegate void set_wobbel_modeDelegate(UInt32 Transversal, UInt32 Longitudinal, double Freq, Int32 Mode);
        public delegate void set_wobbel_offsetDelegate(Int32 OffsetTrans, Int32 OffsetLong);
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
        public delegate void stepper_controlDelegate(Int32 Period1, Int32 Period2);
        public delegate void stepper_control_listDelegate(Int32 Period1, Int32 Period2);
        public delegate void stepper_enableDelegate(Int32 Enable1, Int32 Enable2);
        public delegate void stepper_enable_listDelegate(Int32 Enable1, Int32 Enable2);
        public delegate void stepper_initDelegate(UInt32 No, UInt32 Period, Int32 Dir, Int32 Pos, UInt32 Tol, UInt32 Enable, UInt32 WaitTime);
        /// <summary>
        /// Relative stepper moves use plain int while absolute positions use Int32. Both are the
        /// same 32-bit signed type in C#.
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
        public delegate void sub_call_abs_condDelegate(UInt32 Mask1, UInt32 Mask0, UInt32 Index);
        public delegate void sub_call_condDelegate(UInt32 Mask1, UInt32 Mask0, UInt32 Index);
        public delegate void switch_ioportDelegate(UInt32 MaskBits, UInt32 ShiftBits);
        public delegate void sync_slavesDelegate();
        public delegate void time_fixDelegate();
        public delegate void time_fix_fDelegate(UInt32 FirstDay);
        public delegate void time_fix_f_offDelegate(UInt32 FirstDay, UInt32 Offset);
        public delegate void time_updateDelegate();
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
        /// Delegate signature for the card's transform call; the marshaller passes the managed
        /// array as a C pointer, so the array handed in must hold at least 132130 elements for the
        /// native side to read or write.
        /// </summary>
        public delegate UInt32 transformDelegate(out Int32 Sig1, out Int32 Sig2, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] UInt32[] Ptr, UInt32 Code);
        /// <summary>
        /// Same size rule as transformDelegate: the array passed for upload must have at least
        /// 132130 elements.
        /// </summary>
        public delegate UInt32 upload_transformDelegate(UInt32 HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] UInt32[] Ptr);
        /// <summary>
        /// The String parameter is marshalled with the default ANSI conversion for delegates, so
        /// names outside the system code page may not reach the native side intact.
        /// </summary>
        public delegate UInt32 verify_checksumDelegate(String Name);
        public delegate void wait_for_encoderDelegate(Int32 Value, UInt32 EncoderNo);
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
    }
}
