/*
 * A Windows Forms dialog that writes a firmware file to a jrk through a serial port that the
 * device's bootloader provides. Opening the COM drop-down fills it with bootloader port names, or
 * with every serial port if that lookup fails. The Program button opens the file and the port,
 * sends "fwbootload" and checks the upper-case echo, then disables the inputs and starts a worker
 * thread on downloadJrkFile. The worker sends "s" and waits for 0x53, streams the file, waits for
 * a '|' byte and sends "*". While it runs it updates the UI only through the Invoke-based helpers,
 * and it closes the stream and port itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.IO;
using System.Drawing;
using Pololu.WinusbHelper;

namespace Pololu.Jrk
{
  public class FirmwareUpgrade : Form
  {
    /// <summary>
    /// Opened by programButton_Click and read by the worker thread. The worker, the failure paths
    /// of programButton_Click, or the FormClosed handler close it.
    /// </summary>
    Stream myStream;
    Thread downloadFileThread;
    /// <summary>
    /// Set after the first failed port-name lookup so the error dialog appears only once per form.
    /// Later failures still fall back to listing all ports, but without the dialog.
    /// </summary>
    bool alreadyDisplayedErrorFindingBootloaderPortNames = false;

    /// <summary>
    /// Constructor - initializes GUI.
    /// </summary>
    public FirmwareUpgrade()
    {
      InitializeComponent();
    }

    #region event handlers

    /// <summary>
    /// Closes the file and the port if they are still referenced when the form closes, for example
    /// when closeForm runs at the end of a successful upload.
    /// </summary>
    private void FirmwareUpgrade_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (myStream != null)
      {
        myStream.Close();
      }
      if (serialPort != null)
      {
        serialPort.Close();
      }
    }

    /// <summary>
    /// Called from the worker thread after a successful upload. Invoke re-enters this method on the
    /// UI thread and blocks the worker until Close and Dispose finish. Any exception is swallowed.
    /// </summary>
    private void closeForm()
    {
      try
      {
        if (this.InvokeRequired)
        {
          closeFormCallback d = new closeFormCallback(closeForm);
          this.Invoke(d, new object[] { });
        }
        else
        {
          this.Close();
          this.Dispose();
        }
      }
      catch (Exception) { }
    }

    delegate void closeFormCallback();

    /// <summary>
    /// Uses the same marshal-then-recurse pattern as closeForm. Swallowing exceptions means a
    /// failed status update can't abort the worker partway through an upload.
    /// </summary>
    private void setStatusText(string str, Color color)
    {
      try
      {
        if (statusLabel.InvokeRequired)
        {
          setStatusTextCallback d = new setStatusTextCallback(setStatusText);
          this.Invoke(d, new object[] { str, color });
        }
        else
        {
          statusLabel.Text = str;
          statusLabel.ForeColor = color;
          statusLabel.Visible = true;
        }
      }
      catch (Exception) { }
    }
    delegate void setStatusTextCallback(string str, Color color);

    /// <summary>
    /// The percentage is computed in 64-bit before the cast. For example, 3000 of 12000 bytes gives
    /// 100*3000/12000 = 25. It is only called inside the upload loop, where Length is greater than
    /// Position, so length is never zero.
    /// </summary>
    private void setProgress(Int64 bytesRead, Int64 length)
    {
      try
      {
        if (progressBar.InvokeRequired)
        {
          setProgressCallback d = new setProgressCallback(setProgress);
          this.Invoke(d, new object[] { bytesRead, length });
        }
        else
        {
          progressLabel.Text = bytesRead + " / " + length + " bytes";
          progressBar.Value = (int)(100 * bytesRead / length);
          progressLabel.Visible = true;
        }
      }
      catch (Exception) { }
    }
    delegate void setProgressCallback(Int64 bytesRead, Int64 length);

    /// <summary>
    /// Called by the worker at the end of every run, successful or not, to undo the disabling done
    /// in programButton_Click.
    /// </summary>
    private void enableButtons()
    {
      try
      {
        // We want either all the buttons disabled or all the buttons enabled.
        if (browseButton.InvokeRequired)
        {
          enableButtonsCallback d = new enableButtonsCallback(enableButtons);
          this.Invoke(d, new object[] { });
        }
        else
        {
          browseButton.Enabled = true;
          fileTextbox.Enabled = true;
          comCBox.Enabled = true;
          programButton.Enabled = true;
        }
      }
      catch { }
    }
    delegate void enableButtonsCallback();
    #endregion

    /// <summary>
    /// This function uploads a firmware file from somewhere on the PC to the
    /// connected jrk.  It assumes that the COM port is open and the jrk is
    /// already in bootloader mode before the function is called.
    /// </summary>
    private void downloadJrkFile()
    {
      // The buffer size sets the largest chunk written per loop pass. The buffer is reused
      // afterwards to read the device's trailing bytes.
      byte[] data = new byte[1000];
      int bytesToRead = 0;

      try
      {
        setStatusText("Erasing existing " + Jrk.productName + " firmware...",
            SystemColors.ControlText);
        try
        {
          serialPort.Write("s");
        }
        catch (Exception e)
        {
          throw new Exception("An error occurred while commanding the device to erase its existing firmware.", e);
        }

        int ackNak;
        try
        {
          ackNak = serialPort.ReadByte();
        }
        catch (Exception e)
        {
          throw new Exception("An error occurred while waiting for the device to erase its existing firmware.", e);
        }
        // Any reply byte other than 0x53 aborts before any firmware byte is sent. ReadByte waits
        // up to the 5000 ms ReadTimeout.
        if (ackNak != 0x53)
        {
          throw new Exception("There was error erasing the old firmware." +
              "  Expected response " + 0x53 + " from device but received response " + (byte)ackNak + ".");
        }

        setStatusText("Uploading new firmware to " + Jrk.productName + "...",
            SystemColors.ControlText);

        // A 2500-byte file is sent as chunks of 1000, 1000 and 500 bytes. Clearing the input
        // buffer before each chunk leaves only bytes that arrive after the last chunk's write for
        // the check that follows.
        while (myStream.Position < myStream.Length)
        {
          serialPort.DiscardInBuffer();
          bytesToRead = myStream.Read(data, 0, (int)Math.Min(data.Length, myStream.Length - myStream.Position));
          serialPort.Write(data, 0, bytesToRead);
          setProgress(myStream.Position, myStream.Length);
          Thread.Sleep(0);
        }

        // After a 25 ms pause, everything already received is read. If nothing arrived, or the
        // last byte isn't '|', exactly one more byte is awaited and it must be '|'.
        Thread.Sleep(25);
        bytesToRead = serialPort.Read(data, 0, serialPort.BytesToRead);
        if (bytesToRead == 0 || data[bytesToRead - 1] != '|')
        {
          // We haven't gotten the end of message symbol yet, so we need to wait longer.
          if ((byte)serialPort.ReadByte() != '|') throw new Exception("Expected to receive the '|' character, but did not.");
        }
        setStatusText("Download completed successfully.",
            SystemColors.ControlText);
        // "*" is sent only after '|' has been seen. The 5 ms pause comes before closeForm.
        serialPort.Write("*");
        Thread.Sleep(5);
        closeForm();
      }
      catch (Exception e)
      {
        setStatusText("Error loading the " + Jrk.productName + " file.",
            Color.Red);
        MainWindow.displayException(e, "There was an error loading the " + Jrk.productName + " file.");
      }
      // Runs on both the success and error paths, so the file and the port are released either
      // way. Errors here are ignored.
      try
      {
        myStream.Close();
        serialPort.Close();
      }
      catch { }
      enableButtons();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      Dispose();
    }

    /// <summary>
    /// Handler for the program button.  Attempts to open the selected file and
    /// program it into the connected jrk's flash memory.  Displays errors
    /// reading the file or communicating with the jrk microcontroller.
    /// </summary>
    private void programButton_Click(object sender, EventArgs e)
    {
      // Answering No returns before the file or the port is touched.
      if (DialogResult.No == MessageBox.Show("This will completely erase your jrk's existing firmware " +
          "before attempting to upload the selected file.  Are you sure you want to proceed?",
          "Firmware Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;

      // Copying the typed path into the dialog lets OpenFile open it without showing the dialog.
      // OpenFile opens the file read-only.
      openFileDialog.FileName = fileTextbox.Text;
      try
      {
        myStream = openFileDialog.OpenFile();
      }
      catch (Exception ex)
      {
        setStatusText("Could not open the selected file.", Color.Red);
        MainWindow.displayException(ex,"There was an error opening the selected file.");
        return;
      }

      setStatusText("Connecting to " + Jrk.productName + " bootloader...",
          SystemColors.ControlText);
      serialPort.PortName = (string)comCBox.SelectedItem;
      try
      {
        serialPort.Open();
      }
      catch (Exception ex)
      {
        setStatusText("Could not open serial port connection.", Color.Red);
        MainWindow.displayException(ex, "There was an error opening the serial port connection.");
        myStream.Close();
        return;
      }

      // try to talk to bootloader
      try
      {
        char[] response = new char[32];
        string bootloaderCommand;

        // The handshake writes the command, then reads exactly as many characters back. Read may
        // return fewer than requested, hence the loop. Each Read waits up to 5000 ms and throws
        // TimeoutException when that runs out.
        bootloaderCommand = "fwbootload";

        serialPort.Write(bootloaderCommand);
        int bytesRead = 0;
        do
        {
          bytesRead += serialPort.Read(response, bytesRead, bootloaderCommand.Length - bytesRead);
        } while (bytesRead < bootloaderCommand.Length);

        // Each echoed character must equal the upper-case form of the one sent, so "fwbootload"
        // must come back as "FWBOOTLOAD".
        for (int i = 0; i < bootloaderCommand.Length; i++)
          if (response[i] != Char.ToUpper(bootloaderCommand[i]))
            throw new Exception("Character " + i + " is '" + response[i] + "'; expected '"
                + Char.ToUpper(bootloaderCommand[i]) + "'.");

        setStatusText("Connected to " + Jrk.productName + " bootloader.",
          SystemColors.ControlText);

        // start new thread for download
        try
        {
          // The inputs are disabled on the UI thread before the worker starts. Only the worker's
          // enableButtons call turns them back on.
          browseButton.Enabled = false;
          fileTextbox.Enabled = false;
          comCBox.Enabled = false;
          programButton.Enabled = false;
          progressBar.Visible = true;
          // From here the worker owns myStream and serialPort and closes them when it finishes.
          downloadFileThread = new Thread(downloadJrkFile);
          downloadFileThread.Start();

        }
        catch (Exception ex)
        {
          setStatusText("Problem starting stream-reading thread.", Color.Red);
          MainWindow.displayException(ex, "There was a problem starting the stream-reading thread.");
          myStream.Close();
          serialPort.Close();
          browseButton.Enabled = true;
          fileTextbox.Enabled = true;
          comCBox.Enabled = true;
          programButton.Enabled = true;
        }
      }
      catch (TimeoutException ex)
      {
        // Handshake timeouts land here. Closing the stream and the port lets a later attempt
        // reopen the same port.
        setStatusText("Timed out trying to talk to bootloader.", Color.Red);
        MainWindow.displayException(ex, "There was a serial timeout while trying to talk to the bootloader.");
        myStream.Close();
        serialPort.Close();
        browseButton.Enabled = true;
        fileTextbox.Enabled = true;
        programButton.Enabled = true;

      }
      catch (Exception ex)
      {
        // Any other handshake failure, including a wrong echo character, shows its message in the
        // status label.
        setStatusText(ex.Message, Color.Red);
        MainWindow.displayException(ex);
        myStream.Close();
        serialPort.Close();
        browseButton.Enabled = true;
        fileTextbox.Enabled = true;
        programButton.Enabled = true;
      }
    }

    /// <summary>
    /// Handler for the browse button.
    /// </summary>
    private void browseButton_Click(object sender, EventArgs e)
    {
      // The text box changes only when the dialog returns OK, which fires fileTextbox_TextChanged
      // and clears the status label.
      if (openFileDialog.ShowDialog() == DialogResult.OK)
        fileTextbox.Text = openFileDialog.FileName;
    }

    /// <summary>
    /// Handler for the file text box.
    /// </summary>
    private void fileTextbox_TextChanged(object sender, EventArgs e)
    {
      // Also wired to the text box's Click event. Program's enabled state here depends only on a
      // port being selected, not on the text.
      programButton.Enabled = (comCBox.SelectedIndex >= 0);
      setStatusText("", SystemColors.ControlText);
    }

    /// <summary>
    /// Handler for the COM port drop-down list.
    /// </summary>
    private void comCBox_DropDown(object sender, EventArgs e)
    {
      // The list is rebuilt each time it opens, so bootloader ports that appear after the form
      // opened are listed. Ports for both instance-id prefixes are added, ports82 first.
      comCBox.Items.Clear();

      try
      {
        // Find COM port names for the first interface.
        IList<string> ports82 = Winusb.getPortNames(Jrk.bootloaderDeviceInstanceIdPrefix82);

        // Find COM port names for the second interface.
        IList<string> ports84 = Winusb.getPortNames(Jrk.bootloaderDeviceInstanceIdPrefix84);

        foreach (string s in ports82)
        {
          comCBox.Items.Add(s);
        }

        foreach (string s in ports84)
        {
          comCBox.Items.Add(s);
        }

      }

      catch (Exception ex)
      {
        if (!alreadyDisplayedErrorFindingBootloaderPortNames)
        {
          MainWindow.displayException(ex, "There was an error finding the possible port names of the bootloader.");
          alreadyDisplayedErrorFindingBootloaderPortNames = true;
        }

        // Add all COM ports since we could not find the names that only belong to bootloaders
        comCBox.Items.AddRange(SerialPort.GetPortNames());
      }

      // After sorting, the first port is selected when there is one. Program is enabled only when
      // a port is selected and a file path has been typed.
      comCBox.Sorted = true;
      if (comCBox.Items.Count != 0) comCBox.SelectedIndex = 0;
      programButton.Enabled = (comCBox.SelectedIndex >= 0 && fileTextbox.Text.Length != 0);
    }

    #region Designer code

    /// <summary>
    /// Disposing components also disposes serialPort, because InitializeComponent creates it inside
    /// that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the serial read timeout to 5000 ms and the write timeout to 1000 ms, which bound every
    /// blocking read and write above. The form starts with Program disabled and the progress bar
    /// and labels hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpgrade));
      this.serialPort = new System.IO.Ports.SerialPort(this.components);
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.programButton = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.fileTextbox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.comCBox = new System.Windows.Forms.ComboBox();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.browseButton = new System.Windows.Forms.Button();
      this.statusLabel = new System.Windows.Forms.Label();
      this.progressLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // serialPort
      // 
      this.serialPort.ReadTimeout = 5000;
      this.serialPort.WriteTimeout = 1000;
      // 
      // openFileDialog
      // 
      this.openFileDialog.Filter = "Jrk files (*.pgm)|*.pgm|All files (*.*)|*.*";
      this.openFileDialog.RestoreDirectory = true;
      this.openFileDialog.Title = "Select a jrk firmware file to upload";
      // 
      // programButton
      // 
      this.programButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.programButton.Enabled = false;
      this.programButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.programButton.Location = new System.Drawing.Point(442, 87);
      this.programButton.Name = "programButton";
      this.programButton.Size = new System.Drawing.Size(70, 23);
      this.programButton.TabIndex = 21;
      this.programButton.Text = "Program";
      this.programButton.UseVisualStyleBackColor = true;
      this.programButton.Click += new System.EventHandler(this.programButton_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label4.Location = new System.Drawing.Point(12, 9);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(68, 13);
      this.label4.TabIndex = 20;
      this.label4.Text = "Firmware file:";
      // 
      // fileTextbox
      // 
      this.fileTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.fileTextbox.Location = new System.Drawing.Point(86, 6);
      this.fileTextbox.Name = "fileTextbox";
      this.fileTextbox.Size = new System.Drawing.Size(350, 20);
      this.fileTextbox.TabIndex = 19;
      this.fileTextbox.TextChanged += new System.EventHandler(this.fileTextbox_TextChanged);
      this.fileTextbox.Click += new System.EventHandler(this.fileTextbox_TextChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label3.Location = new System.Drawing.Point(13, 37);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(56, 13);
      this.label3.TabIndex = 18;
      this.label3.Text = "COM Port:";
      // 
      // comCBox
      // 
      this.comCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.comCBox.FormattingEnabled = true;
      this.comCBox.Location = new System.Drawing.Point(86, 32);
      this.comCBox.Name = "comCBox";
      this.comCBox.Size = new System.Drawing.Size(82, 21);
      this.comCBox.TabIndex = 17;
      this.comCBox.DropDown += new System.EventHandler(this.comCBox_DropDown);
      // 
      // progressBar
      // 
      this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBar.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.progressBar.Location = new System.Drawing.Point(17, 87);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(419, 23);
      this.progressBar.TabIndex = 16;
      this.progressBar.Visible = false;
      // 
      // browseButton
      // 
      this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.browseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.browseButton.Location = new System.Drawing.Point(442, 4);
      this.browseButton.Name = "browseButton";
      this.browseButton.Size = new System.Drawing.Size(70, 23);
      this.browseButton.TabIndex = 14;
      this.browseButton.Text = "Browse...";
      this.browseButton.UseVisualStyleBackColor = true;
      this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
      // 
      // statusLabel
      // 
      this.statusLabel.AutoSize = true;
      this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.statusLabel.Location = new System.Drawing.Point(185, 37);
      this.statusLabel.Name = "statusLabel";
      this.statusLabel.Size = new System.Drawing.Size(72, 13);
      this.statusLabel.TabIndex = 22;
      this.statusLabel.Text = "statusLabel";
      this.statusLabel.Visible = false;
      // 
      // progressLabel
      // 
      this.progressLabel.AutoSize = true;
      this.progressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.progressLabel.Location = new System.Drawing.Point(117, 71);
      this.progressLabel.Name = "progressLabel";
      this.progressLabel.Size = new System.Drawing.Size(94, 13);
      this.progressLabel.TabIndex = 23;
      this.progressLabel.Text = "  progressLabel";
      this.progressLabel.Visible = false;
      // 
      // FirmwareUpgrade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(521, 122);
      this.Controls.Add(this.progressLabel);
      this.Controls.Add(this.statusLabel);
      this.Controls.Add(this.programButton);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.fileTextbox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.comCBox);
      this.Controls.Add(this.progressBar);
      this.Controls.Add(this.browseButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1000, 158);
      this.MinimumSize = new System.Drawing.Size(473, 158);
      this.Name = "FirmwareUpgrade";
      this.Text = "Firmware Upgrade";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirmwareUpgrade_FormClosed);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Opened and used for the handshake on the UI thread, then used and closed by the worker
    /// thread.
    /// </summary>
    private System.IO.Ports.SerialPort serialPort;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.Button programButton;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox fileTextbox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox comCBox;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label progressLabel;

    private System.ComponentModel.IContainer components = null;

    #endregion

  }

}
