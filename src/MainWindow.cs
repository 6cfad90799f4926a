using System.ComponentModel;
using System.Deployment.Application;
using System.Windows.Forms;

namespace Pololu.Jrk
{
    public partial class MainWindow : Form, IJrkParameterHolder
    {
        private IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TabControl tabControl1;
        private TabPage InputTab;
        private TabPage FeedbackTab;
        private TabPage pidTab;
        private TabPage MotorTab;
        private ComboBox motorPwmFrequency;
        private Button ReloadButton;
        private Button ApplyButton;
        private Label labelMotorPwmFrequency;
        private CheckBox motorInvert;
        private TabPage ErrorTab;
        private CheckBox feedbackPowerWithAux;
        private CheckBox feedbackInvert;
        private Button motorDirectionDetect;
        private ComboBox inputMode;
        private ComboBox feedbackMode;
        private Label label6;
        private NumericUpDown maxCurrentReverse;
        private NumericUpDown maxDutyCycleReverse;
        private NumericUpDown maxAccelerationReverse;
        private NumericUpDown maxCurrentForward;
        private Label label8;
        private NumericUpDown maxDutyCycleForward;
        private Label label7;
        private NumericUpDown maxAccelerationForward;
        private CheckBox motorAsymmetric;
        private Label label10;
        private Label label9;
        private NumericUpDown outputMaximum;
        private NumericUpDown outputNeutral;
        private NumericUpDown outputMinimum;
        private Label label15;
        private CheckBox controlAsymmetric;
        private Label label14;
        private NumericUpDown inputMaximum;
        private Label label11;
        private Label label12;
        private NumericUpDown inputNeutralMin;
        private NumericUpDown inputMinimum;
        private Label label13;
        private Label label17;
        private NumericUpDown feedbackMaximum;
        private Label label19;
        private NumericUpDown feedbackMinimum;
        private Label label20;
        private Button FeedbackDetect;
        private Button InputResetRangeButton;
        private Button FeedbackResetRange;
        private NumericUpDown inputNeutralMax;
        private Label label3;
        private NumericUpDown serialTimeout;
        private RadioButton serialModeUartFixedBaud;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private NumericUpDown currentCalibrationReverse;
        private NumericUpDown currentCalibrationForward;
        private Label label31;
        private NumericUpDown brakeDurationReverse;
        private NumericUpDown brakeDurationForward;
        private Label label32;
        private CheckBox enableCrc;
        private GroupBox serialGroupBox;
        private Button LearnButton;
        private CheckBox inputInvert;
        private Label label4;
        private NumericUpDown pidPeriod;
        private CheckBox inputPowerWithAux;
        private PIDConstantControl proportionalConstantControl;
        private PIDConstantControl derivativeConstantControl;
        private PIDConstantControl integralConstantControl;
        private PIDConstantControl pidConstantControl2;
        private Label label5;
        private NumericUpDown numericUpDown6;
        private Label label22;
        private NumericUpDown pidIntegralLimit;
        private CheckBox PIDResetIntegral;
        private NumericUpDown fixedBaudRate;
        private Label label23;
        private ComboBox deviceList;
        private Label scaledFeedbackValueLabel;
        private TextBox scaledFeedbackValue;
        private Timer slowTimer;
        private ProgressBar applyProgressBar;
        private TextBox pidPeriodCount;
        private Label label16;
        private TextBox pidPeriodExceeded;
        private Label label18;
        private ComboBox InputAnalogSamples;
        private Label label24;
        private ComboBox FeedbackAnalogSamples;
        private Label label27;
        private HScrollBar targetScrollbar;
        private Label label28;
        private ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private BackgroundWorker backgroundWorker;
        private TextBox errorLabel;
        private Label label29;
        private RadioButton whenOffCoast;
        private RadioButton whenOffBrake;
        private Button resetCountsButton;
        private Label labelTarget;
        private TextBox targetValue;
        private ErrorControl errorWaitingForCommand;
        private Label label2;
        private Label labelErrorCurrentlyStoppingMotor;
        private Label labelErrorResponse;
        private Label labelErrorName;
        private Label labelErrorBitMask;
        private ErrorControl errorSerialTimeout;
        private ErrorControl errorSerialProtocol;
        private ErrorControl errorSerialCRC;
        private ErrorControl errorSerialSignal;
        private ErrorControl errorMaxCurrentExceeded;
        private ErrorControl errorFeedbackDisconnect;
        private ErrorControl errorInputDisconnect;
        private ErrorControl errorInputInvalid;
        private ErrorControl errorMotorDriver;
        private ErrorControl errorNoPower;
        private GroupBox manualTargetGroupBox;
        private Label labelTargetScrollbarLowEnd;
        private CheckBox autoSendTargetCheckbox;
        private Label labelTargetScrollbarHighEnd;
        private NumericUpDown targetEntry;
        private Button setTargetButton;
        private Button clearErrorsButton;
        private ErrorControl errorControl1;
        private Label labelSerialDeviceNumber;
        private NumericUpDown serialDeviceNumber;
        private ErrorControl errorControl2;
        private RadioButton serialModeUartDetectBaud;
        private Label labelInputScalingDegree;
        private ComboBox inputScalingDegree;
        private CheckBox stopMotorCheckBox;
        private GroupBox inputScalingGroupBox;
        private GroupBox inputAnalogGroupBox;
        private Label labelInputMode;
        private Label labelInputDisconnectMin;
        private RadioButton serialModeUsbChained;
        private RadioButton serialModeUsbDualPort;
        private Label labelInputDisconnectMaximum;
        private NumericUpDown inputDisconnectMinimum;
        private Label label1;
        private NumericUpDown inputDisconnectMaximum;
        private NumericUpDown feedbackDisconnectMaximum;
        private Label labelFeedbackDisconnectMaximum;
        private NumericUpDown feedbackDisconnectMinimum;
        private Label labelFeedbackDisconnectMinimum;
        private ToolStripMenuItem saveSettingsToolStripMenuItem;
        private ToolStripMenuItem loadSettingsToolStripMenuItem;
        private Label labelMotorMaxDutyCycleWhileFeedbackOutOfRange;
        private NumericUpDown maxDutyCycleWhileFeedbackOutOfRange;
        private Label label21;
        private GroupBox feedbackScalingGroupBox;
        private GroupBox feedbackAnalogGroupBox;
        private Label label30;
        private CheckBox neverSuspend;
        private Label inputScalingOrderWarning;
        private Label feedbackScalingOrderWarning;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Label label34;
        private Label label33;
        private Label label35;
        private NumericUpDown deadZone;
        private Label label36;
        private Label connectionLostLabel;
        private GraphPanel graphPreview;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private Label firmwareVersionLabel;
        private Button motorOnButton;
        private Button motorOffButton;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem variablesVsTimeToolStripMenuItem;
        private ToolStripMenuItem resetToFactorySettingsToolStripMenuItem;
        private NumericUpDown feedbackDeadzone;
        private ToolStripMenuItem goToOnlineDocumentationToolStripMenuItem;

        private Jrk jrk;
        private StreamedData data;
        private StreamedData dataClone;
        private GraphWindow graphWindow;
        /// <summary>
        /// True only while device values are being copied into the controls.
        /// </summary>
        private bool suppressEvents;

        /// <summary>
        /// Recomputed after every input, output or neutral value arrives, so the checkbox follows
        /// the values shown.
        /// </summary>
        public void updateControlAsymmetric()
        {
            controlAsymmetric.Checked = (inputNeutralMin.Value + inputNeutralMin.Value) / 2 != inputNeutralSymmetric || outputNeutral.Value != outputNeutralSymmetric;
        }

        /// <summary>
        /// Checked when any forward and reverse pair differs. The check runs after each motor limit
        /// arrives.
        /// </summary>
        public void updateMotorAsymmetric()
        {
            motorAsymmetric.Checked =
                maxAccelerationForward.Value != maxAccelerationReverse.Value ||
                maxDutyCycleForward.Value != maxDutyCycleReverse.Value ||
                currentCalibrationForward.Value != currentCalibrationReverse.Value ||
                maxCurrentForward.Value != maxCurrentReverse.Value ||
                brakeDurationForward.Value != brakeDurationReverse.Value;
        }

        /// <summary>
        /// Shows one raw unsigned value read from the device in the control that belongs to its
        /// parameter. Parameters that have no case here are ignored.
        /// </summary>
        public void setJrkParameter(jrkParameter parameter, uint value)
        {
            // Stays true for the whole switch so that control changes made here can be told apart
            // from user edits. It is cleared again at the end.
            suppressEvents = true;
            switch (parameter)
            {
                // Input
                case jrkParameter.InputMode: inputMode.SelectedIndex = (int)value; break;
                // Refreshes the asymmetry checkbox now, since the other scaling values may not
                // have arrived yet.
                case jrkParameter.InputMinimum: inputMinimum.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.InputMaximum: inputMaximum.Value = (int)value; updateControlAsymmetric(); break;

                // Output
                case jrkParameter.OutputMinimum: outputMinimum.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.OutputNeutral: outputNeutral.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.OutputMaximum: outputMaximum.Value = (int)value; updateControlAsymmetric(); break;

                // Input scaling
                case jrkParameter.InputNeutralMax: inputNeutralMax.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.InputNeutralMin: inputNeutralMin.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.InputDisconnectMinimum: inputDisconnectMinimum.Value = (int)value; updateControlAsymmetric(); break;
                case jrkParameter.InputDisconnectMaximum: inputDisconnectMaximum.Value = (int)value; updateControlAsymmetric(); break;

                // Input Analog Settings
                case jrkParameter.InputAnalogSamplesToAverage: InputAnalogSamples.SelectedIndex = (int)value; break;

                // Input settings
                case jrkParameter.InputInvert: inputInvert.Checked = (value == 1); break;
                case jrkParameter.InputScalingDegree: inputScalingDegree.SelectedIndex = (int)value; break;

                // Serial settings
                case jrkParameter.DeviceNumber: serialDeviceNumber.Value = value; break;
                // For example, a raw value of 250 is shown as 2.50.
                case jrkParameter.SerialTimeoutDividedBy100: serialTimeout.Value = (decimal)value / 100; break;
                case jrkParameter.InputPowerWithAux: inputPowerWithAux.Checked = value == 1; break;
                case jrkParameter.EnableCrc: enableCrc.Checked = value == 1; break;
                case jrkParameter.FixedBaudRate:
                    // NumericUpDown.Value throws outside Minimum..Maximum. A stored rate outside
                    // that range is shown as 9600 instead.
                    if(value < fixedBaudRate.Minimum || value > fixedBaudRate.Maximum)
                    {
                        fixedBaudRate.Value = 9600;
                        break;
                    }
                    fixedBaudRate.Value = value; break;
                case jrkParameter.SerialMode:
                    // Only the low byte is used. A mode matching none of these cases leaves the
                    // radio buttons as they were.
                    switch ((jrkSerialMode)(byte)value)
                    {
                        case jrkSerialMode.UartDetectBaudRate: serialModeUartDetectBaud.Checked = true; break;
                        case jrkSerialMode.UartFixedBaudRate: serialModeUartFixedBaud.Checked = true; break;
                        case jrkSerialMode.UsbDualPort: serialModeUsbDualPort.Checked = true; break;
                        case jrkSerialMode.UsbChained: serialModeUsbChained.Checked = true; break;
                    }
                    break;
                case jrkParameter.NeverSuspend: neverSuspend.Checked = value == 1; break;

                // PID
                case jrkParameter.ProportionalMultiplier: proportionalConstantControl.MulitiplierValue = value; break;
                case jrkParameter.ProportionalExponent: proportionalConstantControl.ExponentValue = value; break;
                case jrkParameter.IntegralMultiplier: integralConstantControl.MulitiplierValue = value; break;
                case jrkParameter.IntegralExponent: integralConstantControl.ExponentValue = value + 3; break; // +3 to convert serial value to display value
                case jrkParameter.DerivativeMultiplier: derivativeConstantControl.MulitiplierValue = value; break;
                case jrkParameter.DerivativeExponent: derivativeConstantControl.ExponentValue = value; break;
                case jrkParameter.PIDPeriod: pidPeriod.Value = value; break;
                case jrkParameter.IntegralLimit: pidIntegralLimit.Value = value; break;

                // Feedback 
                case jrkParameter.FeedbackMode: feedbackMode.SelectedIndex = (int)value; break;
                // The raw value is the list index, as for the other combo boxes.
                case jrkParameter.FeedbackAnalogSamplesToAverage: FeedbackAnalogSamples.SelectedIndex = (int)value; break;
                case jrkParameter.FeedbackInvert: feedbackInvert.Checked = value == 1; break;
                case jrkParameter.FeedbackMinimum: feedbackMinimum.Value = value; break;
                case jrkParameter.FeedbackMaximum: feedbackMaximum.Value = value; break;
                case jrkParameter.FeedbackPowerWithAux: feedbackPowerWithAux.Checked = value == 1; break;
                case jrkParameter.FeedbackClampDeadzone: feedbackDeadzone.Value = (int)value; break;

                // Feedback Scaling
                case jrkParameter.FeedbackDisconnectMinimum: feedbackDisconnectMinimum.Value = (int)value; break;
                case jrkParameter.FeedbackDisconnectMaximum: feedbackDisconnectMaximum.Value = (int)value; break;

                // Motor settings
                case jrkParameter.MotorPwmFrequencyByte: motorPwmFrequency.SelectedIndex = (int)value; break;
                case jrkParameter.MotorInvert: motorInvert.Checked = value == 1; break;
                case jrkParameter.MotorMaxDutyCycleWhileFeedbackOutOfRange: maxDutyCycleWhileFeedbackOutOfRange.Value = value; break;

                // Each forward or reverse limit re-runs the symmetry check as it lands.
                case jrkParameter.MaxAccelerationForwardByte: maxAccelerationForward.Value = value; updateMotorAsymmetric(); break;
                // Deceleration has no control in this window. Its value is accepted and dropped,
                // here and in the three cases below.
                case jrkParameter.MaxDecelerationForwardByte: break;
                case jrkParameter.MaxAccelerationReverseByte: maxAccelerationReverse.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationReverseByte: break;

                case jrkParameter.MaxDutyCycleForward: maxDutyCycleForward.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationForward: break;
                case jrkParameter.MaxDutyCycleReverse: maxDutyCycleReverse.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationReverse: break;

                case jrkParameter.CurrentCalibrationForward:
                    // The ratio of max current to calibration, in thousandths, is the device's max
                    // power value. It is taken before the new calibration is stored so that the
                    // limit can be rescaled and the power value kept. For example, current 3000
                    // and calibration 37 give 81081.08; a new calibration of 40 then shows a
                    // current of 3243.2. The calibration currently shown must not be zero, or the
                    // decimal division throws.
                    var oldFactor = maxCurrentForward.Value * 1000 / currentCalibrationForward.Value;
                    maxCurrentForward.Value = value * oldFactor / 1000;
                    currentCalibrationForward.Value = value;
                    updateMotorAsymmetric(); break;
                case jrkParameter.CurrentCalibrationReverse:
                    // Same rescaling as the forward case, applied to the reverse limit.
                    var oldFactor2 = maxCurrentReverse.Value * 1000 / currentCalibrationReverse.Value;
                    maxCurrentReverse.Value = value * oldFactor2 / 1000;
                    currentCalibrationReverse.Value = value;
                    updateMotorAsymmetric(); break;
                // Converts the raw power value to current using the calibration shown at the time.
                // For example, calibration 37 and power 81 give 2.997. If calibration arrives
                // later, the rescaling above keeps the power the same, so the two can come in
                // either order.
                case jrkParameter.MaxPowerForward: maxCurrentForward.Value = currentCalibrationForward.Value * value / 1000; updateMotorAsymmetric(); break;
                case jrkParameter.MaxPowerReverse: maxCurrentReverse.Value = currentCalibrationReverse.Value * value / 1000; updateMotorAsymmetric(); break;

                // The byte counts steps of 5, so a raw 10 is shown as 50.
                case jrkParameter.BrakeDurationForwardByte: brakeDurationForward.Value = 5 * value; updateMotorAsymmetric(); break;
                case jrkParameter.BrakeDurationReverseByte: brakeDurationReverse.Value = 5 * value; updateMotorAsymmetric(); break;

                case jrkParameter.WhenOff:
                    // Both buttons are set from the one value. A value that is neither Brake nor
                    // Coast clears both.
                    whenOffBrake.Checked = value == (uint)jrkWhenOff.Brake;
                    whenOffCoast.Checked = value == (uint)jrkWhenOff.Coast;
                    break;

                // Error settings
                case jrkParameter.EnabledErrors:
                    // Each control reads the bit at its own BitNumber. For example, value 0x5
                    // enables the controls with bits 0 and 2.
                    foreach (var errorControl in errorControls)
                        errorControl.Enable = ((value >> errorControl.BitNumber) & 1) != 0;
                    break;
                case jrkParameter.LatchedErrors:
                    // Uses the same per-bit mapping as EnabledErrors, applied to the latch
                    // setting.
                    foreach (var errorControl in errorControls)
                        errorControl.Latch = ((value >> errorControl.BitNumber) & 1) != 0;
                    break;
            }
            suppressEvents = false;
        }
    }
}
