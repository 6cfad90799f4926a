/*
 * Plots data on an off-screen bitmap the size of the client area, which OnPaint copies to the
 * screen. Property setters store a value, recompute margins when AutosizeForLabels is on, and call
 * Redraw. Redraw rebuilds the bitmap through DrawBackground: the background, plot area, grid,
 * axes, labels and every stored path. DrawPath keeps each path in data coordinates in pathList and
 * also draws it on the bitmap straight away, so later full redraws replay it. UpdateTransform maps
 * data coordinates to pixels, and OnResize rebuilds the bitmap whenever the control changes size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace Pololu.Jrk
{
    /// <summary>
    /// Extends Panel and provides a double-buffered drawing area for plotting graphs.
    /// </summary>
    public class GraphPanel : Panel
    {
        public GraphPanel()
        {
            // With double buffering, and with OnPaintBackground doing nothing, the screen only
            // ever shows what OnPaint copies from the bitmap.
            this.DoubleBuffered = true;
            this.CreateBackgroundImage();
        }
        ~GraphPanel()
        {
            this.Dispose();
        }
        /// <summary>
        /// Frees the back-buffer bitmap before the base control is disposed; any exception thrown
        /// by the base disposal is caught and ignored here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //safety
            if (bmp != null)
                bmp.Dispose();
            try
            {
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
        #region ==== Constants ====
        /// <summary>
        /// DateTime ticks are 100 ns each, so 10,000,000 per second times 3600 seconds gives
        /// 36,000,000,000 per hour; tickString uses this to turn an hour count into a DateTime.
        /// </summary>
        public const long TicksPerHour = 36000000000;//36,000,000,000
        private const byte smushFactor = 2;
        #endregion
        #region ==== Types ====
        /// <summary>
        /// Chooses the default tick-label format in getFormatString; DateTimeFromHourTicks also
        /// makes tickString read the value as whole hours counted from DateTime tick zero.
        /// </summary>
        public enum AxisType
        {
            DateTimeFromHourTicks = 0,
            USDWithCents = 1,
            USDRounded = 2,
            Integer = 3,
            Percent = 4,
            Other = 5
        }
        #endregion
        #region ==== Variables ====
        /// <summary>
        /// Back buffer with the same size as ClientSize; drawing goes here and OnPaint copies the
        /// invalidated part of it to the screen.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Space left around the plot area, 10 pixels on each side by default; recompute*Margin
        /// replaces it when AutosizeForLabels is on.
        /// </summary>
        Padding paddingInternal = new Padding(10, 10, 10, 10);
        /// <summary>
        /// Vertical data range mapped onto the plot height; UpdateTransform skips scaling when the
        /// two limits are equal.
        /// </summary>
        float maxDataValueInternal = 4095;
        float minDataValueInternal = -4095;
        float maxXInternal = 100;
        float minXInternal = 0;
        string xAxisLabelInternal = "";
        string yAxisLabelInternal = "";
        string titleInternal = "";
        AxisType xAxisTypeInternal = AxisType.Other;
        AxisType yAxisTypeInternal = AxisType.Other;
        bool showXTickLabelsInternal = true;
        bool showYTickLabelsInternal = true;
        Font axisLabelFontInternal = SystemFonts.DefaultFont;
        Font titleFontInternal = SystemFonts.CaptionFont;
        int numHDivInternal = 10;
        int numVDivInternal = 10;
        int hDivLabelIntervalInternal = 1;
        int vDivLabelIntervalInternal = 1;
        string hDivFormatStringInternal = "";
        string vDivFormatStringInternal = "";
        bool autosizeForLabelsInternal = false;
        Color axisColorInternal = Color.Black;
        Color gridColorInternal = Color.Gray;
        Color borderColorInternal = Color.MidnightBlue;
        Color plotBackColorInternal = Color.White;
        Color labelColorInternal = Color.Black;
        #endregion
        #region ==== Transforms / Coordinate Mapping ====
        /// <summary>
        /// Builds the data-to-pixel matrix. GDI+ prepends each call, so a point is first shifted by
        /// (-MinimumXValue, -MaximumDataValue), then scaled, then offset by the margins. Example:
        /// margins of 10, PlotSize 200x104, x from 0 to 100, y from -4095 to 4095. The scales are 2
        /// and -100/8190, so (50, 4095) maps to (110, 12) and (0, -4095) maps to (10, 112).
        /// </summary>
        private void UpdateTransform(Graphics g)
        {
            g.ResetTransform();
            // Together with the -4 in the y scale, this puts the data range between PlotRect.Top+2
            // and PlotRect.Bottom-2, which are the same limits DrawBackground uses for grid lines.
            g.TranslateTransform(Margins.Left, Margins.Top + 2);//the +2 is a hack...but looks better!
            // An empty range would divide by zero, so the transform is left as a margin offset
            // only.
            if (MaximumDataValue == MinimumDataValue)
                return;
            if (MaximumXValue == MinimumXValue)
                return;
            //uses a vertical mirrored version of the world transform.
            g.ScaleTransform(
                PlotSize.Width / (MaximumXValue - MinimumXValue),
                -(PlotSize.Height - 4) / (MaximumDataValue - MinimumDataValue));
            //this reposition origin back to 0,0
            g.TranslateTransform(-MinimumXValue, -MaximumDataValue);
        }
        /// <summary>
        /// Size of the plotting area not including margins. This is what should be used when drawing points. Set by changing this.Size
        /// </summary>
        public Size PlotSize
        {
            get
            {
                // Measured from ClientSize, as the setter and the background bitmap are, so any
                // border stays outside the plot.
                return new Size(this.ClientSize.Width - Margins.Left - Margins.Right, this.ClientSize.Height - Margins.Top - Margins.Bottom);
            }
            set
            {
                // Changing ClientSize resizes the control, and OnResize then rebuilds the bitmap
                // at the new size.
                this.ClientSize = new Size(
                    value.Width + Margins.Left + Margins.Right,
                    value.Height + Margins.Top + Margins.Bottom);
            }
        }
        /// <summary>
        /// Rectangle of the plotting area not including margins. This is what should be used when drawing points.
        /// </summary>
        public Rectangle PlotRect
        {
            get
            {
                return new Rectangle(
                    Margins.Left,
                    Margins.Top,
                    this.PlotSize.Width,
                    this.PlotSize.Height);
            }
        }
        /// <summary>
        /// This is the amount of space that should be left around the drawing area. This amount of space will be added to the required ClientSize
        /// </summary>
        public Padding Margins
        {
            get
            {
                // Example: a ClientSize of 300x200 with margins of 10 on each side gives a
                // PlotSize of 280x180 and a PlotRect at (10, 10).
                return paddingInternal;
            }
            set
            {
                paddingInternal = value;
                // The recompute*Margin methods assign this property, so each of them causes a full
                // Redraw.
                Redraw();
            }
        }
        #endregion
        #region ==== Properties ====
        public float MaximumDataValue
        {
            get
            {
                return maxDataValueInternal;
            }
            set
            {
                maxDataValueInternal = value;
                // The extreme values set the width of the y tick labels, so the left margin is
                // sized again before the redraw; because recomputeLeftMargin assigns Margins, the
                // bitmap can be redrawn twice.
                recomputeLeftMargin();
                Redraw();
            }
        }
        public float MinimumDataValue
        {
            get
            {
                return minDataValueInternal;
            }
            set
            {
                minDataValueInternal = value;
                recomputeLeftMargin();
                Redraw();
            }
        }
        public float MaximumXValue
        {
            get
            {
                return maxXInternal;
            }
            set
            {
                // The x range does not change the margins, so only a redraw is needed.
                maxXInternal = value;
                Redraw();
            }
        }
        public float MinimumXValue
        {
            get
            {
                return minXInternal;
            }
            set
            {
                minXInternal = value;
                Redraw();
            }
        }
        public string XAxisLabel
        {
            get { return xAxisLabelInternal; }
            set
            {
                xAxisLabelInternal = value;
                recomputeBottomMargin();
                Redraw();
            }
        }
        public string YAxisLabel
        {
            get { return yAxisLabelInternal; }
            set
            {
                yAxisLabelInternal = value;
                recomputeLeftMargin();
                Redraw();
            }
        }
        /// <summary>
        /// Tick label visibility changes the margin that the labels need, as well as what
        /// DrawBackground draws.
        /// </summary>
        public bool ShowXTickLabels { get { return showXTickLabelsInternal; } set { showXTickLabelsInternal = value; recomputeBottomMargin(); Redraw(); } }
        public bool ShowYTickLabels { get { return showYTickLabelsInternal; } set { showYTickLabelsInternal = value; recomputeLeftMargin(); Redraw(); } }
        public string Title
        {
            get { return titleInternal; }
            set
            {
                titleInternal = value;
                recomputeTopMargin();
                Redraw();
            }
        }
        public Font AxisLabelFont
        {
            get
            {
                return axisLabelFontInternal;
            }
            set
            {
                axisLabelFontInternal = value;
                recomputeLeftMargin();
                recomputeBottomMargin();
                Redraw();
            }
        }
        public Font TitleFont
        {
            get
            {
                return titleFontInternal;
            }
            set
            {
                titleFontInternal = value;
                // recomputeTopMargin also checks AutosizeForLabels and an empty title, so with
                // autosizing off the top margin keeps its value.
                if (this.AutosizeForLabels)
                    recomputeTopMargin();
                Redraw();
            }
        }
        public bool AutosizeForLabels
        {
            get
            {
                return autosizeForLabelsInternal;
            }
            set
            {
                // Turning autosizing on sizes all three label margins; turning it off leaves the
                // current margins as they are and does not redraw.
                autosizeForLabelsInternal = value;
                if (autosizeForLabelsInternal)
                {
                    recomputeBottomMargin();
                    recomputeLeftMargin();
                    recomputeTopMargin();
                }
            }
        }
        public int HorizontalDivisions
        {
            get
            {
                return numHDivInternal;
            }
            set
            {
                // The bitmap is redrawn only when the count actually changes. The count sets how
                // many equal steps the x range is split into for grid lines.
                if (numHDivInternal != value)
                {
                    numHDivInternal = value;
                    Redraw();
                }
            }
        }
        public int VerticalDivisions
        {
            get
            {
                return numVDivInternal;
            }
            set
            {
                if (numVDivInternal != value)
                {
                    numVDivInternal = value;
                    Redraw();
                }
            }
        }
        /// <summary>
        /// Step between labelled x ticks in DrawBackground: 1 labels every grid line and 2 labels
        /// every other one.
        /// </summary>
        public int HorizontalDivisionInterval
        {
            get
            {
                return hDivLabelIntervalInternal;
            }
            set
            {
                if (hDivLabelIntervalInternal != value)
                {
                    hDivLabelIntervalInternal = value;
                    Redraw();
                }
            }
        }
        public int VerticalDivisionInterval
        {
            get
            {
                return vDivLabelIntervalInternal;
            }
            set
            {
                if (vDivLabelIntervalInternal != value)
                {
                    vDivLabelIntervalInternal = value;
                    Redraw();
                }
            }
        }
        /// <summary>
        /// Format for x tick labels, passed to tickString by xTickString; an empty string falls
        /// back to getFormatString.
        /// </summary>
        public string HorizontalDivisionFormatString
        {
            get
            {
                return hDivFormatStringInternal;
            }
            set
            {
                hDivFormatStringInternal = value;
                recomputeLeftMargin();
                Redraw();
            }
        }
        /// <summary>
        /// Format for y tick labels; an empty string falls back to getFormatString for YAxisType.
        /// </summary>
        public string VerticalDivisionFormatString
        {
            get
            {
                return vDivFormatStringInternal;
            }
            set
            {
                vDivFormatStringInternal = value;
                recomputeLeftMargin();
                Redraw();
            }
        }
        public AxisType XAxisType
        {
            get
            {
                return xAxisTypeInternal;
            }
            set
            {
                xAxisTypeInternal = value;
                Redraw();
            }
        }
        public AxisType YAxisType
        {
            get
            {
                return yAxisTypeInternal;
            }
            set
            {
                yAxisTypeInternal = value;
                Redraw();
            }
        }
        public Color AxisColor
        {
            get
            {
                return axisColorInternal;
            }
            set
            {
                axisColorInternal = value;
                Redraw();
            }
        }
        public Color GridColor
        {
            get
            {
                return gridColorInternal;
            }
            set
            {
                gridColorInternal = value;
                Redraw();
            }
        }
        public Color BorderColor
        {
            get
            {
                return borderColorInternal;
            }
            set
            {
                borderColorInternal = value;
                Redraw();
            }
        }
        /// <summary>
        /// Overridden so that the area outside the plot, which is painted onto the bitmap by
        /// DrawBackground, picks up a new color right away.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                Redraw();
            }
        }
        /// <summary>
        /// Background color of the plotting area
        /// </summary>
        public Color PlotBackColor
        {
            get
            {
                return plotBackColorInternal;
            }
            set
            {
                plotBackColorInternal = value;
                Redraw();
            }
        }
        public Color LabelColor
        {
            get
            {
                return labelColorInternal;
            }
            set
            {
                labelColorInternal = value;
                Redraw();
            }
        }
        #endregion
        #region ==== Axis Related ====
        private string xTickString(float value)
        {
            return tickString(value, XAxisType, hDivFormatStringInternal);
        }
        private string yTickString(float value)
        {
            return tickString(value, YAxisType, vDivFormatStringInternal);
        }
        /// <summary>
        /// Formats a single tick value. An empty format takes the default for the axis type, and
        /// for Other that default is empty too, which gives float's general format.
        /// </summary>
        private static string tickString(float value, AxisType axisType, string format)
        {
            if (format == "")
                format = getFormatString(axisType);
            if (axisType == AxisType.DateTimeFromHourTicks)
            {
                // The value is truncated to whole hours before the multiply: 2.7 becomes 2 hours,
                // or 72,000,000,000 ticks.
                DateTime dt = new DateTime((long)value * TicksPerHour);
                return dt.ToString(format);
            }
            else if (axisType == AxisType.Percent)
            {
                // Percent values are shown as given, not multiplied by 100: with the default
                // format, 12.34 becomes "12.3%".
                return value.ToString(format);
            }
            else
            {
                return value.ToString(format);
            }
        }
        #endregion
        #region ==== Paths ====
        //track our list of paths for re-drawing purposes
        struct PathData
        {
            /// <summary>
            /// Path vertices in data coordinates; DrawBackground maps them to pixels again on every
            /// redraw, so stored paths follow changes in range or size.
            /// </summary>
            public PointF[] points;
            public Color color;
            public PathData(PointF[] p, Color c)
            {
                points = p; color = c;
            }
        }
        /// <summary>
        /// Every path drawn since the last eraseOldPaths, replayed in order by DrawBackground.
        /// </summary>
        List<PathData> pathList = new List<PathData>();
        /// <summary>
        /// Clears the stored paths and repaints only the plot area, grid and axes (drawAll false),
        /// so the labels in the margins stay as they are. No Invalidate is made here, so the screen
        /// shows the cleared area the next time that region is painted.
        /// </summary>
        public void eraseOldPaths()
        {
            if (Disposing)
                return;
            pathList.Clear();
            using (Graphics g = newGraphics())
                DrawBackground(g, false);
        }
        /// <summary>
        /// Reuses the caller's GraphicsPath. The other overload transforms it in place, so after
        /// this returns the path holds pixel coordinates, not the given points.
        /// </summary>
        public void DrawPath(PointF[] points, Color color, GraphicsPath path)
        {
            if (points == null)
                return;
            path.Reset();
            path.AddLines(points);
            DrawPath(path, color);
        }
        public void DrawPath(GraphicsPath path, Color color)
        {
            if (Disposing)
                return;
            // Must come before path.Transform below: the points are captured while they are still
            // in data coordinates, which is what DrawBackground expects when it replays them.
            pathList.Add(new PathData(path.PathPoints, color));
            //draw it here, then make sure the transform is refreshed and it is drawn next time we paint
            Rectangle invalidateArea = PlotRect;
            using (Graphics g = newGraphics())
            {
                using (Pen pen = new Pen(color))
                {
                    // Clipping keeps values outside the data range from drawing over the margins
                    // and labels.
                    g.SetClip(invalidateArea);
                    UpdateTransform(g);
                    // Drawn in pixels: under unequal x and y scales Mono's pen comes out many
                    // pixels wide.
                    path.Transform(g.Transform);
                    // With the identity matrix the pen is one pixel wide, whatever the x and y
                    // scales are.
                    g.ResetTransform();
                    g.DrawPath(pen, path);
                }
            }
            // Only the plot area changed, so only that part of the bitmap is copied to the screen
            // by OnPaint.
            this.Invalidate(invalidateArea);
        }
        #endregion
        #region ==== Helpers ====
        /// <summary>
        /// Saves a whole lot of unnecessary recreations of Graphics from HWNDs
        /// </summary>
        /// <returns>
        /// Graphics created from bmp if bmp is not null, otherwise created from HWND.
        /// </returns>
        public Graphics newGraphics()
        {
            // The caller owns the returned Graphics and must dispose it. Before a bitmap exists,
            // drawing goes straight to the window and is not kept.
            Graphics g = (bmp == null) ? this.CreateGraphics() : Graphics.FromImage(bmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            return g;
        }
        /// <summary>
        /// Updates graphic values given the this.Padding and this.Size
        /// Call this after changing this.Size or this.Padding
        /// </summary>
        private void CreateBackgroundImage()
        {
            // Replaces the bitmap with one matching the current ClientSize. The old bitmap is
            // released first, and Redraw then refills the new one, including stored paths.
            if (Disposing)
                return;//safety
            if (bmp != null)
                bmp.Dispose();
            using (Graphics g = this.CreateGraphics())
                bmp = new Bitmap(this.ClientSize.Width, this.ClientSize.Height, g);
            Redraw();
        }
        /// <summary>
        /// Default formats by axis type. With comma grouping, USDRounded shows 1234.4 as "$1,234",
        /// USDWithCents shows 1234.5 as "$1,234.50", and Integer shows 12345 as "12,345".
        /// </summary>
        private static string getFormatString(AxisType type)
        {
            switch (type)
            {
                case AxisType.USDRounded:
                    return "$#,##0";
                case AxisType.USDWithCents:
                    return "$#,##0.00";
                case AxisType.Integer:
                    return "#,#0";
                case AxisType.Percent:
                    return "#0.#'%'";
                default:
                    return "";
            }
        }
        /// <summary>
        /// For Title
        /// </summary>
        private void recomputeTopMargin()
        {
            // Top margin is the measured title height plus 10 pixels; DrawBackground places the
            // title 5 pixels above the plot.
            if (titleInternal != "" && AutosizeForLabels)
            {
                Graphics g = newGraphics();
                g.ResetTransform();
                SizeF size = g.MeasureString(titleInternal, TitleFont);
                Margins = new Padding(Margins.Left, (int)size.Height + 10, Margins.Right, Margins.Bottom);
                g.Dispose();
            }
        }
        /// <summary>
        /// Only the labels for the maximum and minimum values are measured. Example: widths of 30
        /// and 24 give 40 after adding 10; a y axis label 13 pixels high then adds 16, for a margin
        /// of 56. The label's height is added, not its width, because it is drawn rotated 270
        /// degrees.
        /// </summary>
        private void recomputeLeftMargin()
        {
            if (!AutosizeForLabels)
                return;
            Graphics g = newGraphics();
            g.ResetTransform();
            SizeF size;
            float maxValWidth = g.MeasureString(yTickString(MaximumDataValue), AxisLabelFont).Width;
            float minValWidth = g.MeasureString(yTickString(MinimumDataValue), AxisLabelFont).Width;
            float yTickWidth = ((maxValWidth > minValWidth) ? maxValWidth : minValWidth) + 10;
            float totalWidth = yTickWidth;
            // With tick labels hidden the measured width is dropped and only 10 pixels remain,
            // plus any axis label.
            if (!ShowYTickLabels)
                totalWidth = 10;
            if (yAxisLabelInternal != "")
            {
                size = g.MeasureString(yAxisLabelInternal, AxisLabelFont);
                totalWidth += size.Height + 3;
            }
            Margins = new Padding((int)totalWidth, Margins.Top, Margins.Right, Margins.Bottom);
            g.Dispose();
        }
        private void recomputeBottomMargin()
        {
            if (!AutosizeForLabels)
                return;
            Graphics g = newGraphics();
            g.ResetTransform();
            // A digit string serves to measure one line of tick text, since only its height is
            // used here.
            float totalHeight = g.MeasureString("1234567890", AxisLabelFont).Height + 10;
            if (!ShowXTickLabels)
                totalHeight = 10;
            SizeF size;
            if (xAxisLabelInternal != "")
            {
                size = g.MeasureString(xAxisLabelInternal, AxisLabelFont);
                totalHeight += size.Height + 3;
            }
            Margins = new Padding(Margins.Left, Margins.Top, Margins.Right, (int)totalHeight);
            g.Dispose();
        }
        #endregion
        /// <summary>
        /// Does nothing while the control is hidden, has no bitmap or is being disposed.
        /// OnVisibleChanged calls it again once the control is shown.
        /// </summary>
        private void Redraw()
        {
            if (!this.Visible || bmp == null || Disposing)//safety
                return;
            using (Graphics g = newGraphics())
                DrawBackground(g, true);
            this.Invalidate();
        }
        /// <summary>
        /// With drawAll true, the whole bitmap is cleared and the labels are drawn; with drawAll
        /// false, only the plot area, grid, axes and stored paths are repainted.
        /// </summary>
        private void DrawBackground(Graphics g, bool drawAll)
        {
            // The names are crossed: verticalLines holds y positions (for horizontal grid lines)
            // and horizontalLines holds x positions (for vertical grid lines).
            List<PointF> verticalLines = new List<PointF>();
            List<PointF> horizontalLines = new List<PointF>();
            PointF[] divV = verticalLines.ToArray();
            PointF[] divH = horizontalLines.ToArray();
            if (drawAll)
                g.Clear(this.BackColor);//only erase when everything is redrawn
            using (SolidBrush plotAreaBrush = new SolidBrush(this.PlotBackColor))//paint plot area color
            {
                g.ResetTransform();
                g.FillRectangle(plotAreaBrush, this.PlotRect);
                UpdateTransform(g);
            }
            using (Pen grid = new Pen(this.GridColor))
            {
                int idx;
                float x; float y;
                //vertical divider lines are at set intervals horizontally
                horizontalLines.Add(new PointF(0, 0)); //always start with 0 centered
                for (idx = 0; idx <= this.HorizontalDivisions; ++idx)
                {
                    // Example: x from 0 to 100 with 10 divisions gives x = 0, 10, ..., 100. That
                    // is 11 ticks, plus the origin, for 12 entries.
                    x = idx * (this.MaximumXValue - this.MinimumXValue) / this.HorizontalDivisions + this.MinimumXValue;
                    horizontalLines.Add(new PointF(x, 0));
                }
                //horiz divider lines are at set intervals vertically
                verticalLines.Add(new PointF(0, 0)); //always start with 0 centered
                for (idx = 0; idx <= this.VerticalDivisions; ++idx)
                {
                    y = idx * (this.MaximumDataValue - this.MinimumDataValue) / this.VerticalDivisions + this.MinimumDataValue;
                    verticalLines.Add(new PointF(0, y));
                }
                //draw regular divider lines
                divV = verticalLines.ToArray();
                divH = horizontalLines.ToArray();
                UpdateTransform(g); //in case plot area changed
                // Converts the arrays in place to pixels while keeping the data values in the
                // lists, since both are needed to place and label each tick.
                if (divV.Length != 0)
                    g.Transform.TransformPoints(divV);
                if (divH.Length != 0)
                    g.Transform.TransformPoints(divH);
                g.ResetTransform();
                // The one-pixel tolerance keeps lines that land just outside the range after
                // rounding; the limits match the band set up by UpdateTransform.
                foreach (PointF p in divV)
                    if (p.Y >= PlotRect.Top+2-1)
                        if (p.Y <= PlotRect.Bottom-2+1)
                            g.DrawLine(grid, PlotRect.Left, (int)Math.Round(p.Y), PlotRect.Right, (int)Math.Round(p.Y));
                foreach (PointF p in divH)
                    if (p.X >= PlotRect.Left-1)
                        if (p.X <= PlotRect.Right+1)
                            g.DrawLine(grid, (int)Math.Round(p.X), PlotRect.Top+2, (int)Math.Round(p.X), PlotRect.Bottom-2);
                //redo just 0 division in bold
                grid.Color = this.AxisColor;
                // The axis is drawn only when zero lies inside the range; for y from 100 to 200
                // the origin maps above the plot and is skipped.
                if (divV[0].Y >= PlotRect.Top + 2 - 1)
                    if (divV[0].Y <= PlotRect.Bottom - 2 + 1)
                        g.DrawLine(grid, PlotRect.Left, (int)Math.Round(divV[0].Y), PlotRect.Right, (int)Math.Round(divV[0].Y));
                if (divH[0].X >= PlotRect.Left - 1)
                    if (divH[0].X <= PlotRect.Right + 1)
                        g.DrawLine(grid, (int)Math.Round(divH[0].X), PlotRect.Top + 2, (int)Math.Round(divH[0].X), PlotRect.Bottom - 2);
                //draw graph text
                if (drawAll)
                {
                    using (SolidBrush brush = new SolidBrush(this.LabelColor))
                    {
                        //Y tick values
                        SizeF size;
                        if (this.ShowYTickLabels)
                        {
                            float maxWidth = 0;
                            // The data value comes from verticalLines and the pixel row from divV
                            // at the same index. Each label is right-aligned 3 pixels left of the
                            // plot and centred on its grid line.
                            for (idx = 1; idx < verticalLines.Count; idx += VerticalDivisionInterval)
                            {
                                string d = yTickString(verticalLines[idx].Y);
                                size = g.MeasureString(d, AxisLabelFont);
                                if (size.Width > maxWidth)
                                    maxWidth = size.Width;
                                g.DrawString(d, AxisLabelFont, brush, new PointF(Margins.Left - size.Width - 3, divV[idx].Y - size.Height / 2f));
                            }
                            //Y axis label
                            if (YAxisLabel != "")
                            {
                                size = g.MeasureString(YAxisLabel, AxisLabelFont);
                                // After a 270-degree rotation, a point (px, py) lands at device
                                // (py, -px) and text runs upward. So the label's device x is left
                                // of the widest tick label, and it is centred on the middle of the
                                // plot's height.
                                g.RotateTransform(270);
                                g.DrawString(YAxisLabel, AxisLabelFont, brush, new PointF(-Margins.Top - this.PlotSize.Height / 2 - size.Width / 2, Margins.Left - maxWidth - size.Height - 6));
                                // The y axis label is drawn only inside the ShowYTickLabels block,
                                // so hiding the y tick labels hides it too.
                                g.ResetTransform();
                            }
                        }
                        //X tick values
                        if (this.ShowXTickLabels)
                        {
                            float maxHeight = 0;
                            for (idx = 1; idx < horizontalLines.Count; idx += HorizontalDivisionInterval)
                            {
                                string d = xTickString(horizontalLines[idx].X);
                                size = g.MeasureString(d, AxisLabelFont);
                                if (size.Height > maxHeight)
                                    maxHeight = size.Height;
                                // Each label is centred on its vertical grid line, 6 pixels below
                                // the plot area.
                                g.DrawString(d, AxisLabelFont, brush, new PointF(divH[idx].X - size.Width / 2f, this.ClientSize.Height - this.Margins.Bottom+6));
                            }
                            //X axis label
                            if (XAxisLabel != "")
                            {
                                size = g.MeasureString(XAxisLabel, AxisLabelFont);
                                // Centred under the plot, below the tallest x tick label.
                                g.DrawString(XAxisLabel, AxisLabelFont, brush, new PointF(Margins.Left + this.PlotSize.Width / 2 - size.Width / 2, this.ClientSize.Height - this.Margins.Bottom + maxHeight + 8));
                            }
                        }
                        //Title
                        if (Title != "")
                        {
                            size = g.MeasureString(Title, TitleFont);
                            // Centred on the whole control width, not on the plot area, and placed
                            // 5 pixels above the plot.
                            g.DrawString(Title, TitleFont, brush, new PointF(this.ClientSize.Width / 2 - size.Width / 2, Margins.Top - size.Height - 5));
                        }
                    }//dispose brush
                }//end drawAll
                //draw paths
                {//closing braces are for commenting code easily
                    Rectangle invalidateArea = PlotRect;
                    g.SetClip(invalidateArea);
                    UpdateTransform(g);
                    // The pixel matrix is taken once and applied to each path. The paths are then
                    // drawn with the identity matrix, as in DrawPath, so pens stay one pixel wide.
                    Matrix toPixels = g.Transform;
                    g.ResetTransform();
                    using (GraphicsPath gPath = new GraphicsPath())
                    foreach (PathData pd in pathList)
                    {
                        // A null entry is skipped; the DrawPath overload that takes points never
                        // stores one.
                        if (pd.points == null)
                            continue;
                        gPath.Reset();
                        gPath.AddLines(pd.points);
                        gPath.Transform(toPixels);
                        using (Pen p = new Pen(pd.color))
                            g.DrawPath(p, gPath);
                    }
                }//end draw paths
            }//end pen scope
        }//end DrawBackground
        /// <summary>
        /// Overrides Control.OnPaint(PaintEventArgs e)
        /// Paints the area of the bitmap defined by e
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Copies only the invalidated rectangle, from the same position in the bitmap.
            if (bmp != null && !Disposing)
                e.Graphics.DrawImage(bmp, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Overrides Control.OnPaintBackground(PaintEventArgs e)
        /// Prevents background painting over the bitmap.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        { }
        /// <summary>
        /// Ensures that the background bmp is recreated whenever the control is resized.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The bitmap is rebuilt before base.OnResize raises Resize, so handlers of that event
            // already draw into a bitmap of the new size.
            CreateBackgroundImage();
            base.OnResize(e);
        }
        /// <summary>
        /// Redraws the control. You REALLY want this for whenever the form is unminimized
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Redraw is called after the base so that Visible already holds the new state; when
            // the control is hidden, Redraw returns at once.
            base.OnVisibleChanged(e);
            Redraw();
        }
    }//end class
}//end namespace
