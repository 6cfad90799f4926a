namespace Pololu.Jrk
{
    partial class GraphDataSelectionBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.displayLimit = new System.Windows.Forms.NumericUpDown();
            this.displayCheckbox = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.colorSelector = new Pololu.Jrk.ColorSelector();
            ((System.ComponentModel.ISupportInitialize)(this.displayLimit)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // displayLimit
            // 
            this.displayLimit.Location = new System.Drawing.Point(20, 0);
            this.displayLimit.Margin = new System.Windows.Forms.Padding(0);
            this.displayLimit.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.displayLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.displayLimit.Name = "displayLimit";
            this.displayLimit.Size = new System.Drawing.Size(63, 22);
            this.displayLimit.TabIndex = 27;
            this.displayLimit.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // displayCheckbox
            // 
            this.displayCheckbox.AutoSize = true;
            this.displayCheckbox.Location = new System.Drawing.Point(31, 2);
            this.displayCheckbox.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.displayCheckbox.Name = "displayCheckbox";
            this.displayCheckbox.Size = new System.Drawing.Size(115, 21);
            this.displayCheckbox.TabIndex = 26;
            this.displayCheckbox.Text = "Current (mA):";
            this.displayCheckbox.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.rangeLabel);
            this.flowLayoutPanel1.Controls.Add(this.displayLimit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(183, 1);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(83, 22);
            this.flowLayoutPanel1.TabIndex = 28;
            // 
            // rangeLabel
            // 
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.Location = new System.Drawing.Point(0, 2);
            this.rangeLabel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(20, 17);
            this.rangeLabel.TabIndex = 0;
            this.rangeLabel.Text = "0–";
            // 
            // colorSelector
            // 
            this.colorSelector.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.colorSelector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSelector.Location = new System.Drawing.Point(0, 1);
            this.colorSelector.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.colorSelector.Name = "colorSelector";
            this.colorSelector.Size = new System.Drawing.Size(26, 24);
            this.colorSelector.TabIndex = 25;
            // 
            // GraphDataSelectionBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.colorSelector);
            this.Controls.Add(this.displayCheckbox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "GraphDataSelectionBar";
            this.Size = new System.Drawing.Size(265, 27);
            ((System.ComponentModel.ISupportInitialize)(this.displayLimit)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.NumericUpDown displayLimit;
        private ColorSelector colorSelector;
        private System.Windows.Forms.CheckBox displayCheckbox;
        private System.Windows.Forms.Label rangeLabel;
    }
}
