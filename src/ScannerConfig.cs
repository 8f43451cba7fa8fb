/*
 * Holds every setting for one scanner card as a set of editable properties, grouped by the
 * PropertyTools attributes into categories for a property-grid editor. ScannerObj.Initialize reads
 * only some of them: ScannerId for the device number, the two scale factors, the two head numbers,
 * the encoder feedback flag and the three on-the-fly encoder resolutions. The remaining properties
 * share types with parameters of ScannerObj's abstract setters, such as the laser delays, pin
 * signals, record signals and list sizes.
 */
using Aurora.Api;
using PropertyTools.DataAnnotations;
using System;
using System.Collections.Generic;

namespace AuroraLaserScanner
{
    public class ScannerConfig : IDeviceConfig
    {
        /// <summary>
        /// Browsable(false) keeps the connection settings out of the property grid; with no
        /// initializer it stays null until assigned.
        /// </summary>
        [Browsable (false)]
        public IConnConfig ConnConfig { get; set; }
        public eRTCType Type { get; set; }
        /// <summary>
        /// Initialize casts this enum to uint to get the device number, so the default 0 selects
        /// device number 0.
        /// </summary>
        [SelectorStyle(SelectorStyle.ComboBox)]
        public eScannerNo ScannerId { get; set; } = 0;
        [Category("Head")]
        public uint PrimaryHeadNo { get; set; }
        public uint SecondHeadNo { get; set; }
        /// <summary>
        /// The blank line does not detach the attribute; the Mode category still applies to
        /// ControlMode.
        /// </summary>
        [Category("Mode")]

        public uint ControlMode { get; set; }
        public eLaserMode LaserMode { get; set; }
        public uint LaserControl { get; set; } = 0;
        public bool Modulation { get; set; } = false;
        [Category("Scanner Delay")]
        public uint JumpDelay { get; set; }
        public uint MarkDelay { get; set; }
        public uint PolygonDelay { get; set; }
        [Category("Laser Delay")]
        public int LaserOnDelay { get; set; }
        public uint LaserOffDelay { get; set; }
        public uint LaserPeriod { get; set; } = 0;
        public uint Laser1PulseWidth { get; set; }
        [Category("Speed")]
        public uint MarkSpeed { get; set; }
        public uint JumpSpeed { get; set; }
        /// <summary>
        /// SetXYScaleFactor copies both factors into ScannerObj, replacing its 1.0 defaults; left
        /// unset here, they arrive as 0.
        /// </summary>
        public double ScaleXYFactor { get; set; }
        public double ScaleZFactor { get; set; }
        public uint FirstPulseKiller { get; set; }
        public bool Use3DMode { get; set; }
        [Category("File")]
        [InputFilePath]
        public string ProgramFile { get; set; }
        [InputFilePath]
        public string CorrectionFile { get; set; }
        [InputFilePath]
        public string LaserCorrectionFile { get; set; }

        public bool UseEncoderFeedbackMode { get; set; } = false;

        [Category("Marking On The Fly(MOTF)")]
        public bool UseMarkingOnTheFly { get; set; } = false;

        /// <summary>
        /// Copied by SetConfigParameter over ScannerObj's 1.0 defaults, so an unset resolution
        /// becomes 0 after Initialize.
        /// </summary>
        public double MarkingOnTheFlyEncoderResolutionX { get; set; }
        public double MarkingOnTheFlyEncoderResolutionY { get; set; }
        public double MarkingOnTheFlyEncoderResolutionRotate { get; set; }
        public double MarkingOnTheFlyRotateCenterX { get; set; } = 0;
        public double MarkingOnTheFlyRotateCenterY { get; set; } = 0;
        public double MarkingStartEncoderPositionX { get; set; } = 0;
        public double MarkingRangeMinX { get; set; }
        public double MarkingRangeMaxX { get; set; }
        public double MarkingRangeMaxY { get; set; }
        public double MarkingRangeMinRotate { get; set; } = 0;
        public double MarkingRangeMaxRotate { get; set; }
        public double MarkingOntheFlyOffsetX { get; set; } = 0;
        public double MarkingOntheFlyOffsetY { get; set; } = 0;
        public double MarkingOntheFlyParkingPositionX { get; set; } = 0;
        public double MarkingOntheFlyParkingPositionY { get; set; } = 0;
        public eWaitEncoderMode MarkingStartWaitMode { get; set; }
        public eOntheFlyCoordinate OnTheFlyCoordinate { get; set; }
        public double FlySpeedInterlock { get; set; }
        public double RotaryEncoderOffset { get; set; }

        public double MOTFStageSpeed { get; set; }

        [Category("Scan Area Size")]
        public double ScanXSize { get; set; } = 0;
        public double ScanYSize { get; set; } = 0;

        public double ScanZSize { get; set; } = 0;
        [Category("Scan Translation")]
        public double TranslationXOffset { get; set; } = 0;
        public double TranslationYOffset { get; set; } = 0;
        public double TranslationAngle { get; set; } = 0;
        [Category("Laser Signal")]
        public eLaserSignal LaserSiganlPin2 { get; set; }
        public eLaserSignal LaserSiganlPin1 { get; set; } = eLaserSignal.LASER1;
        public eLaserSignal LaserSiganlPin9 { get; set; } = eLaserSignal.LASER2;
        [Category("Record Siganl")]
        public bool UseRecordSignal { get; set; } = false;
        /// <summary>
        /// Four signals of the same type as the four signal parameters of the longer SetTrigger
        /// overload.
        /// </summary>
        public eRecordSignal RecordSignalType1 { get; set; } = eRecordSignal.Encoder0;
        public eRecordSignal RecordSignalType2 { get; set; } = eRecordSignal.Encoder1;
        public eRecordSignal RecordSignalType3 { get; set; } = eRecordSignal.AnalogOut1;
        public eRecordSignal RecordSignalType4 { get; set; } = eRecordSignal.AnalogOut2;
        public uint RecordPeriod { get; set; } = 10;
        [Category("Ethernet Connection")]
        public eEthConfigLinkLossMode EthernetConfigLinkLoss { get; set; }

        [Category("List Configuration")]
        [DisplayName("List1 Memory Size")]
        public uint memory1 { get; set; } = 800000;
        [DisplayName("List2 Memory Size")]
        public uint memory2 { get; set; } = 200000;
    }
}
