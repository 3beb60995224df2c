/*
 * Draws an oscilloscope-style plot of up to three point series over a black plot area, with one
 * shared X axis and a separate Y axis, colour and label column per series, all taken from
 * GraphInfo. Callers fill the series through AddPoints, which also flags them valid, and empty
 * them with RemoveAllPoints. Each paint recomputes the pixel scale factors from AxisRect and the
 * axis ranges, then draws the frame, X title, labels and traces in that order. AxisRect and
 * GraphInfo must be set before the control paints. Dragging with the mouse draws a gray selection
 * rectangle straight onto the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Inverter.UserControls
{
    public class ScopeGraphControl : Control
    {
		/// <summary>
		/// DrawAxes sets this to the vertical middle of AxisRect when the X range spans zero;
		/// otherwise it keeps its previous value.
		/// </summary>
		public int yOrigin;
        public int channelID;
        /// <summary>
        /// Pixels per X data unit, recomputed on every paint by DrawAxes and read by
        /// GetPointOnGraph.
        /// </summary>
        public float xScaleFactor;
		
		public string GraphTitle;
		public string xAxisName;
		public string yAxisName;
		public Color textColor;
		public Color axesColor;
		public Color colourOne;
        public Color colourTwo;
        public Color colourThree;

        /// <summary>
        /// AddPoints sets these once a series has points, and RemoveAllPoints clears them; each one
        /// gates the scaling, Y labels and drawing of its series.
        /// </summary>
        public bool S1DataValid;
        public bool S2DataValid;
        public bool S3DataValid;

		/// <summary>
		/// Plot area in control pixels. Nothing here sets it, so it must be assigned before
		/// painting, because all drawing and scaling is measured from it.
		/// </summary>
		public Rectangle AxisRect;
        private ArrayList Series1;
        private ArrayList Series2;
        private ArrayList Series3;
        private ArrayList Series4;
        public ScopeGraphRecord GraphInfo;

        private Point MouseDownPoint;
        private Point MouseUpPoint;
        private Point MouseCurrentPoint;

		public ScopeGraphControl()
		{
			GraphTitle = "Oscilloscope";
            S1DataValid = false;				
            S2DataValid = false;				
            S3DataValid = false;				
			xAxisName = "None";			
			yAxisName = "None";		
			textColor = Color.Black;			
			axesColor = Color.White;			
			BackColor = Color.AliceBlue;		
            colourOne = Color.Red;
            colourTwo = Color.Blue;
            colourThree = Color.Green;
            AxisRect = new Rectangle();

	        Series1 = new ArrayList();
            Series2 = new ArrayList();
            Series3 = new ArrayList();
            Series4 = new ArrayList();
            // Double buffering, with all painting done in WM_PAINT and by the control itself,
            // keeps the frequent redraws during a drag from flickering.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

		#region Properties
		[System.ComponentModel.Browsable(false)]
		public string TitleXAxis
		{
			get { return xAxisName; }
			set { xAxisName = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string TitleYAxis
		{
			get { return yAxisName; }
			set { yAxisName = value; }
		}
		#endregion

		#region Methods

        /// <summary>
        /// Series 1 to 3 mark themselves valid once they hold a point, so they get scaled, labelled
        /// and drawn. Series 4 is stored but never flagged or drawn. Any other series number is
        /// ignored, and points append without limit.
        /// </summary>
        public void AddPoints(PointF[] pts, int series)
        {
            switch (series)
            {
                case 1:
                    S1DataValid |= pts.Length > 0;
                    foreach (PointF p in pts)
                    { Series1.Add(p); }
                    break;
                case 2:
                    S2DataValid |= pts.Length > 0;
                    foreach (PointF p in pts)
                    { Series2.Add(p); }
                    break;
                case 3:
                    S3DataValid |= pts.Length > 0;
                    foreach (PointF p in pts)
                    { Series3.Add(p); }
                    break;
                case 4:
                    foreach (PointF p in pts)
                    { Series4.Add(p); }
                    break;
                default:
                    break;
            }
        }
        public void RemoveAllPoints()
        {
            Series1.Clear();
            Series2.Clear();
            Series3.Clear();
            Series4.Clear();

            // Clearing the flags matters because DrawLineSeries reads series[0] of any valid
            // series, so an empty series left flagged would fail on the next paint.
            S1DataValid = false;
            S2DataValid = false;
            S3DataValid = false;
        }

		private void DrawAxes(Graphics g)
		{
            Pen axisPen = new Pen(axesColor);
            Brush backgroundBrush = new SolidBrush(Color.Black);

            // Scale factors are pixels per data unit; for example, an AxisRect height of 200 with
            // Y1 running from -5 to 5 gives 20. They must be set before DrawLineGraph runs, which
            // the call order in OnPaint ensures.
            xScaleFactor = AxisRect.Width / (GraphInfo.XAxis.AxisMax - GraphInfo.XAxis.AxisMin);
            if (S1DataValid)
            { GraphInfo.Y1Axis.ScaleFactor = AxisRect.Height / (GraphInfo.Y1Axis.AxisMax - GraphInfo.Y1Axis.AxisMin); }

            if (S2DataValid)
            { GraphInfo.Y2Axis.ScaleFactor = AxisRect.Height / (GraphInfo.Y2Axis.AxisMax - GraphInfo.Y2Axis.AxisMin); }

            if (S3DataValid)
            { GraphInfo.Y3Axis.ScaleFactor = AxisRect.Height / (GraphInfo.Y3Axis.AxisMax - GraphInfo.Y3Axis.AxisMin); }

            g.FillRectangle(backgroundBrush, AxisRect);
            g.DrawRectangle(axisPen, AxisRect);

            // When the X range spans zero, a horizontal line is drawn across the middle of the
            // plot area.
            if (GraphInfo.XAxis.AxisMin < 0 && GraphInfo.XAxis.AxisMax > 0)
            {
                yOrigin = AxisRect.Top + AxisRect.Height / 2;
                g.DrawLine(axisPen, AxisRect.Left, yOrigin, AxisRect.Right, yOrigin);
            }
            
            axisPen.Dispose();
            backgroundBrush.Dispose();
        }

		private void DrawTitles(Graphics g)
		{
			Font font = new Font(Font.FontFamily, Font.Size);
			Brush strBrush = new SolidBrush(textColor);

			SizeF titleSize;
			// Only the X-axis name is drawn. It is centred under the plot area by subtracting half
			// its measured width and placed 20 pixels below the bottom edge.
			titleSize = g.MeasureString(xAxisName, font);
			int xOffset = (int)(titleSize.Width / 2);

			int y, x;	
			y = AxisRect.Bottom + 20;
			x = AxisRect.Left + (AxisRect.Width / 2);
			g.DrawString(xAxisName, font, strBrush, x - xOffset, y);

			font.Dispose();
			strBrush.Dispose();
		}

        private void DrawXAxesLabels(Graphics g)
        {
            int x, xOffset;
            float xLabel;
            SizeF labelSize;
            
            Pen pen = new Pen(textColor);
            Font font = new Font(Font.FontFamily, Font.Size);
            Brush strBrush = new SolidBrush(textColor);
            
            // Ticks are spread evenly across the width, while label values step by LabelInterval
            // from AxisMin. Labels therefore match the data only when (NumberOfLabels - 1) *
            // LabelInterval equals the axis range. For example, a width of 300 with 4 labels puts
            // ticks 100 pixels apart.
            float xInterval = (float)AxisRect.Width / (GraphInfo.XAxis.NumberOfLabels - 1);
            float y = AxisRect.Bottom;
            
            for (int i = 0; i < GraphInfo.XAxis.NumberOfLabels; i++)
            {
                x = AxisRect.Left + (int)(i * xInterval);
                xLabel = GraphInfo.XAxis.AxisMin + (i * GraphInfo.XAxis.LabelInterval);
                // Each label is shown with one decimal place, centred on its tick and drawn 3
                // pixels below the bottom edge.
                labelSize = g.MeasureString(xLabel.ToString("0.0"), font);
                xOffset = (int)(labelSize.Width / 2);

                g.DrawLine(pen, x, AxisRect.Bottom - 2, x, AxisRect.Bottom + 2);
                g.DrawString(xLabel.ToString("0.0"), font, strBrush, x - xOffset, y + 3);
            }

            pen.Dispose();
            font.Dispose();
            strBrush.Dispose();
        }

        private void DrawYAxesLabels(Graphics g)
        {
            int x, xOffset;
            float y, yLabel, yInterval;
            SizeF labelSize;

            Pen tickPen = new Pen(colourOne);
            Font font = new Font(Font.FontFamily, Font.Size);

            Brush textBrush1 = new SolidBrush(colourOne);
            Brush textBrush2 = new SolidBrush(colourTwo);
            Brush textBrush3 = new SolidBrush(colourThree);


            // Series 1 labels sit left of the axis by their width plus 5 pixels, series 2 labels a
            // further 30 pixels out, and series 3 labels right of the plot area, so all three
            // scales can show at once. The 9-pixel lift places each label's text near its tick.
            if (S1DataValid)
            {
				yInterval = AxisRect.Height / ((float)GraphInfo.Y1Axis.NumberOfLabels - 1);

                for (int i = 0; i < GraphInfo.Y1Axis.NumberOfLabels; i++)
                {
                    y = AxisRect.Bottom - (int)(i * yInterval);
                    yLabel = GraphInfo.Y1Axis.AxisMin + (i * GraphInfo.Y1Axis.LabelInterval);
                    labelSize = g.MeasureString(yLabel.ToString(), font);
                    x = AxisRect.Left - ((int)labelSize.Width + 5);

                    g.DrawLine(tickPen, AxisRect.Left - 2, y, AxisRect.Left + 2, y);
                    g.DrawString(yLabel.ToString(), font, textBrush1, x, y - 9);
                }
            }

            if (S2DataValid)
            {
                // One pen is recoloured for each series instead of creating a new pen.
                tickPen.Color = colourTwo;
                yInterval = AxisRect.Height / ((float)GraphInfo.Y2Axis.NumberOfLabels - 1);

                for (int i = 0; i < GraphInfo.Y2Axis.NumberOfLabels; i++)
                {
                    y = AxisRect.Bottom - (int)(i * yInterval);
                    yLabel = GraphInfo.Y2Axis.AxisMin + (i * GraphInfo.Y2Axis.LabelInterval);
                    labelSize = g.MeasureString(yLabel.ToString(), font);
                    x = AxisRect.Left - ((int)labelSize.Width + 35);

                    g.DrawLine(tickPen, AxisRect.Left - 2, y, AxisRect.Left + 2, y);
                    g.DrawString(yLabel.ToString(), font, textBrush2, x, y - 9);
                }
            }

            if (S3DataValid)
            {
                tickPen.Color = colourThree;
                yInterval = AxisRect.Height / ((float)GraphInfo.Y3Axis.NumberOfLabels - 1);

                for (int i = 0; i < GraphInfo.Y3Axis.NumberOfLabels; i++)
                {
                    y = AxisRect.Bottom - (int)(i * yInterval);
                    yLabel = GraphInfo.Y3Axis.AxisMin + (i * GraphInfo.Y3Axis.LabelInterval);
                    labelSize = g.MeasureString(yLabel.ToString(), font);
                    x = AxisRect.Right + 5;

                    g.DrawLine(tickPen, AxisRect.Right - 2, y, AxisRect.Right + 2, y);
                    g.DrawString(yLabel.ToString(), font, textBrush3, x, y - 9);
                }
            }

            tickPen.Dispose();
            font.Dispose();
            textBrush1.Dispose();
            textBrush2.Dispose();
            textBrush3.Dispose();
        }

        private void DrawLineGraph(Graphics g)
        {
            if (S1DataValid)
            { DrawLineSeries(Series1, GraphInfo.Y1Axis, g, colourOne); }
            if (S2DataValid)
            { DrawLineSeries(Series2, GraphInfo.Y2Axis, g, colourTwo); }
            if (S3DataValid)
            { DrawLineSeries(Series3, GraphInfo.Y3Axis, g, colourThree); }
        }

        /// <summary>
        /// Joins consecutive points with straight segments. series[0] is read unconditionally, so
        /// only a series that AddPoints marked valid (one with points) may come here, and every
        /// element must be a PointF.
        /// </summary>
        protected void DrawLineSeries(ArrayList series, AxisRecord yAxis, Graphics g, Color colour)
        {
            Pen pen = new Pen(colour);
            PointF p1, p2;

            p1 = GetPointOnGraph((PointF)series[0], yAxis);

            // Each point is converted once, and p2 becomes the start of the next segment, so n
            // points give n - 1 segments and a single point draws nothing.
            for (int i = 1; i < series.Count; i++)
            {
                p2 = GetPointOnGraph((PointF)series[i], yAxis);

                g.DrawLine(pen, p1, p2);

                p1 = p2;
            }

            pen.Dispose();
        }

        private PointF GetPointOnGraph(PointF dataPt, AxisRecord yAxis)
        {
            PointF dot = new PointF();
            // X is offset by XAxis.AxisMin, which lands on the left edge as the first X label does.
            // The +1 keeps the trace off the left border.
            dot.X = AxisRect.Left + 1 + ((dataPt.X - GraphInfo.XAxis.AxisMin) * xScaleFactor);
            // Y is flipped because screen Y grows downward, so AxisMin maps to the bottom edge.
            // For example, with Left 50, Bottom 250, X min 0, xScaleFactor 2, Y min -5 and
            // ScaleFactor 10, point (10, 3) maps to (71, 170).
            dot.Y = AxisRect.Bottom - ((dataPt.Y - yAxis.AxisMin) * yAxis.ScaleFactor);
            
            return dot;
        }

		protected override void OnPaint(PaintEventArgs pe)
		{
			// DrawAxes must run first: it computes the scale factors that DrawLineGraph uses
			// through GetPointOnGraph, and it fills the plot area that the later layers draw over.
			DrawAxes(pe.Graphics);
			DrawTitles(pe.Graphics);
			DrawXAxesLabels(pe.Graphics);
            DrawYAxesLabels(pe.Graphics);
            DrawLineGraph(pe.Graphics);

            // An empty MouseDownPoint means no drag is in progress. OnMouseUp resets it to (0, 0),
            // so a press exactly at the control's top-left corner also reads as no drag.
            if (!MouseDownPoint.IsEmpty)
            {
                DrawDragSelection();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Repainting the whole control erases any rectangle left from an earlier drag.
            Invalidate();

            base.OnMouseDown(e);
            MouseDownPoint = new Point(e.X, e.Y);
            MouseCurrentPoint = new Point(e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseUpPoint = new Point(e.X, e.Y);
            // Invalidate only queues a repaint, so the reset of MouseDownPoint that follows still
            // takes effect before OnPaint runs. The repaint then clears the selection rectangle
            // instead of redrawing it.
            DrawDragSelection();
            Invalidate();
            MouseDownPoint.X = 0;
            MouseDownPoint.Y = 0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!MouseDownPoint.IsEmpty)
            {
                // The rectangle is redrawn only when the pointer has moved more than 15 pixels on
                // either axis since the last drawn corner, which limits redraw work while
                // dragging.
                if (MouseCurrentPoint.X < e.X - 15 || MouseCurrentPoint.X > e.X + 15 ||
                    MouseCurrentPoint.Y < e.Y - 15 || MouseCurrentPoint.Y > e.Y + 15)
                {

                    if (!MouseCurrentPoint.IsEmpty)
                    {
                        // The old rectangle's area, widened by 5 pixels on every side to cover its
                        // border, is invalidated so the next paint erases it.
                        int left = Math.Min(MouseDownPoint.X, MouseCurrentPoint.X) - 5;
                        int top = Math.Min(MouseDownPoint.Y, MouseCurrentPoint.Y) - 5;
                        Rectangle paintRect = new Rectangle(left, top, Math.Abs(MouseDownPoint.X - MouseCurrentPoint.X) + 10, Math.Abs(MouseDownPoint.Y - MouseCurrentPoint.Y) + 10);
                        Invalidate(paintRect);
                    }

                    MouseCurrentPoint = new Point(e.X, e.Y);
                    DrawDragSelection();
                }
            }
        }

        protected void DrawDragSelection()
        {
            // Drawing straight onto the screen through CreateGraphics shows the rectangle at once,
            // but the drawing is not kept: any repaint removes it unless OnPaint draws it again.
            Graphics g = CreateGraphics();
            // Taking the minimum corner and absolute sizes lets the drag go in any direction.
            int left = Math.Min(MouseDownPoint.X, MouseCurrentPoint.X);
            int top = Math.Min(MouseDownPoint.Y, MouseCurrentPoint.Y);
            
            Pen selectionPen = new Pen(Color.Gray, 1.0F);
            g.DrawRectangle(selectionPen, left, top, Math.Abs(MouseDownPoint.X - MouseCurrentPoint.X), Math.Abs(MouseDownPoint.Y - MouseCurrentPoint.Y));
            selectionPen.Dispose();
            g.Dispose();
        }
        #endregion
    }
}
