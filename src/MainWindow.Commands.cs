/*
 * Handles the window's user commands for a connected jrk: keeping the target entry and scrollbar
 * in step and sending targets, clearing errors, guided learning of the feedback and input ranges,
 * motor direction detection, saving and loading settings files, factory reset, and the menu,
 * clipboard and graph window actions. Many handlers share the suppressEvents flag. It is set
 * around changes the code makes to controls, so ValueChanged and Click handlers return early
 * instead of looping or resending. Device calls go through jrk, and mode checks read
 * cachedParameters rather than the form's controls. Commands that change settings on the form
 * finish with EnableApplyButton, so the user still has to apply them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;

namespace Pololu.Jrk
{
    public partial class MainWindow: Form, IJrkParameterHolder
    {
        public delegate void InvokeDelegate();
        public static string docLink = "http://www.vendor.example/docs/0J38";

        /// <summary>
        /// Builds a new list on every get, holding only the direct children of ErrorTab that are
        /// ErrorControl instances, in ErrorTab.Controls order; controls nested inside other
        /// containers are not found. The 16 is only the starting capacity.
        /// </summary>
        public IList<ErrorControl> errorControls
        {
            get
            {
                IList<ErrorControl> result = new List<ErrorControl>(16);
                foreach(Control c in ErrorTab.Controls)
                {
                    if (c is ErrorControl)
                        result.Add((ErrorControl)c);
                }
                return result;
            }
        }

        /// <summary>
        /// Copies the entry's value to the scrollbar while suppressEvents is set, so the
        /// scrollbar's handler returns early instead of writing back. The flag is cleared before
        /// setTarget, so one change sends at most one target.
        /// </summary>
        private void targetEntry_ValueChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = true;
            // The entry's value is cast to int, so any fractional part is dropped.
            targetScrollbar.Value = (int)targetEntry.Value;

            suppressEvents = false;
            if (autoSendTargetCheckbox.Checked)
                setTarget();
        }

        /// <summary>
        /// Mirror of targetEntry_ValueChanged; either control can start the change, and the flag
        /// stops the other one from echoing it back.
        /// </summary>
        private void targetScrollbar_ValueChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            suppressEvents = true;

            targetEntry.Value = targetScrollbar.Value;
            suppressEvents = false;

            if (autoSendTargetCheckbox.Checked)
                setTarget();
        }

        private void setTargetButton_Click(object sender, EventArgs e)
        {
            setTarget();
        }

        /// <summary>
        /// Sends the entry's value, cast to ushort, as the new target. Exceptions are shown to the
        /// user and not rethrown, so the event handlers that call this never see them.
        /// </summary>
        private void setTarget()
        {

            try
            {
                jrk.setTarget((ushort)targetEntry.Value);
            }
            catch(Exception e)
            {
                displayException(e);
            }
        }

        private void clearErrorsButton_Click(object sender, EventArgs e)
        {
            try { jrk.clearErrors(); }
            catch (Exception ex) { displayException(ex); }
        }

        /// <summary>
        /// Runs two guards before learning the feedback range. First, the feedback mode in
        /// cachedParameters must be analog. Second, the mode combo box's SelectedIndex must equal
        /// that cached value, which catches a mode that was picked on the form but not applied yet.
        /// </summary>
        private void FeedbackDetect_Click(object sender, EventArgs e)
        {
            if (cachedParameters.getJrkParameter(jrkParameter.FeedbackMode) != (byte)feedback_mode.ANALOG_MODE)
            {
                displayException("Feedback mode must be Analog before using the Feedback Detect function.");
                return;
            }

            if (cachedParameters.getJrkParameter(jrkParameter.FeedbackMode) != feedbackMode.SelectedIndex)
            {
                displayException("You must apply the new feedback mode before using the Feedback Detect function." +
                    "  Please click the \"" + ApplyButton.Text + "\" button.");
                return;
            }

            // The motor is turned off only when no error flag bits are set. Only in that case is
            // target 0 sent afterwards, so a device that already reports errors gets neither call.
            bool start_motor_off = (0 == jrk.getVariables().errorFlagBits);
            if (start_motor_off)
                jrk.motorOff();
            LearnFeedback();
            if (start_motor_off)
                jrk.setTarget(0);
            EnableApplyButton(null, null);
        }

        /// <summary>
        /// Takes two readings, at the maximum and then the minimum position. If the user cancels
        /// either prompt, it returns before any control is written. It does not set suppressEvents,
        /// so each assignment below can raise that control's own handler.
        /// </summary>
        private void LearnFeedback()
        {
            if (!command("Please move output to the maximum (motor forward) position, then click OK.", "Feedback Detect"))
                return;
            ushort feedback1 = jrk.getVariables().feedback;
            if (!command("Please move output to the minimum (motor reverse) position, then click OK.", "Feedback Detect"))
                return;
            ushort feedback2 = jrk.getVariables().feedback;

			// A higher reading at the minimum position means the feedback runs backwards. In that
			// case invert is checked and the two readings are swapped, so feedbackMinimum always
			// gets the smaller one.
			if(feedback2 > feedback1)
            {
                feedbackInvert.Checked = true;
                feedbackMinimum.Value = feedback1;
                feedbackMaximum.Value = feedback2;
            }
            else
            {
                feedbackInvert.Checked = false;
                feedbackMinimum.Value = feedback2;
                feedbackMaximum.Value = feedback1;
            }

            // Each disconnect limit sits halfway between its range end and the end of the 0 to
            // 4095 scale. Example: with min 1000 and max 3095, the disconnect minimum is 500 and
            // the disconnect maximum is 4095 - 1000/2 = 3595.
            feedbackDisconnectMinimum.Value = feedbackMinimum.Value / 2;
            feedbackDisconnectMaximum.Value = 4095 - (4095 - feedbackMaximum.Value) / 2;
        }


        /// <summary>
        /// Widens the feedback range and both disconnect limits to the full 0 to 4095 scale, with
        /// handlers suppressed while the computed values refresh. The flag is cleared before
        /// EnableApplyButton so that call is not suppressed.
        /// </summary>
        private void FeedbackResetRange_Click(object sender, EventArgs e)
        {
            suppressEvents = true;
            feedbackDisconnectMinimum.Value = 0;
            feedbackMinimum.Value = 0;
            feedbackMaximum.Value = 4095;
            feedbackDisconnectMaximum.Value = 4095;
            UpdateEnabledStatesAndComputedValues(null,null);
            suppressEvents = false;
            EnableApplyButton(null, null);
        }

        /** Moves the user through the steps of learning the input. */
        private void LearnButton_Click(object sender, EventArgs e)
        {
            // Learn Input Range only supports the analog and pulse width input modes, read from
            // the cached parameters.
            if (cachedParameters.getJrkParameter(jrkParameter.InputMode) != (byte)input_mode.INPUT_ANALOG
                && cachedParameters.getJrkParameter(jrkParameter.InputMode) != (byte)input_mode.INPUT_PULSE_WIDTH)
            {
                displayException("You must be in analog or pulse width input mode to use the Learn Input Range function.");
                return;
            }

            // As in FeedbackDetect_Click, the combo selection must match the cached mode, so an
            // input mode that has not been applied is refused.
            if (cachedParameters.getJrkParameter(jrkParameter.InputMode) != inputMode.SelectedIndex)
            {
                displayException("You must apply the new input mode before using the Learn Input Range function.");
                return;
            }
            bool start_motor_off = (0 == jrk.getVariables().errorFlagBits);
            if (start_motor_off)
                jrk.motorOff();
            LearnInput();
            if (start_motor_off)
                jrk.setTarget(0);
            EnableApplyButton(null, null);
        }

        /// <summary>
        /// Takes three readings: maximum, minimum and neutral. Nothing on the form is written until
        /// all three are in, so cancelling any prompt leaves every control unchanged. All writes
        /// happen under suppressEvents. UpdateEnabledStatesAndComputedValues runs once at the end,
        /// after the flag is cleared.
        /// </summary>
        private void LearnInput()
        {
            if (!command("Set input to maximum position, then click OK.","Learn Input"))
                return;
            ushort input1 = jrk.getVariables().input;

            if (!command("Set input to minimum position, then click OK.","Learn Input"))
                return;
            ushort input2 = jrk.getVariables().input;

            if (!command("Set input to neutral position, then click OK.","Learn Input"))
                return;
            ushort neutral = jrk.getVariables().input;

            suppressEvents = true;
            updateInputNeutral(neutral);

            // Same swap rule as LearnFeedback: a higher reading at the minimum position checks
            // invert, and inputMinimum always gets the smaller reading.
            if (input2 > input1)
            {
                inputMaximum.Value = input2;
                inputMinimum.Value = input1;
                inputInvert.Checked = true;
            }
            else
            {
                inputMaximum.Value = input1;
                inputMinimum.Value = input2;
                inputInvert.Checked = false;
            }
            // Same halfway rule as for feedback. Example: min 600 and max 3495 give disconnect
            // limits of 300 and 4095 - 600/2 = 3795.
            inputDisconnectMinimum.Value = inputMinimum.Value / 2;
            inputDisconnectMaximum.Value = 4095 - (4095 - inputMaximum.Value) / 2;
            // Asymmetric control is turned on because the learned neutral need not be centred
            // between the learned minimum and maximum.
            controlAsymmetric.Checked = true;
            suppressEvents = false;
            UpdateEnabledStatesAndComputedValues(null, null);
        }

        /// <summary>
        /// Restores the default input and output scaling: no invert, symmetric control, full 0 to
        /// 4095 ranges, neutral edges and output neutral at 2048, and no dead zone. The disconnect
        /// limits are not changed here.
        /// </summary>
        private void InputResetRangeButton_Click(object sender, EventArgs e)
        {
            suppressEvents = true;

            inputInvert.Checked = false;
            controlAsymmetric.Checked = false;

            inputMaximum.Value = 4095;
            inputMinimum.Value = 0;
            inputNeutralMin.Value = 2048;
            deadZone.Value = 0;
            inputNeutralMax.Value = 2048;

            outputMaximum.Value = 4095;
            outputMinimum.Value = 0;
            outputNeutral.Value = 2048;

            suppressEvents = false;
            EnableApplyButton(null, null);
        }

        /// <summary>
        /// Turning on sends the entry's current target before clearing errors, so the device
        /// already holds that target when the errors clear. Exceptions from either call are not
        /// caught here.
        /// </summary>
        private void setMotorState(bool motorOn)
        {
            if (!motorOn)
                jrk.motorOff();
            else
            {
                jrk.setTarget((ushort)targetEntry.Value);
                jrk.clearErrors();
            }
        }
        /// <summary>
        /// A checked stopMotorCheckBox means stopped, so the requested state is the inverse. Clicks
        /// are ignored while suppressEvents is set.
        /// </summary>
        private void stopMotorCheckBox_Click(object sender, EventArgs e)
        {
            if (suppressEvents)
                return;
            setMotorState(!stopMotorCheckBox.Checked);
        }

        /// <summary>
        /// Drives the motor to learn whether its direction needs inverting, after an OK/Cancel
        /// confirmation. suppressEvents is held for the whole run and released in the outer
        /// finally, which also runs after the early returns.
        /// </summary>
        private void motorDirectionDetect_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK !=
                MessageBox.Show("Really detect motor direction?  This will drive the motor!\n"
                + "Feedback must be configured and tested before proceeding.\n"
                + "It is also recommended that you set Max. duty cycle, Max. current,\n"
                + "and enable the \"Max. current exceeded\" error for this test.",
                "Detect motor direction confirmation",
                MessageBoxButtons.OKCancel))
            {
                return;
            }

            suppressEvents = true;
            bool detected = false;
            try
            {
                // display an exception when trying to detect motor dir and there is already an error...the user could be confused
                // because the motor is off anyway
                if ((jrk.getVariables().errorFlagBits & ~0x09) != 0)
                {
                    displayException("An error is stopping the motor.  You must fix this before detecting the direction.");
                    return;
                }

                // Checking for analog feedback is probably unnecessary due to the checks above, but there could be
                // other error flags that are still set so there's no harm in checking.
                if(cachedParameters.getJrkParameter(jrkParameter.FeedbackMode) != (byte)feedback_mode.ANALOG_MODE)
                {
                    displayException("Feedback mode must be Analog to detect the motor direction.");
                    return;
                }

                // Starting the PID from the current position will likely cause the motor to move.  Also,
                // the integral might have wound up past maximum duty cycle while the error flags were preventing
                // the PID to be evaluated.
                jrk.motorOff();

                try
                {
                    // Prepare for motor direction detect.
                    jrk.setJrkParameter(jrkParameter.InputMode, (byte)input_mode.USB_MODE);
                    jrk.setJrkParameter(jrkParameter.ResetIntegralTimeout, 1);
                    jrk.setJrkParameter(jrkParameter.MaximumAccelerationConstant, 3);
                    jrk.setJrkParameter(jrkParameter.MaximumDecelerationConstant, 8);
                    jrk.setJrkParameter(jrkParameter.ForwardLossLimit, 0);
                    jrk.setJrkParameter(jrkParameter.ReverseLossLimit, 0);
                    jrk.reinitialize();

                    detected = DoMotorDirectionDetect();
                }
                finally
                {
                    // Restore the affected parameters
                    jrk.setJrkParameter(jrkParameter.InputMode, cachedParameters.getJrkParameter(jrkParameter.InputMode));
                    jrk.setJrkParameter(jrkParameter.ResetIntegralTimeout,
                        cachedParameters.getJrkParameter(jrkParameter.ResetIntegralTimeout));
                    jrk.setJrkParameter(jrkParameter.MaximumAccelerationConstant,
                        cachedParameters.getJrkParameter(jrkParameter.MaximumAccelerationConstant));
                    jrk.setJrkParameter(jrkParameter.MaximumDecelerationConstant,
                        cachedParameters.getJrkParameter(jrkParameter.MaximumDecelerationConstant));
                    jrk.setJrkParameter(jrkParameter.ForwardLossLimit,
                        cachedParameters.getJrkParameter(jrkParameter.ForwardLossLimit));
                    jrk.setJrkParameter(jrkParameter.ReverseLossLimit,
                        cachedParameters.getJrkParameter(jrkParameter.ReverseLossLimit));
                    jrk.reinitialize();
                    jrk.motorOff();
                    // Waits twice the cached reset integral timeout in milliseconds, capped at
                    // 200. Example: a timeout of 50 waits 100 ms, and any timeout of 100 or more
                    // waits 200 ms. The motor is turned off both before and after the wait.
                    System.Threading.Thread.Sleep(Math.Min((int)cachedParameters.getJrkParameter(jrkParameter.ResetIntegralTimeout), 100)*2);
                    jrk.motorOff();
                }
            }
            finally
            {
                suppressEvents = false;
            }

            // Apply is enabled only when DoMotorDirectionDetect reports that it changed the motor
            // invert checkbox.
            if (detected)
                EnableApplyButton(null,null);
        }

        /// <summary>
        /// Steps the target away from 2048 in increments of 32, one step every 50 ms, until scaled
        /// feedback moves more than 100 counts. Then it compares the direction the feedback moved
        /// with the direction the target moved. It returns true only when it changed motorInvert on
        /// the form.
        /// </summary>
        private bool DoMotorDirectionDetect()
        {
            const int THRESHOLD = 100;      // counts
            const int DELTA = 32;           // target step
            Variables vars;
            int feedback1;  // First feedback value
            int feedback2;  // Second feedback value
            int duty_cycle;
            int i;
            ushort duty_cycle_target;    // 0-4095
            int motor_neutral;
            bool reversed = false;

            /* Give some time for the variables to settle. */
            System.Threading.Thread.Sleep(250);

            // Prompt the user to center the output before driving the motor.
            do
            {
                vars = jrk.getVariables();
                feedback1 = vars.scaledFeedback;
                // Accepts a starting scaled feedback from 0x400 to 0xBFF, the middle half of the 0
                // to 4095 scale. That leaves room to move either way. Cancelling the prompt ends
                // detection and returns false.
                if(feedback1 >= 0x400 && feedback1 <= 0xBFF)
                    break;
                if(!command("Center the output, then click OK.","Output not centered"))
                    return false;
            } while(true);

            motor_neutral = 0x800;

            int direction = 1;
            // The target moves away from the nearer end of the scale. Example: a feedback of 1500
            // is below 2048, so direction is +1 and the targets run 2080, 2112, and so on.
            if (feedback1 >= motor_neutral)
                direction = -1; // We're above neutral, so drive the target down.

            // i runs 32, 64 and so on up to 4064, which is 127 steps. Each target is clamped to 0
            // to 4095, so the last steps in a direction all send the clamped end value.
            for (i = DELTA; i <= 0xFFF; i += DELTA)
            {
                duty_cycle_target = (ushort)Math.Max(0, motor_neutral + i*direction);
                if (duty_cycle_target > 4095)
                    duty_cycle_target = 4095;
                jrk.setTarget(duty_cycle_target);
                Thread.Sleep(50);
                vars = jrk.getVariables();
                feedback2 = vars.scaledFeedback;
                // reversed is set when the feedback moved opposite to the target. Example: from a
                // feedback of 1500 with direction +1, a reading below 1400 sets reversed.
                if (feedback2 > feedback1 + THRESHOLD)
                {
                    if (direction != -1) // Increasing the target increased the feedback value.
                        break;
                    // Decreasing the target increased the feedback value.
                    reversed = true;
                    break;
                }
                else if (feedback2 < (feedback1 - THRESHOLD))
                {
                    if (direction != 1) // Decreasing the target decreased the feedback value.
                        break;
                    // Increasing the target decreased the feedback value.
                    reversed = true;
                    break;
                }
            }
            // The duty cycle is read while the motor is still driven, so the failure message can
            // report it.
            duty_cycle = jrk.getVariables().dutyCycle;

            jrk.motorOff();
            System.Threading.Thread.Sleep(250); // allow motor to stop

            // i can only exceed 0xFFF when the loop ran out without a break: after 4064 it becomes
            // 4096. That means no step moved the feedback by more than 100.
            if (i > 0xFFF)
            {
                displayException("Error detecting motor direction:" +
                    "  Driving the motor with" +
                    " a duty cyle of " + duty_cycle + " did not change the measured feedback." +
                    "  Check your motor and feedback connections.");
                return false;
            }
            else
            {
                bool oldMotorInvert = motorInvert.Checked;
                // The new motor invert value is reversed, flipped again when the cached
                // FeedbackInvert is 1. A message and a true result come only when this differs
                // from the checkbox's earlier state; an unchanged value returns false.
                if (1 == cachedParameters.getJrkParameter(jrkParameter.FeedbackInvert))
                    motorInvert.Checked = !reversed;
                else
                    motorInvert.Checked = reversed;
                if (oldMotorInvert && !motorInvert.Checked)
                {
                    MessageBox.Show("The motor is NOT inverted.  Please click the apply button to apply this setting to the jrk.");
                    return true;
                }
                else if (!oldMotorInvert && motorInvert.Checked)
                {
                    MessageBox.Show("The motor is inverted.  Please click the apply button to apply this setting to the jrk.");
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Needs a connected jrk. The writer is closed only after ConfigurationFile.save succeeds,
        /// and any exception is shown. The underlying stream is closed on both paths.
        /// </summary>
        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.OverwritePrompt = true;

            if (DialogResult.OK != saveFileDialog.ShowDialog())
                return;

            System.IO.Stream stream = saveFileDialog.OpenFile();
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
            try
            {
                ConfigurationFile.save(writer, this);
                writer.Close();
            }
            catch (Exception exception)
            {
                displayException(exception);
            }
            stream.Close();
        }

        /// <summary>
        /// Needs a connected jrk. The finally closes the stream whenever it was opened, including
        /// when the load throws; cancelling the dialog leaves it null. Computed values on the form
        /// are refreshed after a successful load.
        /// </summary>
        private void loadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }
            System.IO.Stream stream = null;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;

                if (DialogResult.OK != openFileDialog.ShowDialog())
                    return;

                stream = openFileDialog.OpenFile();
                System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                ConfigurationFile.load(reader, this);
                UpdateEnabledStatesAndComputedValues(null, null);
                reader.Close();
                stream.Close();
            }
            catch (Exception exception)
            {
                displayException(exception);
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposes the form directly instead of calling Close.
            Dispose();
        }

        // Only the back colour marks the hover: a new BorderStyle makes Mono recreate the
        // preview's window under the pointer, which raises MouseLeave and MouseEnter again
        // without end.
        private void graphPreview_MouseEnter(object sender, EventArgs e)
        {
            graphPreview.PlotBackColor = Color.AliceBlue;
        }


        private void graphPreview_MouseLeave(object sender, EventArgs e)
        {
            graphPreview.PlotBackColor = Color.White;
        }

        /// <summary>
        /// A minimized graph window is restored; otherwise it is shown, which has no visible effect
        /// if it is already visible. In both cases it then gets focus.
        /// </summary>
        private void graphPreview_Click(object sender, EventArgs e)
        {
            if (graphWindow.WindowState == FormWindowState.Minimized)
            {
                graphWindow.WindowState = FormWindowState.Normal;
            }
            else
            {
                graphWindow.Show();
            }

            graphWindow.Focus();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Cut, copy and paste act only when the focused control found by focusedControl is a
        /// TextBox; otherwise the menu item does nothing.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = focusedControl();
            if (c is TextBox)
                ((TextBox)c).Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = focusedControl();
            if (c is TextBox)
                ((TextBox)c).Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = focusedControl();
            if (c is TextBox)
                ((TextBox)c).Paste();
        }

        /// <summary>
        /// Gets the control that is currently focused, or null if the focus is somewhere that we can't handle
        /// automatically.
        /// </summary>
        private Control focusedControl()
        {
            // Walks down from the form, at each level taking the first child whose ContainsFocus
            // is true, and stops at a control with no children. It returns null when no child at
            // some level contains the focus. That includes a container that holds the focus
            // itself.
            Control parent = this;

            if (!parent.ContainsFocus) return null;

            while (true)
            {
                if (parent.Controls.Count == 0)
                    return parent;

                Control focusedChild = null;
                foreach (Control child in parent.Controls)
                {
                    if (child.ContainsFocus)
                    {
                        focusedChild = child;
                        break;
                    }
                }

                if (focusedChild == null)
                    return null;

                parent = focusedChild;
            }
        }

        /// <summary>
        /// A checked stopMotorCheckBox means stopped, so only the On button is enabled, in green;
        /// unchecked enables only the red Off button. With no jrk connected, both buttons are
        /// disabled and get default colours.
        /// </summary>
        private void updateMotorButtons()
        {
            if (jrk != null && stopMotorCheckBox.Checked)
            {
                motorOnButton.Enabled = true;
                motorOnButton.BackColor = Color.LimeGreen;
                motorOnButton.ForeColor = Color.White;
            }
            else
            {
                motorOnButton.Enabled = false;
                motorOnButton.BackColor = Color.Transparent;
                motorOnButton.ForeColor = SystemColors.ControlText;
            }

            if (jrk != null && !stopMotorCheckBox.Checked)
            {
                motorOffButton.Enabled = true;
                motorOffButton.BackColor = Color.Red;
                motorOffButton.ForeColor = Color.White;
            }
            else
            {
                motorOffButton.Enabled = false;
                motorOffButton.BackColor = Color.Transparent;
                motorOffButton.ForeColor = SystemColors.ControlText;
            }
        }

        private void motorOffButton_Click(object sender, EventArgs e)
        {
            setMotorState(false);
        }

        private void motorOnButton_Click(object sender, EventArgs e)
        {
            setMotorState(true);
        }

        /// <summary>
        /// The check mark is refreshed each time the menu opens, because the graph window can be
        /// shown or hidden elsewhere.
        /// </summary>
        private void windowToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            variablesVsTimeToolStripMenuItem.Checked = graphWindow.Visible;
        }

        /// <summary>
        /// A checked item hides the graph window; otherwise it follows the same path as clicking
        /// the preview, which restores or shows the window.
        /// </summary>
        private void variablesVsTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (variablesVsTimeToolStripMenuItem.Checked)
                graphWindow.Hide();
            else
                graphPreview_Click(sender, e);
        }

        /// <summary>
        /// Refuses when there is no connection or when the firmware version string is exactly
        /// "1.1", and asks for confirmation before writing the reset value and reinitializing.
        /// </summary>
        private void resetToFactorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (jrk == null)
            {
                displayException("You must first connect to a jrk.");
                return;
            }

            if (jrk.firmwareVersionString == "1.1")
            {
                displayException("This feature is not available with firmware version 1.1." 
                    + "\nPlease contact Pololu for an upgrade.");
                return;
            }


            if (!confirm("Really reset to factory settings?  This will clear all of the settings on the jrk.",
                "Reset to factory settings"))
            {
                return;
            }

            // this magic value tells the device to reset
            jrk.setJrkParameter(jrkParameter.ResetToFactorySettings, 0xFF);

            // trigger the device to reset itself
            jrk.reinitialize();

            // Wait a little while
            int timeToWait = (int)cachedParameters.getJrkParameter(jrkParameter.ResetIntegralTimeout) * 2 + 1000;
            int ticksToWait = timeToWait / 10;
            
            for (int i = 0; i < ticksToWait; i++)
            {
                Thread.Sleep(10);
                applyProgressBar.Value = ((applyProgressBar.Maximum * i) / ticksToWait);

                // knock it down one pixel each iteration to flush out the update mechanism.
                if (applyProgressBar.Value != 0)
                    applyProgressBar.Value--;
            }
            // The bar is cleared before the form is reloaded from the device, so the form shows
            // the settings after the reset.
            applyProgressBar.Value = 0;

            // Update the UI from the device
            updateFormFromDevice();
        }

        private void goToOnlineDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            goToDocs();
        }

        /// <summary>
        /// Opens docLink with Process.Start. Only Win32Exception is caught and shown in a message
        /// box; any other exception reaches the caller.
        /// </summary>
        public static void goToDocs()
        {
            try
            {
                Process.Start(docLink);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show("Exception: " + ex.GetType().ToString() + ": " + ex.ToString());
            }

        }

        /// <summary>
        /// The chained assignment enables save, load and factory reset only while a jrk is
        /// connected, checked each time the File menu opens.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            saveSettingsToolStripMenuItem.Enabled = 
                loadSettingsToolStripMenuItem.Enabled = 
                resetToFactorySettingsToolStripMenuItem.Enabled = (jrk != null);
        }
    }
}
