using System.Windows.Forms;

namespace Pololu.Jrk
{
    /// <summary>
    /// A user control containing a check box, a color selector, a range label, and a numericUpDown.
    /// These UI elements are used for a given variable's graph. 
    /// The check box of this control controls whether or not
    /// the graph for the given variable is displayed. The color selector controls the color in which
    /// the data for the variable should be plotted. The numericUpDown changes the maximum value
    /// of the graphPanel.
    /// <see cref="DataGraphControl"/>
    /// <see cref="GraphDataRow"/>
    /// <see cref="GraphPanel"/>
    /// </summary>
    public partial class GraphDataSelectionBar : UserControl
    {
        public GraphDataSelectionBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A color selector on the DataPanel that changes the color of the current value display.
        /// </summary>
        public System.Drawing.Color DataColor
        {
            // The trace color is held only as the selector's BackColor.
            get { return colorSelector.BackColor; }
            set { colorSelector.BackColor = value; }
        }

        /// <summary>
        /// A check box on the DataPanel that displays/hides the current values in the graphPanel.
        /// </summary>
        public string DisplayText
        {
            get { return displayCheckbox.Text; }
            set { displayCheckbox.Text = value; }
        }

        /// <summary>
        /// A range label on the DataPanel that displays the Maximum values.
        /// </summary>
        public string RangeText
        {
            get { return rangeLabel.Text; }
            set { rangeLabel.Text = value; }
        }

        /// <summary>
        /// A numeric up-down control on the DataPanel that changes the maximum value of the graph.
        /// </summary>
        public int LimitMaximum
        {
            get { return (int)displayLimit.Maximum; }
            // Lowering Maximum below the current value pulls the value down to it, and Minimum too
            // if it was larger.
            set { displayLimit.Maximum = value; }
        }

        /// <summary>
        /// The smallest value the numeric up-down control on the DataPanel accepts.
        /// </summary>
        public int LimitMinimum
        {
            get { return (int)displayLimit.Minimum; }
            set { displayLimit.Minimum = value; }
        }

        /// <summary>
        /// A numeric up-down control on the DataPanel that changes the maximum value of the graph.
        /// </summary>
        public int LimitValue
        {
            get { return (int)displayLimit.Value; }
            // The value must lie within Minimum..Maximum (1–5000 as designed) or NumericUpDown
            // throws ArgumentOutOfRangeException, so set both limits before the value.
            set { displayLimit.Value = value; }
        }

        /// <summary>
        /// A boolean value indication whether the variable is checked or not.
        /// </summary>
        public bool Checked
        {
            get { return displayCheckbox.Checked; }
            // Setting a different value raises the check box's CheckedChanged event, just as a
            // user click would.
            set { displayCheckbox.Checked = value; }
        }
    }
}
