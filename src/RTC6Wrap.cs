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
		/// Each delegate must match its native function's parameter order and types exactly,
		/// because the marshaller passes arguments by position and never by name.
		/// </summary>
		public delegate void sub_call_abs_condDelegate(uint Mask1, uint Mask0, uint Index);
		/// <summary>
		/// Index and Number are both unsigned, so a negative count from the caller has to be
		/// rejected before conversion, not after.
		/// </summary>
		public delegate void sub_call_abs_repeatDelegate(uint Index, uint Number);
		public delegate void sub_call_condDelegate(uint Mask1, uint Mask0, uint Index);
		public delegate void sub_call_repeatDelegate(uint Index, uint Number);
		/// <summary>
		/// Two unsigned masks are passed in this order: MaskBits first, then ShiftBits.
		/// </summary>
		public delegate void switch_ioportDelegate(uint MaskBits, uint ShiftBits);
		public delegate void sync_slavesDelegate();
		/// <summary>
		/// PPM is the only parameter in this group passed as a double.
		/// </summary>
		public delegate void time_control_ethDelegate(double PPM);
		public delegate void time_fixDelegate();
		public delegate void time_fix_fDelegate(uint FirstDay);
		public delegate void time_fix_f_offDelegate(uint FirstDay, uint Offset);
		public delegate void time_updateDelegate();
		/// <summary>
		/// Coordinates are 32-bit signed integers, while Angle and T are doubles, so fractional
		/// positions must be rounded by the caller.
		/// </summary>
		public delegate void timed_arc_absDelegate(int X, int Y, double Angle, double T);
		public delegate void timed_arc_relDelegate(int dX, int dY, double Angle, double T);
		/// <summary>
		/// The timed_ variants differ from their untimed forms only by the trailing double T.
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
		/// In the para forms, P goes between the coordinates and T. Swapping it with T would still
		/// compile but send wrong values.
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
		/// Ptr is declared as a fixed run of 132130 uints, so the array handed in should hold at
		/// least that many elements. Sig1 and Sig2 are written by the native side.
		/// </summary>
		public delegate uint transformDelegate(out Int32 Sig1, out Int32 Sig2, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] uint[] Ptr, uint Code);
		public delegate uint uart_configDelegate(uint BaudRate);
		/// <summary>
		/// Ptr uses the same 132130-element size as transformDelegate.
		/// </summary>
		public delegate uint upload_transformDelegate(uint HeadNo, [MarshalAs(UnmanagedType.LPArray, SizeConst = 132130)] uint[] Ptr);
		/// <summary>
		/// A string with no MarshalAs is passed under the default delegate string marshalling of
		/// the .NET Framework, which is an ANSI char pointer.
		/// </summary>
		public delegate uint verify_checksumDelegate(string Name);
		/// <summary>
		/// Int32 and int are the same type. Value is signed while the mode arguments are unsigned,
		/// except WaitMode.
		/// </summary>
		public delegate void wait_for_1_axisDelegate(Int32 Value, uint EncoderMode, int WaitMode, uint LaserMode);
		/// <summary>
		/// Per axis, the order is encoder mode, minimum, maximum, with X before Y. WaitMode and
		/// LaserMode come last.
		/// </summary>
		public delegate void wait_for_2_axesDelegate(uint EncoderModeX, Int32 MinValueX, Int32 MaxValueX, uint EncoderModeY, Int32 MinValueY, Int32 MaxValueY, int WaitMode, uint LaserMode);
		public delegate void wait_for_encoderDelegate(Int32 Value, uint EncoderNo);
		public delegate void wait_for_encoder_in_rangeDelegate(int EncXmin, int EncXmax, int EncYmin, int EncYmax);
		public delegate void wait_for_encoder_in_range_modeDelegate(int EncXmin, int EncXmax, int EncYmin, int EncYmax, uint Mode);
		public delegate void wait_for_encoder_modeDelegate(Int32 Value, uint EncoderNo, int Mode);
		public delegate void wait_for_mcbspDelegate(uint Axis, Int32 Value, int Mode);
		public delegate void wait_for_timestamp_counterDelegate(uint TimeStampCounter);
		/// <summary>
		/// Two uint halves are passed in the order L then H, followed by a time limit and a mode.
		/// </summary>
		public delegate void wait_for_timestamp_counter_longDelegate(uint WaitCounterL, uint WaitCounterH, uint MaxWaitTime, uint Mode);
		public delegate void wait_for_timestamp_counter_modeDelegate(uint TimeStampCounter, uint Mode);
		public delegate void write_8bit_portDelegate(uint Value);
		/// <summary>
		/// Each _list delegate has the same signature as its immediate counterpart.
		/// </summary>
		public delegate void write_8bit_port_listDelegate(uint Value);
		public delegate uint write_abc_to_fileDelegate(string Name, double A, double B, double C);
		public delegate void write_da_1Delegate(uint Value);
		public delegate void write_da_1_listDelegate(uint Value);
		public delegate void write_da_2Delegate(uint Value);
		public delegate void write_da_2_listDelegate(uint Value);
		public delegate void write_da_xDelegate(uint x, uint Value);
		public delegate void write_da_x_listDelegate(uint x, uint Value);
		public delegate uint write_hi_posDelegate(uint HeadNo, Int32 X1, Int32 X2, Int32 Y1, Int32 Y2);
		public delegate uint write_image_ethDelegate(string Name);
		public delegate void write_io_portDelegate(uint Value);
		public delegate void write_io_port_listDelegate(uint Value);
		public delegate void write_io_port_maskDelegate(uint Value, uint Mask);
		public delegate void write_io_port_mask_listDelegate(uint Value, uint Mask);
	}
}
