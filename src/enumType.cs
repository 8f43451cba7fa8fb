namespace AuroraLaserScanner
{
    public enum eRTCType
    {
        RTC5,
        RTC6
    }

    public enum eFunctionType
    {
        COMMAND, LIST
    }

    public enum eOntheFlyCoordinate
    {
        XY, Rotate
    }


    public enum eListNo
    {
        /// <summary>
        /// Starts at 1, so LIST1 casts to 1 and LIST2 to 2.
        /// </summary>
        LIST1=1, LIST2
    }

    public enum eScannerNo
    {
        SCANNER_0, SCANNER_1, SCANNER_2
    }

    /// <summary>
    /// Values are explicit and gapped, so members must keep their numbers; adding one between
    /// groups needs its own explicit value.
    /// </summary>
    public enum eRecordSignal
    {
        LaserON=0,
        StatusAX,
        StatusAY,
        SampleX=7,
        SampleY,
        SampleZ,
        SampleAX_Corr,
        /// <summary>
        /// Continues from SampleY=8, giving 10, 11 and 12.
        /// </summary>
        SampleAY_Corr, SampleAZ_Corr,
        /// <summary>
        /// Restarts at 16 after the gap from 12.
        /// </summary>
        StatusAX_LaserOn=16,
        StatusAY_LaserOn,
        SampleAX_Out=20,
        SampleAY_Out,
        SampleAX_Trans=25,
        SampleAY_Trans,
        SampleAZ_Trans,
        AnalogOut1=33,
        AnalogOut2,
        /// <summary>
        /// Encoder0 is 43 and Encoder1 is 44.
        /// </summary>
        Encoder0=43,
        Encoder1,
    }

    public enum eParkType
    {
        RealImage, VirtualImage
    }

    public enum eLaserMode
    {
        /// <summary>
        /// CO2 Laser
        /// </summary>
        CO2 = 0,
        /// <summary>
        /// YAG 1st harmonic laser
        /// </summary>
        YAG_1 = 1,
        /// <summary>
        /// YAG 2st harmonic laser
        /// </summary>
        YAG_2 = 2,
        /// <summary>
        /// YAG 3st harmonic laser
        /// </summary>
        YAG_3= 3,
        /// <summary>
        /// Value 4 has no documented laser type.
        /// </summary>
        LASER=4,
    }

    public enum eLaserSignal
    {
        LASERON=0,
        LASER1=1,
        LASER2=2
    }

    public enum eAnalogPortOut
    {
        /// <summary>
        /// Numbered from 1, matching port numbers, not zero-based.
        /// </summary>
        DA1=1,
        DA2=2
    }

    public enum eAutoControlParameter
    {
        /// <summary>
        /// Zero means no automatic control parameter is selected.
        /// </summary>
        NoUse=0,
        AnalogOut1=1,
        AnalogOut2=2,
        DigitalOut8Bit=3,
        PulseLength=4,
        HalfPeriod=5,
        DigitalOut16bit=6,
        FocusShift=7,
    }

    public enum eWaitEncoderMode
    {
        NoUse,Range,OverStepping,UnderStepping,BothDirection
    }

    /// <summary>
    /// Signed values: -1 under, 0 both, 1 over. This differs from eWaitEncoderMode, which counts
    /// from 0 with NoUse first.
    /// </summary>
    public enum eEncoderWaitThroughMode
    {
        UnderStepping=-1,
        BothSide=0,
        OverStepping=1
    }

    /// <summary>
    /// Members are implicitly numbered 0 to 4, matching their names.
    /// </summary>
    public enum eEthConfigLinkLossMode
    {
        /// <summary>
        /// RTC system pauses processing of  the command list.
        /// </summary>
        Mode0,
        /// <summary>
        ///  Only single job can be marked . RTC5 system is reset after  the single job has been executed.
        /// </summary>
        Mode1,
        /// <summary>
        /// Only single job can be marked. RTC5 system continues to repeat the single job.
        /// </summary>
        Mode2,
        /// <summary>
        ///  Only single job can be marked . The remaining jobs in the LinkLossList are processed by the RTC5 system after marking of the single job has been marking. RTC system is reset after execution of the remaining jobs in the LinkLossList, but the link is still missing Start marking of a single job only.
        /// </summary>
        Mode3,
        /// <summary>
        /// Only single job can be marked . The remaining jobs in the LinkLossList are processed by the RTC5 system after marking of the single job has been marking.  RTC system then continues the single job and retains the marked position.
        /// </summary>
        Mode4,
    }
}
