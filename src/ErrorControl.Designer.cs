namespace Pololu.Jrk
{
    partial class ErrorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.enabledAndLatched = new System.Windows.Forms.RadioButton();
            this.enabled = new System.Windows.Forms.RadioButton();
            this.disabled = new System.Windows.Forms.RadioButton();
            this.stoppingLabel = new System.Windows.Forms.Label();
            this.bitMaskLabel = new System.Windows.Forms.Label();
            this.occurredCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(82, 5);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(29, 13);
            this.label.TabIndex = 0;
            this.label.Text = "label";
            // 
            // enabledAndLatched
            // 
            this.enabledAndLatched.AutoSize = true;
            this.enabledAndLatched.Location = new System.Drawing.Point(360, 3);
            this.enabledAndLatched.Name = "enabledAndLatched";
            this.enabledAndLatched.Size = new System.Drawing.Size(123, 17);
            this.enabledAndLatched.TabIndex = 9;
            this.enabledAndLatched.Text = "Enabled and latched";
            this.enabledAndLatched.UseVisualStyleBackColor = true;
            this.enabledAndLatched.CheckedChanged += new System.EventHandler(this.OnValueChange);
            // 
            // enabled
            // 
            this.enabled.AutoSize = true;
            this.enabled.Location = new System.Drawing.Point(290, 3);
            this.enabled.Name = "enabled";
            this.enabled.Size = new System.Drawing.Size(64, 17);
            this.enabled.TabIndex = 8;
            this.enabled.Text = "Enabled";
            this.enabled.UseVisualStyleBackColor = true;
            this.enabled.CheckedChanged += new System.EventHandler(this.OnValueChange);
            // 
            // disabled
            // 
            this.disabled.AutoSize = true;
            this.disabled.Location = new System.Drawing.Point(218, 3);
            this.disabled.Name = "disabled";
            this.disabled.Size = new System.Drawing.Size(66, 17);
            this.disabled.TabIndex = 7;
            this.disabled.Text = "Disabled";
            this.disabled.UseVisualStyleBackColor = true;
            this.disabled.CheckedChanged += new System.EventHandler(this.OnValueChange);
            // 
            // stoppingLabel
            // 
            this.stoppingLabel.BackColor = System.Drawing.Color.Transparent;
            this.stoppingLabel.Location = new System.Drawing.Point(503, 5);
            this.stoppingLabel.Name = "stoppingLabel";
            this.stoppingLabel.Size = new System.Drawing.Size(70, 13);
            this.stoppingLabel.TabIndex = 10;
            this.stoppingLabel.Text = "No";
            this.stoppingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bitMaskLabel
            // 
            this.bitMaskLabel.AutoSize = true;
            this.bitMaskLabel.Location = new System.Drawing.Point(17, 5);
            this.bitMaskLabel.Name = "bitMaskLabel";
            this.bitMaskLabel.Size = new System.Drawing.Size(42, 13);
            this.bitMaskLabel.TabIndex = 65;
            this.bitMaskLabel.Text = "0x0001";
            // 
            // occurredCount
            // 
            this.occurredCount.AutoSize = true;
            this.occurredCount.Location = new System.Drawing.Point(597, 5);
            this.occurredCount.Name = "occurredCount";
            this.occurredCount.Size = new System.Drawing.Size(13, 13);
            this.occurredCount.TabIndex = 66;
            this.occurredCount.Text = "0";
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.occurredCount);
            this.Controls.Add(this.bitMaskLabel);
            this.Controls.Add(this.stoppingLabel);
            this.Controls.Add(this.enabledAndLatched);
            this.Controls.Add(this.enabled);
            this.Controls.Add(this.disabled);
            this.Controls.Add(this.label);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ErrorControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(700, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.RadioButton enabledAndLatched;
        private System.Windows.Forms.RadioButton enabled;
        private System.Windows.Forms.RadioButton disabled;
        private System.Windows.Forms.Label stoppingLabel;
        private System.Windows.Forms.Label bitMaskLabel;
        private System.Windows.Forms.Label occurredCount;
    }
}
