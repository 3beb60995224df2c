/*
 * Draws a bar chart by custom painting. BarGraphRecord holds axis ranges and steps plus label
 * counts derived from them, and BarGraphControl keeps two point lists filled by AddPoints and
 * emptied by RemoveAllPoints. Each paint fills and outlines AxisRect, writes the titles, places
 * tick marks and labels from the record, then draws one bar per entry of the first series.
 * Histogram and AxisRect must be set, and the first series must hold at least NumberBars points,
 * before the control paints.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Collections;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.Properties;

namespace Inverter.UserControls
{
	public struct BarGraphRecord
	{
		public int		NumberBars;
		public int		NumberOfSeries;
		public int		NumberOfXLabels;
		public int		NumberOfYLabels;
		public float	StartTime;
		public float	FinishTime;
		public float	yAxisMinimum;
		public float	yAxisMaximum;
		public float	xAxisStepSize;
		public float	yAxisStepSize;
		/// <summary>
		/// Y works the same way: yMin 0, yMax 3000, yStep 500 give 7 labels. Math.Round keeps a
		/// quotient such as 5.9999 from being truncated by the cast.
		/// </summary>
		public BarGraphRecord( int NoBars, int NoSeries, float xMin, float xMax, float xStep, float yMin,
			float yMax, float yStep)
		{
			this.NumberBars			= NoBars;
			this.NumberOfSeries		= NoSeries;
			// X labels include both ends: xMin 6, xMax 20, xStep 1 give 15 labels.
			this.NumberOfXLabels	= (int) Math.Round((xMax-xMin)/xStep+1);
			this.NumberOfYLabels	= (int) Math.Round((yMax-yMin)/yStep+1);
			this.StartTime			= xMin;
			this.FinishTime			= xMax;
			this.yAxisMinimum		= yMin;
			this.yAxisMaximum		= yMax;
			this.xAxisStepSize		= xStep;
			this.yAxisStepSize		= yStep;
			}
	}
	
	public class BarGraphControl : Control 
	{
		// Public data members
		public			BarGraphRecord	Histogram;
		public			string			GraphTitle;
		public			string			xAxisName;
		public			string			yAxisName;
		/// <summary>
		/// Pixel rectangle of the plot area; titles, ticks and bars are all placed relative to it.
		/// </summary>
		public			Rectangle		AxisRect;

		// Private data members
		private ArrayList				xBarCenter;
		private ArrayList				Series1;
		private ArrayList				Series2;
		private Color					textColor;
		private Color					axesColor;
		private Color					graphColor;

		public BarGraphControl()		
		{
			GraphTitle		= "Export Power History";
			xAxisName		= "Time of Day";
			yAxisName		= "Watts (W)";
			textColor		= Color.Black;
			axesColor		= Color.DarkGray;
			graphColor		= Color.Red;
			BackColor		= Color.FromKnownColor(KnownColor.Control);
			xBarCenter		= new ArrayList();
			Series1			= new ArrayList();
			Series2			= new ArrayList();
			AxisRect		= new Rectangle();
			
			// Together these let OnPaint draw everything off-screen with no separate background
			// erase, which avoids flicker.
			SetStyle(ControlStyles.DoubleBuffer,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			SetStyle(ControlStyles.UserPaint,true);
		}
		
		#region public properties
		public string TitleXAxis
		{
			get{ return xAxisName; }
			set{ xAxisName		= value;}
		}
		
		public string TitleYAxis
		{
			get{ return yAxisName; }
			set{ yAxisName		= value;}
		}

		/// <summary>
		/// Appends to series 1 or 2 and ignores any other number; a null array throws when its
		/// Length is read.
		/// </summary>
		public void AddPoints(Point[] pts, int series)
		{
			switch(series)
			{
			case 1:
				for(int count = 0; count < pts.Length; count++)
				{
					Series1.Add(pts[count]);
				}
				break;
			case 2:
				for(int count = 0; count < pts.Length; count++)
				{
					Series2.Add(pts[count]);
				}
				break;
			}
		}
		public void RemoveAllPoints()
		{
			Series1.Clear();
			Series2.Clear();
		}
		private void DrawAxes(Graphics g)
		{
			// Draw a grey line around the axis region.
			Pen axesPen			= new Pen(axesColor);
			using(Brush backBrush	= new SolidBrush(Color.Black))
			{
				g.FillRectangle(backBrush,AxisRect);
			}
			g.DrawRectangle(axesPen, AxisRect);
			axesPen.Dispose();
		}
		
		/// <summary>
		/// Titles are centred by subtracting half their measured width: with AxisRect (80, 40, 600,
		/// 320) the graph title centres on x 380 at y 15 and the x-axis title at y 385.
		/// </summary>
		private void DrawTitles(Graphics g)
		{
			Font aFont			= new System.Drawing.Font(Font.FontFamily, 12, FontStyle.Bold);
			Brush brush			= new SolidBrush(textColor);
			SizeF tSize			= g.MeasureString(GraphTitle,aFont);
			int     Wcentre;
			int		H;
			int		L;

			// Print graph name at top.
			Wcentre		= (int)(tSize.Width / 2);
			H			= AxisRect.Top - 25;
			L			= AxisRect.Left + AxisRect.Width / 2;
			g.DrawString(GraphTitle, aFont, brush, L-Wcentre, H);

			// Draw x axis title.
			tSize		= g.MeasureString(xAxisName, aFont);
			Wcentre		= (int)(tSize.Width / 2);
			H			= AxisRect.Bottom + 25;
			L			= AxisRect.Left + AxisRect.Width / 2;

			g.DrawString(xAxisName, aFont, brush, L-Wcentre, H);

			// Draw y axis ( vertical ) title.
			tSize		= g.MeasureString(yAxisName, aFont);
			Wcentre		= (int)((AxisRect.Height - tSize.Width)/2);
			H			= AxisRect.Bottom;
			L			= AxisRect.Left;

			// After rotating 270 degrees about the bottom-left corner, x runs up the screen and
			// y-60 moves 60 px left. The text therefore reads upward, and Wcentre centres it along
			// the axis height.
			using(Matrix currentMatrix	= g.Transform)
			using(Matrix newMatrix		= new Matrix())
			{
				// Rotate the graphics object about the point	
				newMatrix.RotateAt( 270, new PointF( L , H));
				g.Transform					= newMatrix;

				g.DrawString(yAxisName, aFont, brush, L+Wcentre, H - 60);
				g.Transform					= currentMatrix;
			}
			aFont.Dispose();
			brush.Dispose();
		}
		
		/// <summary>
		/// X ticks sit at Left + (4n-3) bar widths, four bars apart: for AxisRect left 80, 600 px
		/// and 58 bars give 10 px bars and ticks at x 90, 130, 170. Labels tilt 40 degrees when
		/// Width/(labels+1) is under 22 px; 15 labels give 37.5 px and stay flat.
		/// </summary>
		private void DrawAxesLabels(Graphics g)
		{
			Pen axesPen			= new Pen(textColor);
			Font aFont			= new System.Drawing.Font(Font.FontFamily, Font.Size);
			Brush brush			= new SolidBrush(textColor);
			int XAxisCenter;
			float labelSpacing	= ((float)AxisRect.Width)/((Histogram.NumberOfXLabels)+1);
			int YAxisCenter;
			float xLab;
			float yLab;
			SizeF			tSize;

			YAxisCenter			= AxisRect.Bottom + 2;
			
			float barWidth		= ((float) AxisRect.Width)/ ( Histogram.NumberBars +2);

			// Plot the x axis points - time of day.
			for (int count = 1; count <= (Histogram.NumberOfXLabels); count++)
			{
				XAxisCenter			= AxisRect.Left + (int) ((count*4-3)*barWidth);
				g.DrawLine(axesPen, XAxisCenter, AxisRect.Bottom-2,
					XAxisCenter,AxisRect.Bottom +2);

				xLab			= Histogram.StartTime + 
					((count - 1) * Histogram.xAxisStepSize);
				
				if( labelSpacing < 22)
				{
					PointF drawPoint	= new PointF(XAxisCenter-6, YAxisCenter );
					using(Matrix currentMatrix	= g.Transform)
					using(Matrix newMatrix		= new Matrix())
					{
						newMatrix.RotateAt( 40, drawPoint, MatrixOrder.Append );
						g.Transform					= newMatrix;

						g.DrawString(xLab.ToString(), aFont, brush, XAxisCenter - 6, YAxisCenter);
						g.Transform					= currentMatrix;
					}
				}
				else
				{
					g.DrawString(xLab.ToString(), aFont, brush, XAxisCenter - 8, YAxisCenter + 3);
				}
			}
			
			// Plot the Y axis points - power.
			float yLabelSpacing = ((float)AxisRect.Height / (Histogram.NumberOfYLabels - 1));

			// Labels climb from yAxisMinimum at the bottom edge in Height/(labels-1) steps: 320 px
			// and 7 labels put label 3 160 px up. Each is right-aligned 5 px left of the axis by
			// measuring its width.
			for (int count = 0; count < (Histogram.NumberOfYLabels); count++)
			{
				YAxisCenter			= AxisRect.Bottom - (int) (count * yLabelSpacing);
				yLab				= Histogram.yAxisMinimum + count * Histogram.yAxisStepSize;
				g.DrawLine(axesPen, AxisRect.Left-2, YAxisCenter,
					AxisRect.Left+2,YAxisCenter);
				tSize				= g.MeasureString(yLab.ToString(), aFont);
				XAxisCenter			= AxisRect.Left - ((int) tSize.Width + 5);
				g.DrawString(yLab.ToString(), aFont, brush, XAxisCenter, YAxisCenter -6);
			}
			axesPen.Dispose();
			aFont.Dispose();
			brush.Dispose();
		
		}			
		
		/// <summary>
		/// The width is split into NumberBars+2 slots with bar n in slot n, leaving a blank slot on
		/// each side and a 1 px gap between bars. Fewer Series1 points than NumberBars throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void DrawBarGraph(Graphics g)
		{
			Brush graphBrush	= new SolidBrush(graphColor);
			Brush meanBrush		= new SolidBrush(Color.DarkViolet);
			Rectangle barRect;
			float barWidth;
			float barHeightRatio;
			barRect				= new Rectangle();
			Point p;
			barWidth			= ((float) AxisRect.Width) / (Histogram.NumberBars+2);
			// Heights scale by the y range and are measured up from yAxisMinimum. Values above the
			// maximum draw past the top of the axis area.
			barHeightRatio		= ((float)AxisRect.Height / (Histogram.yAxisMaximum - 
				Histogram.yAxisMinimum));

// Draw Peak bars			
			for(int count = 1; count <= Histogram.NumberBars; count++)
			{
				p					= (Point)Series1[count-1];
				// With height 320 and a 0 to 3000 range, 1500 W gives a 160 px bar whose top is at
				// Bottom - 160.
				barRect.Height		= (int) (barHeightRatio * (p.Y - Histogram.yAxisMinimum));
				barRect.Y			= AxisRect.Bottom - barRect.Height;
				barRect.X			= (int) (AxisRect.Left + barWidth * (count));
				barRect.Width		= (int) (barWidth - 1);
				g.FillRectangle(graphBrush,barRect);
			}

			graphBrush.Dispose();
			meanBrush.Dispose();
		}
		#endregion

		/// <summary>
		/// The black fill is drawn first so titles, labels and bars land on top of it.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			// Draw the axes.
			DrawAxes(pe.Graphics);
			// Call the routine to draw titles.
			DrawTitles(pe.Graphics);
			// Draw the axes labels.
			DrawAxesLabels(pe.Graphics);
			// Draw the bars.
			DrawBarGraph(pe.Graphics);
		}
	}
}
