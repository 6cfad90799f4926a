using System;
using System.Windows.Forms;

namespace Pololu.Jrk
{
  public partial class MainWindow : Form, IJrkParameterHolder
  {
    #region IJrkParameterHolder Members

    /// <summary>
    /// Converts the control that holds each setting into the raw number the jrk stores for it. Any
    /// parameter without a case throws.
    /// </summary>
    public uint getJrkParameter(jrkParameter parameter)
    {
      switch (parameter)
      {
        // This window never reports the device as initialized, so this is always 0.
        case jrkParameter.initialized: return 0;

        case jrkParameter.motorPwmFrequency: return (byte)motorPwmFrequency.SelectedIndex;
        case jrkParameter.motorInvert: return (byte)(motorInvert.Checked ? 1 : 0);
        case jrkParameter.maxAccelerationForward: return (uint)maxAccelerationForward.Value;
        case jrkParameter.maxAccelerationReverse: return (uint)maxAccelerationReverse.Value;
        case jrkParameter.maxDutyCycleForward: return (uint)maxDutyCycleForward.Value;
        case jrkParameter.maxDutyCycleReverse: return (uint)maxDutyCycleReverse.Value;

        case jrkParameter.currentCalibrationForward: return (uint)currentCalibrationForward.Value;
        case jrkParameter.currentCalibrationReverse: return (uint)currentCalibrationReverse.Value;
        
        // Max current is in amps, but the jrk actually uses ADC value, so 
        // we have to use the current calibration values to convert.
        case jrkParameter.maxCurrentForward:
          // Amps times 1000 divided by the calibration, truncated and capped at 255. For example,
          // 3 A with a calibration of 37 gives 3000/37 = 81, and 10 A gives 270, which is stored
          // as 255.
          return (uint)Math.Min((int)((maxCurrentForward.Value*1000)/currentCalibrationForward.Value),
              255);
        case jrkParameter.maxCurrentReverse:
          return (uint)Math.Min((int)((maxCurrentReverse.Value*1000)/currentCalibrationReverse.Value),
            255);
        
        // The device stores the duration in steps of five, and integer division rounds down, so 23
        // is stored as 4.
        case jrkParameter.brakeDurationForward: return (uint)brakeDurationForward.Value/5;
        case jrkParameter.brakeDurationReverse: return (uint)brakeDurationReverse.Value/5;

        // A radio button is a boolean value, but the jrk wants a byte, so best to cast the 0/1 as a byte.
        case jrkParameter.whenOffCoast: return (byte)(whenOffCoast.Checked ? 1 : 0);

        // Each enabled error sets the bit at its BitNumber, so enabling bits 0 and 2 gives 5. With
        // none enabled the mask is 0, and only bits 0 to 15 fit in the ushort.
        case jrkParameter.errorsEnabled:
          ushort errorEnables = 0;
          foreach (ErrorControl e in errorControls)
          {
            if (e.Enable)
              errorEnables |= (ushort)(1 << e.BitNumber);
          }
          return errorEnables;

        // Built the same way as the enable mask, but from the Latch flags.
        case jrkParameter.errorsLatched:
          ushort errorLatched = 0;
          foreach (ErrorControl e in errorControls)
          {
            if (e.Latch)
              errorLatched |= (ushort)(1 << e.BitNumber);
          }
          return errorLatched;

        case jrkParameter.maxDutyCycleWhileFeedbackOutOfRange: return (uint)maxDutyCycleWhileFeedbackOutOfRange.Value;

        // A default label matches only when no case does, so the cases below it are still reached.
        default: throw new Exception("Unknown parameter " + parameter + " requested.");

        case jrkParameter.inputMode: return (uint)inputMode.SelectedIndex;
        case jrkParameter.inputMinimum: return (ushort)inputMinimum.Value;
        case jrkParameter.inputMaximum: return (ushort)inputMaximum.Value;

        case jrkParameter.outputMinimum: return (ushort)outputMinimum.Value;
        case jrkParameter.outputNeutral: return (ushort)outputNeutral.Value;
        case jrkParameter.outputMaximum: return (ushort)outputMaximum.Value;

        case jrkParameter.inputNeutralMin: return (ushort)inputNeutralMin.Value;
        case jrkParameter.inputNeutralMax: return (ushort)inputNeutralMax.Value;

        case jrkParameter.inputDisconnectMin: return (ushort)inputDisconnectMinimum.Value;
        case jrkParameter.inputDisconnectMax: return (ushort)inputDisconnectMaximum.Value;

        case jrkParameter.inputPowerWithAux: return inputPowerWithAux.Checked ? (uint)1 : 0;
        case jrkParameter.feedbackDeadzone: return (byte)feedbackDeadzone.Value;

        case jrkParameter.inputAverage: return (ushort)InputAnalogSamples.SelectedIndex;

        case jrkParameter.inputInvert: return inputInvert.Checked ? (uint)1 : 0;
        case jrkParameter.inputScalingDegree: return (uint)inputScalingDegree.SelectedIndex;

        case jrkParameter.enableCrc: return enableCrc.Checked ? (uint)1 : 0;
        case jrkParameter.serialDeviceNumber: return (byte)serialDeviceNumber.Value;

        // Stored in hundredths of the entered value, so 0.5 becomes 50.
        case jrkParameter.serialTimeout: return (ushort)(serialTimeout.Value * 100);
        case jrkParameter.fixedBaudRate: return (uint)fixedBaudRate.Value;
        // The radio buttons map to 0 to 3 in this order. If none of the first three is checked,
        // the result is 3.
        case jrkParameter.serialBaudRateMode:
          if (serialModeUsbDualPort.Checked) return 0;
          else if (serialModeUsbChained.Checked) return 1;
          else if (serialModeUartDetectBaud.Checked) return 2;
          else return 3;

        case jrkParameter.neverSuspend: return (byte)(neverSuspend.Checked ? 1 : 0);

        case jrkParameter.feedbackMode: return (byte)feedbackMode.SelectedIndex;

        case jrkParameter.feedbackAverage: return (byte)FeedbackAnalogSamples.SelectedIndex;

        case jrkParameter.feedbackInvert: return (byte)(feedbackInvert.Checked ? 1 : 0);

        case jrkParameter.feedbackMinimum: return (uint)feedbackMinimum.Value;
        case jrkParameter.feedbackMaximum: return (uint)feedbackMaximum.Value;

        case jrkParameter.feedbackPowerWithAux: return (byte)(feedbackPowerWithAux.Checked ? 1 : 0);

        case jrkParameter.feedbackDisconnectMinimum: return (ushort)feedbackDisconnectMinimum.Value;
        case jrkParameter.feedbackDisconnectMaximum: return (ushort)feedbackDisconnectMaximum.Value;

        case jrkParameter.proportionalMultiplier: return (ushort)proportionalConstantControl.MulitiplierValue;
        case jrkParameter.proportionalExponent: return (ushort)proportionalConstantControl.ExponentValue;

        case jrkParameter.integralMultiplier: return (ushort)integralConstantControl.MulitiplierValue;
        // The stored exponent is three less than the one shown, so 5 is stored as 2.
        case jrkParameter.integralExponent: return (ushort)(integralConstantControl.ExponentValue - 3);

        case jrkParameter.derivativeMultiplier: return (ushort)derivativeConstantControl.MulitiplierValue;
        case jrkParameter.derivativeExponent: return (ushort)derivativeConstantControl.ExponentValue;
        case jrkParameter.pidPeriod: return (ushort)pidPeriod.Value;
        case jrkParameter.pidIntegralLimit: return (ushort)pidIntegralLimit.Value;
        case jrkParameter.pidResetIntegral: return PIDResetIntegral.Checked ? (uint)1 : 0;
      }
    }

    #endregion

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
