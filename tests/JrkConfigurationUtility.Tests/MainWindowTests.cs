/*
 * Exercises MainWindow end to end through the Window base class, which shows a new window on
 * freshly plugged-in SimulatedJrk controllers before each test. Tests reach controls by field
 * name, set or click them, then pump the event loop so the form's timers and background reads
 * catch up before asserting. Dialogs the form opens are answered in order from a queue that answer
 * fills before the click, and their texts collect in messages. The pins helper sets the input and
 * feedback readings, and device opens a second connection to check what reached the controller.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pololu.UsbWrapper;
using Xunit;

namespace Pololu.Jrk.Tests
{
    /// <summary>
    /// Deriving from Window gives each test its own window, since xUnit creates and disposes a
    /// class instance per test.
    /// </summary>
    public class MainWindowTests : Window
    {
        [Fact]
        public void StartListsTheControllersConnectsToTheFirstAndSwitches()
        {
            // A second connection writes device 1's device number, then disconnects. The window,
            // started on device 0, reads device 1 only when it is selected below.
            Jrk second = device(1);
            second.setJrkParameter(jrkParameter.DeviceNumber, 42);
            second.disconnect();

            ComboBox deviceList = get<ComboBox>("deviceList");
            Assert.Equal(2, deviceList.Items.Count);
            // The window starts on the first listed controller, which reports firmware 1.1 and
            // device number 11.
            Assert.Equal("Firmware version: 1.1", get<Label>("firmwareVersionLabel").Text);
            Assert.Equal(11, value("serialDeviceNumber"));

            // Choosing the second entry rereads that controller, so the 42 written above shows.
            // Values loaded from a device are not edits, so Apply stays disabled.
            deviceList.SelectedIndex = 1;
            Assert.Equal("Firmware version: 1.3", get<Label>("firmwareVersionLabel").Text);
            Assert.Equal(42, value("serialDeviceNumber"));
            Assert.False(get<Button>("ApplyButton").Enabled);
        }

        [Fact]
        public void LiveStatusFollowsTheDeviceAndShowsALostConnection()
        {
            // The 600 ms pump gives the status updates time to show the new target and the
            // feedback time to move past 2100.
            get<NumericUpDown>("targetEntry").Value = 3000;
            click("setTargetButton");
            pump(600);

            Assert.Equal("3000", get<TextBox>("targetValue").Text);
            Assert.Equal("0x0000", get<TextBox>("errorLabel").Text);
            Assert.False(get<CheckBox>("stopMotorCheckBox").Checked);
            Assert.False(get<ErrorControl>("errorWaitingForCommand").Stopping);
            Assert.True(int.Parse(get<TextBox>("scaledFeedbackValue").Text) > 2100);
            Assert.False(get<Label>("connectionLostLabel").Visible);

            // Putting device 0 into the bootloader drops the connection, and the label then names
            // the lost controller.
            SimulatedJrk.devices[0].inBootloader = true;
            pump(300);
            Assert.True(get<Label>("connectionLostLabel").Visible);
            Assert.Equal("Connection to Jrk #00000211 was lost.", get<Label>("connectionLostLabel").Text);
        }

        [Fact]
        public void ApplyWritesTheEditsAndDisablesItself()
        {
            Button apply = get<Button>("ApplyButton");
            // Two edits, a number and an error row, are enough to enable Apply.
            get<NumericUpDown>("serialDeviceNumber").Value = 20;
            ErrorControl feedbackDisconnect = get<ErrorControl>("errorFeedbackDisconnect");
            feedbackDisconnect.Enable = true;
            Assert.True(apply.Enabled);

            click("ApplyButton");

            // Reading through a second connection shows that the values reached the controller,
            // not just the form.
            Jrk other = device();
            Assert.Equal(20u, other.getJrkParameter(jrkParameter.DeviceNumber));
            Assert.Equal(0x002Fu, other.getJrkParameter(jrkParameter.EnabledErrors));
            Assert.False(apply.Enabled);
        }

        [Fact]
        public void ApplyThenReloadKeepsEveryValueTheFormHolds()
        {
            // One line per setting, name then value. After load, Apply, Reload and Save, the saved
            // file must hold exactly these lines in this order after an "Initialized 0" line.
            string[] settings = {
                "MotorPwmFrequencyByte 1", "MotorInvert 1", "MaxAccelerationForwardByte 500", "MaxAccelerationReverseByte 400",
                "MaxDutyCycleForward 550", "MaxDutyCycleReverse 450", "CurrentCalibrationForward 40", "CurrentCalibrationReverse 30",
                "MaxPowerForward 100", "MaxPowerReverse 90", "BrakeDurationForwardByte 10", "BrakeDurationReverseByte 20", "WhenOff 1",
                "EnabledErrors 8191", "LatchedErrors 8081", "MotorMaxDutyCycleWhileFeedbackOutOfRange 300", "InputMode 2",
                "InputMinimum 100", "InputMaximum 4000", "OutputMinimum 10", "OutputNeutral 2000", "OutputMaximum 4090",
                "InputNeutralMin 1900", "InputNeutralMax 2200", "InputDisconnectMinimum 50", "InputDisconnectMaximum 4050",
                "InputPowerWithAux 1", "FeedbackClampDeadzone 7", "InputAnalogSamplesToAverage 5", "InputInvert 1",
                "InputScalingDegree 2", "EnableCrc 1", "DeviceNumber 99", "SerialTimeoutDividedBy100 250", "FixedBaudRate 115200",
                "SerialMode 3", "NeverSuspend 1", "FeedbackMode 1", "FeedbackAnalogSamplesToAverage 6", "FeedbackInvert 1",
                "FeedbackMinimum 300", "FeedbackMaximum 3800", "FeedbackPowerWithAux 1", "FeedbackDisconnectMinimum 150",
                "FeedbackDisconnectMaximum 3900", "ProportionalMultiplier 600", "ProportionalExponent 5", "IntegralMultiplier 7",
                "IntegralExponent 4", "DerivativeMultiplier 9", "DerivativeExponent 2", "PIDPeriod 20", "IntegralLimit 5000",
                "PIDResetIntegral 1" };
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, settings);
            // The queued answer types the path into the Open dialog that the menu item shows.
            answer("Open", fileName(file));
            click("loadSettingsToolStripMenuItem");
            click("ApplyButton");
            // An empty list means Apply raised no message for any loaded value.
            Assert.Empty(messages);
            // Reload rereads everything from the controller before saving, so a value lost on the
            // way to or from it breaks the comparison.
            click("ReloadButton");

            // A new Guid name gives a path that does not exist yet.
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            answer("Save", fileName(saved));
            click("saveSettingsToolStripMenuItem");
            Assert.Equal(new[] { "Initialized 0" }.Concat(settings), File.ReadAllLines(saved));
        }

        [Fact]
        public void ReloadShowsTheDeviceValuesAndASymmetricNeutralRange()
        {
            // The device values are written through a second connection while pidPeriod is changed
            // only in the form, so Reload must show the device's 33 and 10, not the form's 50.
            Jrk other = device();
            other.setJrkParameter(jrkParameter.DeviceNumber, 33);
            other.setJrkParameter(jrkParameter.InputNeutralMin, 1900);
            other.setJrkParameter(jrkParameter.InputNeutralMax, 2196);
            get<NumericUpDown>("pidPeriod").Value = 50;

            click("ReloadButton");

            Assert.Equal(33, value("serialDeviceNumber"));
            Assert.Equal(10, value("pidPeriod"));
            Assert.False(get<CheckBox>("controlAsymmetric").Checked);
            // The neutral range 1900 to 2196 is 296 wide, so deadZone shows half of it, 148, and
            // controlAsymmetric stays clear.
            Assert.Equal(148, value("deadZone"));
            Assert.Equal(1900, value("inputNeutralMin"));
            Assert.False(get<Button>("ApplyButton").Enabled);
        }

        [Fact]
        public void EnabledStatesFollowTheModes()
        {
            // In the starting mode, manual target entry is enabled and input scaling is disabled.
            ComboBox inputMode = get<ComboBox>("inputMode"), feedbackMode = get<ComboBox>("feedbackMode");
            Assert.True(get<GroupBox>("manualTargetGroupBox").Enabled);
            Assert.False(get<GroupBox>("inputScalingGroupBox").Enabled);

            // Index 1 enables scaling and the analog settings, while index 2 keeps scaling but
            // disables the analog settings. The feedback modes below follow the same pattern.
            inputMode.SelectedIndex = 1;
            Assert.False(get<GroupBox>("manualTargetGroupBox").Enabled);
            Assert.True(get<GroupBox>("inputScalingGroupBox").Enabled);
            Assert.True(get<GroupBox>("inputAnalogGroupBox").Enabled);
            inputMode.SelectedIndex = 2;
            Assert.True(get<GroupBox>("inputScalingGroupBox").Enabled);
            Assert.False(get<GroupBox>("inputAnalogGroupBox").Enabled);

            Assert.False(get<GroupBox>("feedbackScalingGroupBox").Enabled);
            feedbackMode.SelectedIndex = 1;
            Assert.True(get<GroupBox>("feedbackScalingGroupBox").Enabled);
            Assert.True(get<GroupBox>("feedbackAnalogGroupBox").Enabled);
            feedbackMode.SelectedIndex = 2;
            Assert.True(get<GroupBox>("feedbackScalingGroupBox").Enabled);
            Assert.False(get<GroupBox>("feedbackAnalogGroupBox").Enabled);

            // The baud rate box is editable only while the fixed-baud serial mode is chosen.
            Assert.False(get<NumericUpDown>("fixedBaudRate").Enabled);
            get<RadioButton>("serialModeUartFixedBaud").Checked = true;
            Assert.True(get<NumericUpDown>("fixedBaudRate").Enabled);
            get<RadioButton>("serialModeUartDetectBaud").Checked = true;
            Assert.False(get<NumericUpDown>("fixedBaudRate").Enabled);
        }

        [Fact]
        public void ReverseLimitsAndNeutralValuesStaySymmetricUnlessAsymmetric()
        {
            // While motorAsymmetric is clear, each reverse limit copies its forward one and cannot
            // be edited.
            get<NumericUpDown>("maxAccelerationForward").Value = 300;
            get<NumericUpDown>("maxCurrentForward").Value = 5;
            Assert.Equal(300, value("maxAccelerationReverse"));
            Assert.Equal(5, value("maxCurrentReverse"));
            Assert.False(get<NumericUpDown>("maxAccelerationReverse").Enabled);
            // Once asymmetric, a forward change leaves the reverse value at 300, and the reverse
            // box becomes editable.
            get<CheckBox>("motorAsymmetric").Checked = true;
            get<NumericUpDown>("maxAccelerationForward").Value = 200;
            Assert.Equal(300, value("maxAccelerationReverse"));
            Assert.True(get<NumericUpDown>("maxAccelerationReverse").Enabled);

            // Worked example: deadZone 100 gives 1948 and 2148, 100 either side of 2048. Setting
            // inputMinimum to 1000 moves both by 500, to 2448 and 2648, keeping the 200 width.
            // Setting outputMaximum to 3000 moves outputNeutral to 1500.
            get<NumericUpDown>("deadZone").Value = 100;
            Assert.Equal(1948, value("inputNeutralMin"));
            Assert.Equal(2148, value("inputNeutralMax"));
            get<NumericUpDown>("inputMinimum").Value = 1000;
            get<NumericUpDown>("outputMaximum").Value = 3000;
            Assert.Equal(2448, value("inputNeutralMin"));
            Assert.Equal(2648, value("inputNeutralMax"));
            Assert.Equal(1500, value("outputNeutral"));

            // With controlAsymmetric checked, inputNeutralMin keeps a typed value when
            // inputMinimum changes, and deadZone is disabled.
            get<CheckBox>("controlAsymmetric").Checked = true;
            get<NumericUpDown>("inputNeutralMin").Value = 2000;
            get<NumericUpDown>("inputMinimum").Value = 500;
            Assert.Equal(2000, value("inputNeutralMin"));
            Assert.False(get<NumericUpDown>("deadZone").Enabled);
        }

        [Fact]
        public void OrderWarningsShowWhenScalingValuesAreOutOfOrder()
        {
            // controlAsymmetric is checked first so the neutral values stay where they are while
            // inputMinimum moves past them.
            Label input = get<Label>("inputScalingOrderWarning"), feedback = get<Label>("feedbackScalingOrderWarning");
            Assert.False(input.Visible);
            get<CheckBox>("controlAsymmetric").Checked = true;
            get<NumericUpDown>("inputMinimum").Value = 3000;
            Assert.True(input.Visible);
            get<NumericUpDown>("inputMinimum").Value = 1000;
            Assert.False(input.Visible);
            // An outputNeutral of 4095 above an outputMaximum of 3000 is also out of order.
            get<NumericUpDown>("outputNeutral").Value = 4095;
            get<NumericUpDown>("outputMaximum").Value = 3000;
            Assert.True(input.Visible);

            // The feedback tab and mode are chosen before the feedback warning is checked.
            // FeedbackResetRange restores an ordered range, which hides the warning.
            get<TabControl>("tabControl1").SelectedIndex = 1;
            get<ComboBox>("feedbackMode").SelectedIndex = 1;
            Assert.False(feedback.Visible);
            get<NumericUpDown>("feedbackMinimum").Value = 3000;
            get<NumericUpDown>("feedbackMaximum").Value = 2000;
            Assert.True(feedback.Visible);
            click("FeedbackResetRange");
            Assert.False(feedback.Visible);
        }

        [Fact]
        public void ManualTargetScrollbarSendsTheTargetAutomatically()
        {
            // With auto send on, moving the scrollbar both updates targetEntry and writes the
            // target, without a click on setTargetButton.
            get<CheckBox>("autoSendTargetCheckbox").Checked = true;
            get<HScrollBar>("targetScrollbar").Value = 1000;

            Assert.Equal(1000, value("targetEntry"));
            Assert.Equal(1000, jrk.getVariables().target);
        }

        [Fact]
        public void RunAndStopMotorAndTheErrorRowsFollow()
        {
            // The window starts with the motor stopped and the waiting-for-command row counted
            // once.
            ErrorControl waiting = get<ErrorControl>("errorWaitingForCommand");
            Assert.True(get<CheckBox>("stopMotorCheckBox").Checked);
            Assert.True(waiting.Stopping);
            Assert.Equal(1u, waiting.Count);

            click("motorOnButton");
            pump(300);
            Assert.False(get<CheckBox>("stopMotorCheckBox").Checked);
            Assert.False(waiting.Stopping);
            Assert.True(get<Button>("motorOffButton").Enabled);

            // Each new stop adds to the count, taking it to 2, and resetCountsButton zeroes it
            // without any pumping.
            click("motorOffButton");
            pump(300);
            Assert.True(get<CheckBox>("stopMotorCheckBox").Checked);
            Assert.True(waiting.Stopping);
            Assert.Equal(2u, waiting.Count);

            click("resetCountsButton");
            Assert.Equal(0u, waiting.Count);
        }

        [Fact]
        public void ClearErrorsClearsALatchedErrorWhoseCauseIsGone()
        {
            // The feedback disconnect error is enabled and latched and its limit lowered to 3000,
            // then applied so the controller uses them.
            get<ComboBox>("feedbackMode").SelectedIndex = 1;
            get<NumericUpDown>("feedbackDisconnectMaximum").Value = 3000;
            ErrorControl feedbackDisconnect = get<ErrorControl>("errorFeedbackDisconnect");
            feedbackDisconnect.Enable = true;
            feedbackDisconnect.Latch = true;
            click("ApplyButton");

            // Feedback 3500 exceeds the 3000 limit and stops the motor. Returning to 2048 leaves
            // it stopped because the error is latched.
            pins(2048, 3500);
            pump(300);
            Assert.True(feedbackDisconnect.Stopping);
            Assert.Equal(1u, feedbackDisconnect.Count);
            pins(2048, 2048);
            pump(300);
            Assert.True(feedbackDisconnect.Stopping);

            // Clearing succeeds here because the reading is back inside the limit.
            click("clearErrorsButton");
            pump(300);
            Assert.False(feedbackDisconnect.Stopping);
        }

        [Fact]
        public void LearnInputRefusesTheWrongOrAnUnappliedMode()
        {
            // The first click comes before any Apply, while the controller still has its starting
            // input mode, and gets the mode message. After index 1 is applied, picking index 2
            // without applying gets the apply message.
            get<ComboBox>("inputMode").SelectedIndex = 1;
            click("LearnButton");
            click("ApplyButton");
            get<ComboBox>("inputMode").SelectedIndex = 2;
            click("LearnButton");

            Assert.Equal(new[] {
                "You must be in analog or pulse width input mode to use the Learn Input Range function.",
                "You must apply the new input mode before using the Learn Input Range function." }, messages);
        }

        [Fact]
        public void LearnInputSetsTheRangeFromTheThreeReadings()
        {
            // Input mode 1 and a dead zone of 20 are applied before learning starts.
            get<ComboBox>("inputMode").SelectedIndex = 1;
            get<NumericUpDown>("deadZone").Value = 20;
            click("ApplyButton");
            // Each queued action sets the pins before its prompt is dismissed, so the readings
            // arrive as maximum 3000, minimum 1000, then neutral 2000.
            answer("OK", f => pins(3000, 2048));
            answer("OK", f => pins(1000, 2048));
            answer("OK", f => pins(2000, 2048));

            click("LearnButton");

            Assert.Equal(3, messages.Count);
            Assert.Equal(3000, value("inputMaximum"));
            Assert.Equal(1000, value("inputMinimum"));
            // The neutral range is the neutral reading 2000 plus and minus the dead zone of 20.
            Assert.Equal(1980, value("inputNeutralMin"));
            Assert.Equal(2020, value("inputNeutralMax"));
            // The disconnect limits land outside the learned range, at 500 and 3547.5.
            Assert.Equal(500, value("inputDisconnectMinimum"));
            Assert.Equal(3547.5m, value("inputDisconnectMaximum"));
            Assert.False(get<CheckBox>("inputInvert").Checked);
            Assert.True(get<CheckBox>("controlAsymmetric").Checked);
            // The learned values are edits not yet applied, so Apply is enabled.
            Assert.True(get<Button>("ApplyButton").Enabled);
        }

        [Fact]
        public void LearnInputInvertsWhenTheMinimumReadsHigherAndStopsAtCancel()
        {
            get<ComboBox>("inputMode").SelectedIndex = 2;
            click("ApplyButton");
            // The first two readings come swapped, 1000 then 3000. This checks inputInvert, but
            // the smaller value is still stored as inputMinimum.
            answer("OK", f => pins(1000, 2048));
            answer("OK", f => pins(3000, 2048));
            answer("OK", f => pins(2000, 2048));
            click("LearnButton");
            Assert.True(get<CheckBox>("inputInvert").Checked);
            Assert.Equal(3000, value("inputMaximum"));
            Assert.Equal(1000, value("inputMinimum"));

            // On the second run, the second prompt is cancelled after one reading of 3500, and
            // nothing changes. Its two prompts bring the total to 5.
            answer("OK", f => pins(3500, 2048));
            answer("Cancel");
            click("LearnButton");
            Assert.Equal(3000, value("inputMaximum"));
            Assert.Equal(5, messages.Count);
        }

        [Fact]
        public void LearnFeedbackSetsTheRangeFromTheTwoReadings()
        {
            // Choosing analog in the form without applying it is refused.
            get<ComboBox>("feedbackMode").SelectedIndex = 1;
            click("FeedbackDetect");
            Assert.Equal("Feedback mode must be Analog before using the Feedback Detect function.", messages[0]);

            click("ApplyButton");
            // Two readings, 1000 then 3000, set the feedback range and check feedbackInvert, and
            // the disconnect limits come out as in the input case.
            answer("OK", f => pins(2048, 1000));
            answer("OK", f => pins(2048, 3000));
            click("FeedbackDetect");

            Assert.True(get<CheckBox>("feedbackInvert").Checked);
            Assert.Equal(1000, value("feedbackMinimum"));
            Assert.Equal(3000, value("feedbackMaximum"));
            Assert.Equal(500, value("feedbackDisconnectMinimum"));
            Assert.Equal(3547.5m, value("feedbackDisconnectMaximum"));
            Assert.True(get<Button>("ApplyButton").Enabled);
        }

        [Fact]
        public void DetectMotorDirectionFindsTheSimulatedDirection()
        {
            // A dialog comes before the mode message, so the mode message is the second one
            // recorded.
            answer("OK");
            click("motorDirectionDetect");
            Assert.Equal("Feedback mode must be Analog to detect the motor direction.", messages[1]);

            get<ComboBox>("feedbackMode").SelectedIndex = 1;
            // The controller gets MotorInvert 1 while the form is set back to unchecked, so the
            // checked box afterwards comes from the detection and not from the form.
            get<CheckBox>("motorInvert").Checked = true;
            click("ApplyButton");
            get<CheckBox>("motorInvert").Checked = false;
            answer("OK");
            click("motorDirectionDetect");

            Assert.True(get<CheckBox>("motorInvert").Checked);
            Assert.StartsWith("The motor is inverted.", messages[3]);
            Assert.Equal(1u, device().getJrkParameter(jrkParameter.MotorInvert));

            // The controller is unplugged at the centering prompt: the form's handlers work again.
            click("ApplyButton");
            // The second prompt's action puts the controller into the bootloader before dismissing
            // it, so the click ends in an exception.
            pins(2048, 500);
            answer("OK");
            answer("OK", f => SimulatedJrk.devices[0].inBootloader = true);
            Assert.ThrowsAny<Exception>(() => click("motorDirectionDetect"));
            SimulatedJrk.devices[0].inBootloader = false;
            get<NumericUpDown>("serialDeviceNumber").Value = 30;
            Assert.True(get<Button>("ApplyButton").Enabled);
        }

        [Fact]
        public void SettingsFileSavedFromOneControllerOpensOnTheOther()
        {
            // The file is saved from device 0, then edited on disk so two values differ from
            // anything on device 1.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            answer("Save", fileName(file));
            click("saveSettingsToolStripMenuItem");
            File.WriteAllText(file, File.ReadAllText(file).Replace("DeviceNumber 11", "DeviceNumber 77").Replace("PIDPeriod 10", "PIDPeriod 25"));
            get<ComboBox>("deviceList").SelectedIndex = 1;

            answer("Open", fileName(file));
            // Loaded values show in the form but are not written, so Apply is enabled.
            click("loadSettingsToolStripMenuItem");
            Assert.Equal(77, value("serialDeviceNumber"));
            Assert.Equal(25, value("pidPeriod"));
            Assert.True(get<Button>("ApplyButton").Enabled);

            // The second line's value is not a number. The load reports that line's number and
            // text in a single message, and the valid first line is still taken.
            File.WriteAllText(file, "DeviceNumber 5\nDeviceNumber five\n");
            answer("Open", fileName(file));
            click("loadSettingsToolStripMenuItem");
            Assert.Equal("Line 2 of the settings file could not be read: \"DeviceNumber five\".", messages.Single());
            Assert.Equal(5, value("serialDeviceNumber"));
        }

        [Fact]
        public void ResetToDefaultsIsRefusedOnFirmware11AndRestoresTheFactoryValues()
        {
            // Device 0 reports firmware 1.1 and gets a refusal.
            click("resetToFactorySettingsToolStripMenuItem");
            Assert.StartsWith("This feature is not available with firmware version 1.1.", messages[0]);

            // On device 1 the device number is changed and applied, then Yes confirms the reset.
            // This brings both the form and the window's own connection back to 11.
            get<ComboBox>("deviceList").SelectedIndex = 1;
            get<NumericUpDown>("serialDeviceNumber").Value = 50;
            click("ApplyButton");
            answer("Yes");
            click("resetToFactorySettingsToolStripMenuItem");

            Assert.Equal(11, value("serialDeviceNumber"));
            Assert.Equal(11u, jrk.getJrkParameter(jrkParameter.DeviceNumber));
        }

        [Fact]
        public void UpgradeFirmwareStartsTheBootloaderAndOpensTheDialog()
        {
            // Yes confirms the upgrade, and Cancel closes the FirmwareUpgrade dialog, which goes
            // into dialogs because it is not a message box.
            answer("Yes");
            answer("Cancel");
            click("upgradeFirmwareToolStripMenuItem");

            Assert.IsType<FirmwareUpgrade>(dialogs[0]);
            // The first controller is now in the bootloader and leaves the list, so the window
            // shows the remaining one, at firmware 1.3.
            Assert.True(SimulatedJrk.devices[0].inBootloader);
            Assert.Single(get<ComboBox>("deviceList").Items);
            Assert.Equal("Firmware version: 1.3", get<Label>("firmwareVersionLabel").Text);
        }

        [Fact]
        public void PlotsWindowShowsTheReadingsAndHidesWhenClosed()
        {
            GraphWindow graphWindow = get<GraphWindow>("graphWindow");
            click("variablesVsTimeToolStripMenuItem");
            Assert.True(graphWindow.Visible);

            get<NumericUpDown>("targetEntry").Value = 3000;
            click("setTargetButton");
            pump(500);
            // The plot's path list is private and read by reflection. There are five paths, and
            // index 1 holds the target.
            GraphPanel graph = (GraphPanel)typeof(GraphWindow).GetField("graph", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graphWindow);
            IList paths = (IList)typeof(GraphPanel).GetField("pathList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph);
            Assert.Equal(5, paths.Count);
            PointF[] target = (PointF[])paths[1].GetType().GetField("points").GetValue(paths[1]);
            // The target's newest point is scaled by 100 / 4095: 3000 * 100 / 4095 is about 73.26,
            // compared to one decimal place.
            Assert.Equal(3000 * 100f / 4095, target[target.Length - 1].Y, 1);

            // Closing only hides the plots window, so the menu item can show it again.
            graphWindow.Close();
            Assert.False(graphWindow.Visible);
            click("variablesVsTimeToolStripMenuItem");
            Assert.True(graphWindow.Visible);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            click("aboutToolStripMenuItem");

            AboutBox about = Assert.IsType<AboutBox>(dialogs[0]);
            // Some control on the about box must show the version string.
            Assert.Contains(about.Controls.Cast<Control>(), c => c.Text == "Version " + AppInfo.versionNumber);
        }

        [Fact]
        public void CopyTakesTheFocusedTextAndClosingDisconnects()
        {
            get<NumericUpDown>("targetEntry").Value = 1234;
            click("setTargetButton");
            pump(300);
            TextBox target = get<TextBox>("targetValue");
            // The window is activated and the text box focused so that Copy takes the text box's
            // selection.
            window.Activate();
            target.Focus();
            target.SelectAll();
            click("copyToolStripMenuItem");
            Assert.Equal("1234", Clipboard.GetText());

            // Closing clears the window's connection and stops the background worker, and the
            // short pump gives that time to finish.
            window.Close();
            pump(100);
            Assert.Null(jrk);
            Assert.False(get<System.ComponentModel.BackgroundWorker>("backgroundWorker").IsBusy);
        }
    }
}
