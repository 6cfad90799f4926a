/*
 * Edits a PID coefficient stored as a multiplier over a power of two, multiplier / 2^exponent, and
 * shows the resulting decimal in a text box. Changing either number recomputes the text and raises
 * ValueChanged. Typing a decimal and leaving the box converts it back into the nearest multiplier
 * and exponent within the allowed ranges. Key presses in the three inputs are forwarded through
 * KeyPressInside.
 */
using System;
using System.Windows.Forms;


namespace Pololu.Jrk
{
    public partial class PIDConstantControl : UserControl
    {
        public event EventHandler ValueChanged;

        private void OnValueChange(Object sender, EventArgs eventArgs)
        {
            if (ValueChanged != null)
            {
                ValueChanged.Invoke(sender, eventArgs);
            }
        }

        public event KeyPressEventHandler KeyPressInside;

        private void OnKeyPress(Object sender, KeyPressEventArgs eventArgs)
        {
            if (KeyPressInside != null)
            {
                KeyPressInside.Invoke(sender, eventArgs);
            }
        }

        public PIDConstantControl()
        {
            InitializeComponent();

            // These handlers run after the designer's RecomputeConstant handlers, so listeners see
            // the updated text.
            Multiplier.ValueChanged += new EventHandler(this.OnValueChange);
            Exponent.ValueChanged += new EventHandler(this.OnValueChange);
        }

        public string LabelText
        {
            set
            {
                groupBox.Text = value;
            }
            get
            {
                return groupBox.Text;
            }
        }

        public decimal MultiplierValue
        {
            get
            {
                return Multiplier.Value;
            }
            set
            {
                Multiplier.Value = value;
                // Called directly because ValueChanged does not fire when the value is unchanged.
                RecomputeConstant(null, null);
            }
        }

        public decimal ExponentValue
        {
            get
            {
                return Exponent.Value;
            }
            set
            {
                Exponent.Value = value;
                RecomputeConstant(null, null);
            }
        }

        public int ExponentMinimum
        {
            set
            {
                Exponent.Minimum = value;
            }
            get
            {
                return (int)Exponent.Minimum;
            }
        }

        public int ExponentMaximum
        {
            set
            {
                Exponent.Maximum = value;
            }
            get
            {
                return (int)Exponent.Maximum;
            }
        }

        private void RecomputeConstant(object sender, EventArgs e)
        {
            decimal constant = Multiplier.Value;
            for (int i = 0; i < Exponent.Value; i++)
            {
                constant /= 2;
            }

            // Values below 0.0001 get seven decimals so they do not show as zero; for example 1 /
            // 2^15 displays as 0.0000305.
            if (constant < .0001m && constant != 0)
            {
                Constant.Text = constant.ToString("f7");
            }
            else
            {
                Constant.Text = constant.ToString("f5");
            }
        }

        private void Constant_Leave(object sender, EventArgs e)
        {
            decimal value;
            try
            {
                value = decimal.Parse(Constant.Text);
            }
            catch
            {
                // Text that does not parse becomes zero, which ends with multiplier 0 and the
                // minimum exponent.
                value = 0;
            }

            int lower_divisor = 1;
            for (int i = 0; i < ExponentMinimum; i++)
            {
                lower_divisor *= 2;
            }
            int exponent;
            // Finds the largest exponent whose rounded multiplier stays at or below 1023;
            // lower_divisor is 2^exponent whether the loop breaks or runs to the maximum.
            for (exponent = ExponentMinimum; exponent < ExponentMaximum; exponent++)
            {
                lower_divisor *= 2;
                if (Math.Round(lower_divisor * value) > 1023)
                {
                    lower_divisor /= 2;
                    break;
                }
            }

            decimal scaled = Math.Round(lower_divisor * value);
            int mult = (int)Math.Min(Multiplier.Maximum, Math.Max(Multiplier.Minimum, scaled));

            // Halves even multipliers down to the smallest exponent giving the same value: 0.75
            // gives 768 / 2^10 above, reduced here to 3 / 2^2.
            while (mult % 2 == 0 && exponent != ExponentMinimum)
            {
                mult /= 2;
                exponent--;
            }

            Multiplier.Value = mult;
            Exponent.Value = exponent;

            // Rewrites the text in the standard format even if neither control's value changed.
            RecomputeConstant(null, null);
        }

    }
}
