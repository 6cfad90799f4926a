namespace Pololu.Jrk
{
    partial class PIDConstantControl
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.Constant = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Multiplier = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.Exponent = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Multiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exponent)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.Constant);
            this.groupBox.Controls.Add(this.label24);
            this.groupBox.Controls.Add(this.Multiplier);
            this.groupBox.Controls.Add(this.label23);
            this.groupBox.Controls.Add(this.Exponent);
            this.groupBox.Controls.Add(this.label22);
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(200, 100);
            this.groupBox.TabIndex = 44;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Proportional";
            // 
            // Constant
            // 
            this.Constant.Location = new System.Drawing.Point(112, 37);
            this.Constant.Name = "Constant";
            this.Constant.Size = new System.Drawing.Size(70, 20);
            this.Constant.TabIndex = 39;
            this.Constant.Leave += new System.EventHandler(this.Constant_Leave);
            this.Constant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(90, 38);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 16);
            this.label24.TabIndex = 42;
            this.label24.Text = "=";
            // 
            // Multiplier
            // 
            this.Multiplier.Location = new System.Drawing.Point(25, 23);
            this.Multiplier.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.Multiplier.Name = "Multiplier";
            this.Multiplier.Size = new System.Drawing.Size(54, 20);
            this.Multiplier.TabIndex = 37;
            this.Multiplier.ValueChanged += new System.EventHandler(this.RecomputeConstant);
            this.Multiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(19, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 16);
            this.label23.TabIndex = 41;
            this.label23.Text = "2";
            // 
            // Exponent
            // 
            this.Exponent.Location = new System.Drawing.Point(36, 51);
            this.Exponent.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.Exponent.Name = "Exponent";
            this.Exponent.Size = new System.Drawing.Size(43, 20);
            this.Exponent.TabIndex = 38;
            this.Exponent.ValueChanged += new System.EventHandler(this.RecomputeConstant);
            this.Exponent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(15, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 2);
            this.label22.TabIndex = 40;
            this.label22.Text = "label22";
            // 
            // PIDConstantControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Name = "PIDConstantControl";
            this.Size = new System.Drawing.Size(200, 100);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Multiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exponent)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.TextBox Constant;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown Multiplier;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown Exponent;
        private System.Windows.Forms.Label label22;
    }
}
