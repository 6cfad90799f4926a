/*
 * Connects to a jrk picked from the device list, shows its parameters in the form's controls,
 * writes them back on Apply, and shows live readings and error counts. Choosing a device closes
 * any old connection, opens the new one and runs updateFormFromDevice, which passes every
 * parameter through setJrkParameter while suppressEvents is set. While suppressEvents is clear,
 * UpdateComputedValuesAndEnableApplyButton mirrors symmetric neutral values and forward motor
 * limits and enables Apply. backgroundWorker_DoWork polls the current jrk on its own thread,
 * adding readings to data and counting error bits in each control's temporaryCountHolder.
 * slowTimer_Tick runs on the UI thread, takes a Clone of data and shows the newest reading, the
 * counts and the graph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Threading;
using System.Windows.Forms;
using Pololu.UsbWrapper;

namespace Pololu.Jrk
{
    public partial class MainWindow : Form, IJrkParameterHolder
    {
        /// <summary>
        /// Upper end of the input ordering chain checked in
        /// UpdateComputedValuesAndEnableApplyButton; set from InputDisconnectMaximum.
        /// </summary>
        private NumericUpDown inputDisconnectMaximum;

        /// <summary>
        /// The open connection, or null when none is open; the background worker reads this field
        /// as well.
        /// </summary>
        private Jrk jrk;
        /// <summary>
        /// Filled by the background worker with timed readings; cleared on every new connection.
        /// </summary>
        private StreamedData data;
        /// <summary>
        /// Snapshot taken by data.Clone() on each timer tick; the shown reading and the graph come
        /// from it, not from data.
        /// </summary>
        private StreamedData dataClone;
        private GraphWindow graphWindow;
        /// <summary>
        /// True while code itself fills controls, so EnableApplyButton and the symmetric mirroring
        /// ignore those changes.
        /// </summary>
        private bool suppressEvents;
        /// <summary>
        /// The device's parameters as last read or applied.
        /// </summary>
        private CachedParameters cachedParameters = new CachedParameters();
        /// <summary>
        /// Set by backgroundWorker when the connected device stops answering.
        /// </summary>
        private volatile bool connectionLost;

        /// <summary>
        /// The parameters the form's controls hold: those getJrkParameter has a case for.
        /// </summary>
        internal static readonly jrkParameter[] formParameters = Array.FindAll(
            (jrkParameter[])Enum.GetValues(typeof(jrkParameter)), p => p <= jrkParameter.PIDResetIntegral);

        public MainWindow()
        {
            InitializeComponent();
            // The buffer is created once and reused across connections through Reset.
            data = new StreamedData(1000);
            dataClone = data.Clone();
            graphWindow = new GraphWindow();
            // Adding graphWindow to components ties it to the form's component container.
            components.Add(graphWindow);
        }

        /// <summary>
        /// The neutral point the input scaling has when Asymmetric is unchecked: 0..4095 gives
        /// 2048.
        /// </summary>
        private decimal inputNeutralSymmetric
        {
            // The cast comes before the division, so this is integer division that rounds halves
            // up: 0..4094 gives 4095 / 2 = 2047.
            get { return (int)(inputMinimum.Value + inputMaximum.Value + 1) / 2; }
        }

        /// <summary>
        /// Same rounding as the input: 600..3400 gives 4001 / 2 = 2000.
        /// </summary>
        private decimal outputNeutralSymmetric
        {
            get { return (int)(outputMinimum.Value + outputMaximum.Value + 1) / 2; }
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // The list is filled before the worker starts; the worker idles until jrk is set.
            refreshDeviceList();
            backgroundWorker.RunWorkerAsync();
        }

        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // With no devices listed nothing is selected and the window stays unconnected.
            if (deviceList.Items.Count != 0)
                deviceList.SelectedIndex = 0;
        }

        private void refreshDeviceList()
        {
            deviceList.Items.Clear();
            foreach (DeviceListItem item in Jrk.getConnectedDevices())
                deviceList.Items.Add(item);
        }

        private void deviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old connection is closed first, so a failed connect leaves jrk null rather than
            // pointing at the old device.
            disconnect();
            // A negative index means nothing is selected, which leaves the window disconnected.
            if (deviceList.SelectedIndex < 0)
                return;
            try
            {
                jrk = new Jrk((DeviceListItem)deviceList.SelectedItem);
            }
            catch (Exception exception)
            {
                displayException(exception, "There was an error connecting to the device.");
                return;
            }
            // Readings from the previous device would otherwise mix into the new graph.
            data.Reset();
            // Cleared so the lost-connection label hides on the next timer tick.
            connectionLost = false;
            updateFormFromDevice();
        }

        private void disconnect()
        {
            if (jrk == null)
                return;
            jrk.disconnect();
            jrk = null;
            firmwareVersionLabel.Visible = false;
        }

        /// <summary>
        /// Reads every parameter from the device into cachedParameters and the form.
        /// </summary>
        private void updateFormFromDevice()
        {
            try
            {
                // Every enum value is read, not just formParameters, so cachedParameters also
                // holds values the form never writes back; values with no case in setJrkParameter
                // change no control.
                foreach (jrkParameter parameter in Enum.GetValues(typeof(jrkParameter)))
                {
                    uint value = jrk.getJrkParameter(parameter);
                    cachedParameters.setJrkParameter(parameter, value);
                    setJrkParameter(parameter, value);
                }
                // Dead Zone is derived from the neutral range, half its width: 2000..2100 gives
                // 50, and a reversed range gives 0.
                suppressEvents = true;
                deadZone.Value = Math.Max(0, (int)(inputNeutralMax.Value - inputNeutralMin.Value) / 2);
                suppressEvents = false;
                firmwareVersionLabel.Text = "Firmware version: " + jrk.firmwareVersionString;
                firmwareVersionLabel.Visible = true;
                // suppressEvents is clear here, so symmetric values are recomputed and Apply is
                // enabled; the next line turns Apply off again so a fresh read starts with nothing
                // to apply.
                UpdateEnabledStatesAndComputedValues(null, null);
                ApplyButton.Enabled = false;
            }
            catch (Exception exception)
            {
                // Also clears the flag if setJrkParameter threw before resetting it.
                suppressEvents = false;
                displayException(exception, "There was an error reading the settings from the device.");
            }
        }

        private void ReloadButton_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }
            updateFormFromDevice();
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }
            applyProgressBar.Visible = true;
            try
            {
                // Only formParameters are written, in enum order, and each is cached as soon as
                // the device accepts it.
                for (int i = 0; i < formParameters.Length; i++)
                {
                    uint value = getJrkParameter(formParameters[i]);
                    jrk.setJrkParameter(formParameters[i], value);
                    cachedParameters.setJrkParameter(formParameters[i], value);
                    // With Maximum 100 and 40 parameters, after the tenth write the bar shows 100
                    // * 10 / 40 = 25.
                    applyProgressBar.Value = applyProgressBar.Maximum * (i + 1) / formParameters.Length;
                    // The loop blocks the UI thread, so the bar is repainted explicitly.
                    applyProgressBar.Refresh();
                }
                // Called once, after all parameters are written.
                jrk.reinitialize();
                // Apply stays enabled after a failure so the write can be retried.
                ApplyButton.Enabled = false;
            }
            catch (Exception exception)
            {
                displayException(exception, "There was an error applying the settings to the device.");
            }
            // The bar is hidden and reset whether or not applying succeeded.
            applyProgressBar.Visible = false;
            applyProgressBar.Value = 0;
        }

        private void EnableApplyButton(object sender, EventArgs e)
        {
            if (!suppressEvents)
                ApplyButton.Enabled = true;
        }

        private void UpdateEnabledStatesAndComputedValues(object sender, EventArgs e)
        {
            // USB input mode uses the manual target instead of input scaling; analog settings
            // apply only to analog input.
            manualTargetGroupBox.Enabled = inputMode.SelectedIndex == (int)input_mode.USB_MODE;
            inputScalingGroupBox.Enabled = inputMode.SelectedIndex != (int)input_mode.USB_MODE;
            inputAnalogGroupBox.Enabled = inputMode.SelectedIndex == (int)input_mode.INPUT_ANALOG;
            feedbackScalingGroupBox.Enabled = feedbackMode.SelectedIndex != (int)feedback_mode.NONE_MODE;
            feedbackAnalogGroupBox.Enabled = feedbackMode.SelectedIndex == (int)feedback_mode.ANALOG_MODE;
            // The fixed baud rate is editable only when the fixed-baud serial mode is selected.
            fixedBaudRate.Enabled = serialModeUartFixedBaud.Checked;

            // In symmetric mode the neutral range comes from Dead Zone, so only one of the two
            // ways is editable at a time.
            inputNeutralMin.Enabled = inputNeutralMax.Enabled = outputNeutral.Enabled = controlAsymmetric.Checked;
            deadZone.Enabled = !controlAsymmetric.Checked;

            // Reverse limits are editable only when motor asymmetry is on; otherwise they are
            // copied from the forward ones.
            maxAccelerationReverse.Enabled = maxDutyCycleReverse.Enabled = currentCalibrationReverse.Enabled =
                maxCurrentReverse.Enabled = brakeDurationReverse.Enabled = motorAsymmetric.Checked;

            UpdateComputedValuesAndEnableApplyButton(sender, e);
        }

        /// <summary>
        /// Unless Asymmetric is checked, makes the neutral values symmetric and the reverse motor
        /// limits equal to the forward ones. Shows the order warnings and enables Apply.
        /// </summary>
        private void UpdateComputedValuesAndEnableApplyButton(object sender, EventArgs e)
        {
            // Values arriving from the device stay as they are.
            if (!suppressEvents)
            {
                if (!controlAsymmetric.Checked)
                {
                    // Recenters the neutral range on the symmetric point using the current Dead
                    // Zone.
                    updateInputNeutral((ushort)inputNeutralSymmetric);
                    outputNeutral.Value = outputNeutralSymmetric;
                }
                if (!motorAsymmetric.Checked)
                {
                    // Copies every forward limit to its reverse control, so the device gets equal
                    // limits in both directions.
                    maxAccelerationReverse.Value = maxAccelerationForward.Value;
                    maxDutyCycleReverse.Value = maxDutyCycleForward.Value;
                    currentCalibrationReverse.Value = currentCalibrationForward.Value;
                    maxCurrentReverse.Value = maxCurrentForward.Value;
                    brakeDurationReverse.Value = brakeDurationForward.Value;
                }
            }

            // Shows the warning unless disconnect minimum ≤ minimum ≤ neutral min ≤ neutral max ≤
            // maximum ≤ disconnect maximum and output minimum ≤ neutral ≤ maximum; this check also
            // runs for values read from the device.
            inputScalingOrderWarning.Visible = !(inputDisconnectMinimum.Value <= inputMinimum.Value &&
                inputMinimum.Value <= inputNeutralMin.Value && inputNeutralMin.Value <= inputNeutralMax.Value &&
                inputNeutralMax.Value <= inputMaximum.Value && inputMaximum.Value <= inputDisconnectMaximum.Value &&
                outputMinimum.Value <= outputNeutral.Value && outputNeutral.Value <= outputMaximum.Value);
            // Feedback needs disconnect minimum ≤ minimum ≤ maximum ≤ disconnect maximum.
            feedbackScalingOrderWarning.Visible = !(feedbackDisconnectMinimum.Value <= feedbackMinimum.Value &&
                feedbackMinimum.Value <= feedbackMaximum.Value && feedbackMaximum.Value <= feedbackDisconnectMaximum.Value);

            // EnableApplyButton applies the same suppressEvents check, so device reads leave Apply
            // off.
            EnableApplyButton(sender, e);
        }

        /// <summary>
        /// Puts the input's neutral range around the neutral point, Dead Zone to each side.
        /// </summary>
        private void updateInputNeutral(ushort neutral)
        {
            // The difference is a decimal and can go negative, so both ends are clamped to the
            // control limits: neutral 2048 with Dead Zone 50 gives 1998..2098.
            inputNeutralMin.Value = Math.Max(inputNeutralMin.Minimum, neutral - deadZone.Value);
            inputNeutralMax.Value = Math.Min(inputNeutralMax.Maximum, neutral + deadZone.Value);
        }

        /// <summary>
        /// Reads the device's variables into data until cancelled or the window is gone, counting
        /// each error's occurrences in its control.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The control list is read once, before the loop.
            IList<ErrorControl> controls = errorControls;
            while (!backgroundWorker.CancellationPending && !IsDisposed)
            {
                // The field is copied so that a disconnect on the UI thread during this pass
                // cannot turn the reference null under the call.
                Jrk device = jrk;
                // Each pass waits 10 ms, including passes with no device.
                Thread.Sleep(10);
                if (device == null)
                    continue;
                jrkVariablesWithTime reading = new jrkVariablesWithTime();
                try
                {
                    reading.vars = device.getVariables();
                }
                catch (Exception)
                {
                    // A failure counts as lost only if the failing device is still the current
                    // one; if the user switched devices meanwhile, the flag is cleared.
                    connectionLost = device == jrk;
                    continue;
                }
                // Environment.TickCount is milliseconds since system start, used as the reading's
                // timestamp.
                reading.time = Environment.TickCount;
                data.Add(reading);
                foreach (ErrorControl control in controls)
                {
                    // The shift binds tighter than &: with errorOccurredBits 0x0005 and BitNumber
                    // 2, (5 >> 2) & 1 is 1, so that control's count goes up.
                    if ((reading.vars.errorOccurredBits >> control.BitNumber & 1) != 0)
                        control.temporaryCountHolder++;
                }
            }
        }

        /// <summary>
        /// Shows the newest reading.
        /// </summary>
        private void slowTimer_Tick(object sender, EventArgs e)
        {
            // The message is built only when the label first appears, naming the device shown in
            // the list.
            if (connectionLost && !connectionLostLabel.Visible)
            {
                connectionLostLabel.Text = "Connection to " + Jrk.productName + " " + deviceList.Text + " was lost.";
                firmwareVersionLabel.Visible = false;
            }
            connectionLostLabel.Visible = connectionLost;
            updateMotorButtons();
            // With no connection or no readings yet, the fields keep their last values.
            if (jrk == null || data.Size == 0)
                return;

            dataClone = data.Clone();
            Variables vars = dataClone.GetData(dataClone.BufferSize - 1).vars;
            targetValue.Text = vars.target.ToString();
            scaledFeedbackValue.Text = vars.scaledFeedback.ToString();
            // Flags are shown as four hex digits, so 33 shows as 0x0021.
            errorLabel.Text = "0x" + vars.errorFlagBits.ToString("X4");
            pidPeriodCount.Text = vars.pidPeriodCount.ToString();
            pidPeriodExceeded.Text = vars.pidPeriodExceeded != 0 ? "Yes" : "No";
            // The stop-motor box is checked whenever any error flag is set.
            stopMotorCheckBox.Checked = vars.errorFlagBits != 0;
            foreach (ErrorControl control in errorControls)
            {
                // Stopping follows the current flag bits; Count takes the total the worker has
                // gathered.
                control.Stopping = (vars.errorFlagBits >> control.BitNumber & 1) != 0;
                control.Count = control.temporaryCountHolder;
            }
            // The graph uses the PID period from the last read or apply, not the value currently
            // in the form.
            graphWindow.plot(dataClone, (int)cachedParameters.getJrkParameter(jrkParameter.PIDPeriod), graphPreview);
        }

        private void resetCountsButton_Click(object sender, EventArgs e)
        {
            foreach (ErrorControl control in errorControls)
                control.Count = 0;
        }

        /// <summary>
        /// Order matters: the bootloader starts, the connection is dropped, the upgrade dialog runs
        /// modally, and then the list is rebuilt and the first device selected.
        /// </summary>
        private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }
            if (!confirm("The " + Jrk.productName + " will leave USB and start its bootloader, which then takes the new firmware."
                + "  Start the bootloader?", "Upgrade firmware"))
                return;
            try
            {
                jrk.startBootloader();
            }
            catch (Exception exception)
            {
                displayException(exception, "There was an error starting the bootloader.");
                return;
            }
            // The device has left USB, so the old handle is closed and jrk cleared.
            disconnect();
            using (FirmwareUpgrade firmwareUpgrade = new FirmwareUpgrade())
                firmwareUpgrade.ShowDialog();
            refreshDeviceList();
            MainWindow_Shown(sender, e);
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker ends at its next loop check; it also stops once the form is disposed.
            backgroundWorker.CancelAsync();
            disconnect();
        }

        /// <summary>
        /// Asks an OK/Cancel question; true on OK.
        /// </summary>
        private static bool command(string message, string caption)
        {
            return DialogResult.OK == MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// Asks a Yes/No question; true on Yes.
        /// </summary>
        private static bool confirm(string message, string caption)
        {
            return DialogResult.Yes == MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public static void displayException(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void displayException(Exception exception)
        {
            // With an empty message only the exception texts are shown; Trim removes the leading
            // blank lines.
            displayException(exception, "");
        }

        /// <summary>
        /// Shows the message, then the exception's message and those of its inner exceptions.
        /// </summary>
        public static void displayException(Exception exception, string message)
        {
            // Message "Read failed" with outer message "A" and inner "B" gives "Read
            // failed\n\nA\n\nB".
            for (Exception e = exception; e != null; e = e.InnerException)
                message += "\n\n" + e.Message;
            displayException(message.Trim());
        }

        public void updateControlAsymmetric()
        {
            // Decimal division keeps halves: neutral 1998..2098 on input 0..4095 has midpoint 2048
            // and stays symmetric, while 1998..2099 gives 2048.5 and turns asymmetry on.
            controlAsymmetric.Checked = (inputNeutralMin.Value + inputNeutralMax.Value) / 2 != inputNeutralSymmetric || outputNeutral.Value != outputNeutralSymmetric;
        }

        public void updateMotorAsymmetric()
        {
            // Asymmetry is turned on if any forward/reverse pair differs.
            motorAsymmetric.Checked =
                maxAccelerationForward.Value != maxAccelerationReverse.Value ||
                maxDutyCycleForward.Value != maxDutyCycleReverse.Value ||
                currentCalibrationForward.Value != currentCalibrationReverse.Value ||
                maxCurrentForward.Value != maxCurrentReverse.Value ||
                brakeDurationForward.Value != brakeDurationReverse.Value;
        }

        public void setJrkParameter(jrkParameter parameter, uint value)
        {
            // Held for the whole switch so these assignments neither enable Apply nor trigger
            // mirroring; parameters with no case change nothing.
            suppressEvents = true;
            switch (parameter)
            {
                // Input
                case jrkParameter.InputMode: inputMode.SelectedIndex = (int)value; break;
                // Asymmetry is rechecked after each scaling value, so after the last one it
                // reflects every value read.
                case jrkParameter.InputMinimum: inputMinimum.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.InputMaximum: inputMaximum.Value = value; updateControlAsymmetric(); break;

                // Output
                case jrkParameter.OutputMinimum: outputMinimum.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.OutputNeutral: outputNeutral.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.OutputMaximum: outputMaximum.Value = value; updateControlAsymmetric(); break;

                // Input scaling
                case jrkParameter.InputNeutralMax: inputNeutralMax.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.InputNeutralMin: inputNeutralMin.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.InputDisconnectMinimum: inputDisconnectMinimum.Value = value; updateControlAsymmetric(); break;
                case jrkParameter.InputDisconnectMaximum: inputDisconnectMaximum.Value = value; updateControlAsymmetric(); break;

                // Input Analog Settings
                case jrkParameter.InputAnalogSamplesToAverage: InputAnalogSamples.SelectedIndex = (int)value; break;

                // Input settings
                case jrkParameter.InputInvert: inputInvert.Checked = (value == 1); break;
                case jrkParameter.InputScalingDegree: inputScalingDegree.SelectedIndex = (int)value; break;

                // Serial settings
                case jrkParameter.DeviceNumber: serialDeviceNumber.Value = value; break;
                // The device value is hundredths of the shown value: 150 shows as 1.5.
                case jrkParameter.SerialTimeoutDividedBy100: serialTimeout.Value = (decimal)value / 100; break;
                case jrkParameter.InputPowerWithAux: inputPowerWithAux.Checked = value == 1; break;
                case jrkParameter.EnableCrc: enableCrc.Checked = value == 1; break;
                case jrkParameter.FixedBaudRate:
                    // Setting a NumericUpDown outside its range throws, so an out-of-range stored
                    // rate shows as 9600 instead.
                    if(value < fixedBaudRate.Minimum || value > fixedBaudRate.Maximum)
                    {
                        fixedBaudRate.Value = 9600;
                        break;
                    }
                    fixedBaudRate.Value = value; break;
                case jrkParameter.SerialMode:
                    // Only the low byte is used; a value matching no mode leaves the radio buttons
                    // as they were.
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
                case jrkParameter.ProportionalMultiplier: proportionalConstantControl.MultiplierValue = value; break;
                case jrkParameter.ProportionalExponent: proportionalConstantControl.ExponentValue = value; break;
                case jrkParameter.IntegralMultiplier: integralConstantControl.MultiplierValue = value; break;
                // A device value of 4 shows as exponent 7.
                case jrkParameter.IntegralExponent: integralConstantControl.ExponentValue = value + 3; break; // +3 to convert serial value to display value
                case jrkParameter.DerivativeMultiplier: derivativeConstantControl.MultiplierValue = value; break;
                case jrkParameter.DerivativeExponent: derivativeConstantControl.ExponentValue = value; break;
                case jrkParameter.PIDPeriod: pidPeriod.Value = value; break;
                case jrkParameter.IntegralLimit: pidIntegralLimit.Value = value; break;
                case jrkParameter.PIDResetIntegral: PIDResetIntegral.Checked = value == 1; break;

                // Feedback 
                case jrkParameter.FeedbackMode: feedbackMode.SelectedIndex = (int)value; break;
                case jrkParameter.FeedbackAnalogSamplesToAverage: FeedbackAnalogSamples.SelectedIndex = (int)value; break;
                case jrkParameter.FeedbackInvert: feedbackInvert.Checked = value == 1; break;
                case jrkParameter.FeedbackMinimum: feedbackMinimum.Value = value; break;
                case jrkParameter.FeedbackMaximum: feedbackMaximum.Value = value; break;
                case jrkParameter.FeedbackPowerWithAux: feedbackPowerWithAux.Checked = value == 1; break;
                case jrkParameter.FeedbackClampDeadzone: feedbackDeadzone.Value = value; break;

                // Feedback Scaling
                case jrkParameter.FeedbackDisconnectMinimum: feedbackDisconnectMinimum.Value = value; break;
                case jrkParameter.FeedbackDisconnectMaximum: feedbackDisconnectMaximum.Value = value; break;

                // Motor settings
                case jrkParameter.MotorPwmFrequencyByte: motorPwmFrequency.SelectedIndex = (int)value; break;
                case jrkParameter.MotorInvert: motorInvert.Checked = value == 1; break;
                case jrkParameter.MotorMaxDutyCycleWhileFeedbackOutOfRange: maxDutyCycleWhileFeedbackOutOfRange.Value = value; break;

                case jrkParameter.MaxAccelerationForwardByte: maxAccelerationForward.Value = value; updateMotorAsymmetric(); break;
                // The deceleration parameters have no control here and are ignored.
                case jrkParameter.MaxDecelerationForwardByte: break;
                case jrkParameter.MaxAccelerationReverseByte: maxAccelerationReverse.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationReverseByte: break;

                case jrkParameter.MaxDutyCycleForward: maxDutyCycleForward.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationForward: break;
                case jrkParameter.MaxDutyCycleReverse: maxDutyCycleReverse.Value = value; updateMotorAsymmetric(); break;
                case jrkParameter.MaxDecelerationReverse: break;

                case jrkParameter.CurrentCalibrationForward:
                    // Keeps the ratio of maximum current to calibration: current 30 with
                    // calibration 150 gives a factor of 200, and a new calibration of 300 then
                    // gives 60.
                    var oldFactor = maxCurrentForward.Value * 1000 / currentCalibrationForward.Value;
                    maxCurrentForward.Value = value * oldFactor / 1000;
                    currentCalibrationForward.Value = value;
                    updateMotorAsymmetric(); break;
                case jrkParameter.CurrentCalibrationReverse:
                    var oldFactor2 = maxCurrentReverse.Value * 1000 / currentCalibrationReverse.Value;
                    maxCurrentReverse.Value = value * oldFactor2 / 1000;
                    currentCalibrationReverse.Value = value;
                    updateMotorAsymmetric(); break;
                // Power is turned into current through the calibration: calibration 150 and power
                // 200 give 30; together with the calibration case this gives the same current
                // whichever of the two arrives first.
                case jrkParameter.MaxPowerForward: maxCurrentForward.Value = currentCalibrationForward.Value * value / 1000; updateMotorAsymmetric(); break;
                case jrkParameter.MaxPowerReverse: maxCurrentReverse.Value = currentCalibrationReverse.Value * value / 1000; updateMotorAsymmetric(); break;

                // The device stores a fifth of the shown duration: 20 shows as 100.
                case jrkParameter.BrakeDurationForwardByte: brakeDurationForward.Value = 5 * value; updateMotorAsymmetric(); break;
                case jrkParameter.BrakeDurationReverseByte: brakeDurationReverse.Value = 5 * value; updateMotorAsymmetric(); break;

                case jrkParameter.WhenOff:
                    // A value matching neither mode leaves both options clear.
                    whenOffBrake.Checked = value == (uint)jrkWhenOff.Brake;
                    whenOffCoast.Checked = value == (uint)jrkWhenOff.Coast;
                    break;

                // Error settings
                case jrkParameter.EnabledErrors:
                    // Each error's Enable follows its bit: with value 0x0006, bits 1 and 2 are
                    // enabled.
                    foreach (var errorControl in errorControls)
                        errorControl.Enable = ((value >> errorControl.BitNumber) & 1) != 0;
                    break;
                case jrkParameter.LatchedErrors:
                    foreach (var errorControl in errorControls)
                        errorControl.Latch = ((value >> errorControl.BitNumber) & 1) != 0;
                    break;
            }
            // Cleared only when the switch finishes; updateFormFromDevice clears it again if an
            // exception escapes.
            suppressEvents = false;
        }
    }
}
