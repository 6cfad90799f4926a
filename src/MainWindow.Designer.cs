namespace Pololu.Jrk
{
    public partial class MainWindow : System.Windows.Forms.Form, IJrkParameterHolder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.firmwareVersionLabel = new System.Windows.Forms.Label();
            this.connectionLostLabel = new System.Windows.Forms.Label();
            this.stopMotorCheckBox = new System.Windows.Forms.CheckBox();
            this.targetValue = new System.Windows.Forms.TextBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.errorLabel = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pidPeriodExceeded = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pidPeriodCount = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.scaledFeedbackValue = new System.Windows.Forms.TextBox();
            this.scaledFeedbackValueLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.deviceList = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToFactorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variablesVsTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToOnlineDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.InputTab = new System.Windows.Forms.TabPage();
            this.labelInputMode = new System.Windows.Forms.Label();
            this.inputMode = new System.Windows.Forms.ComboBox();
            this.inputAnalogGroupBox = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.inputPowerWithAux = new System.Windows.Forms.CheckBox();
            this.InputAnalogSamples = new System.Windows.Forms.ComboBox();
            this.inputScalingGroupBox = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.deadZone = new System.Windows.Forms.NumericUpDown();
            this.inputScalingOrderWarning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.inputDisconnectMaximum = new System.Windows.Forms.NumericUpDown();
            this.labelInputDisconnectMaximum = new System.Windows.Forms.Label();
            this.inputDisconnectMinimum = new System.Windows.Forms.NumericUpDown();
            this.labelInputDisconnectMin = new System.Windows.Forms.Label();
            this.inputScalingDegree = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labelInputScalingDegree = new System.Windows.Forms.Label();
            this.outputMinimum = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.LearnButton = new System.Windows.Forms.Button();
            this.InputResetRangeButton = new System.Windows.Forms.Button();
            this.outputNeutral = new System.Windows.Forms.NumericUpDown();
            this.inputInvert = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.outputMaximum = new System.Windows.Forms.NumericUpDown();
            this.inputMaximum = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.inputNeutralMax = new System.Windows.Forms.NumericUpDown();
            this.controlAsymmetric = new System.Windows.Forms.CheckBox();
            this.inputNeutralMin = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.inputMinimum = new System.Windows.Forms.NumericUpDown();
            this.manualTargetGroupBox = new System.Windows.Forms.GroupBox();
            this.targetEntry = new System.Windows.Forms.NumericUpDown();
            this.setTargetButton = new System.Windows.Forms.Button();
            this.labelTargetScrollbarHighEnd = new System.Windows.Forms.Label();
            this.autoSendTargetCheckbox = new System.Windows.Forms.CheckBox();
            this.labelTargetScrollbarLowEnd = new System.Windows.Forms.Label();
            this.targetScrollbar = new System.Windows.Forms.HScrollBar();
            this.serialGroupBox = new System.Windows.Forms.GroupBox();
            this.neverSuspend = new System.Windows.Forms.CheckBox();
            this.serialModeUsbDualPort = new System.Windows.Forms.RadioButton();
            this.serialModeUsbChained = new System.Windows.Forms.RadioButton();
            this.labelSerialDeviceNumber = new System.Windows.Forms.Label();
            this.serialDeviceNumber = new System.Windows.Forms.NumericUpDown();
            this.fixedBaudRate = new System.Windows.Forms.NumericUpDown();
            this.serialModeUartDetectBaud = new System.Windows.Forms.RadioButton();
            this.enableCrc = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serialModeUartFixedBaud = new System.Windows.Forms.RadioButton();
            this.serialTimeout = new System.Windows.Forms.NumericUpDown();
            this.FeedbackTab = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.feedbackMode = new System.Windows.Forms.ComboBox();
            this.feedbackScalingGroupBox = new System.Windows.Forms.GroupBox();
            this.feedbackScalingOrderWarning = new System.Windows.Forms.Label();
            this.feedbackDisconnectMaximum = new System.Windows.Forms.NumericUpDown();
            this.feedbackInvert = new System.Windows.Forms.CheckBox();
            this.labelFeedbackDisconnectMaximum = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.feedbackDisconnectMinimum = new System.Windows.Forms.NumericUpDown();
            this.feedbackMaximum = new System.Windows.Forms.NumericUpDown();
            this.labelFeedbackDisconnectMinimum = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.feedbackMinimum = new System.Windows.Forms.NumericUpDown();
            this.FeedbackResetRange = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.FeedbackDetect = new System.Windows.Forms.Button();
            this.feedbackAnalogGroupBox = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.feedbackPowerWithAux = new System.Windows.Forms.CheckBox();
            this.FeedbackAnalogSamples = new System.Windows.Forms.ComboBox();
            this.pidTab = new System.Windows.Forms.TabPage();
            this.feedbackDeadzone = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            this.PIDResetIntegral = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pidIntegralLimit = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.pidPeriod = new System.Windows.Forms.NumericUpDown();
            this.derivativeConstantControl = new Pololu.Jrk.PIDConstantControl();
            this.integralConstantControl = new Pololu.Jrk.PIDConstantControl();
            this.proportionalConstantControl = new Pololu.Jrk.PIDConstantControl();
            this.MotorTab = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange = new System.Windows.Forms.Label();
            this.maxDutyCycleWhileFeedbackOutOfRange = new System.Windows.Forms.NumericUpDown();
            this.whenOffCoast = new System.Windows.Forms.RadioButton();
            this.whenOffBrake = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.brakeDurationReverse = new System.Windows.Forms.NumericUpDown();
            this.brakeDurationForward = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.currentCalibrationReverse = new System.Windows.Forms.NumericUpDown();
            this.currentCalibrationForward = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.motorAsymmetric = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.maxCurrentReverse = new System.Windows.Forms.NumericUpDown();
            this.maxDutyCycleReverse = new System.Windows.Forms.NumericUpDown();
            this.maxAccelerationReverse = new System.Windows.Forms.NumericUpDown();
            this.maxCurrentForward = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.maxDutyCycleForward = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.maxAccelerationForward = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.motorDirectionDetect = new System.Windows.Forms.Button();
            this.motorInvert = new System.Windows.Forms.CheckBox();
            this.labelMotorPwmFrequency = new System.Windows.Forms.Label();
            this.motorPwmFrequency = new System.Windows.Forms.ComboBox();
            this.ErrorTab = new System.Windows.Forms.TabPage();
            this.errorSerialBufferFull = new Pololu.Jrk.ErrorControl();
            this.errorSerialOverrun = new Pololu.Jrk.ErrorControl();
            this.clearErrorsButton = new System.Windows.Forms.Button();
            this.resetCountsButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelErrorCurrentlyStoppingMotor = new System.Windows.Forms.Label();
            this.labelErrorResponse = new System.Windows.Forms.Label();
            this.labelErrorName = new System.Windows.Forms.Label();
            this.labelErrorBitMask = new System.Windows.Forms.Label();
            this.errorSerialTimeout = new Pololu.Jrk.ErrorControl();
            this.errorSerialProtocol = new Pololu.Jrk.ErrorControl();
            this.errorSerialCRC = new Pololu.Jrk.ErrorControl();
            this.errorSerialSignal = new Pololu.Jrk.ErrorControl();
            this.errorMaxCurrentExceeded = new Pololu.Jrk.ErrorControl();
            this.errorFeedbackDisconnect = new Pololu.Jrk.ErrorControl();
            this.errorInputDisconnect = new Pololu.Jrk.ErrorControl();
            this.errorInputInvalid = new Pololu.Jrk.ErrorControl();
            this.errorMotorDriver = new Pololu.Jrk.ErrorControl();
            this.errorNoPower = new Pololu.Jrk.ErrorControl();
            this.errorWaitingForCommand = new Pololu.Jrk.ErrorControl();
            this.motorOnButton = new System.Windows.Forms.Button();
            this.motorOffButton = new System.Windows.Forms.Button();
            this.applyProgressBar = new System.Windows.Forms.ProgressBar();
            this.ReloadButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.slowTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.graphPreview = new Pololu.Jrk.GraphPanel();
            this.pidConstantControl2 = new Pololu.Jrk.PIDConstantControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.InputTab.SuspendLayout();
            this.inputAnalogGroupBox.SuspendLayout();
            this.inputScalingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deadZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDisconnectMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDisconnectMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputNeutral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputNeutralMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputNeutralMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMinimum)).BeginInit();
            this.manualTargetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetEntry)).BeginInit();
            this.serialGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialDeviceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialTimeout)).BeginInit();
            this.FeedbackTab.SuspendLayout();
            this.feedbackScalingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDisconnectMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDisconnectMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackMinimum)).BeginInit();
            this.feedbackAnalogGroupBox.SuspendLayout();
            this.pidTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDeadzone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pidIntegralLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pidPeriod)).BeginInit();
            this.MotorTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleWhileFeedbackOutOfRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakeDurationReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakeDurationForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentCalibrationReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentCalibrationForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCurrentReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccelerationReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCurrentForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccelerationForward)).BeginInit();
            this.ErrorTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.firmwareVersionLabel);
            this.splitContainer1.Panel1.Controls.Add(this.connectionLostLabel);
            this.splitContainer1.Panel1.Controls.Add(this.stopMotorCheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.targetValue);
            this.splitContainer1.Panel1.Controls.Add(this.labelTarget);
            this.splitContainer1.Panel1.Controls.Add(this.errorLabel);
            this.splitContainer1.Panel1.Controls.Add(this.label28);
            this.splitContainer1.Panel1.Controls.Add(this.pidPeriodExceeded);
            this.splitContainer1.Panel1.Controls.Add(this.label18);
            this.splitContainer1.Panel1.Controls.Add(this.pidPeriodCount);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.scaledFeedbackValue);
            this.splitContainer1.Panel1.Controls.Add(this.scaledFeedbackValueLabel);
            this.splitContainer1.Panel1.Controls.Add(this.label23);
            this.splitContainer1.Panel1.Controls.Add(this.deviceList);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(725, 562);
            this.splitContainer1.SplitterDistance = 82;
            this.splitContainer1.TabIndex = 0;
            // 
            // firmwareVersionLabel
            // 
            this.firmwareVersionLabel.AutoSize = true;
            this.firmwareVersionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.firmwareVersionLabel.Location = new System.Drawing.Point(3, 54);
            this.firmwareVersionLabel.Name = "firmwareVersionLabel";
            this.firmwareVersionLabel.Size = new System.Drawing.Size(107, 13);
            this.firmwareVersionLabel.TabIndex = 27;
            this.firmwareVersionLabel.Text = "Firmware version: 1.0";
            this.firmwareVersionLabel.Visible = false;
            // 
            // connectionLostLabel
            // 
            this.connectionLostLabel.AutoSize = true;
            this.connectionLostLabel.ForeColor = System.Drawing.Color.Red;
            this.connectionLostLabel.Location = new System.Drawing.Point(3, 54);
            this.connectionLostLabel.Name = "connectionLostLabel";
            this.connectionLostLabel.Size = new System.Drawing.Size(192, 13);
            this.connectionLostLabel.TabIndex = 26;
            this.connectionLostLabel.Text = "Connection to Jrk #00000211 was lost.";
            this.connectionLostLabel.Visible = false;
            // 
            // stopMotorCheckBox
            // 
            this.stopMotorCheckBox.AutoSize = true;
            this.stopMotorCheckBox.Location = new System.Drawing.Point(522, 29);
            this.stopMotorCheckBox.Name = "stopMotorCheckBox";
            this.stopMotorCheckBox.Size = new System.Drawing.Size(77, 17);
            this.stopMotorCheckBox.TabIndex = 9;
            this.stopMotorCheckBox.Text = "Stop motor";
            this.stopMotorCheckBox.UseVisualStyleBackColor = true;
            this.stopMotorCheckBox.Click += new System.EventHandler(this.stopMotorCheckBox_Click);
            // 
            // targetValue
            // 
            this.targetValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.targetValue.Location = new System.Drawing.Point(303, 30);
            this.targetValue.Name = "targetValue";
            this.targetValue.ReadOnly = true;
            this.targetValue.Size = new System.Drawing.Size(45, 13);
            this.targetValue.TabIndex = 2;
            this.targetValue.TabStop = false;
            this.targetValue.Text = "(XXXX)";
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(203, 30);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(41, 13);
            this.labelTarget.TabIndex = 1;
            this.labelTarget.Text = "Target:";
            // 
            // errorLabel
            // 
            this.errorLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorLabel.Location = new System.Drawing.Point(562, 54);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.ReadOnly = true;
            this.errorLabel.Size = new System.Drawing.Size(45, 13);
            this.errorLabel.TabIndex = 11;
            this.errorLabel.TabStop = false;
            this.errorLabel.Text = "0xXXXX";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(519, 54);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "Errors:";
            // 
            // pidPeriodExceeded
            // 
            this.pidPeriodExceeded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pidPeriodExceeded.Location = new System.Drawing.Point(470, 54);
            this.pidPeriodExceeded.Name = "pidPeriodExceeded";
            this.pidPeriodExceeded.ReadOnly = true;
            this.pidPeriodExceeded.Size = new System.Drawing.Size(45, 13);
            this.pidPeriodExceeded.TabIndex = 8;
            this.pidPeriodExceeded.TabStop = false;
            this.pidPeriodExceeded.Text = "Yes";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(354, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "PID period exceeded:";
            // 
            // pidPeriodCount
            // 
            this.pidPeriodCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pidPeriodCount.Location = new System.Drawing.Point(470, 30);
            this.pidPeriodCount.Name = "pidPeriodCount";
            this.pidPeriodCount.ReadOnly = true;
            this.pidPeriodCount.Size = new System.Drawing.Size(45, 13);
            this.pidPeriodCount.TabIndex = 6;
            this.pidPeriodCount.TabStop = false;
            this.pidPeriodCount.Text = "XXXXX";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(354, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "PID period count:";
            // 
            // scaledFeedbackValue
            // 
            this.scaledFeedbackValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.scaledFeedbackValue.Location = new System.Drawing.Point(303, 54);
            this.scaledFeedbackValue.Name = "scaledFeedbackValue";
            this.scaledFeedbackValue.ReadOnly = true;
            this.scaledFeedbackValue.Size = new System.Drawing.Size(45, 13);
            this.scaledFeedbackValue.TabIndex = 4;
            this.scaledFeedbackValue.TabStop = false;
            this.scaledFeedbackValue.Text = "XXXX";
            // 
            // scaledFeedbackValueLabel
            // 
            this.scaledFeedbackValueLabel.AutoSize = true;
            this.scaledFeedbackValueLabel.Location = new System.Drawing.Point(203, 54);
            this.scaledFeedbackValueLabel.Name = "scaledFeedbackValueLabel";
            this.scaledFeedbackValueLabel.Size = new System.Drawing.Size(94, 13);
            this.scaledFeedbackValueLabel.TabIndex = 3;
            this.scaledFeedbackValueLabel.Text = "Scaled Feedback:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(74, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Connected to:";
            // 
            // deviceList
            // 
            this.deviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceList.FormattingEnabled = true;
            this.deviceList.Location = new System.Drawing.Point(83, 27);
            this.deviceList.Name = "deviceList";
            this.deviceList.Size = new System.Drawing.Size(104, 21);
            this.deviceList.TabIndex = 0;
            this.deviceList.SelectedIndexChanged += new System.EventHandler(this.deviceList_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(725, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSettingsToolStripMenuItem,
            this.loadSettingsToolStripMenuItem,
            this.resetToFactorySettingsToolStripMenuItem,
            this.upgradeFirmwareToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            // 
            // saveSettingsToolStripMenuItem
            // 
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSettingsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.saveSettingsToolStripMenuItem.Text = "&Save settings file...";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // loadSettingsToolStripMenuItem
            // 
            this.loadSettingsToolStripMenuItem.Name = "loadSettingsToolStripMenuItem";
            this.loadSettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadSettingsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.loadSettingsToolStripMenuItem.Text = "&Open settings file...";
            this.loadSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadSettingsToolStripMenuItem_Click);
            // 
            // resetToFactorySettingsToolStripMenuItem
            // 
            this.resetToFactorySettingsToolStripMenuItem.Name = "resetToFactorySettingsToolStripMenuItem";
            this.resetToFactorySettingsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.resetToFactorySettingsToolStripMenuItem.Text = "&Reset to default settings...";
            this.resetToFactorySettingsToolStripMenuItem.Click += new System.EventHandler(this.resetToFactorySettingsToolStripMenuItem_Click);
            // 
            // upgradeFirmwareToolStripMenuItem
            // 
            this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
            this.upgradeFirmwareToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.upgradeFirmwareToolStripMenuItem.Text = "&Upgrade firmware...";
            this.upgradeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.variablesVsTimeToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            this.windowToolStripMenuItem.DropDownOpening += new System.EventHandler(this.windowToolStripMenuItem_DropDownOpening);
            // 
            // variablesVsTimeToolStripMenuItem
            // 
            this.variablesVsTimeToolStripMenuItem.Name = "variablesVsTimeToolStripMenuItem";
            this.variablesVsTimeToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.variablesVsTimeToolStripMenuItem.Text = "&Plots";
            this.variablesVsTimeToolStripMenuItem.Click += new System.EventHandler(this.variablesVsTimeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.goToOnlineDocumentationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // goToOnlineDocumentationToolStripMenuItem
            // 
            this.goToOnlineDocumentationToolStripMenuItem.Name = "goToOnlineDocumentationToolStripMenuItem";
            this.goToOnlineDocumentationToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.goToOnlineDocumentationToolStripMenuItem.Text = "&Online documentation...";
            this.goToOnlineDocumentationToolStripMenuItem.Click += new System.EventHandler(this.goToOnlineDocumentationToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.motorOnButton);
            this.splitContainer2.Panel2.Controls.Add(this.motorOffButton);
            this.splitContainer2.Panel2.Controls.Add(this.applyProgressBar);
            this.splitContainer2.Panel2.Controls.Add(this.ReloadButton);
            this.splitContainer2.Panel2.Controls.Add(this.ApplyButton);
            this.splitContainer2.Size = new System.Drawing.Size(725, 476);
            this.splitContainer2.SplitterDistance = 436;
            this.splitContainer2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.InputTab);
            this.tabControl1.Controls.Add(this.FeedbackTab);
            this.tabControl1.Controls.Add(this.pidTab);
            this.tabControl1.Controls.Add(this.MotorTab);
            this.tabControl1.Controls.Add(this.ErrorTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(725, 436);
            this.tabControl1.TabIndex = 0;
            // 
            // InputTab
            // 
            this.InputTab.Controls.Add(this.labelInputMode);
            this.InputTab.Controls.Add(this.inputMode);
            this.InputTab.Controls.Add(this.inputAnalogGroupBox);
            this.InputTab.Controls.Add(this.inputScalingGroupBox);
            this.InputTab.Controls.Add(this.manualTargetGroupBox);
            this.InputTab.Controls.Add(this.serialGroupBox);
            this.InputTab.Location = new System.Drawing.Point(4, 22);
            this.InputTab.Name = "InputTab";
            this.InputTab.Padding = new System.Windows.Forms.Padding(3);
            this.InputTab.Size = new System.Drawing.Size(717, 410);
            this.InputTab.TabIndex = 0;
            this.InputTab.Text = "Input";
            this.InputTab.UseVisualStyleBackColor = true;
            // 
            // labelInputMode
            // 
            this.labelInputMode.AutoSize = true;
            this.labelInputMode.Location = new System.Drawing.Point(5, 9);
            this.labelInputMode.Name = "labelInputMode";
            this.labelInputMode.Size = new System.Drawing.Size(63, 13);
            this.labelInputMode.TabIndex = 0;
            this.labelInputMode.Text = "Input mode:";
            // 
            // inputMode
            // 
            this.inputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputMode.FormattingEnabled = true;
            this.inputMode.Items.AddRange(new object[] {
            "Serial",
            "Analog voltage",
            "Pulse width"});
            this.inputMode.Location = new System.Drawing.Point(74, 6);
            this.inputMode.Name = "inputMode";
            this.inputMode.Size = new System.Drawing.Size(100, 21);
            this.inputMode.TabIndex = 1;
            this.inputMode.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            // 
            // inputAnalogGroupBox
            // 
            this.inputAnalogGroupBox.Controls.Add(this.label24);
            this.inputAnalogGroupBox.Controls.Add(this.inputPowerWithAux);
            this.inputAnalogGroupBox.Controls.Add(this.InputAnalogSamples);
            this.inputAnalogGroupBox.Location = new System.Drawing.Point(8, 36);
            this.inputAnalogGroupBox.Name = "inputAnalogGroupBox";
            this.inputAnalogGroupBox.Size = new System.Drawing.Size(232, 78);
            this.inputAnalogGroupBox.TabIndex = 2;
            this.inputAnalogGroupBox.TabStop = false;
            this.inputAnalogGroupBox.Text = "Analog to digital conversion";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 27);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Analog samples:";
            // 
            // inputPowerWithAux
            // 
            this.inputPowerWithAux.AutoSize = true;
            this.inputPowerWithAux.Location = new System.Drawing.Point(6, 51);
            this.inputPowerWithAux.Name = "inputPowerWithAux";
            this.inputPowerWithAux.Size = new System.Drawing.Size(160, 17);
            this.inputPowerWithAux.TabIndex = 4;
            this.inputPowerWithAux.Text = "Detect disconnect with AUX";
            this.inputPowerWithAux.UseVisualStyleBackColor = true;
            this.inputPowerWithAux.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // InputAnalogSamples
            // 
            this.InputAnalogSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InputAnalogSamples.FormattingEnabled = true;
            this.InputAnalogSamples.Items.AddRange(new object[] {
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024"});
            this.InputAnalogSamples.Location = new System.Drawing.Point(96, 24);
            this.InputAnalogSamples.Name = "InputAnalogSamples";
            this.InputAnalogSamples.Size = new System.Drawing.Size(64, 21);
            this.InputAnalogSamples.TabIndex = 1;
            this.InputAnalogSamples.SelectedIndexChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // inputScalingGroupBox
            // 
            this.inputScalingGroupBox.Controls.Add(this.label35);
            this.inputScalingGroupBox.Controls.Add(this.deadZone);
            this.inputScalingGroupBox.Controls.Add(this.inputScalingOrderWarning);
            this.inputScalingGroupBox.Controls.Add(this.label1);
            this.inputScalingGroupBox.Controls.Add(this.inputDisconnectMaximum);
            this.inputScalingGroupBox.Controls.Add(this.labelInputDisconnectMaximum);
            this.inputScalingGroupBox.Controls.Add(this.inputDisconnectMinimum);
            this.inputScalingGroupBox.Controls.Add(this.labelInputDisconnectMin);
            this.inputScalingGroupBox.Controls.Add(this.inputScalingDegree);
            this.inputScalingGroupBox.Controls.Add(this.label12);
            this.inputScalingGroupBox.Controls.Add(this.labelInputScalingDegree);
            this.inputScalingGroupBox.Controls.Add(this.outputMinimum);
            this.inputScalingGroupBox.Controls.Add(this.label15);
            this.inputScalingGroupBox.Controls.Add(this.LearnButton);
            this.inputScalingGroupBox.Controls.Add(this.InputResetRangeButton);
            this.inputScalingGroupBox.Controls.Add(this.outputNeutral);
            this.inputScalingGroupBox.Controls.Add(this.inputInvert);
            this.inputScalingGroupBox.Controls.Add(this.label14);
            this.inputScalingGroupBox.Controls.Add(this.outputMaximum);
            this.inputScalingGroupBox.Controls.Add(this.inputMaximum);
            this.inputScalingGroupBox.Controls.Add(this.label11);
            this.inputScalingGroupBox.Controls.Add(this.inputNeutralMax);
            this.inputScalingGroupBox.Controls.Add(this.controlAsymmetric);
            this.inputScalingGroupBox.Controls.Add(this.inputNeutralMin);
            this.inputScalingGroupBox.Controls.Add(this.label13);
            this.inputScalingGroupBox.Controls.Add(this.inputMinimum);
            this.inputScalingGroupBox.Location = new System.Drawing.Point(246, 3);
            this.inputScalingGroupBox.Name = "inputScalingGroupBox";
            this.inputScalingGroupBox.Size = new System.Drawing.Size(462, 265);
            this.inputScalingGroupBox.TabIndex = 4;
            this.inputScalingGroupBox.TabStop = false;
            this.inputScalingGroupBox.Text = "Scaling (Analog and Pulse Width mode only)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(311, 137);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 13);
            this.label35.TabIndex = 12;
            this.label35.Text = "Dead Zone:";
            // 
            // deadZone
            // 
            this.deadZone.Location = new System.Drawing.Point(381, 135);
            this.deadZone.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.deadZone.Name = "deadZone";
            this.deadZone.Size = new System.Drawing.Size(54, 20);
            this.deadZone.TabIndex = 13;
            this.deadZone.ValueChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            this.deadZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // inputScalingOrderWarning
            // 
            this.inputScalingOrderWarning.AutoSize = true;
            this.inputScalingOrderWarning.ForeColor = System.Drawing.Color.Red;
            this.inputScalingOrderWarning.Location = new System.Drawing.Point(259, 196);
            this.inputScalingOrderWarning.Name = "inputScalingOrderWarning";
            this.inputScalingOrderWarning.Size = new System.Drawing.Size(142, 26);
            this.inputScalingOrderWarning.TabIndex = 21;
            this.inputScalingOrderWarning.Text = "Warning: some of the values\r\nare not in the correct order.\r\n";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Neutral Max:";
            // 
            // inputDisconnectMaximum
            // 
            this.inputDisconnectMaximum.Location = new System.Drawing.Point(84, 70);
            this.inputDisconnectMaximum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputDisconnectMaximum.Name = "inputDisconnectMaximum";
            this.inputDisconnectMaximum.Size = new System.Drawing.Size(54, 20);
            this.inputDisconnectMaximum.TabIndex = 4;
            this.inputDisconnectMaximum.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputDisconnectMaximum.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.inputDisconnectMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // labelInputDisconnectMaximum
            // 
            this.labelInputDisconnectMaximum.AutoSize = true;
            this.labelInputDisconnectMaximum.Location = new System.Drawing.Point(7, 72);
            this.labelInputDisconnectMaximum.Name = "labelInputDisconnectMaximum";
            this.labelInputDisconnectMaximum.Size = new System.Drawing.Size(74, 13);
            this.labelInputDisconnectMaximum.TabIndex = 3;
            this.labelInputDisconnectMaximum.Text = "Absolute Max:";
            // 
            // inputDisconnectMinimum
            // 
            this.inputDisconnectMinimum.Location = new System.Drawing.Point(84, 200);
            this.inputDisconnectMinimum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputDisconnectMinimum.Name = "inputDisconnectMinimum";
            this.inputDisconnectMinimum.Size = new System.Drawing.Size(54, 20);
            this.inputDisconnectMinimum.TabIndex = 20;
            this.inputDisconnectMinimum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.inputDisconnectMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // labelInputDisconnectMin
            // 
            this.labelInputDisconnectMin.AutoSize = true;
            this.labelInputDisconnectMin.Location = new System.Drawing.Point(7, 204);
            this.labelInputDisconnectMin.Name = "labelInputDisconnectMin";
            this.labelInputDisconnectMin.Size = new System.Drawing.Size(71, 13);
            this.labelInputDisconnectMin.TabIndex = 19;
            this.labelInputDisconnectMin.Text = "Absolute Min:";
            // 
            // inputScalingDegree
            // 
            this.inputScalingDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputScalingDegree.FormattingEnabled = true;
            this.inputScalingDegree.Items.AddRange(new object[] {
            "1 - Linear",
            "2 - Quadratic",
            "3 - Cubic",
            "4 - Quartic",
            "5 - Quintic"});
            this.inputScalingDegree.Location = new System.Drawing.Point(84, 235);
            this.inputScalingDegree.Name = "inputScalingDegree";
            this.inputScalingDegree.Size = new System.Drawing.Size(114, 21);
            this.inputScalingDegree.TabIndex = 23;
            this.inputScalingDegree.SelectedIndexChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Minimum:";
            // 
            // labelInputScalingDegree
            // 
            this.labelInputScalingDegree.AutoSize = true;
            this.labelInputScalingDegree.Location = new System.Drawing.Point(7, 238);
            this.labelInputScalingDegree.Name = "labelInputScalingDegree";
            this.labelInputScalingDegree.Size = new System.Drawing.Size(45, 13);
            this.labelInputScalingDegree.TabIndex = 22;
            this.labelInputScalingDegree.Text = "Degree:";
            // 
            // outputMinimum
            // 
            this.outputMinimum.Location = new System.Drawing.Point(144, 174);
            this.outputMinimum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.outputMinimum.Name = "outputMinimum";
            this.outputMinimum.Size = new System.Drawing.Size(54, 20);
            this.outputMinimum.TabIndex = 18;
            this.outputMinimum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.outputMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(141, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Target";
            // 
            // LearnButton
            // 
            this.LearnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LearnButton.Location = new System.Drawing.Point(395, 16);
            this.LearnButton.Name = "LearnButton";
            this.LearnButton.Size = new System.Drawing.Size(61, 23);
            this.LearnButton.TabIndex = 24;
            this.LearnButton.Text = "Learn...";
            this.LearnButton.UseVisualStyleBackColor = true;
            this.LearnButton.Click += new System.EventHandler(this.LearnButton_Click);
            // 
            // InputResetRangeButton
            // 
            this.InputResetRangeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InputResetRangeButton.Location = new System.Drawing.Point(348, 55);
            this.InputResetRangeButton.Name = "InputResetRangeButton";
            this.InputResetRangeButton.Size = new System.Drawing.Size(108, 23);
            this.InputResetRangeButton.TabIndex = 25;
            this.InputResetRangeButton.Text = "Reset to full range";
            this.InputResetRangeButton.UseVisualStyleBackColor = true;
            this.InputResetRangeButton.Click += new System.EventHandler(this.InputResetRangeButton_Click);
            // 
            // outputNeutral
            // 
            this.outputNeutral.Location = new System.Drawing.Point(144, 135);
            this.outputNeutral.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.outputNeutral.Name = "outputNeutral";
            this.outputNeutral.Size = new System.Drawing.Size(54, 20);
            this.outputNeutral.TabIndex = 10;
            this.outputNeutral.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.outputNeutral.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.outputNeutral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // inputInvert
            // 
            this.inputInvert.AutoSize = true;
            this.inputInvert.Location = new System.Drawing.Point(10, 20);
            this.inputInvert.Name = "inputInvert";
            this.inputInvert.Size = new System.Drawing.Size(122, 17);
            this.inputInvert.TabIndex = 0;
            this.inputInvert.Text = "Invert input direction";
            this.inputInvert.UseVisualStyleBackColor = true;
            this.inputInvert.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Maximum:";
            // 
            // outputMaximum
            // 
            this.outputMaximum.Location = new System.Drawing.Point(144, 96);
            this.outputMaximum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.outputMaximum.Name = "outputMaximum";
            this.outputMaximum.Size = new System.Drawing.Size(54, 20);
            this.outputMaximum.TabIndex = 7;
            this.outputMaximum.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.outputMaximum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.outputMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // inputMaximum
            // 
            this.inputMaximum.Location = new System.Drawing.Point(84, 96);
            this.inputMaximum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputMaximum.Name = "inputMaximum";
            this.inputMaximum.Size = new System.Drawing.Size(54, 20);
            this.inputMaximum.TabIndex = 6;
            this.inputMaximum.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputMaximum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.inputMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Neutral Min:";
            // 
            // inputNeutralMax
            // 
            this.inputNeutralMax.Location = new System.Drawing.Point(84, 122);
            this.inputNeutralMax.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputNeutralMax.Name = "inputNeutralMax";
            this.inputNeutralMax.Size = new System.Drawing.Size(54, 20);
            this.inputNeutralMax.TabIndex = 9;
            this.inputNeutralMax.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.inputNeutralMax.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.inputNeutralMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // controlAsymmetric
            // 
            this.controlAsymmetric.AutoSize = true;
            this.controlAsymmetric.Location = new System.Drawing.Point(204, 136);
            this.controlAsymmetric.Name = "controlAsymmetric";
            this.controlAsymmetric.Size = new System.Drawing.Size(79, 17);
            this.controlAsymmetric.TabIndex = 11;
            this.controlAsymmetric.Text = "Asymmetric";
            this.controlAsymmetric.UseVisualStyleBackColor = true;
            this.controlAsymmetric.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            // 
            // inputNeutralMin
            // 
            this.inputNeutralMin.Location = new System.Drawing.Point(84, 148);
            this.inputNeutralMin.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputNeutralMin.Name = "inputNeutralMin";
            this.inputNeutralMin.Size = new System.Drawing.Size(54, 20);
            this.inputNeutralMin.TabIndex = 15;
            this.inputNeutralMin.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.inputNeutralMin.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.inputNeutralMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(81, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Input";
            // 
            // inputMinimum
            // 
            this.inputMinimum.Location = new System.Drawing.Point(84, 174);
            this.inputMinimum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.inputMinimum.Name = "inputMinimum";
            this.inputMinimum.Size = new System.Drawing.Size(54, 20);
            this.inputMinimum.TabIndex = 17;
            this.inputMinimum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.inputMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // manualTargetGroupBox
            // 
            this.manualTargetGroupBox.Controls.Add(this.targetEntry);
            this.manualTargetGroupBox.Controls.Add(this.setTargetButton);
            this.manualTargetGroupBox.Controls.Add(this.labelTargetScrollbarHighEnd);
            this.manualTargetGroupBox.Controls.Add(this.autoSendTargetCheckbox);
            this.manualTargetGroupBox.Controls.Add(this.labelTargetScrollbarLowEnd);
            this.manualTargetGroupBox.Controls.Add(this.targetScrollbar);
            this.manualTargetGroupBox.Location = new System.Drawing.Point(246, 274);
            this.manualTargetGroupBox.Name = "manualTargetGroupBox";
            this.manualTargetGroupBox.Size = new System.Drawing.Size(462, 128);
            this.manualTargetGroupBox.TabIndex = 5;
            this.manualTargetGroupBox.TabStop = false;
            this.manualTargetGroupBox.Text = "Manually set target (Serial mode only)";
            // 
            // targetEntry
            // 
            this.targetEntry.Location = new System.Drawing.Point(202, 42);
            this.targetEntry.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.targetEntry.Name = "targetEntry";
            this.targetEntry.Size = new System.Drawing.Size(54, 20);
            this.targetEntry.TabIndex = 2;
            this.targetEntry.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.targetEntry.ValueChanged += new System.EventHandler(this.targetEntry_ValueChanged);
            // 
            // setTargetButton
            // 
            this.setTargetButton.Location = new System.Drawing.Point(179, 65);
            this.setTargetButton.Name = "setTargetButton";
            this.setTargetButton.Size = new System.Drawing.Size(100, 23);
            this.setTargetButton.TabIndex = 4;
            this.setTargetButton.Text = "Set &Target";
            this.setTargetButton.UseVisualStyleBackColor = true;
            this.setTargetButton.Click += new System.EventHandler(this.setTargetButton_Click);
            // 
            // labelTargetScrollbarHighEnd
            // 
            this.labelTargetScrollbarHighEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTargetScrollbarHighEnd.AutoSize = true;
            this.labelTargetScrollbarHighEnd.Location = new System.Drawing.Point(423, 44);
            this.labelTargetScrollbarHighEnd.Name = "labelTargetScrollbarHighEnd";
            this.labelTargetScrollbarHighEnd.Size = new System.Drawing.Size(31, 13);
            this.labelTargetScrollbarHighEnd.TabIndex = 3;
            this.labelTargetScrollbarHighEnd.Text = "4095";
            this.labelTargetScrollbarHighEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // autoSendTargetCheckbox
            // 
            this.autoSendTargetCheckbox.AutoSize = true;
            this.autoSendTargetCheckbox.Location = new System.Drawing.Point(321, 105);
            this.autoSendTargetCheckbox.Name = "autoSendTargetCheckbox";
            this.autoSendTargetCheckbox.Size = new System.Drawing.Size(135, 17);
            this.autoSendTargetCheckbox.TabIndex = 5;
            this.autoSendTargetCheckbox.Text = "Auto&matically set target";
            this.autoSendTargetCheckbox.UseVisualStyleBackColor = true;
            // 
            // labelTargetScrollbarLowEnd
            // 
            this.labelTargetScrollbarLowEnd.AutoSize = true;
            this.labelTargetScrollbarLowEnd.Location = new System.Drawing.Point(6, 44);
            this.labelTargetScrollbarLowEnd.Name = "labelTargetScrollbarLowEnd";
            this.labelTargetScrollbarLowEnd.Size = new System.Drawing.Size(13, 13);
            this.labelTargetScrollbarLowEnd.TabIndex = 1;
            this.labelTargetScrollbarLowEnd.Text = "0";
            // 
            // targetScrollbar
            // 
            this.targetScrollbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.targetScrollbar.LargeChange = 200;
            this.targetScrollbar.Location = new System.Drawing.Point(8, 19);
            this.targetScrollbar.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            // The user can scroll to Maximum - LargeChange + 1, which is 4095.
            this.targetScrollbar.Maximum = 4294;
            this.targetScrollbar.Name = "targetScrollbar";
            this.targetScrollbar.Size = new System.Drawing.Size(446, 17);
            this.targetScrollbar.SmallChange = 10;
            this.targetScrollbar.TabIndex = 0;
            this.targetScrollbar.TabStop = true;
            this.targetScrollbar.Value = 2048;
            this.targetScrollbar.ValueChanged += new System.EventHandler(this.targetScrollbar_ValueChanged);
            // 
            // serialGroupBox
            // 
            this.serialGroupBox.Controls.Add(this.neverSuspend);
            this.serialGroupBox.Controls.Add(this.serialModeUsbDualPort);
            this.serialGroupBox.Controls.Add(this.serialModeUsbChained);
            this.serialGroupBox.Controls.Add(this.labelSerialDeviceNumber);
            this.serialGroupBox.Controls.Add(this.serialDeviceNumber);
            this.serialGroupBox.Controls.Add(this.fixedBaudRate);
            this.serialGroupBox.Controls.Add(this.serialModeUartDetectBaud);
            this.serialGroupBox.Controls.Add(this.enableCrc);
            this.serialGroupBox.Controls.Add(this.label3);
            this.serialGroupBox.Controls.Add(this.serialModeUartFixedBaud);
            this.serialGroupBox.Controls.Add(this.serialTimeout);
            this.serialGroupBox.Location = new System.Drawing.Point(8, 120);
            this.serialGroupBox.Name = "serialGroupBox";
            this.serialGroupBox.Size = new System.Drawing.Size(232, 255);
            this.serialGroupBox.TabIndex = 3;
            this.serialGroupBox.TabStop = false;
            this.serialGroupBox.Text = "Serial interface";
            // 
            // neverSuspend
            // 
            this.neverSuspend.AutoSize = true;
            this.neverSuspend.Location = new System.Drawing.Point(6, 230);
            this.neverSuspend.Name = "neverSuspend";
            this.neverSuspend.Size = new System.Drawing.Size(189, 17);
            this.neverSuspend.TabIndex = 10;
            this.neverSuspend.Text = "Never sleep (ignore USB suspend)";
            this.neverSuspend.UseVisualStyleBackColor = true;
            this.neverSuspend.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // serialModeUsbDualPort
            // 
            this.serialModeUsbDualPort.AutoSize = true;
            this.serialModeUsbDualPort.Checked = true;
            this.serialModeUsbDualPort.Location = new System.Drawing.Point(6, 19);
            this.serialModeUsbDualPort.Name = "serialModeUsbDualPort";
            this.serialModeUsbDualPort.Size = new System.Drawing.Size(94, 17);
            this.serialModeUsbDualPort.TabIndex = 0;
            this.serialModeUsbDualPort.TabStop = true;
            this.serialModeUsbDualPort.Text = "USB Dual Port";
            this.serialModeUsbDualPort.UseVisualStyleBackColor = true;
            this.serialModeUsbDualPort.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // serialModeUsbChained
            // 
            this.serialModeUsbChained.AutoSize = true;
            this.serialModeUsbChained.Location = new System.Drawing.Point(6, 42);
            this.serialModeUsbChained.Name = "serialModeUsbChained";
            this.serialModeUsbChained.Size = new System.Drawing.Size(89, 17);
            this.serialModeUsbChained.TabIndex = 1;
            this.serialModeUsbChained.Text = "USB Chained";
            this.serialModeUsbChained.UseVisualStyleBackColor = true;
            this.serialModeUsbChained.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // labelSerialDeviceNumber
            // 
            this.labelSerialDeviceNumber.AutoSize = true;
            this.labelSerialDeviceNumber.Location = new System.Drawing.Point(3, 151);
            this.labelSerialDeviceNumber.Name = "labelSerialDeviceNumber";
            this.labelSerialDeviceNumber.Size = new System.Drawing.Size(84, 13);
            this.labelSerialDeviceNumber.TabIndex = 6;
            this.labelSerialDeviceNumber.Text = "Device Number:";
            // 
            // serialDeviceNumber
            // 
            this.serialDeviceNumber.Location = new System.Drawing.Point(92, 149);
            this.serialDeviceNumber.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.serialDeviceNumber.Name = "serialDeviceNumber";
            this.serialDeviceNumber.Size = new System.Drawing.Size(48, 20);
            this.serialDeviceNumber.TabIndex = 7;
            this.serialDeviceNumber.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.serialDeviceNumber.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.serialDeviceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // fixedBaudRate
            // 
            this.fixedBaudRate.Location = new System.Drawing.Point(146, 88);
            this.fixedBaudRate.Maximum = new decimal(new int[] {
            115385,
            0,
            0,
            0});
            this.fixedBaudRate.Minimum = new decimal(new int[] {
            184,
            0,
            0,
            0});
            this.fixedBaudRate.Name = "fixedBaudRate";
            this.fixedBaudRate.Size = new System.Drawing.Size(69, 20);
            this.fixedBaudRate.TabIndex = 4;
            this.fixedBaudRate.Value = new decimal(new int[] {
            115200,
            0,
            0,
            0});
            this.fixedBaudRate.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.fixedBaudRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // serialModeUartDetectBaud
            // 
            this.serialModeUartDetectBaud.AutoSize = true;
            this.serialModeUartDetectBaud.Location = new System.Drawing.Point(6, 65);
            this.serialModeUartDetectBaud.Name = "serialModeUartDetectBaud";
            this.serialModeUartDetectBaud.Size = new System.Drawing.Size(139, 17);
            this.serialModeUartDetectBaud.TabIndex = 2;
            this.serialModeUartDetectBaud.Text = "UART, detect baud rate";
            this.serialModeUartDetectBaud.UseVisualStyleBackColor = true;
            this.serialModeUartDetectBaud.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // enableCrc
            // 
            this.enableCrc.AutoSize = true;
            this.enableCrc.Location = new System.Drawing.Point(6, 125);
            this.enableCrc.Name = "enableCrc";
            this.enableCrc.Size = new System.Drawing.Size(84, 17);
            this.enableCrc.TabIndex = 5;
            this.enableCrc.Text = "Enable CRC";
            this.enableCrc.UseVisualStyleBackColor = true;
            this.enableCrc.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Timeout (s):";
            // 
            // serialModeUartFixedBaud
            // 
            this.serialModeUartFixedBaud.AutoSize = true;
            this.serialModeUartFixedBaud.Location = new System.Drawing.Point(6, 88);
            this.serialModeUartFixedBaud.Name = "serialModeUartFixedBaud";
            this.serialModeUartFixedBaud.Size = new System.Drawing.Size(134, 17);
            this.serialModeUartFixedBaud.TabIndex = 3;
            this.serialModeUartFixedBaud.Text = "UART, fixed baud rate:";
            this.serialModeUartFixedBaud.UseVisualStyleBackColor = true;
            this.serialModeUartFixedBaud.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            // 
            // serialTimeout
            // 
            this.serialTimeout.DecimalPlaces = 2;
            this.serialTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.serialTimeout.Location = new System.Drawing.Point(92, 177);
            this.serialTimeout.Maximum = new decimal(new int[] {
            655350,
            0,
            0,
            196608});
            this.serialTimeout.Name = "serialTimeout";
            this.serialTimeout.Size = new System.Drawing.Size(83, 20);
            this.serialTimeout.TabIndex = 9;
            this.serialTimeout.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.serialTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // FeedbackTab
            // 
            this.FeedbackTab.Controls.Add(this.label30);
            this.FeedbackTab.Controls.Add(this.feedbackMode);
            this.FeedbackTab.Controls.Add(this.feedbackScalingGroupBox);
            this.FeedbackTab.Controls.Add(this.feedbackAnalogGroupBox);
            this.FeedbackTab.Location = new System.Drawing.Point(4, 22);
            this.FeedbackTab.Name = "FeedbackTab";
            this.FeedbackTab.Padding = new System.Windows.Forms.Padding(3);
            this.FeedbackTab.Size = new System.Drawing.Size(717, 412);
            this.FeedbackTab.TabIndex = 1;
            this.FeedbackTab.Text = "Feedback";
            this.FeedbackTab.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 67;
            this.label30.Text = "Feedback mode:";
            // 
            // feedbackMode
            // 
            this.feedbackMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feedbackMode.FormattingEnabled = true;
            this.feedbackMode.Items.AddRange(new object[] {
            "(None)",
            "Analog voltage",
            "Frequency (digital)"});
            this.feedbackMode.Location = new System.Drawing.Point(98, 6);
            this.feedbackMode.Name = "feedbackMode";
            this.feedbackMode.Size = new System.Drawing.Size(102, 21);
            this.feedbackMode.TabIndex = 8;
            this.feedbackMode.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            // 
            // feedbackScalingGroupBox
            // 
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackScalingOrderWarning);
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackDisconnectMaximum);
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackInvert);
            this.feedbackScalingGroupBox.Controls.Add(this.labelFeedbackDisconnectMaximum);
            this.feedbackScalingGroupBox.Controls.Add(this.label19);
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackDisconnectMinimum);
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackMaximum);
            this.feedbackScalingGroupBox.Controls.Add(this.labelFeedbackDisconnectMinimum);
            this.feedbackScalingGroupBox.Controls.Add(this.label17);
            this.feedbackScalingGroupBox.Controls.Add(this.feedbackMinimum);
            this.feedbackScalingGroupBox.Controls.Add(this.FeedbackResetRange);
            this.feedbackScalingGroupBox.Controls.Add(this.label20);
            this.feedbackScalingGroupBox.Controls.Add(this.FeedbackDetect);
            this.feedbackScalingGroupBox.Location = new System.Drawing.Point(8, 39);
            this.feedbackScalingGroupBox.Name = "feedbackScalingGroupBox";
            this.feedbackScalingGroupBox.Size = new System.Drawing.Size(310, 186);
            this.feedbackScalingGroupBox.TabIndex = 66;
            this.feedbackScalingGroupBox.TabStop = false;
            this.feedbackScalingGroupBox.Text = "Scaling (Analog and Tachometer mode only)";
            // 
            // feedbackScalingOrderWarning
            // 
            this.feedbackScalingOrderWarning.AutoSize = true;
            this.feedbackScalingOrderWarning.ForeColor = System.Drawing.Color.Red;
            this.feedbackScalingOrderWarning.Location = new System.Drawing.Point(160, 144);
            this.feedbackScalingOrderWarning.Name = "feedbackScalingOrderWarning";
            this.feedbackScalingOrderWarning.Size = new System.Drawing.Size(142, 26);
            this.feedbackScalingOrderWarning.TabIndex = 72;
            this.feedbackScalingOrderWarning.Text = "Warning: some of the values\r\nare not in the correct order.\r\n";
            // 
            // feedbackDisconnectMaximum
            // 
            this.feedbackDisconnectMaximum.Location = new System.Drawing.Point(100, 72);
            this.feedbackDisconnectMaximum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackDisconnectMaximum.Name = "feedbackDisconnectMaximum";
            this.feedbackDisconnectMaximum.Size = new System.Drawing.Size(54, 20);
            this.feedbackDisconnectMaximum.TabIndex = 71;
            this.feedbackDisconnectMaximum.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackDisconnectMaximum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.feedbackDisconnectMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // feedbackInvert
            // 
            this.feedbackInvert.AutoSize = true;
            this.feedbackInvert.Location = new System.Drawing.Point(7, 19);
            this.feedbackInvert.Name = "feedbackInvert";
            this.feedbackInvert.Size = new System.Drawing.Size(144, 17);
            this.feedbackInvert.TabIndex = 6;
            this.feedbackInvert.Text = "Invert feedback direction";
            this.feedbackInvert.UseVisualStyleBackColor = true;
            this.feedbackInvert.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // labelFeedbackDisconnectMaximum
            // 
            this.labelFeedbackDisconnectMaximum.AutoSize = true;
            this.labelFeedbackDisconnectMaximum.Location = new System.Drawing.Point(16, 74);
            this.labelFeedbackDisconnectMaximum.Name = "labelFeedbackDisconnectMaximum";
            this.labelFeedbackDisconnectMaximum.Size = new System.Drawing.Size(74, 13);
            this.labelFeedbackDisconnectMaximum.TabIndex = 70;
            this.labelFeedbackDisconnectMaximum.Text = "Absolute Max:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(97, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 38;
            this.label19.Text = "Calibration";
            // 
            // feedbackDisconnectMinimum
            // 
            this.feedbackDisconnectMinimum.Location = new System.Drawing.Point(100, 150);
            this.feedbackDisconnectMinimum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackDisconnectMinimum.Name = "feedbackDisconnectMinimum";
            this.feedbackDisconnectMinimum.Size = new System.Drawing.Size(54, 20);
            this.feedbackDisconnectMinimum.TabIndex = 69;
            this.feedbackDisconnectMinimum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.feedbackDisconnectMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // feedbackMaximum
            // 
            this.feedbackMaximum.Location = new System.Drawing.Point(100, 98);
            this.feedbackMaximum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackMaximum.Name = "feedbackMaximum";
            this.feedbackMaximum.Size = new System.Drawing.Size(54, 20);
            this.feedbackMaximum.TabIndex = 40;
            this.feedbackMaximum.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackMaximum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.feedbackMaximum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // labelFeedbackDisconnectMinimum
            // 
            this.labelFeedbackDisconnectMinimum.AutoSize = true;
            this.labelFeedbackDisconnectMinimum.Location = new System.Drawing.Point(16, 152);
            this.labelFeedbackDisconnectMinimum.Name = "labelFeedbackDisconnectMinimum";
            this.labelFeedbackDisconnectMinimum.Size = new System.Drawing.Size(71, 13);
            this.labelFeedbackDisconnectMinimum.TabIndex = 68;
            this.labelFeedbackDisconnectMinimum.Text = "Absolute Min:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 41;
            this.label17.Text = "Maximum:";
            // 
            // feedbackMinimum
            // 
            this.feedbackMinimum.Location = new System.Drawing.Point(100, 124);
            this.feedbackMinimum.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.feedbackMinimum.Name = "feedbackMinimum";
            this.feedbackMinimum.Size = new System.Drawing.Size(54, 20);
            this.feedbackMinimum.TabIndex = 36;
            this.feedbackMinimum.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.feedbackMinimum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // FeedbackResetRange
            // 
            this.FeedbackResetRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FeedbackResetRange.Location = new System.Drawing.Point(196, 49);
            this.FeedbackResetRange.Name = "FeedbackResetRange";
            this.FeedbackResetRange.Size = new System.Drawing.Size(108, 23);
            this.FeedbackResetRange.TabIndex = 50;
            this.FeedbackResetRange.Text = "Reset to full range";
            this.FeedbackResetRange.UseVisualStyleBackColor = true;
            this.FeedbackResetRange.Click += new System.EventHandler(this.FeedbackResetRange_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 126);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "Minimum:";
            // 
            // FeedbackDetect
            // 
            this.FeedbackDetect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FeedbackDetect.Location = new System.Drawing.Point(243, 15);
            this.FeedbackDetect.Name = "FeedbackDetect";
            this.FeedbackDetect.Size = new System.Drawing.Size(61, 23);
            this.FeedbackDetect.TabIndex = 47;
            this.FeedbackDetect.Text = "Learn...";
            this.FeedbackDetect.UseVisualStyleBackColor = true;
            this.FeedbackDetect.Click += new System.EventHandler(this.FeedbackDetect_Click);
            // 
            // feedbackAnalogGroupBox
            // 
            this.feedbackAnalogGroupBox.Controls.Add(this.label27);
            this.feedbackAnalogGroupBox.Controls.Add(this.feedbackPowerWithAux);
            this.feedbackAnalogGroupBox.Controls.Add(this.FeedbackAnalogSamples);
            this.feedbackAnalogGroupBox.Location = new System.Drawing.Point(8, 231);
            this.feedbackAnalogGroupBox.Name = "feedbackAnalogGroupBox";
            this.feedbackAnalogGroupBox.Size = new System.Drawing.Size(223, 82);
            this.feedbackAnalogGroupBox.TabIndex = 65;
            this.feedbackAnalogGroupBox.TabStop = false;
            this.feedbackAnalogGroupBox.Text = "Analog to digital conversion";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 13);
            this.label27.TabIndex = 64;
            this.label27.Text = "Analog samples:";
            // 
            // feedbackPowerWithAux
            // 
            this.feedbackPowerWithAux.AutoSize = true;
            this.feedbackPowerWithAux.Location = new System.Drawing.Point(8, 51);
            this.feedbackPowerWithAux.Name = "feedbackPowerWithAux";
            this.feedbackPowerWithAux.Size = new System.Drawing.Size(160, 17);
            this.feedbackPowerWithAux.TabIndex = 3;
            this.feedbackPowerWithAux.Text = "Detect disconnect with AUX";
            this.feedbackPowerWithAux.UseVisualStyleBackColor = true;
            this.feedbackPowerWithAux.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // FeedbackAnalogSamples
            // 
            this.FeedbackAnalogSamples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeedbackAnalogSamples.FormattingEnabled = true;
            this.FeedbackAnalogSamples.Items.AddRange(new object[] {
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024"});
            this.FeedbackAnalogSamples.Location = new System.Drawing.Point(96, 24);
            this.FeedbackAnalogSamples.Name = "FeedbackAnalogSamples";
            this.FeedbackAnalogSamples.Size = new System.Drawing.Size(64, 21);
            this.FeedbackAnalogSamples.TabIndex = 65;
            this.FeedbackAnalogSamples.SelectedIndexChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // pidTab
            // 
            this.pidTab.Controls.Add(this.feedbackDeadzone);
            this.pidTab.Controls.Add(label25);
            this.pidTab.Controls.Add(this.PIDResetIntegral);
            this.pidTab.Controls.Add(this.label22);
            this.pidTab.Controls.Add(this.pidIntegralLimit);
            this.pidTab.Controls.Add(this.label4);
            this.pidTab.Controls.Add(this.pidPeriod);
            this.pidTab.Controls.Add(this.derivativeConstantControl);
            this.pidTab.Controls.Add(this.integralConstantControl);
            this.pidTab.Controls.Add(this.proportionalConstantControl);
            this.pidTab.Location = new System.Drawing.Point(4, 22);
            this.pidTab.Name = "pidTab";
            this.pidTab.Size = new System.Drawing.Size(717, 412);
            this.pidTab.TabIndex = 2;
            this.pidTab.Text = "PID";
            this.pidTab.UseVisualStyleBackColor = true;
            // 
            // feedbackDeadzone
            // 
            this.feedbackDeadzone.Location = new System.Drawing.Point(125, 188);
            this.feedbackDeadzone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.feedbackDeadzone.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.feedbackDeadzone.Name = "feedbackDeadzone";
            this.feedbackDeadzone.Size = new System.Drawing.Size(54, 20);
            this.feedbackDeadzone.TabIndex = 54;
            this.feedbackDeadzone.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.feedbackDeadzone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(8, 190);
            label25.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(111, 13);
            label25.TabIndex = 53;
            label25.Text = "Feedback dead zone:";
            // 
            // PIDResetIntegral
            // 
            this.PIDResetIntegral.AutoSize = true;
            this.PIDResetIntegral.Location = new System.Drawing.Point(11, 165);
            this.PIDResetIntegral.Name = "PIDResetIntegral";
            this.PIDResetIntegral.Size = new System.Drawing.Size(317, 17);
            this.PIDResetIntegral.TabIndex = 52;
            this.PIDResetIntegral.Text = "Reset integral when proportional term exceeds max duty cycle";
            this.PIDResetIntegral.UseVisualStyleBackColor = true;
            this.PIDResetIntegral.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 141);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "Integral limit:";
            // 
            // pidIntegralLimit
            // 
            this.pidIntegralLimit.Location = new System.Drawing.Point(93, 139);
            this.pidIntegralLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.pidIntegralLimit.Name = "pidIntegralLimit";
            this.pidIntegralLimit.Size = new System.Drawing.Size(92, 20);
            this.pidIntegralLimit.TabIndex = 50;
            this.pidIntegralLimit.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.pidIntegralLimit.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.pidIntegralLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "PID period (ms):";
            // 
            // pidPeriod
            // 
            this.pidPeriod.Location = new System.Drawing.Point(93, 113);
            this.pidPeriod.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.pidPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pidPeriod.Name = "pidPeriod";
            this.pidPeriod.Size = new System.Drawing.Size(54, 20);
            this.pidPeriod.TabIndex = 45;
            this.pidPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pidPeriod.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.pidPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // derivativeConstantControl
            // 
            this.derivativeConstantControl.ExponentMaximum = 15;
            this.derivativeConstantControl.ExponentMinimum = 0;
            this.derivativeConstantControl.ExponentValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.derivativeConstantControl.LabelText = "Derivative Coefficient";
            this.derivativeConstantControl.Location = new System.Drawing.Point(420, 3);
            this.derivativeConstantControl.MultiplierValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.derivativeConstantControl.Name = "derivativeConstantControl";
            this.derivativeConstantControl.Size = new System.Drawing.Size(200, 100);
            this.derivativeConstantControl.TabIndex = 49;
            this.derivativeConstantControl.KeyPressInside += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            this.derivativeConstantControl.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.derivativeConstantControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // integralConstantControl
            // 
            this.integralConstantControl.ExponentMaximum = 18;
            this.integralConstantControl.ExponentMinimum = 3;
            this.integralConstantControl.ExponentValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.integralConstantControl.LabelText = "Integral Coefficient";
            this.integralConstantControl.Location = new System.Drawing.Point(214, 3);
            this.integralConstantControl.MultiplierValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.integralConstantControl.Name = "integralConstantControl";
            this.integralConstantControl.Size = new System.Drawing.Size(200, 100);
            this.integralConstantControl.TabIndex = 48;
            this.integralConstantControl.KeyPressInside += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            this.integralConstantControl.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.integralConstantControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // proportionalConstantControl
            // 
            this.proportionalConstantControl.ExponentMaximum = 15;
            this.proportionalConstantControl.ExponentMinimum = 0;
            this.proportionalConstantControl.ExponentValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.proportionalConstantControl.LabelText = "Proportional Coefficient";
            this.proportionalConstantControl.Location = new System.Drawing.Point(8, 3);
            this.proportionalConstantControl.MultiplierValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.proportionalConstantControl.Name = "proportionalConstantControl";
            this.proportionalConstantControl.Size = new System.Drawing.Size(200, 100);
            this.proportionalConstantControl.TabIndex = 47;
            this.proportionalConstantControl.KeyPressInside += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            this.proportionalConstantControl.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.proportionalConstantControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // MotorTab
            // 
            this.MotorTab.Controls.Add(this.label36);
            this.MotorTab.Controls.Add(this.label34);
            this.MotorTab.Controls.Add(this.label33);
            this.MotorTab.Controls.Add(this.label21);
            this.MotorTab.Controls.Add(this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange);
            this.MotorTab.Controls.Add(this.maxDutyCycleWhileFeedbackOutOfRange);
            this.MotorTab.Controls.Add(this.whenOffCoast);
            this.MotorTab.Controls.Add(this.whenOffBrake);
            this.MotorTab.Controls.Add(this.label29);
            this.MotorTab.Controls.Add(this.brakeDurationReverse);
            this.MotorTab.Controls.Add(this.brakeDurationForward);
            this.MotorTab.Controls.Add(this.label32);
            this.MotorTab.Controls.Add(this.currentCalibrationReverse);
            this.MotorTab.Controls.Add(this.currentCalibrationForward);
            this.MotorTab.Controls.Add(this.label31);
            this.MotorTab.Controls.Add(this.motorAsymmetric);
            this.MotorTab.Controls.Add(this.label10);
            this.MotorTab.Controls.Add(this.label9);
            this.MotorTab.Controls.Add(this.maxCurrentReverse);
            this.MotorTab.Controls.Add(this.maxDutyCycleReverse);
            this.MotorTab.Controls.Add(this.maxAccelerationReverse);
            this.MotorTab.Controls.Add(this.maxCurrentForward);
            this.MotorTab.Controls.Add(this.label8);
            this.MotorTab.Controls.Add(this.maxDutyCycleForward);
            this.MotorTab.Controls.Add(this.label7);
            this.MotorTab.Controls.Add(this.maxAccelerationForward);
            this.MotorTab.Controls.Add(this.label6);
            this.MotorTab.Controls.Add(this.motorDirectionDetect);
            this.MotorTab.Controls.Add(this.motorInvert);
            this.MotorTab.Controls.Add(this.labelMotorPwmFrequency);
            this.MotorTab.Controls.Add(this.motorPwmFrequency);
            this.MotorTab.Location = new System.Drawing.Point(4, 22);
            this.MotorTab.Name = "MotorTab";
            this.MotorTab.Size = new System.Drawing.Size(717, 412);
            this.MotorTab.TabIndex = 3;
            this.MotorTab.Text = "Motor";
            this.MotorTab.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(306, 265);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(94, 13);
            this.label36.TabIndex = 65;
            this.label36.Text = "(600 means 100%)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(235, 123);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(94, 13);
            this.label34.TabIndex = 64;
            this.label34.Text = "(600 means 100%)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(235, 149);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 13);
            this.label33.TabIndex = 63;
            this.label33.Text = "(600 means no limit)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(235, 201);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(109, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "(0.000 means no limit)";
            // 
            // labelMotorMaxDutyCycleWhileFeedbackOutOfRange
            // 
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.AutoSize = true;
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.Location = new System.Drawing.Point(8, 265);
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.Name = "labelMotorMaxDutyCycleWhileFeedbackOutOfRange";
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.Size = new System.Drawing.Size(232, 13);
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.TabIndex = 61;
            this.labelMotorMaxDutyCycleWhileFeedbackOutOfRange.Text = "Max. duty cycle while feedback is out of range: ";
            // 
            // maxDutyCycleWhileFeedbackOutOfRange
            // 
            this.maxDutyCycleWhileFeedbackOutOfRange.Location = new System.Drawing.Point(246, 263);
            this.maxDutyCycleWhileFeedbackOutOfRange.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleWhileFeedbackOutOfRange.Name = "maxDutyCycleWhileFeedbackOutOfRange";
            this.maxDutyCycleWhileFeedbackOutOfRange.Size = new System.Drawing.Size(54, 20);
            this.maxDutyCycleWhileFeedbackOutOfRange.TabIndex = 60;
            this.maxDutyCycleWhileFeedbackOutOfRange.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleWhileFeedbackOutOfRange.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.maxDutyCycleWhileFeedbackOutOfRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // whenOffCoast
            // 
            this.whenOffCoast.AutoSize = true;
            this.whenOffCoast.Location = new System.Drawing.Point(115, 325);
            this.whenOffCoast.Name = "whenOffCoast";
            this.whenOffCoast.Size = new System.Drawing.Size(52, 17);
            this.whenOffCoast.TabIndex = 25;
            this.whenOffCoast.Text = "Coast";
            this.whenOffCoast.UseVisualStyleBackColor = true;
            this.whenOffCoast.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // whenOffBrake
            // 
            this.whenOffBrake.AutoSize = true;
            this.whenOffBrake.Checked = true;
            this.whenOffBrake.Location = new System.Drawing.Point(115, 302);
            this.whenOffBrake.Name = "whenOffBrake";
            this.whenOffBrake.Size = new System.Drawing.Size(53, 17);
            this.whenOffBrake.TabIndex = 24;
            this.whenOffBrake.TabStop = true;
            this.whenOffBrake.Text = "Brake";
            this.whenOffBrake.UseVisualStyleBackColor = true;
            this.whenOffBrake.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 304);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "When motor is off:";
            // 
            // brakeDurationReverse
            // 
            this.brakeDurationReverse.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.brakeDurationReverse.Location = new System.Drawing.Point(175, 173);
            this.brakeDurationReverse.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.brakeDurationReverse.Name = "brakeDurationReverse";
            this.brakeDurationReverse.Size = new System.Drawing.Size(54, 20);
            this.brakeDurationReverse.TabIndex = 21;
            this.brakeDurationReverse.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.brakeDurationReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // brakeDurationForward
            // 
            this.brakeDurationForward.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.brakeDurationForward.Location = new System.Drawing.Point(115, 173);
            this.brakeDurationForward.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.brakeDurationForward.Name = "brakeDurationForward";
            this.brakeDurationForward.Size = new System.Drawing.Size(54, 20);
            this.brakeDurationForward.TabIndex = 20;
            this.brakeDurationForward.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.brakeDurationForward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 175);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 13);
            this.label32.TabIndex = 19;
            this.label32.Text = "Brake duration (ms):";
            // 
            // currentCalibrationReverse
            // 
            this.currentCalibrationReverse.Location = new System.Drawing.Point(175, 225);
            this.currentCalibrationReverse.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.currentCalibrationReverse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.currentCalibrationReverse.Name = "currentCalibrationReverse";
            this.currentCalibrationReverse.Size = new System.Drawing.Size(54, 20);
            this.currentCalibrationReverse.TabIndex = 18;
            this.currentCalibrationReverse.Value = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.currentCalibrationReverse.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.currentCalibrationReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // currentCalibrationForward
            // 
            this.currentCalibrationForward.Location = new System.Drawing.Point(115, 225);
            this.currentCalibrationForward.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.currentCalibrationForward.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.currentCalibrationForward.Name = "currentCalibrationForward";
            this.currentCalibrationForward.Size = new System.Drawing.Size(54, 20);
            this.currentCalibrationForward.TabIndex = 17;
            this.currentCalibrationForward.Value = new decimal(new int[] {
            37,
            0,
            0,
            0});
            this.currentCalibrationForward.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.currentCalibrationForward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 227);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(95, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "Current calibration:";
            // 
            // motorAsymmetric
            // 
            this.motorAsymmetric.AutoSize = true;
            this.motorAsymmetric.Location = new System.Drawing.Point(175, 85);
            this.motorAsymmetric.Name = "motorAsymmetric";
            this.motorAsymmetric.Size = new System.Drawing.Size(79, 17);
            this.motorAsymmetric.TabIndex = 4;
            this.motorAsymmetric.Text = "Asymmetric";
            this.motorAsymmetric.UseVisualStyleBackColor = true;
            this.motorAsymmetric.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesAndComputedValues);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(172, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Reverse";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(112, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Forward";
            // 
            // maxCurrentReverse
            // 
            this.maxCurrentReverse.DecimalPlaces = 3;
            this.maxCurrentReverse.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.maxCurrentReverse.Location = new System.Drawing.Point(175, 199);
            this.maxCurrentReverse.Maximum = new decimal(new int[] {
            65025,
            0,
            0,
            196608});
            this.maxCurrentReverse.Name = "maxCurrentReverse";
            this.maxCurrentReverse.Size = new System.Drawing.Size(54, 20);
            this.maxCurrentReverse.TabIndex = 15;
            this.maxCurrentReverse.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.maxCurrentReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // maxDutyCycleReverse
            // 
            this.maxDutyCycleReverse.Location = new System.Drawing.Point(175, 121);
            this.maxDutyCycleReverse.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleReverse.Name = "maxDutyCycleReverse";
            this.maxDutyCycleReverse.Size = new System.Drawing.Size(54, 20);
            this.maxDutyCycleReverse.TabIndex = 12;
            this.maxDutyCycleReverse.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleReverse.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.maxDutyCycleReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // maxAccelerationReverse
            // 
            this.maxAccelerationReverse.Location = new System.Drawing.Point(175, 147);
            this.maxAccelerationReverse.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxAccelerationReverse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxAccelerationReverse.Name = "maxAccelerationReverse";
            this.maxAccelerationReverse.Size = new System.Drawing.Size(54, 20);
            this.maxAccelerationReverse.TabIndex = 9;
            this.maxAccelerationReverse.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxAccelerationReverse.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            this.maxAccelerationReverse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // maxCurrentForward
            // 
            this.maxCurrentForward.DecimalPlaces = 3;
            this.maxCurrentForward.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.maxCurrentForward.Location = new System.Drawing.Point(115, 199);
            this.maxCurrentForward.Maximum = new decimal(new int[] {
            65025,
            0,
            0,
            196608});
            this.maxCurrentForward.Name = "maxCurrentForward";
            this.maxCurrentForward.Size = new System.Drawing.Size(54, 20);
            this.maxCurrentForward.TabIndex = 14;
            this.maxCurrentForward.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.maxCurrentForward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Max. current (A):";
            // 
            // maxDutyCycleForward
            // 
            this.maxDutyCycleForward.Location = new System.Drawing.Point(115, 121);
            this.maxDutyCycleForward.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleForward.Name = "maxDutyCycleForward";
            this.maxDutyCycleForward.Size = new System.Drawing.Size(54, 20);
            this.maxDutyCycleForward.TabIndex = 11;
            this.maxDutyCycleForward.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxDutyCycleForward.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.maxDutyCycleForward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Max. duty cycle:";
            // 
            // maxAccelerationForward
            // 
            this.maxAccelerationForward.Location = new System.Drawing.Point(115, 147);
            this.maxAccelerationForward.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxAccelerationForward.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxAccelerationForward.Name = "maxAccelerationForward";
            this.maxAccelerationForward.Size = new System.Drawing.Size(54, 20);
            this.maxAccelerationForward.TabIndex = 8;
            this.maxAccelerationForward.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.maxAccelerationForward.ValueChanged += new System.EventHandler(this.UpdateComputedValuesAndEnableApplyButton);
            this.maxAccelerationForward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnableApplyButton);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Max. acceleration:";
            // 
            // motorDirectionDetect
            // 
            this.motorDirectionDetect.Location = new System.Drawing.Point(142, 48);
            this.motorDirectionDetect.Name = "motorDirectionDetect";
            this.motorDirectionDetect.Size = new System.Drawing.Size(135, 23);
            this.motorDirectionDetect.TabIndex = 3;
            this.motorDirectionDetect.Text = "Detect Motor Direction";
            this.motorDirectionDetect.UseVisualStyleBackColor = true;
            this.motorDirectionDetect.Click += new System.EventHandler(this.motorDirectionDetect_Click);
            // 
            // motorInvert
            // 
            this.motorInvert.AutoSize = true;
            this.motorInvert.Location = new System.Drawing.Point(11, 52);
            this.motorInvert.Name = "motorInvert";
            this.motorInvert.Size = new System.Drawing.Size(125, 17);
            this.motorInvert.TabIndex = 2;
            this.motorInvert.Text = "Invert motor direction";
            this.motorInvert.UseVisualStyleBackColor = true;
            this.motorInvert.CheckedChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // labelMotorPwmFrequency
            // 
            this.labelMotorPwmFrequency.AutoSize = true;
            this.labelMotorPwmFrequency.Location = new System.Drawing.Point(8, 11);
            this.labelMotorPwmFrequency.Name = "labelMotorPwmFrequency";
            this.labelMotorPwmFrequency.Size = new System.Drawing.Size(87, 13);
            this.labelMotorPwmFrequency.TabIndex = 0;
            this.labelMotorPwmFrequency.Text = "PWM frequency:";
            // 
            // motorPwmFrequency
            // 
            this.motorPwmFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.motorPwmFrequency.FormattingEnabled = true;
            this.motorPwmFrequency.Items.AddRange(new object[] {
            "20 kHz",
            "5 kHz"});
            this.motorPwmFrequency.Location = new System.Drawing.Point(101, 8);
            this.motorPwmFrequency.Name = "motorPwmFrequency";
            this.motorPwmFrequency.Size = new System.Drawing.Size(97, 21);
            this.motorPwmFrequency.TabIndex = 1;
            this.motorPwmFrequency.SelectedIndexChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // ErrorTab
            // 
            this.ErrorTab.Controls.Add(this.errorSerialBufferFull);
            this.ErrorTab.Controls.Add(this.errorSerialOverrun);
            this.ErrorTab.Controls.Add(this.clearErrorsButton);
            this.ErrorTab.Controls.Add(this.resetCountsButton);
            this.ErrorTab.Controls.Add(this.label2);
            this.ErrorTab.Controls.Add(this.labelErrorCurrentlyStoppingMotor);
            this.ErrorTab.Controls.Add(this.labelErrorResponse);
            this.ErrorTab.Controls.Add(this.labelErrorName);
            this.ErrorTab.Controls.Add(this.labelErrorBitMask);
            this.ErrorTab.Controls.Add(this.errorSerialTimeout);
            this.ErrorTab.Controls.Add(this.errorSerialProtocol);
            this.ErrorTab.Controls.Add(this.errorSerialCRC);
            this.ErrorTab.Controls.Add(this.errorSerialSignal);
            this.ErrorTab.Controls.Add(this.errorMaxCurrentExceeded);
            this.ErrorTab.Controls.Add(this.errorFeedbackDisconnect);
            this.ErrorTab.Controls.Add(this.errorInputDisconnect);
            this.ErrorTab.Controls.Add(this.errorInputInvalid);
            this.ErrorTab.Controls.Add(this.errorMotorDriver);
            this.ErrorTab.Controls.Add(this.errorNoPower);
            this.ErrorTab.Controls.Add(this.errorWaitingForCommand);
            this.ErrorTab.Location = new System.Drawing.Point(4, 22);
            this.ErrorTab.Name = "ErrorTab";
            this.ErrorTab.Size = new System.Drawing.Size(717, 412);
            this.ErrorTab.TabIndex = 4;
            this.ErrorTab.Text = "Errors";
            this.ErrorTab.UseVisualStyleBackColor = true;
            // 
            // errorSerialBufferFull
            // 
            this.errorSerialBufferFull.AlwaysEnabled = false;
            this.errorSerialBufferFull.AlwaysLatched = true;
            this.errorSerialBufferFull.BackColor = System.Drawing.SystemColors.Control;
            this.errorSerialBufferFull.Count = ((uint)(0u));
            this.errorSerialBufferFull.Enable = false;
            this.errorSerialBufferFull.Error = Pololu.Jrk.jrkError.SerialBufferFull;
            this.errorSerialBufferFull.ErrorName = "Serial RX buffer full";
            this.errorSerialBufferFull.Latch = false;
            this.errorSerialBufferFull.Location = new System.Drawing.Point(8, 257);
            this.errorSerialBufferFull.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialBufferFull.Name = "errorSerialBufferFull";
            this.errorSerialBufferFull.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialBufferFull.Size = new System.Drawing.Size(700, 23);
            this.errorSerialBufferFull.Stopping = false;
            this.errorSerialBufferFull.TabIndex = 45;
            // 
            // errorSerialOverrun
            // 
            this.errorSerialOverrun.AlwaysEnabled = false;
            this.errorSerialOverrun.AlwaysLatched = true;
            this.errorSerialOverrun.Count = ((uint)(0u));
            this.errorSerialOverrun.Enable = false;
            this.errorSerialOverrun.Error = Pololu.Jrk.jrkError.SerialOverrun;
            this.errorSerialOverrun.ErrorName = "Serial overrun";
            this.errorSerialOverrun.Latch = false;
            this.errorSerialOverrun.Location = new System.Drawing.Point(8, 234);
            this.errorSerialOverrun.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialOverrun.Name = "errorSerialOverrun";
            this.errorSerialOverrun.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialOverrun.Size = new System.Drawing.Size(700, 23);
            this.errorSerialOverrun.Stopping = false;
            this.errorSerialOverrun.TabIndex = 44;
            // 
            // clearErrorsButton
            // 
            this.clearErrorsButton.Location = new System.Drawing.Point(504, 362);
            this.clearErrorsButton.Name = "clearErrorsButton";
            this.clearErrorsButton.Size = new System.Drawing.Size(80, 23);
            this.clearErrorsButton.TabIndex = 43;
            this.clearErrorsButton.Text = "&Clear Errors";
            this.clearErrorsButton.UseVisualStyleBackColor = true;
            this.clearErrorsButton.Click += new System.EventHandler(this.clearErrorsButton_Click);
            // 
            // resetCountsButton
            // 
            this.resetCountsButton.Location = new System.Drawing.Point(604, 362);
            this.resetCountsButton.Name = "resetCountsButton";
            this.resetCountsButton.Size = new System.Drawing.Size(80, 23);
            this.resetCountsButton.TabIndex = 41;
            this.resetCountsButton.Text = "Reset c&ounts";
            this.resetCountsButton.UseVisualStyleBackColor = true;
            this.resetCountsButton.Click += new System.EventHandler(this.resetCountsButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(602, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Occurrence count";
            // 
            // labelErrorCurrentlyStoppingMotor
            // 
            this.labelErrorCurrentlyStoppingMotor.AutoSize = true;
            this.labelErrorCurrentlyStoppingMotor.Location = new System.Drawing.Point(503, 10);
            this.labelErrorCurrentlyStoppingMotor.Name = "labelErrorCurrentlyStoppingMotor";
            this.labelErrorCurrentlyStoppingMotor.Size = new System.Drawing.Size(82, 26);
            this.labelErrorCurrentlyStoppingMotor.TabIndex = 4;
            this.labelErrorCurrentlyStoppingMotor.Text = "Currently\r\nstopping motor?";
            this.labelErrorCurrentlyStoppingMotor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelErrorResponse
            // 
            this.labelErrorResponse.AutoSize = true;
            this.labelErrorResponse.Location = new System.Drawing.Point(307, 23);
            this.labelErrorResponse.Name = "labelErrorResponse";
            this.labelErrorResponse.Size = new System.Drawing.Size(40, 13);
            this.labelErrorResponse.TabIndex = 3;
            this.labelErrorResponse.Text = "Setting";
            // 
            // labelErrorName
            // 
            this.labelErrorName.AutoSize = true;
            this.labelErrorName.Location = new System.Drawing.Point(122, 23);
            this.labelErrorName.Name = "labelErrorName";
            this.labelErrorName.Size = new System.Drawing.Size(29, 13);
            this.labelErrorName.TabIndex = 2;
            this.labelErrorName.Text = "Error";
            // 
            // labelErrorBitMask
            // 
            this.labelErrorBitMask.AutoSize = true;
            this.labelErrorBitMask.Location = new System.Drawing.Point(15, 23);
            this.labelErrorBitMask.Name = "labelErrorBitMask";
            this.labelErrorBitMask.Size = new System.Drawing.Size(47, 13);
            this.labelErrorBitMask.TabIndex = 1;
            this.labelErrorBitMask.Text = "Bit mask";
            // 
            // errorSerialTimeout
            // 
            this.errorSerialTimeout.AlwaysEnabled = false;
            this.errorSerialTimeout.AlwaysLatched = true;
            this.errorSerialTimeout.Count = ((uint)(0u));
            this.errorSerialTimeout.Enable = false;
            this.errorSerialTimeout.Error = Pololu.Jrk.jrkError.SerialTimeout;
            this.errorSerialTimeout.ErrorName = "Serial timeout error";
            this.errorSerialTimeout.Latch = false;
            this.errorSerialTimeout.Location = new System.Drawing.Point(8, 326);
            this.errorSerialTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialTimeout.Name = "errorSerialTimeout";
            this.errorSerialTimeout.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialTimeout.Size = new System.Drawing.Size(700, 23);
            this.errorSerialTimeout.Stopping = false;
            this.errorSerialTimeout.TabIndex = 15;
            this.errorSerialTimeout.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorSerialProtocol
            // 
            this.errorSerialProtocol.AlwaysEnabled = false;
            this.errorSerialProtocol.AlwaysLatched = true;
            this.errorSerialProtocol.BackColor = System.Drawing.SystemColors.Control;
            this.errorSerialProtocol.Count = ((uint)(0u));
            this.errorSerialProtocol.Enable = false;
            this.errorSerialProtocol.Error = Pololu.Jrk.jrkError.SerialFraming;
            this.errorSerialProtocol.ErrorName = "Serial protocol error";
            this.errorSerialProtocol.Latch = false;
            this.errorSerialProtocol.Location = new System.Drawing.Point(8, 303);
            this.errorSerialProtocol.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialProtocol.Name = "errorSerialProtocol";
            this.errorSerialProtocol.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialProtocol.Size = new System.Drawing.Size(700, 23);
            this.errorSerialProtocol.Stopping = false;
            this.errorSerialProtocol.TabIndex = 14;
            this.errorSerialProtocol.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorSerialCRC
            // 
            this.errorSerialCRC.AlwaysEnabled = false;
            this.errorSerialCRC.AlwaysLatched = true;
            this.errorSerialCRC.Count = ((uint)(0u));
            this.errorSerialCRC.Enable = false;
            this.errorSerialCRC.Error = Pololu.Jrk.jrkError.CRC;
            this.errorSerialCRC.ErrorName = "Serial CRC error";
            this.errorSerialCRC.Latch = false;
            this.errorSerialCRC.Location = new System.Drawing.Point(8, 280);
            this.errorSerialCRC.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialCRC.Name = "errorSerialCRC";
            this.errorSerialCRC.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialCRC.Size = new System.Drawing.Size(700, 23);
            this.errorSerialCRC.Stopping = false;
            this.errorSerialCRC.TabIndex = 13;
            this.errorSerialCRC.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorSerialSignal
            // 
            this.errorSerialSignal.AlwaysEnabled = false;
            this.errorSerialSignal.AlwaysLatched = true;
            this.errorSerialSignal.BackColor = System.Drawing.SystemColors.Control;
            this.errorSerialSignal.Count = ((uint)(0u));
            this.errorSerialSignal.Enable = false;
            this.errorSerialSignal.Error = Pololu.Jrk.jrkError.SerialSignal;
            this.errorSerialSignal.ErrorName = "Serial signal error";
            this.errorSerialSignal.Latch = false;
            this.errorSerialSignal.Location = new System.Drawing.Point(8, 211);
            this.errorSerialSignal.Margin = new System.Windows.Forms.Padding(0);
            this.errorSerialSignal.Name = "errorSerialSignal";
            this.errorSerialSignal.Padding = new System.Windows.Forms.Padding(2);
            this.errorSerialSignal.Size = new System.Drawing.Size(700, 23);
            this.errorSerialSignal.Stopping = false;
            this.errorSerialSignal.TabIndex = 12;
            this.errorSerialSignal.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorMaxCurrentExceeded
            // 
            this.errorMaxCurrentExceeded.AlwaysEnabled = false;
            this.errorMaxCurrentExceeded.AlwaysLatched = false;
            this.errorMaxCurrentExceeded.Count = ((uint)(0u));
            this.errorMaxCurrentExceeded.Enable = false;
            this.errorMaxCurrentExceeded.Error = Pololu.Jrk.jrkError.MaxCurrentExceeded;
            this.errorMaxCurrentExceeded.ErrorName = "Max. current exceeded";
            this.errorMaxCurrentExceeded.Latch = false;
            this.errorMaxCurrentExceeded.Location = new System.Drawing.Point(8, 188);
            this.errorMaxCurrentExceeded.Margin = new System.Windows.Forms.Padding(0);
            this.errorMaxCurrentExceeded.Name = "errorMaxCurrentExceeded";
            this.errorMaxCurrentExceeded.Padding = new System.Windows.Forms.Padding(2);
            this.errorMaxCurrentExceeded.Size = new System.Drawing.Size(700, 23);
            this.errorMaxCurrentExceeded.Stopping = false;
            this.errorMaxCurrentExceeded.TabIndex = 11;
            this.errorMaxCurrentExceeded.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorFeedbackDisconnect
            // 
            this.errorFeedbackDisconnect.AlwaysEnabled = false;
            this.errorFeedbackDisconnect.AlwaysLatched = false;
            this.errorFeedbackDisconnect.BackColor = System.Drawing.SystemColors.Control;
            this.errorFeedbackDisconnect.Count = ((uint)(0u));
            this.errorFeedbackDisconnect.Enable = false;
            this.errorFeedbackDisconnect.Error = Pololu.Jrk.jrkError.FeedbackDisconnect;
            this.errorFeedbackDisconnect.ErrorName = "Feedback disconnect";
            this.errorFeedbackDisconnect.Latch = false;
            this.errorFeedbackDisconnect.Location = new System.Drawing.Point(8, 165);
            this.errorFeedbackDisconnect.Margin = new System.Windows.Forms.Padding(0);
            this.errorFeedbackDisconnect.Name = "errorFeedbackDisconnect";
            this.errorFeedbackDisconnect.Padding = new System.Windows.Forms.Padding(2);
            this.errorFeedbackDisconnect.Size = new System.Drawing.Size(700, 23);
            this.errorFeedbackDisconnect.Stopping = false;
            this.errorFeedbackDisconnect.TabIndex = 10;
            this.errorFeedbackDisconnect.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorInputDisconnect
            // 
            this.errorInputDisconnect.AlwaysEnabled = false;
            this.errorInputDisconnect.AlwaysLatched = false;
            this.errorInputDisconnect.Count = ((uint)(0u));
            this.errorInputDisconnect.Enable = false;
            this.errorInputDisconnect.Error = Pololu.Jrk.jrkError.InputDisconnect;
            this.errorInputDisconnect.ErrorName = "Input disconnect";
            this.errorInputDisconnect.Latch = false;
            this.errorInputDisconnect.Location = new System.Drawing.Point(8, 142);
            this.errorInputDisconnect.Margin = new System.Windows.Forms.Padding(0);
            this.errorInputDisconnect.Name = "errorInputDisconnect";
            this.errorInputDisconnect.Padding = new System.Windows.Forms.Padding(2);
            this.errorInputDisconnect.Size = new System.Drawing.Size(700, 23);
            this.errorInputDisconnect.Stopping = false;
            this.errorInputDisconnect.TabIndex = 9;
            this.errorInputDisconnect.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorInputInvalid
            // 
            this.errorInputInvalid.AlwaysEnabled = true;
            this.errorInputInvalid.AlwaysLatched = false;
            this.errorInputInvalid.BackColor = System.Drawing.SystemColors.Control;
            this.errorInputInvalid.Count = ((uint)(0u));
            this.errorInputInvalid.Enable = true;
            this.errorInputInvalid.Error = Pololu.Jrk.jrkError.InputInvalid;
            this.errorInputInvalid.ErrorName = "Input invalid";
            this.errorInputInvalid.Latch = false;
            this.errorInputInvalid.Location = new System.Drawing.Point(8, 119);
            this.errorInputInvalid.Margin = new System.Windows.Forms.Padding(0);
            this.errorInputInvalid.Name = "errorInputInvalid";
            this.errorInputInvalid.Padding = new System.Windows.Forms.Padding(2);
            this.errorInputInvalid.Size = new System.Drawing.Size(700, 23);
            this.errorInputInvalid.Stopping = false;
            this.errorInputInvalid.TabIndex = 8;
            this.errorInputInvalid.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorMotorDriver
            // 
            this.errorMotorDriver.AlwaysEnabled = true;
            this.errorMotorDriver.AlwaysLatched = false;
            this.errorMotorDriver.Count = ((uint)(0u));
            this.errorMotorDriver.Enable = true;
            this.errorMotorDriver.Error = Pololu.Jrk.jrkError.MotorDriver;
            this.errorMotorDriver.ErrorName = "Motor driver error";
            this.errorMotorDriver.Latch = false;
            this.errorMotorDriver.Location = new System.Drawing.Point(8, 96);
            this.errorMotorDriver.Margin = new System.Windows.Forms.Padding(0);
            this.errorMotorDriver.Name = "errorMotorDriver";
            this.errorMotorDriver.Padding = new System.Windows.Forms.Padding(2);
            this.errorMotorDriver.Size = new System.Drawing.Size(700, 23);
            this.errorMotorDriver.Stopping = false;
            this.errorMotorDriver.TabIndex = 7;
            this.errorMotorDriver.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorNoPower
            // 
            this.errorNoPower.AlwaysEnabled = true;
            this.errorNoPower.AlwaysLatched = false;
            this.errorNoPower.BackColor = System.Drawing.SystemColors.Control;
            this.errorNoPower.Count = ((uint)(0u));
            this.errorNoPower.Enable = true;
            this.errorNoPower.Error = Pololu.Jrk.jrkError.NoPower;
            this.errorNoPower.ErrorName = "No power";
            this.errorNoPower.Latch = false;
            this.errorNoPower.Location = new System.Drawing.Point(8, 73);
            this.errorNoPower.Margin = new System.Windows.Forms.Padding(0);
            this.errorNoPower.Name = "errorNoPower";
            this.errorNoPower.Padding = new System.Windows.Forms.Padding(2);
            this.errorNoPower.Size = new System.Drawing.Size(700, 23);
            this.errorNoPower.Stopping = false;
            this.errorNoPower.TabIndex = 6;
            this.errorNoPower.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // errorWaitingForCommand
            // 
            this.errorWaitingForCommand.AlwaysEnabled = true;
            this.errorWaitingForCommand.AlwaysLatched = true;
            this.errorWaitingForCommand.Count = ((uint)(0u));
            this.errorWaitingForCommand.Enable = true;
            this.errorWaitingForCommand.Error = Pololu.Jrk.jrkError.WaitingForCommand;
            this.errorWaitingForCommand.ErrorName = "Awaiting command";
            this.errorWaitingForCommand.Latch = false;
            this.errorWaitingForCommand.Location = new System.Drawing.Point(8, 50);
            this.errorWaitingForCommand.Margin = new System.Windows.Forms.Padding(0);
            this.errorWaitingForCommand.Name = "errorWaitingForCommand";
            this.errorWaitingForCommand.Padding = new System.Windows.Forms.Padding(3);
            this.errorWaitingForCommand.Size = new System.Drawing.Size(700, 23);
            this.errorWaitingForCommand.Stopping = false;
            this.errorWaitingForCommand.TabIndex = 0;
            this.errorWaitingForCommand.ValueChanged += new System.EventHandler(this.EnableApplyButton);
            // 
            // motorOnButton
            // 
            this.motorOnButton.BackColor = System.Drawing.Color.Transparent;
            this.motorOnButton.Enabled = false;
            this.motorOnButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.motorOnButton.Location = new System.Drawing.Point(341, 5);
            this.motorOnButton.Name = "motorOnButton";
            this.motorOnButton.Size = new System.Drawing.Size(75, 23);
            this.motorOnButton.TabIndex = 5;
            this.motorOnButton.Text = "&Run Motor";
            this.motorOnButton.UseVisualStyleBackColor = false;
            this.motorOnButton.Click += new System.EventHandler(this.motorOnButton_Click);
            // 
            // motorOffButton
            // 
            this.motorOffButton.BackColor = System.Drawing.Color.Red;
            this.motorOffButton.ForeColor = System.Drawing.Color.White;
            this.motorOffButton.Location = new System.Drawing.Point(260, 5);
            this.motorOffButton.Name = "motorOffButton";
            this.motorOffButton.Size = new System.Drawing.Size(75, 23);
            this.motorOffButton.TabIndex = 4;
            this.motorOffButton.Text = "&Stop Motor";
            this.motorOffButton.UseVisualStyleBackColor = false;
            this.motorOffButton.Click += new System.EventHandler(this.motorOffButton_Click);
            // 
            // applyProgressBar
            // 
            this.applyProgressBar.Location = new System.Drawing.Point(461, 5);
            this.applyProgressBar.Name = "applyProgressBar";
            this.applyProgressBar.Size = new System.Drawing.Size(100, 23);
            this.applyProgressBar.Step = 1;
            this.applyProgressBar.TabIndex = 3;
            this.applyProgressBar.Visible = false;
            // 
            // ReloadButton
            // 
            this.ReloadButton.Location = new System.Drawing.Point(12, 5);
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(160, 23);
            this.ReloadButton.TabIndex = 1;
            this.ReloadButton.Text = "Re&load settings from device";
            this.ReloadButton.UseVisualStyleBackColor = true;
            this.ReloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(567, 5);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(148, 23);
            this.ApplyButton.TabIndex = 0;
            this.ApplyButton.Text = "&Apply settings to device";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 46;
            this.label5.Text = "PID period (ms)";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(109, 150);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown6.TabIndex = 45;
            // 
            // slowTimer
            // 
            this.slowTimer.Enabled = true;
            this.slowTimer.Interval = 80;
            this.slowTimer.Tick += new System.EventHandler(this.slowTimer_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // graphPreview
            // 
            this.graphPreview.AutosizeForLabels = false;
            this.graphPreview.AxisColor = System.Drawing.Color.Black;
            this.graphPreview.AxisLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPreview.BackColor = System.Drawing.Color.White;
            this.graphPreview.BorderColor = System.Drawing.Color.Black;
            this.graphPreview.GridColor = System.Drawing.Color.Silver;
            this.graphPreview.HorizontalDivisionFormatString = "";
            this.graphPreview.HorizontalDivisionInterval = 1;
            this.graphPreview.HorizontalDivisions = 10;
            this.graphPreview.LabelColor = System.Drawing.Color.Black;
            this.graphPreview.Location = new System.Drawing.Point(619, 27);
            this.graphPreview.Margins = new System.Windows.Forms.Padding(1);
            this.graphPreview.MaximumDataValue = 100F;
            this.graphPreview.MaximumXValue = 0F;
            this.graphPreview.MinimumDataValue = -100F;
            this.graphPreview.MinimumXValue = -5000F;
            this.graphPreview.Name = "graphPreview";
            this.graphPreview.PlotBackColor = System.Drawing.Color.White;
            this.graphPreview.PlotSize = new System.Drawing.Size(98, 73);
            this.graphPreview.ShowXTickLabels = false;
            this.graphPreview.ShowYTickLabels = false;
            this.graphPreview.Size = new System.Drawing.Size(100, 75);
            this.graphPreview.TabIndex = 11;
            this.graphPreview.Title = "";
            this.graphPreview.TitleFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.graphPreview.VerticalDivisionFormatString = "";
            this.graphPreview.VerticalDivisionInterval = 1;
            this.graphPreview.VerticalDivisions = 10;
            this.graphPreview.XAxisLabel = "";
            this.graphPreview.XAxisType = Pololu.Jrk.GraphPanel.AxisType.Other;
            this.graphPreview.YAxisLabel = "";
            this.graphPreview.YAxisType = Pololu.Jrk.GraphPanel.AxisType.Percent;
            this.graphPreview.MouseLeave += new System.EventHandler(this.graphPreview_MouseLeave);
            this.graphPreview.Click += new System.EventHandler(this.graphPreview_Click);
            this.graphPreview.MouseEnter += new System.EventHandler(this.graphPreview_MouseEnter);
            // 
            // pidConstantControl2
            // 
            this.pidConstantControl2.ExponentMaximum = 15;
            this.pidConstantControl2.ExponentMinimum = 0;
            this.pidConstantControl2.ExponentValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pidConstantControl2.LabelText = "Proportional";
            this.pidConstantControl2.Location = new System.Drawing.Point(8, 3);
            this.pidConstantControl2.MultiplierValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pidConstantControl2.Name = "pidConstantControl2";
            this.pidConstantControl2.Size = new System.Drawing.Size(200, 100);
            this.pidConstantControl2.TabIndex = 47;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 562);
            this.Controls.Add(this.graphPreview);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(741, 600);
            this.MinimumSize = new System.Drawing.Size(741, 600);
            this.Name = "MainWindow";
            this.Text = "Pololu Jrk Configuration Utility";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.InputTab.ResumeLayout(false);
            this.InputTab.PerformLayout();
            this.inputAnalogGroupBox.ResumeLayout(false);
            this.inputAnalogGroupBox.PerformLayout();
            this.inputScalingGroupBox.ResumeLayout(false);
            this.inputScalingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deadZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDisconnectMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputDisconnectMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputNeutral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputNeutralMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputNeutralMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMinimum)).EndInit();
            this.manualTargetGroupBox.ResumeLayout(false);
            this.manualTargetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetEntry)).EndInit();
            this.serialGroupBox.ResumeLayout(false);
            this.serialGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialDeviceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialTimeout)).EndInit();
            this.FeedbackTab.ResumeLayout(false);
            this.FeedbackTab.PerformLayout();
            this.feedbackScalingGroupBox.ResumeLayout(false);
            this.feedbackScalingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDisconnectMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDisconnectMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackMinimum)).EndInit();
            this.feedbackAnalogGroupBox.ResumeLayout(false);
            this.feedbackAnalogGroupBox.PerformLayout();
            this.pidTab.ResumeLayout(false);
            this.pidTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackDeadzone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pidIntegralLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pidPeriod)).EndInit();
            this.MotorTab.ResumeLayout(false);
            this.MotorTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleWhileFeedbackOutOfRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakeDurationReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakeDurationForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentCalibrationReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentCalibrationForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCurrentReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccelerationReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCurrentForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDutyCycleForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccelerationForward)).EndInit();
            this.ErrorTab.ResumeLayout(false);
            this.ErrorTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Panel1 is fixed at 82 px with the splitter locked, and the window is fixed at 741x600.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage InputTab;
        private System.Windows.Forms.TabPage FeedbackTab;
        private System.Windows.Forms.Button ReloadButton;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.TabPage pidTab;
        private System.Windows.Forms.TabPage MotorTab;
        private System.Windows.Forms.GroupBox inputAnalogGroupBox;

        /// <summary>
        /// Items are powers of two from 4 to 1024: index i shows 4 &lt;&lt; i, e.g. index 3 is 32.
        /// </summary>
        private System.Windows.Forms.ComboBox InputAnalogSamples;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Scaling fields share the range 0..4095 with neutral defaults of 2048. KeyPress is wired
        /// as well as ValueChanged because typed text only commits to Value on validation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown inputNeutralMin;
        private System.Windows.Forms.NumericUpDown inputNeutralMax;
        private System.Windows.Forms.NumericUpDown inputMinimum;
        private System.Windows.Forms.NumericUpDown outputMaximum;
        private System.Windows.Forms.NumericUpDown inputMaximum;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox inputInvert;
        private System.Windows.Forms.NumericUpDown outputNeutral;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox serialGroupBox;
        /// <summary>
        /// The only serial-mode radio button wired to the enabled-state refresh. CheckedChanged
        /// fires on both buttons when the selection moves, so leaving fixed-baud mode triggers it
        /// too.
        /// </summary>
        private System.Windows.Forms.RadioButton serialModeUartFixedBaud;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton serialModeUartDetectBaud;
        private System.Windows.Forms.CheckBox enableCrc;

        private System.Windows.Forms.Label labelInputDisconnectMaximum;
        private System.Windows.Forms.NumericUpDown inputDisconnectMinimum;
        private System.Windows.Forms.Label labelInputDisconnectMin;
        private System.Windows.Forms.Label labelInputScalingDegree;
        /// <summary>
        /// Degree equals the selected index plus one, e.g. index 2 is cubic.
        /// </summary>
        private System.Windows.Forms.ComboBox inputScalingDegree;

        /// <summary>
        /// Added to the form directly, before splitContainer1, so it draws over the header panel's
        /// right side rather than inside the split layout. X spans -5000..0 and Y spans -100..100
        /// percent.
        /// </summary>
        private GraphPanel graphPreview;
        private System.Windows.Forms.Label labelFeedbackDisconnectMaximum;
        private System.Windows.Forms.NumericUpDown feedbackDisconnectMinimum;
        private System.Windows.Forms.Label labelFeedbackDisconnectMinimum;
        private System.Windows.Forms.Button clearErrorsButton;
        private System.Windows.Forms.Button resetCountsButton;
        private ErrorControl errorSerialSignal;
        private ErrorControl errorMaxCurrentExceeded;
        private ErrorControl errorFeedbackDisconnect;
        private ErrorControl errorInputDisconnect;
        private ErrorControl errorInputInvalid;
        private ErrorControl errorMotorDriver;
        private ErrorControl errorNoPower;
        /// <summary>
        /// The awaiting-command, no-power, motor-driver and input-invalid rows are AlwaysEnabled
        /// with Enable true; awaiting-command is also always latched.
        /// </summary>
        private ErrorControl errorWaitingForCommand;
        private ErrorControl errorSerialTimeout;
        /// <summary>
        /// Bound to jrkError.SerialFraming, not a protocol value.
        /// </summary>
        private ErrorControl errorSerialProtocol;
        private ErrorControl errorSerialCRC;
        /// <summary>
        /// errorSerialOverrun and errorSerialBufferFull are always latched and have no ValueChanged
        /// handler, so changing them does not enable Apply.
        /// </summary>
        private ErrorControl errorSerialOverrun;
        private ErrorControl errorSerialBufferFull;
        private System.Windows.Forms.Button motorDirectionDetect;
        private System.Windows.Forms.CheckBox motorInvert;
        private System.Windows.Forms.Label labelMotorPwmFrequency;
        private System.Windows.Forms.ComboBox motorPwmFrequency;
        private System.Windows.Forms.CheckBox PIDResetIntegral;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown pidIntegralLimit;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// 1..8191 ms; zero is not allowed.
        /// </summary>
        private System.Windows.Forms.NumericUpDown pidPeriod;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown feedbackMaximum;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown feedbackMinimum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelErrorCurrentlyStoppingMotor;
        private System.Windows.Forms.Label labelErrorResponse;
        private System.Windows.Forms.Label labelErrorName;
        private System.Windows.Forms.Label labelErrorBitMask;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label scaledFeedbackValueLabel;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// 1..600; 600 means no limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxAccelerationForward;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelMotorMaxDutyCycleWhileFeedbackOutOfRange;
        private System.Windows.Forms.NumericUpDown maxDutyCycleWhileFeedbackOutOfRange;
        private System.Windows.Forms.RadioButton whenOffCoast;
        private System.Windows.Forms.RadioButton whenOffBrake;
        private System.Windows.Forms.NumericUpDown brakeDurationReverse;
        /// <summary>
        /// Steps of 5 ms up to 1275 ms, i.e. 255 steps of 5. The forward box refreshes computed
        /// values; the reverse box only enables Apply.
        /// </summary>
        private System.Windows.Forms.NumericUpDown brakeDurationForward;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown currentCalibrationReverse;
        private System.Windows.Forms.NumericUpDown currentCalibrationForward;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox motorAsymmetric;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown maxCurrentReverse;
        private System.Windows.Forms.NumericUpDown maxDutyCycleReverse;
        private System.Windows.Forms.NumericUpDown maxAccelerationReverse;
        /// <summary>
        /// Three decimals in 0.001 steps up to 65.025 A (65025 at scale 3); both current boxes
        /// refresh computed values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxCurrentForward;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// 0..600, where 600 means 100 percent per the adjacent label.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxDutyCycleForward;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button motorOnButton;
        private System.Windows.Forms.Button motorOffButton;
        private System.Windows.Forms.ProgressBar applyProgressBar;
        /// <summary>
        /// 80 ms interval, enabled at construction, so ticks start once the message loop runs.
        /// </summary>
        private System.Windows.Forms.Timer slowTimer;
        /// <summary>
        /// Supports cancellation but not progress, so ReportProgress would throw; only DoWork is
        /// wired.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.TabPage ErrorTab;
        /// <summary>
        /// 0..127, default 11.
        /// </summary>
        private System.Windows.Forms.NumericUpDown serialDeviceNumber;
        private System.Windows.Forms.Label labelSerialDeviceNumber;
        private System.Windows.Forms.RadioButton serialModeUsbDualPort;
        private System.Windows.Forms.RadioButton serialModeUsbChained;
        /// <summary>
        /// Increment is 0.01 (131072 = 2 &lt;&lt; 16 sets scale 2 in the decimal's flag word).
        /// Maximum is 655.350 (655350 at scale 3, 196608 = 3 &lt;&lt; 16), shown with two decimals.
        /// </summary>
        private System.Windows.Forms.NumericUpDown serialTimeout;
        /// <summary>
        /// 184..115385 baud, default 115200.
        /// </summary>
        private System.Windows.Forms.NumericUpDown fixedBaudRate;
        private System.Windows.Forms.CheckBox neverSuspend;
        private System.Windows.Forms.Label feedbackScalingOrderWarning;
        private System.Windows.Forms.Label inputScalingOrderWarning;
        private System.Windows.Forms.CheckBox inputPowerWithAux;
        private System.Windows.Forms.GroupBox feedbackAnalogGroupBox;
        private System.Windows.Forms.CheckBox feedbackPowerWithAux;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox FeedbackAnalogSamples;
        private System.Windows.Forms.ComboBox feedbackMode;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown feedbackDeadzone;
        private System.Windows.Forms.Label labelInputMode;
        private System.Windows.Forms.ComboBox inputMode;
        private PIDConstantControl pidConstantControl2;
        /// <summary>
        /// The integral exponent spans 3..18; proportional and derivative span 0..15.
        /// </summary>
        private PIDConstantControl derivativeConstantControl;
        private PIDConstantControl integralConstantControl;
        private PIDConstantControl proportionalConstantControl;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Shares position (3, 54) with connectionLostLabel; both start hidden, so showing both
        /// overlaps them.
        /// </summary>
        private System.Windows.Forms.Label firmwareVersionLabel;
        private System.Windows.Forms.Label connectionLostLabel;
        /// <summary>
        /// Read-only, borderless and skipped by Tab, so the status values can be selected and
        /// copied but not edited.
        /// </summary>
        private System.Windows.Forms.TextBox targetValue;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox errorLabel;
        private System.Windows.Forms.TextBox pidPeriodExceeded;
        private System.Windows.Forms.TextBox pidPeriodCount;
        private System.Windows.Forms.TextBox scaledFeedbackValue;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox deviceList;
        private System.Windows.Forms.CheckBox stopMotorCheckBox;
        private System.Windows.Forms.NumericUpDown deadZone;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.NumericUpDown outputMinimum;
        private System.Windows.Forms.CheckBox controlAsymmetric;
        private System.Windows.Forms.Button FeedbackResetRange;
        private System.Windows.Forms.Button FeedbackDetect;
        private System.Windows.Forms.NumericUpDown feedbackDisconnectMaximum;
        private System.Windows.Forms.CheckBox feedbackInvert;
        private System.Windows.Forms.GroupBox feedbackScalingGroupBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToFactorySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem variablesVsTimeToolStripMenuItem;
        private System.Windows.Forms.Button LearnButton;
        private System.Windows.Forms.Button InputResetRangeButton;
        private System.Windows.Forms.GroupBox inputScalingGroupBox;
        private System.Windows.Forms.GroupBox manualTargetGroupBox;
        private System.Windows.Forms.NumericUpDown targetEntry;
        private System.Windows.Forms.Button setTargetButton;
        private System.Windows.Forms.Label labelTargetScrollbarHighEnd;
        private System.Windows.Forms.CheckBox autoSendTargetCheckbox;
        private System.Windows.Forms.Label labelTargetScrollbarLowEnd;
        private System.Windows.Forms.HScrollBar targetScrollbar;
        private System.Windows.Forms.ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToOnlineDocumentationToolStripMenuItem;
    }
}
