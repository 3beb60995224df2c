/*
 * Windows Forms control that plots a list of points as a connected line inside a fixed rectangle,
 * with axis ticks, numeric labels, titles and a mouse-drag selection box. Points are appended to
 * Series, and every paint runs four steps in order: DrawAxes stores the pixels-per-unit scale
 * factors into GraphInfo, and DrawLineGraph then maps points with those factors, so the axes must
 * be drawn first. Axis ranges and label counts live in the shared GraphInfo record. While a mouse
 * button is held, MouseDownPoint is non-empty; the move handler redraws the box, and releasing the
 * button clears it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Inverter.UserControls
{
	/// <summary>
	/// Axis ranges, label spacing, scale factors, color and plotting rectangle for one graph.
	/// </summary>
	public struct PowerGraphRecord
	{
		public int		NumberOfPoints;
		public int		NumberOfXLabels;
		public int		NumberOfYLabels;
		public float	xAxisMinimum;
		public float	xAxisMaximum;
		public float	yAxisMinimum;
		public float	yAxisMaximum;				
		public float	xLabelInterval;
		public float	yLabelInterval;
		public float	xScaleFactor;
		public float	yScaleFactor;
		public Color	GraphColor;
		public Rectangle GraphRect;
		
		public PowerGraphRecord(int NoPts, 
								float xMin, float xMax, float xInterval,
								float yMin, float yMax, float yInterval)
		{
			NumberOfPoints = NoPts;
			xAxisMinimum = xMin;
			xAxisMaximum = xMax;
			yAxisMinimum = yMin;
			yAxisMaximum = yMax;
			xLabelInterval = xInterval;
			yLabelInterval = yInterval;
			xScaleFactor = 1;
			yScaleFactor = 1;
			// Label count includes both ends: 0 to 300 by 50 gives 300/50 + 1 = 7 labels.
			NumberOfXLabels = (int)(Math.Round((xMax - xMin)/xInterval + 1));
			NumberOfYLabels = (int)(Math.Round((yMax - yMin)/yInterval + 1));
			GraphColor = Color.Red;
			// Scale factors stay 1 until the first DrawAxes call replaces them.
			GraphRect = new Rectangle(0, 0, 500, 200);			
		}
	}

	public class PowerGraphControl : System.Windows.Forms.Control
	{
		/// <summary>
		/// Set only when the x range spans zero, to the middle height of the rectangle.
		/// </summary>
		public int yOrigin;
		public string Title;
		public string xAxisName;
		public string yAxisName;
		public Color textColor;
		public Color axesColor;
		/// <summary>
		/// Must hold only PointF values, since DrawLineGraph unboxes each entry as PointF.
		/// </summary>
		public ArrayList Series;
		public PowerGraphRecord GraphInfo;
		private Point MouseDownPoint;
		private Point MouseUpPoint;
		private Point MouseCurrentPoint;

		public PowerGraphControl()
		{
			Title = "History";
			xAxisName = "Time (Seconds)";
			yAxisName = " ";
			textColor = Color.Black;
			axesColor = Color.Silver;
			BackColor = Color.AliceBlue;
			Series = new ArrayList();
			// Gives 7 x labels (0 to 300 by 50) and 5 y labels (0 to 200 by 50).
			GraphInfo = new PowerGraphRecord(300, 0, 300, 50f, 0, 200, 50);
			// With these styles the control paints everything in OnPaint into a back buffer, so
			// the drawing does not flicker.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}
		public string TitleXAxis
		{
			get{ return xAxisName;  }
			set{ xAxisName = value; }
		}
		public string TitleYAxis
		{
			get{ return yAxisName;  }
			set{ yAxisName = value; }
		}
		public void SetGraphColor(Color graphColor)
		{
			GraphInfo.GraphColor = graphColor;
		}
		public void SetGraphRectangle(int x, int y, int width, int height)
		{
			GraphInfo.GraphRect = new Rectangle(x, y, width, height);
		}
		/// <summary>
		/// Scale factors are not updated here; the next paint recomputes them. For example, 0 to
		/// 100 by 25 gives 5 labels.
		/// </summary>
		public void SetYAxisLimits(float yMin, float yMax, float yInterval)
		{
			GraphInfo.yAxisMinimum = yMin;
			GraphInfo.yAxisMaximum = yMax;
			GraphInfo.yLabelInterval = yInterval;
			GraphInfo.NumberOfYLabels = (int)(Math.Round((yMax - yMin)/yInterval + 1));
		}
		/// <summary>
		/// Points are joined in the order they are added; nothing is repainted until the caller
		/// invalidates the control.
		/// </summary>
		public void AddPoints(PointF[] pts)
		{
			for(int i = 0; i < pts.Length; i++){
				Series.Add(pts[i]);
			}
		}
		public void RemoveAllPoints()
		{
			Series.Clear();		
		}
		/// <summary>
		/// DrawAxes takes GraphInfo by ref so the scale factors it computes persist for the steps
		/// after it.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			DrawAxes(pe.Graphics, ref GraphInfo);
			DrawAxesLabels(pe.Graphics, GraphInfo);
			DrawTitles(pe.Graphics, GraphInfo);
			DrawLineGraph(pe.Graphics, GraphInfo, Series);
			if(!(MouseDownPoint.IsEmpty)){
				DrawDragSelection();
			}
		}
		/// <summary>
		/// The invalidate erases any box left over from the previous drag; the press point then
		/// becomes the anchor corner.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Invalidate();
			base.OnMouseDown (e);
			MouseDownPoint = new Point(e.X, e.Y);
			MouseCurrentPoint = new Point(e.X, e.Y);
		}
		/// <summary>
		/// Setting the anchor to (0,0) makes it empty, so the queued repaint draws no box and the
		/// move handler ignores moves. A press exactly at (0,0) is treated as no drag.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			MouseUpPoint = new Point(e.X, e.Y);
			DrawDragSelection();
			Invalidate();
			MouseDownPoint.X = 0;
			MouseDownPoint.Y = 0;
		}
		/// <summary>
		/// With the defaults, x scale is 500/(300-0) ≈ 1.667 px per unit and y scale is 200/(200-0)
		/// = 1.
		/// </summary>
		private void DrawAxes(Graphics g, ref PowerGraphRecord GraphInfo)
		{
			Pen pen = new Pen(axesColor);
			Brush brush = new SolidBrush(Color.Black);
			GraphInfo.xScaleFactor = GraphInfo.GraphRect.Width/(GraphInfo.xAxisMaximum - GraphInfo.xAxisMinimum);
			GraphInfo.yScaleFactor = GraphInfo.GraphRect.Height/(GraphInfo.yAxisMaximum - GraphInfo.yAxisMinimum);
			g.FillRectangle(brush, GraphInfo.GraphRect);
			g.DrawRectangle(pen, GraphInfo.GraphRect);
			// The mid-height line is drawn only when the x range crosses zero.
			if((GraphInfo.xAxisMinimum < 0) && (GraphInfo.xAxisMaximum > 0)){
				yOrigin = GraphInfo.GraphRect.Top + GraphInfo.GraphRect.Height/2;
				g.DrawLine(pen, GraphInfo.GraphRect.Left, yOrigin,
					GraphInfo.GraphRect.Right, yOrigin);
			}
			pen.Dispose();
			brush.Dispose();
		}
		/// <summary>
		/// The x title is centered 25 px below the rectangle; the y title is rotated 270° about the
		/// bottom-left corner so it reads upward.
		/// </summary>
		private void DrawTitles(Graphics g, PowerGraphRecord GraphInfo)
		{
			int xOffset;
			int x, y;
			
			Font font = new Font(Font.FontFamily, Font.Size);
			Brush brush = new SolidBrush(textColor); 
			SizeF strSize = g.MeasureString(xAxisName, font);
			xOffset = (int)(strSize.Width/2);
			y = GraphInfo.GraphRect.Bottom + 25;
			x = GraphInfo.GraphRect.Left + GraphInfo.GraphRect.Width/2;
			g.DrawString(xAxisName, font, brush, x - xOffset, y);
			strSize = g.MeasureString(yAxisName, font);
			xOffset = (int)((GraphInfo.GraphRect.Height - strSize.Width)/2);
			y = GraphInfo.GraphRect.Bottom;
			x = GraphInfo.GraphRect.Left;
			//keep the current matrix
			using(System.Drawing.Drawing2D.Matrix mtx1 = g.Transform)
			//create a new matrix
			using(System.Drawing.Drawing2D.Matrix mtx2 = new System.Drawing.Drawing2D.Matrix()){
				// After this rotation, adding xOffset to x moves the text up the left edge, and
				// subtracting 60 from y moves it 60 px left of the rectangle. The new matrix
				// replaces the current transform rather than adding to it.
				mtx2.RotateAt(270, new PointF(x, y));
				g.Transform = mtx2;  //set the transformation matrix
				//draw the string with the new matrix
				g.DrawString(yAxisName, font, brush, x + xOffset, y - 60);
				// Restores the saved transform so later drawing is not rotated.
				g.Transform = mtx1;
			}
			font.Dispose();
			brush.Dispose();
		}
		/// <summary>
		/// Tick positions are spread evenly by label count, while label values step by the
		/// interval. The two agree only when the range is a multiple of the interval.
		/// </summary>
		private void DrawAxesLabels(Graphics g, PowerGraphRecord GraphInfo)
		{
			int xOffset;
			int x;
			float xLabel, yLabel;
			SizeF strSize;
			Pen pen = new Pen(textColor);
			Font font = new Font(Font.FontFamily, 12);
			Brush brush = new SolidBrush(textColor);
			// Defaults give 500/6 ≈ 83.3 px between x ticks; labels read 0.0, 50.0 … 300.0.
			float dx = (float)GraphInfo.GraphRect.Width/(GraphInfo.NumberOfXLabels - 1);
			float y = GraphInfo.GraphRect.Bottom;
			for(int i = 0; i < GraphInfo.NumberOfXLabels; i++){
				x = GraphInfo.GraphRect.Left + (int)(i*dx);
				xLabel = GraphInfo.xAxisMinimum + (i*GraphInfo.xLabelInterval);
				strSize = g.MeasureString(xLabel.ToString("0.0"), font);
				xOffset = (int)(strSize.Width/2);
				g.DrawLine(pen, x, GraphInfo.GraphRect.Bottom - 2,
					x, GraphInfo.GraphRect.Bottom + 2);
				g.DrawString(xLabel.ToString("0.0"), font, brush, x - xOffset, y + 5);
			}
			// Y ticks rise from the bottom edge: 200/4 = 50 px apart by default.
			float yStep = (float)GraphInfo.GraphRect.Height/(GraphInfo.NumberOfYLabels - 1);
			for(int i = 0; i < GraphInfo.NumberOfYLabels; i++){
				y = GraphInfo.GraphRect.Bottom - (int)(i*yStep);
				yLabel = GraphInfo.yAxisMinimum + (i*GraphInfo.yLabelInterval);
				strSize = g.MeasureString(yLabel.ToString(), font);
				x = GraphInfo.GraphRect.Left - ((int)strSize.Width + 5);
				g.DrawLine(pen, GraphInfo.GraphRect.Left - 2, y,
					GraphInfo.GraphRect.Left + 2, y);
				g.DrawString(yLabel.ToString(), font, brush, x, y - 9);
			}
			pen.Dispose();
			font.Dispose();
			brush.Dispose();
		}
		protected void DrawLineGraph(Graphics g, 
			PowerGraphRecord GraphInfo, ArrayList Series)
		{
			// With one point, no segment is drawn.
			if(Series == null || Series.Count == 0){
				return;
			}
			PointF p1, p2;
			Pen pen = new Pen(GraphInfo.GraphColor);
			p1 = GetPointOnGraph((PointF)(Series[0]), GraphInfo);
			for(int i = 1; i < Series.Count; i++){
				p2 = GetPointOnGraph((PointF)(Series[i]), GraphInfo);				
				g.DrawLine(pen, p1, p2);
				p1 = p2;
			}
			pen.Dispose();
		}
		/// <summary>
		/// Screen y grows downward, so y is subtracted from the bottom edge. With the defaults,
		/// (150, 100) maps to (250, 100).
		/// </summary>
		private PointF GetPointOnGraph(PointF dataPt, PowerGraphRecord GraphInfo)
		{
			PointF p = new PointF();
			// X is measured from xAxisMinimum, which lands on the left edge as the first X label
			// does.
			p.X = GraphInfo.GraphRect.Left +
				(dataPt.X - GraphInfo.xAxisMinimum)*GraphInfo.xScaleFactor;
			p.Y = GraphInfo.GraphRect.Bottom -
				(dataPt.Y - GraphInfo.yAxisMinimum)*GraphInfo.yScaleFactor;		
			return p;
		}

		/// <summary>
		/// Acts only while a drag is active, and redraws only once the pointer is more than 15 px
		/// from the last drawn corner on either axis.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			if(MouseDownPoint.IsEmpty)return;
			
			if(MouseCurrentPoint.X < e.X - 15 || MouseCurrentPoint.X > e.X + 15
				|| MouseCurrentPoint.Y < e.Y - 15 ||  MouseCurrentPoint.Y > e.Y + 15){
				if(!MouseCurrentPoint.IsEmpty){
					// The erased area is the old box grown by 5 px on each side, so its outline is
					// fully repainted.
					int x = Math.Min(MouseDownPoint.X, MouseCurrentPoint.X) - 5;
					int y = Math.Min(MouseDownPoint.Y, MouseCurrentPoint.Y) - 5;
					Rectangle rect = new Rectangle(
						x, y, 
						Math.Abs(MouseDownPoint.X - MouseCurrentPoint.X) + 10, 
						Math.Abs(MouseDownPoint.Y - MouseCurrentPoint.Y) + 10);
					this.Invalidate(rect);
				}
				MouseCurrentPoint = new Point(e.X, e.Y);
				DrawDragSelection();
			}

		}
		/// <summary>
		/// Draws straight onto the screen outside OnPaint, so any repaint erases the box; OnPaint
		/// redraws it while the drag lasts.
		/// </summary>
		protected void DrawDragSelection()
		{
			using(Graphics g = CreateGraphics()){
				int x = Math.Min(MouseDownPoint.X, MouseCurrentPoint.X);
				int y = Math.Min(MouseDownPoint.Y, MouseCurrentPoint.Y);
				using(Pen pen = new Pen(Color.Gray, 1)){
					g.DrawRectangle(pen, x, y, 
						Math.Abs(MouseDownPoint.X - MouseCurrentPoint.X), 
						Math.Abs(MouseDownPoint.Y - MouseCurrentPoint.Y));
				}
			}
		}
	}
}
