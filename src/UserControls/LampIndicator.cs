using System.Drawing;
using System.Windows.Forms;

namespace Inverter.UserControls
{
	public class LampIndicator : System.Windows.Forms.Control
	{
		/// <summary>
		/// This field hides the inherited Control.Name property.
		/// </summary>
		public string Name;
		public bool State;
		public Color LampColor;
		public Color TextColor;
      
		public LampIndicator():base()
		{
			Name = "Radio";
			State = false;
			LampColor = Color.Red;
			TextColor = Color.Black;
		}

		private void DrawLED(Graphics g)
		{

			Pen p = new Pen(LampColor);
			// A lit lamp is filled with LampColor, an unlit one black; the rim is always LampColor.
			Brush br = new SolidBrush(State ? LampColor : Color.Black);
			// Fixed 30x30 circle at (20,20) ignores control size, so any control smaller than
			// 50x50 pixels clips the lamp.
			Rectangle rect = new Rectangle(20,20,30,30 );
			g.FillEllipse(br,rect);
			g.DrawEllipse(p,rect);
			p.Dispose();  
			br.Dispose();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			DrawLED(pe.Graphics);
		}
	}
}
