/*
 * Draws recent device readings against time on two panels: plot fetches a window of samples from
 * StreamedData for each panel and draws every checked reading as one path, scaled to percent of
 * its bar's LimitValue. The main window's preview is always redrawn, and this window's graph only
 * while it is Visible. The readings array and the bars built in InitializeComponent are paired by
 * index, so their order must match the names and colors there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pololu.Jrk
{
    /// <summary>
    /// Plots the recent readings against time, one GraphDataSelectionBar a reading. The same
    /// selection draws the main window's preview. Closing the window only hides it.
    /// </summary>
    public class GraphWindow : Form
    {
        /// <summary>
        /// The plotted readings, in the order of their selection bars.
        /// </summary>
        static readonly Func<Variables, int>[] readings = {
            v => v.input, v => v.target, v => v.feedback, v => v.scaledFeedback, v => v.dutyCycle };

        GraphDataSelectionBar[] bars;
        GraphPanel graph;
        GraphicsPath path = new GraphicsPath();

        public GraphWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws each selected reading in the preview, and in this window while it is shown, as a
        /// percentage of its full-scale value.
        /// </summary>
        public void plot(StreamedData data, int pidPeriod, GraphPanel preview)
        {
            plot(preview, data, pidPeriod);
            if (Visible)
                plot(graph, data, pidPeriod);
        }

        void plot(GraphPanel panel, StreamedData data, int pidPeriod)
        {
            List<jrkVariablesWithTime> points = data.GetData((int)panel.MaximumXValue, (int)panel.MinimumXValue, panel.PlotSize.Width, pidPeriod);
            // A null result leaves the panel's previous paths in place.
            if (points == null)
                return;
            panel.eraseOldPaths();
            for (int i = 0; i < bars.Length; i++)
            {
                // A line needs at least two points; with fewer, the old paths are erased and
                // nothing is drawn.
                if (!bars[i].Checked || points.Count < 2)
                    continue;
                PointF[] line = new PointF[points.Count];
                // Target 2048 with LimitValue 4095 plots at about 50; duty cycle -300 with
                // LimitValue 600 plots at -50.
                for (int j = 0; j < points.Count; j++)
                    line[j] = new PointF(points[j].time, readings[i](points[j].vars) * 100f / bars[i].LimitValue);
                panel.DrawPath(line, bars[i].DataColor, path);
            }
            panel.Invalidate();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Other close reasons, such as Windows shutting down, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.graph = new GraphPanel();
            FlowLayoutPanel barPanel = new FlowLayoutPanel();
            this.bars = new GraphDataSelectionBar[] {
                new GraphDataSelectionBar(), new GraphDataSelectionBar(), new GraphDataSelectionBar(),
                new GraphDataSelectionBar(), new GraphDataSelectionBar() };
            string[] names = { "Input", "Target", "Feedback", "Scaled feedback", "Duty cycle" };
            Color[] colors = { Color.Gray, Color.Blue, Color.DarkGoldenrod, Color.Red, Color.Green };
            barPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bars
            // 
            for (int i = 0; i < bars.Length; i++)
            {
                bars[i].DisplayText = names[i] + ":";
                bars[i].DataColor = colors[i];
                bars[i].RangeText = i == 4 ? "±" : "0–";
                bars[i].LimitValue = i == 4 ? 600 : 4095;
                bars[i].Checked = true;
                barPanel.Controls.Add(bars[i]);
            }
            // 
            // barPanel
            // 
            barPanel.Dock = DockStyle.Right;
            barPanel.FlowDirection = FlowDirection.TopDown;
            barPanel.Width = 275;
            // 
            // graph
            // 
            this.graph.AutosizeForLabels = true;
            this.graph.Dock = DockStyle.Fill;
            this.graph.MaximumDataValue = 100F;
            this.graph.MinimumDataValue = -100F;
            this.graph.MaximumXValue = 0F;
            this.graph.MinimumXValue = -10000F;
            this.graph.Title = "Variables vs. time";
            this.graph.XAxisLabel = "Time (ms)";
            this.graph.YAxisLabel = "% of full scale";
            // 
            // GraphWindow
            // 
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.graph);
            this.Controls.Add(barPanel);
            this.Text = "Plots";
            barPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
