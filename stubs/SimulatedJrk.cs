// Stand-in for the motor controller hardware: a simulated controller that answers the requests
// UsbDevice passes on. Its readings are worked out from its settings, its target and elapsed time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Pololu.Jrk;
using JrkDevice = Pololu.Jrk.Jrk;

namespace Pololu.UsbWrapper
{
    public class SimulatedJrk
    {
        /// <summary>
        /// The controllers plugged in: one on firmware 1.1, one on a later version.
        /// </summary>
        public static List<SimulatedJrk> devices = plugIn();

        public static List<SimulatedJrk> plugIn()
        {
            return new List<SimulatedJrk> {
                new SimulatedJrk("00000211", 0x0083, 0x0101),
                new SimulatedJrk("00000347", 0x0085, 0x0103) };
        }

        public readonly string serialNumber;
        public readonly ushort productId;
        readonly ushort firmwareVersion;
        public bool inBootloader;

        Dictionary<jrkParameter, uint> parameters = new Dictionary<jrkParameter, uint>();
        ushort target;
        ushort errorFlags = 1 << (int)jrkError.WaitingForCommand;
        ushort errorsOccurred = 1 << (int)jrkError.WaitingForCommand;
        double feedbackPin = 2048;
        double inputPin = 2048;
        string pinsFileState;
        Stopwatch clock = Stopwatch.StartNew();
        long lastUpdate;

        SimulatedJrk(string serialNumber, ushort productId, ushort firmwareVersion)
        {
            this.serialNumber = serialNumber;
            this.productId = productId;
            this.firmwareVersion = firmwareVersion;
            resetToFactorySettings();
        }

        void resetToFactorySettings()
        {
            foreach (jrkParameter p in Enum.GetValues(typeof(jrkParameter)))
                parameters[p] = 0;
            foreach (jrkParameter p in new[] { jrkParameter.MaxAccelerationForwardByte, jrkParameter.MaxAccelerationReverseByte,
                jrkParameter.MaxDecelerationForwardByte, jrkParameter.MaxDecelerationReverseByte,
                jrkParameter.MaxDutyCycleForward, jrkParameter.MaxDutyCycleReverse,
                jrkParameter.MaxDecelerationForward, jrkParameter.MaxDecelerationReverse,
                jrkParameter.MotorMaxDutyCycleWhileFeedbackOutOfRange })
                parameters[p] = 600;
            foreach (jrkParameter p in new[] { jrkParameter.InputMaximum, jrkParameter.OutputMaximum, jrkParameter.InputDisconnectMaximum,
                jrkParameter.FeedbackMaximum, jrkParameter.FeedbackDisconnectMaximum })
                parameters[p] = 4095;
            foreach (jrkParameter p in new[] { jrkParameter.OutputNeutral, jrkParameter.InputNeutralMin, jrkParameter.InputNeutralMax })
                parameters[p] = 2048;
            parameters[jrkParameter.CurrentCalibrationForward] = parameters[jrkParameter.CurrentCalibrationReverse] = 37;
            parameters[jrkParameter.MaxPowerForward] = parameters[jrkParameter.MaxPowerReverse] = 81;
            parameters[jrkParameter.InputAnalogSamplesToAverage] = parameters[jrkParameter.FeedbackAnalogSamplesToAverage] = 3;
            parameters[jrkParameter.EnabledErrors] = 0x000F;
            parameters[jrkParameter.LatchedErrors] = 0x0001;
            parameters[jrkParameter.DeviceNumber] = 11;
            parameters[jrkParameter.FixedBaudRate] = 9600;
            parameters[jrkParameter.ProportionalMultiplier] = 1;
            parameters[jrkParameter.PIDPeriod] = 10;
            parameters[jrkParameter.IntegralLimit] = 1000;
            parameters[jrkParameter.ResetIntegralTimeout] = 30;
        }

        uint this[jrkParameter p]
        {
            get { return parameters[p]; }
        }

        public int request(byte requestType, byte request, ushort value, ushort index, byte[] data)
        {
            update();
            switch (request)
            {
                case 6: // GET_DESCRIPTOR, device descriptor: bcdDevice at offset 12
                    // Whatever wValue asks for, this stub answers with a device descriptor holding
                    // only bLength, bDescriptorType and bcdDevice, leaving the other bytes as the
                    // caller passed them; a real USB device picks the descriptor by wValue's high
                    // byte and fills every field, including idVendor and idProduct.
                    data[0] = 18;
                    data[1] = 1;
                    data[12] = (byte)firmwareVersion;
                    data[13] = (byte)(firmwareVersion >> 8);
                    return 18;
                case JrkDevice.REQUEST_GET_PARAMETER:
                    uint stored = parameters[parameterNumber(index)];
                    for (int i = 0; i < data.Length; i++)
                        data[i] = (byte)(stored >> (8 * i));
                    return data.Length;
                case JrkDevice.REQUEST_SET_PARAMETER:
                    parameters[parameterNumber(index & 0xFF)] = value | (uint)(index >> 8) << 16;
                    return 0;
                case JrkDevice.REQUEST_GET_VARIABLES:
                    return getVariables(data);
                case JrkDevice.REQUEST_SET_TARGET:
                    target = value;
                    errorFlags &= unchecked((ushort)~(1 << (int)jrkError.WaitingForCommand));
                    return 0;
                case JrkDevice.REQUEST_MOTOR_OFF:
                    raise(1 << (int)jrkError.WaitingForCommand, errorFlags);
                    return 0;
                case JrkDevice.REQUEST_CLEAR_ERRORS:
                    // Errors whose cause is still there come back at the next update.
                    errorFlags &= 1 << (int)jrkError.WaitingForCommand;
                    return 0;
                case JrkDevice.REQUEST_REINITIALIZE:
                    if (this[jrkParameter.ResetToFactorySettings] == 0xFF)
                        resetToFactorySettings();
                    return 0;
                case JrkDevice.REQUEST_START_BOOTLOADER:
                    inBootloader = true;
                    return 0;
            }
            throw new Exception("The device does not support request 0x" + request.ToString("X2") + ".");
        }

        jrkParameter parameterNumber(int number)
        {
            if (number > 0xFF || !Enum.IsDefined(typeof(jrkParameter), (byte)number))
                throw new Exception("The device has no parameter " + number + ".");
            return (jrkParameter)number;
        }

        int scaledFeedback
        {
            get
            {
                double min = this[jrkParameter.FeedbackMinimum], max = this[jrkParameter.FeedbackMaximum];
                double scaled = max > min ? Math.Max(0, Math.Min(4095, (feedbackPin - min) * 4095 / (max - min))) : 0;
                return (int)Math.Round(this[jrkParameter.FeedbackInvert] == 1 ? 4095 - scaled : scaled);
            }
        }

        int dutyCycle
        {
            get
            {
                if (errorFlags != 0)
                    return 0;
                double duty;
                if (this[jrkParameter.FeedbackMode] == (uint)feedback_mode.NONE_MODE)
                    duty = (target - 2048) * 600.0 / 2048;
                else
                    duty = (target - scaledFeedback) * (double)this[jrkParameter.ProportionalMultiplier] / (1 << (int)this[jrkParameter.ProportionalExponent]);
                return (int)Math.Max(-(double)this[jrkParameter.MaxDutyCycleReverse], Math.Min(this[jrkParameter.MaxDutyCycleForward], duty));
            }
        }

        /// <summary>
        /// Moves the feedback pin for the time since the last request, reads the pins file when
        /// it changed, and raises the errors whose cause is present.
        /// </summary>
        void update()
        {
            long now = clock.ElapsedMilliseconds;
            double step = dutyCycle * (now - lastUpdate) / 100.0;
            lastUpdate = now;
            feedbackPin = Math.Max(0, Math.Min(4095, feedbackPin + (this[jrkParameter.MotorInvert] == 1 ? -step : step)));

            string pinsFile = Environment.GetEnvironmentVariable("JRK_PINS");
            if (pinsFile != null && File.Exists(pinsFile))
            {
                string text;
                // Shared for writing, so that the file can be edited while it is read.
                using (StreamReader reader = new StreamReader(new FileStream(pinsFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    text = reader.ReadToEnd();
                string state = File.GetLastWriteTimeUtc(pinsFile).Ticks + " " + text;
                string[] pins = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                double input, feedback;
                // A file caught half written is read again at the next request.
                if (state != pinsFileState && pins.Length == 2 && double.TryParse(pins[0], out input) && double.TryParse(pins[1], out feedback))
                {
                    pinsFileState = state;
                    inputPin = input;
                    feedbackPin = feedback;
                }
            }

            ushort raised = 0;
            if (this[jrkParameter.InputMode] != (uint)input_mode.USB_MODE &&
                (inputPin < this[jrkParameter.InputDisconnectMinimum] || inputPin > this[jrkParameter.InputDisconnectMaximum]))
                raised |= 1 << (int)jrkError.InputDisconnect;
            if (this[jrkParameter.FeedbackMode] == (uint)feedback_mode.ANALOG_MODE &&
                (feedbackPin < this[jrkParameter.FeedbackDisconnectMinimum] || feedbackPin > this[jrkParameter.FeedbackDisconnectMaximum]))
                raised |= 1 << (int)jrkError.FeedbackDisconnect;
            ushort before = errorFlags;
            errorFlags &= (ushort)(this[jrkParameter.LatchedErrors] | 1 << (int)jrkError.WaitingForCommand);
            raise((ushort)(raised & this[jrkParameter.EnabledErrors]), before);
        }

        /// <summary>
        /// Sets the error bits; those that weren't set before count as occurred.
        /// </summary>
        void raise(int bits, ushort before)
        {
            errorsOccurred |= (ushort)(bits & ~before);
            errorFlags |= (ushort)bits;
        }

        int getVariables(byte[] data)
        {
            ushort input = this[jrkParameter.InputMode] == (uint)input_mode.USB_MODE ? target : (ushort)inputPin;
            int[] fields = { input, target, (int)feedbackPin, scaledFeedback, dutyCycle, errorFlags, errorsOccurred,
                (int)(clock.ElapsedMilliseconds / Math.Max(1, this[jrkParameter.PIDPeriod])) };
            for (int i = 0; i < fields.Length; i++)
                BitConverter.GetBytes((short)fields[i]).CopyTo(data, 2 * i);
            data[16] = 0;
            errorsOccurred = 0;
            return JrkDevice.variablesSize;
        }
    }
}
