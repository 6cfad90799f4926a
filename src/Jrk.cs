/*
 * Defines the device's parameter, error and mode numbers, and the Jrk class, which turns each
 * operation into one USB control transfer through UsbDevice. Reads use request type 0xC0, a vendor
 * request from device to host, and decode the filled buffer; writes use 0x40 and carry their data
 * only in wValue and wIndex. Parameter values travel least significant byte first, with widths
 * from parameterSize, which both getJrkParameter and setJrkParameter depend on. A Jrk is built
 * from an item that getConnectedDevices returned, and disconnect disposes its UsbDevice.
 */
using System;
using System.Collections.Generic;
using Pololu.UsbWrapper;

namespace Pololu.Jrk
{
    /// <summary>
    /// The settings stored on the device. Each value is the parameter's number in the device's
    /// requests. The window's controls hold the parameters up to PIDResetIntegral; the ones after
    /// it are only read and written on the device.
    /// </summary>
    public enum jrkParameter : byte
    {
        /// <summary>
        /// Members are numbered from 0 in declaration order, so inserting or reordering one changes
        /// the number sent to the device; settings files store the names instead.
        /// </summary>
        Initialized,
        MotorPwmFrequencyByte,
        MotorInvert,
        MaxAccelerationForwardByte,
        MaxAccelerationReverseByte,
        MaxDutyCycleForward,
        MaxDutyCycleReverse,
        CurrentCalibrationForward,
        CurrentCalibrationReverse,
        MaxPowerForward,
        MaxPowerReverse,
        BrakeDurationForwardByte,
        BrakeDurationReverseByte,
        WhenOff,
        EnabledErrors,
        LatchedErrors,
        MotorMaxDutyCycleWhileFeedbackOutOfRange,
        InputMode,
        InputMinimum,
        InputMaximum,
        OutputMinimum,
        OutputNeutral,
        OutputMaximum,
        InputNeutralMin,
        InputNeutralMax,
        InputDisconnectMinimum,
        InputDisconnectMaximum,
        InputPowerWithAux,
        FeedbackClampDeadzone,
        InputAnalogSamplesToAverage,
        InputInvert,
        InputScalingDegree,
        EnableCrc,
        DeviceNumber,
        SerialTimeoutDividedBy100,
        FixedBaudRate,
        SerialMode,
        NeverSuspend,
        FeedbackMode,
        FeedbackAnalogSamplesToAverage,
        FeedbackInvert,
        FeedbackMinimum,
        FeedbackMaximum,
        FeedbackPowerWithAux,
        FeedbackDisconnectMinimum,
        FeedbackDisconnectMaximum,
        ProportionalMultiplier,
        ProportionalExponent,
        IntegralMultiplier,
        IntegralExponent,
        DerivativeMultiplier,
        DerivativeExponent,
        PIDPeriod,
        IntegralLimit,
        PIDResetIntegral,

        /// <summary>
        /// Numbering continues past the blank line: PIDResetIntegral is 54 and this is 55.
        /// </summary>
        MaxDecelerationForwardByte,
        MaxDecelerationReverseByte,
        MaxDecelerationForward,
        MaxDecelerationReverse,
        ResetIntegralTimeout,
        MaximumAccelerationConstant,
        MaximumDecelerationConstant,
        ForwardLossLimit,
        ReverseLossLimit,
        ResetToFactorySettings,
    }

    /// <summary>
    /// Each error's value is its bit number in the error masks and flag bits.
    /// </summary>
    public enum jrkError : byte
    {
        /// <summary>
        /// Bit 0, mask 0x0001; SerialTimeout at the end is bit 12, mask 0x1000.
        /// </summary>
        WaitingForCommand,
        NoPower,
        MotorDriver,
        InputInvalid,
        InputDisconnect,
        FeedbackDisconnect,
        MaxCurrentExceeded,
        SerialSignal,
        SerialOverrun,
        SerialBufferFull,
        CRC,
        SerialFraming,
        SerialTimeout,
    }

    public enum jrkSerialMode : byte
    {
        UsbDualPort,
        UsbChained,
        UartDetectBaudRate,
        UartFixedBaudRate,
    }

    public enum jrkWhenOff : byte
    {
        Brake,
        Coast,
    }

    /// <summary>
    /// Values match the input mode combo box's indices.
    /// </summary>
    public enum input_mode : byte
    {
        USB_MODE,
        INPUT_ANALOG,
        INPUT_PULSE_WIDTH,
    }

    /// <summary>
    /// Values match the feedback mode combo box's indices.
    /// </summary>
    public enum feedback_mode : byte
    {
        NONE_MODE,
        ANALOG_MODE,
    }

    /// <summary>
    /// One reading of the device's variables.
    /// </summary>
    public struct Variables
    {
        /// <summary>
        /// Fields follow the order of the 17-byte reply decoded by Jrk.getVariables: eight 16-bit
        /// values at even offsets 0 to 14, then one byte at 16.
        /// </summary>
        public ushort input;
        public ushort target;
        public ushort feedback;
        public ushort scaledFeedback;
        /// <summary>
        /// The only signed field, decoded with ToInt16.
        /// </summary>
        public short dutyCycle;
        public ushort errorFlagBits;
        public ushort errorOccurredBits;
        public ushort pidPeriodCount;
        public byte pidPeriodExceeded;
    }

    public struct jrkVariablesWithTime
    {
        public Variables vars;
        /// <summary>
        /// Milliseconds; see StreamedData.GetData for the scale.
        /// </summary>
        public int time;
    }

    /// <summary>
    /// A connected device. Every call is one USB control transfer.
    /// </summary>
    public class Jrk : IJrkParameterHolder
    {
        public const string productName = "Jrk";
        public const ushort vendorID = 0x1FFB;
        static readonly ushort[] productIDs = { 0x0083, 0x0085 };
        public const string bootloaderDeviceInstanceIdPrefix82 = "USB\\VID_1FFB&PID_0082";
        public const string bootloaderDeviceInstanceIdPrefix84 = "USB\\VID_1FFB&PID_0084";

        public const byte REQUEST_GET_PARAMETER = 0x81;
        public const byte REQUEST_SET_PARAMETER = 0x82;
        public const byte REQUEST_GET_VARIABLES = 0x83;
        public const byte REQUEST_SET_TARGET = 0x84;
        public const byte REQUEST_MOTOR_OFF = 0x85;
        public const byte REQUEST_CLEAR_ERRORS = 0x86;
        public const byte REQUEST_REINITIALIZE = 0x87;
        public const byte REQUEST_START_BOOTLOADER = 0xFF;
        /// <summary>
        /// Eight two-byte fields plus one byte: 8 × 2 + 1 = 17.
        /// </summary>
        public const int variablesSize = 17;

        UsbDevice device;

        public static List<DeviceListItem> getConnectedDevices()
        {
            return UsbDevice.getDeviceList(vendorID, productIDs);
        }

        public Jrk(DeviceListItem deviceListItem)
        {
            device = new UsbDevice(deviceListItem);
        }

        public void disconnect()
        {
            device.Dispose();
        }

        /// <summary>
        /// The number of bytes the device stores for the parameter.
        /// </summary>
        public static int parameterSize(jrkParameter parameter)
        {
            // FixedBaudRate is the only three-byte parameter; the listed cases are one byte, and
            // every other parameter, including any added to the enum without a case here, is two
            // bytes.
            switch (parameter)
            {
                case jrkParameter.FixedBaudRate:
                    return 3;
                case jrkParameter.Initialized:
                case jrkParameter.MotorPwmFrequencyByte:
                case jrkParameter.MotorInvert:
                case jrkParameter.CurrentCalibrationForward:
                case jrkParameter.CurrentCalibrationReverse:
                case jrkParameter.MaxPowerForward:
                case jrkParameter.MaxPowerReverse:
                case jrkParameter.BrakeDurationForwardByte:
                case jrkParameter.BrakeDurationReverseByte:
                case jrkParameter.WhenOff:
                case jrkParameter.InputMode:
                case jrkParameter.InputPowerWithAux:
                case jrkParameter.FeedbackClampDeadzone:
                case jrkParameter.InputAnalogSamplesToAverage:
                case jrkParameter.InputInvert:
                case jrkParameter.InputScalingDegree:
                case jrkParameter.EnableCrc:
                case jrkParameter.DeviceNumber:
                case jrkParameter.SerialMode:
                case jrkParameter.NeverSuspend:
                case jrkParameter.FeedbackMode:
                case jrkParameter.FeedbackAnalogSamplesToAverage:
                case jrkParameter.FeedbackInvert:
                case jrkParameter.FeedbackPowerWithAux:
                case jrkParameter.ProportionalExponent:
                case jrkParameter.IntegralExponent:
                case jrkParameter.DerivativeExponent:
                case jrkParameter.PIDResetIntegral:
                case jrkParameter.ResetToFactorySettings:
                    return 1;
                default:
                    return 2;
            }
        }

        public uint getJrkParameter(jrkParameter parameter)
        {
            // The buffer is sized by parameterSize, so that width decides how many bytes are read
            // and combined below.
            byte[] data = new byte[parameterSize(parameter)];
            device.controlTransfer(0xC0, REQUEST_GET_PARAMETER, 0, (ushort)parameter, data);
            uint value = 0;
            // Bytes arrive least significant first, so the loop starts at the last byte and shifts
            // each earlier one in below it: {0x80, 0x25, 0x00} for FixedBaudRate gives 0x002580,
            // which is 9600.
            for (int i = data.Length - 1; i >= 0; i--)
                value = (value << 8) | data[i];
            return value;
        }

        /// <summary>
        /// The low 16 bits of the value go in wValue; wIndex holds the parameter in its low byte
        /// and bits 16 to 23 of the value in its high byte.
        /// </summary>
        public void setJrkParameter(jrkParameter parameter, uint value)
        {
            // Rejects values wider than the parameter: for a one-byte parameter 255 >> 8 is 0 and
            // passes, while 256 >> 8 is 1 and throws; for FixedBaudRate the shift is 24.
            if (value >> (8 * parameterSize(parameter)) != 0)
                throw new Exception("The value " + value + " is out of range for the " + parameter + " parameter.");
            // FixedBaudRate, number 35, set to 115200 (0x01C200) sends wValue 0xC200 and wIndex
            // 0x0123. Bits above 23 can't be sent, and the check above keeps every value within
            // its width of at most three bytes.
            device.controlTransfer(0x40, REQUEST_SET_PARAMETER, (ushort)value, (ushort)((byte)parameter | (value >> 16) << 8));
        }

        public Variables getVariables()
        {
            byte[] b = new byte[variablesSize];
            device.controlTransfer(0xC0, REQUEST_GET_VARIABLES, 0, 0, b);
            Variables vars = new Variables();
            // Each 16-bit field sits at twice its position in Variables; BitConverter reads in the
            // host's byte order.
            vars.input = BitConverter.ToUInt16(b, 0);
            vars.target = BitConverter.ToUInt16(b, 2);
            vars.feedback = BitConverter.ToUInt16(b, 4);
            vars.scaledFeedback = BitConverter.ToUInt16(b, 6);
            vars.dutyCycle = BitConverter.ToInt16(b, 8);
            vars.errorFlagBits = BitConverter.ToUInt16(b, 10);
            vars.errorOccurredBits = BitConverter.ToUInt16(b, 12);
            vars.pidPeriodCount = BitConverter.ToUInt16(b, 14);
            // The one single-byte field ends the reply at offset 16.
            vars.pidPeriodExceeded = b[16];
            return vars;
        }

        public void setTarget(ushort target)
        {
            // The target travels in wValue with no data stage, so it is limited to 16 bits.
            device.controlTransfer(0x40, REQUEST_SET_TARGET, target, 0);
        }

        public void motorOff()
        {
            device.controlTransfer(0x40, REQUEST_MOTOR_OFF, 0, 0);
        }

        public void clearErrors()
        {
            device.controlTransfer(0x40, REQUEST_CLEAR_ERRORS, 0, 0);
        }

        /// <summary>
        /// Makes the device load its stored parameters again.
        /// </summary>
        public void reinitialize()
        {
            device.controlTransfer(0x40, REQUEST_REINITIALIZE, 0, 0);
        }

        /// <summary>
        /// The device leaves USB and comes back as its bootloader's serial ports.
        /// </summary>
        public void startBootloader()
        {
            device.controlTransfer(0x40, REQUEST_START_BOOTLOADER, 0, 0);
        }

        /// <summary>
        /// From bcdDevice in the USB device descriptor: 0x0101 gives "1.1".
        /// </summary>
        public string firmwareVersionString
        {
            get
            {
                byte[] descriptor = new byte[18];
                // Request type 0x80 is a standard device-to-host request; request 6 is
                // GET_DESCRIPTOR, and wValue 0x0100 selects descriptor type 1, the device
                // descriptor, at index 0, which is 18 bytes long.
                device.controlTransfer(0x80, 6, 0x0100, 0, descriptor);
                // Each byte is printed in hex with no padding, so 0x0110 gives "1.10" and 0x0203
                // gives "2.3".
                return descriptor[13].ToString("X") + "." + descriptor[12].ToString("X");
            }
        }
    }
}
