/*
 * Shows a fixed-size About dialog with the product name, the version from AppInfo and a link that
 * calls MainWindow.goToDocs; OK is the accept button and carries DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pololu.Jrk
{
    /// <summary>
    /// The program's name and version, and a link to the online documentation.
    /// </summary>
    public class AboutBox : Form
    {
        private Label nameLabel;
        private Label versionLabel;
        private LinkLabel docsLink;
        private Button okButton;

        public AboutBox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates versionLabel.
            versionLabel.Text = "Version " + AppInfo.versionNumber;
        }

        private void docsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainWindow.goToDocs();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.versionLabel = new Label();
            this.docsLink = new LinkLabel();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(12, 12);
            this.nameLabel.Text = Jrk.productName + " Configuration Utility";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new Point(12, 36);
            // 
            // docsLink
            // 
            this.docsLink.AutoSize = true;
            this.docsLink.Location = new Point(12, 60);
            this.docsLink.Text = "Online documentation";
            this.docsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.docsLink_LinkClicked);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(197, 88);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new Size(284, 123);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.docsLink);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
