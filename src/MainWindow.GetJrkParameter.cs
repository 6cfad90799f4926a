/*
 * Builds the raw unsigned value for each jrk configuration parameter from the current state of the
 * form's controls. getJrkParameter dispatches on the requested parameter. Most cases cast a
 * numeric control's value, a list's selected index or a check box's 0/1 state. A few convert
 * units, combine several controls into a bit mask, or pick among radio buttons. Dispose releases
 * the form's component container before handing off to the base form.
 */
using System;
using System.Windows.Forms;

namespace Pololu.Jrk
{
  public partial class MainWindow : Form, IJrkParameterHolder
  {
    #region IJrkParameterHolder Members

    /// <summary>
    /// Returns the form's value for one parameter, truncated by the cast in each case to the width
    /// that case uses; a parameter with no case throws.
    /// </summary>
    public uint getJrkParameter(jrkParameter parameter)
    {
      switch (parameter)
      {
        // The form holds no state for this parameter, so it always reports 0.
        case jrkParameter.Initialized: return 0;

        case jrkParameter.MotorPwmFrequencyByte: return (byte)motorPwmFrequency.SelectedIndex;
        case jrkParameter.MotorInvert: return (byte)(motorInvert.Checked ? 1 : 0);
        case jrkParameter.MaxAccelerationForwardByte: return (uint)maxAccelerationForward.Value;
        case jrkParameter.MaxAccelerationReverseByte: return (uint)maxAccelerationReverse.Value;
        case jrkParameter.MaxDutyCycleForward: return (uint)maxDutyCycleForward.Value;
        case jrkParameter.MaxDutyCycleReverse: return (uint)maxDutyCycleReverse.Value;

        case jrkParameter.CurrentCalibrationForward: return (uint)currentCalibrationForward.Value;
        case jrkParameter.CurrentCalibrationReverse: return (uint)currentCalibrationReverse.Value;
        
        // Max current is in amps, but the jrk actually uses ADC value, so 
        // we have to use the current calibration values to convert.
        case jrkParameter.MaxPowerForward:
          // The amps-to-ADC conversion multiplies amps by 1000 and divides by the calibration,
          // truncates to int, and caps the result at 255. For example, 1.5 A with calibration 150
          // gives 1500/150 = 10, and 40 A with calibration 100 gives 400, capped to 255.
          return (uint)Math.Min((int)((maxCurrentForward.Value*1000)/currentCalibrationForward.Value),
              255);
        case jrkParameter.MaxPowerReverse:
          // This is the same conversion and 255 cap as the forward case, using the reverse current
          // and reverse calibration.
          return (uint)Math.Min((int)((maxCurrentReverse.Value*1000)/currentCalibrationReverse.Value),
            255);
        
        // The cast applies before the division, so this is integer division by 5 that drops any
        // remainder: 100 gives 20 and 103 also gives 20.
        case jrkParameter.BrakeDurationForwardByte: return (uint)brakeDurationForward.Value/5;
        case jrkParameter.BrakeDurationReverseByte: return (uint)brakeDurationReverse.Value/5;

        // A radio button is a boolean value, but the jrk wants a byte, so best to cast the 0/1 as a byte.
        case jrkParameter.WhenOff: return (byte)(whenOffCoast.Checked ? jrkWhenOff.Coast : jrkWhenOff.Brake);

        // Every ErrorControl whose Enable is set contributes bit BitNumber, so enabled bits 0 and
        // 2 give 5. Bit numbers of 16 or more fall outside the ushort and add nothing.
        case jrkParameter.EnabledErrors:
          ushort errorEnables = 0;
          foreach (ErrorControl e in errorControls)
          {
            if (e.Enable)
              errorEnables |= (ushort)(1 << e.BitNumber);
          }
          return errorEnables;

        // This builds a mask the same way as EnabledErrors, but from each control's Latch flag
        // instead of Enable.
        case jrkParameter.LatchedErrors:
          ushort errorLatched = 0;
          foreach (ErrorControl e in errorControls)
          {
            if (e.Latch)
              errorLatched |= (ushort)(1 << e.BitNumber);
          }
          return errorLatched;

        case jrkParameter.MotorMaxDutyCycleWhileFeedbackOutOfRange: return (uint)maxDutyCycleWhileFeedbackOutOfRange.Value;

        // In C#, the position of the default label does not affect matching, so only parameters
        // without a case below or above reach this throw.
        default: throw new Exception("Unknown parameter " + parameter + " requested.");

        case jrkParameter.InputMode: return (uint)inputMode.SelectedIndex;
        case jrkParameter.InputMinimum: return (ushort)inputMinimum.Value;
        case jrkParameter.InputMaximum: return (ushort)inputMaximum.Value;

        case jrkParameter.OutputMinimum: return (ushort)outputMinimum.Value;
        case jrkParameter.OutputNeutral: return (ushort)outputNeutral.Value;
        case jrkParameter.OutputMaximum: return (ushort)outputMaximum.Value;

        case jrkParameter.InputNeutralMin: return (ushort)inputNeutralMin.Value;
        case jrkParameter.InputNeutralMax: return (ushort)inputNeutralMax.Value;

        case jrkParameter.InputDisconnectMinimum: return (ushort)inputDisconnectMinimum.Value;
        case jrkParameter.InputDisconnectMaximum: return (ushort)inputDisconnectMaximum.Value;

        case jrkParameter.InputPowerWithAux: return inputPowerWithAux.Checked ? (uint)1 : 0;
        case jrkParameter.FeedbackClampDeadzone: return (byte)feedbackDeadzone.Value;

        case jrkParameter.InputAnalogSamplesToAverage: return (ushort)InputAnalogSamples.SelectedIndex;

        case jrkParameter.InputInvert: return inputInvert.Checked ? (uint)1 : 0;
        case jrkParameter.InputScalingDegree: return (uint)inputScalingDegree.SelectedIndex;

        case jrkParameter.EnableCrc: return enableCrc.Checked ? (uint)1 : 0;
        case jrkParameter.DeviceNumber: return (byte)serialDeviceNumber.Value;

        // The control value is multiplied by 100 before the ushort cast, so 1.5 yields 150.
        case jrkParameter.SerialTimeoutDividedBy100: return (ushort)(serialTimeout.Value * 100);
        case jrkParameter.FixedBaudRate: return (uint)fixedBaudRate.Value;
        case jrkParameter.SerialMode:
          // The radio buttons are tested in this order, and the first checked one wins. If none of
          // the first three is checked, the result falls through to the fixed baud rate mode.
          if (serialModeUsbDualPort.Checked) return (byte)jrkSerialMode.UsbDualPort;
          else if (serialModeUsbChained.Checked) return (byte)jrkSerialMode.UsbChained;
          else if (serialModeUartDetectBaud.Checked) return (byte)jrkSerialMode.UartDetectBaudRate;
          else return (byte)jrkSerialMode.UartFixedBaudRate;

        case jrkParameter.NeverSuspend: return (byte)(neverSuspend.Checked ? 1 : 0);

        case jrkParameter.FeedbackMode: return (byte)feedbackMode.SelectedIndex;

        case jrkParameter.FeedbackAnalogSamplesToAverage: return (byte)FeedbackAnalogSamples.SelectedIndex;

        case jrkParameter.FeedbackInvert: return (byte)(feedbackInvert.Checked ? 1 : 0);

        case jrkParameter.FeedbackMinimum: return (uint)feedbackMinimum.Value;
        case jrkParameter.FeedbackMaximum: return (uint)feedbackMaximum.Value;

        case jrkParameter.FeedbackPowerWithAux: return (byte)(feedbackPowerWithAux.Checked ? 1 : 0);

        case jrkParameter.FeedbackDisconnectMinimum: return (ushort)feedbackDisconnectMinimum.Value;
        case jrkParameter.FeedbackDisconnectMaximum: return (ushort)feedbackDisconnectMaximum.Value;

        case jrkParameter.ProportionalMultiplier: return (ushort)proportionalConstantControl.MultiplierValue;
        case jrkParameter.ProportionalExponent: return (ushort)proportionalConstantControl.ExponentValue;

        case jrkParameter.IntegralMultiplier: return (ushort)integralConstantControl.MultiplierValue;
        // The integral exponent is sent 3 lower than the control shows, so a displayed exponent of
        // 5 yields 2. The other exponents are sent unchanged.
        case jrkParameter.IntegralExponent: return (ushort)(integralConstantControl.ExponentValue - 3);

        case jrkParameter.DerivativeMultiplier: return (ushort)derivativeConstantControl.MultiplierValue;
        case jrkParameter.DerivativeExponent: return (ushort)derivativeConstantControl.ExponentValue;
        case jrkParameter.PIDPeriod: return (ushort)pidPeriod.Value;
        case jrkParameter.IntegralLimit: return (ushort)pidIntegralLimit.Value;
        case jrkParameter.PIDResetIntegral: return PIDResetIntegral.Checked ? (uint)1 : 0;
      }
    }

    #endregion

    /// <summary>
    /// This releases the component container only when disposing is true and the container exists.
    /// Base disposal runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
