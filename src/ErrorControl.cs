using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pololu.Jrk
{
    public partial class ErrorControl : UserControl
    {
        private UInt32 count;
        private jrkError error;
        private Boolean alwaysLatched;
        private Boolean alwaysEnabled;
        public UInt32 temporaryCountHolder;
        private Boolean latch;
        private Boolean enable;

        public event EventHandler ValueChanged;

        public ErrorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All three radio buttons call this on CheckedChanged, so one switch raises ValueChanged
        /// twice, once for the button turning off. The bits are rebuilt from whichever button is
        /// checked, never from the sender.
        /// </summary>
        private void OnValueChange(Object sender, EventArgs eventArgs)
        {
            // Set disable and latch bits.
            enable = false;
            latch = false;
            if (enabledAndLatched.Checked)
            {
                enable = true;
                latch = true;
            }
            else if (enabled.Checked)
            {
                enable = true;
            }

            if (ValueChanged != null)
            {
                ValueChanged(sender, eventArgs);
            }
        }

        public string ErrorName
        {
            // Gets or sets the description of this error.  This is used to set
            // the text for label.
            get
            {
                return label.Text;
            }
            set
            {
                label.Text = value;
            }
        }

        public Boolean AlwaysLatched
        {
            // Gets or sets whether this error is always latched.  If this is
            // true, the enabled radio button will be hidden.
            get
            {
                return alwaysLatched;
            }
            set
            {
                alwaysLatched = value;
                enabled.Visible = !value;
            }
        }

        public Boolean AlwaysEnabled
        {
            // Gets or sets whether this error is always enabled.  If this is
            // true, then the disabled radio button will be hidden.
            get
            {
                return alwaysEnabled;
            }
            set
            {
                alwaysEnabled = value;
                disabled.Visible = !value;
            }
        }

        public Boolean Stopping
        {
            // Gets or sets whether this error is currently stopping the
            // motor.
            get
            {
                // Read back from the label text, so it reports only what was last set here.
                return stoppingLabel.Text == "Yes";
            }
            set
            {
                stoppingLabel.Text = value ? "Yes" : "No";

                if (value)
                {
                    stoppingLabel.BackColor = Color.Red;
                    stoppingLabel.ForeColor = Color.White;
                }
                else
                {
                    stoppingLabel.BackColor = Color.Transparent;
                    stoppingLabel.ForeColor = SystemColors.ControlText;
                }
            }
        }

        public UInt32 Count
        {
            // Gets or sets the number of times this error has occurred.  This
            // is used to set the text for occurredCount.
            get
            {
                return count;
            }
            set
            {
                // temporaryCountHolder is overwritten on every set, so it starts equal to the
                // displayed count.
                temporaryCountHolder = count = value;
                occurredCount.Text = count.ToString();
            }
        }

        public byte BitNumber
        {
            // Returns the bit number of this error.  Read-only.
            get
            {
                return (byte)error;
            }
        }

        public jrkError Error
        {
            // Sets the error.  This is cast to an int to get the bit number.
            // Then the bit number is used to set the value of bitMaskLabel.
            set
            {
                error = value;
                // Bit number to mask, e.g. bit 3 gives 1 << 3 = 8, shown as "0x0008". X4 pads to
                // at least four hex digits; higher bits print more.
                bitMaskLabel.Text = "0x" + (1 << (int)error).ToString("X4");
            }
            get
            {
                return error;
            }
        }

        public Boolean Latch
        {
            // Gets or sets the latch bit of this error.  Setting Latch
            // will call setCheckedState, causing an update to
            // be made to the radio buttons.
            get
            {
                return latch;
            }
            set
            {
                latch = value;
                // If this changes which button is checked, OnValueChange rewrites both bits from
                // the buttons. The forced AlwaysEnabled/AlwaysLatched values, or a latch cleared
                // on a disabled error, then replace what was assigned.
                setCheckedState(Enable, Latch);
            }
        }

        public Boolean Enable
        {
            // Gets or sets the disable bit of this error.  Setting Enable
            // will call setCheckedState, causing an update to
            // be made to the radio buttons.
            get
            {
                return enable;
            }
            set
            {
                enable = value;
                // Same write-back through OnValueChange as Latch.
                setCheckedState(Enable, Latch);
            }
        }

        internal void setCheckedState(Boolean enableBit, Boolean latchBit)
        {
            // Besides the required bits, there can be some other conditions which also
            // result in the "Always Enabled" or "Always Latched" options being
            // forced.  In that case the Error Control instance has the Always Enabled
            // or Always Latched option set.
            enableBit |= AlwaysEnabled;
            latchBit |= AlwaysLatched;

            // Latching only applies to an enabled error.
            latchBit &= enableBit;

            // Exactly one button ends up checked, in the priority latched, enabled, disabled. For
            // example, AlwaysLatched with the enable bit false still checks disabled.
            if (latchBit)
            {
                enabledAndLatched.Checked = true;
            }
            else if (enableBit)
            {
                enabled.Checked = true;
            }
            else
            {
                disabled.Checked = true;
            }
        }
    }
}
