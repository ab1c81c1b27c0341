using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphComponents
{
	/// <summary>
	/// A single bar on the control's own BackColor and BackgroundImage, filled from MinimumValue
	/// to BarValue in the colour of the range that BarValue lies in, with an optional value scale.
	/// </summary>
	public class BarGraph : RangeGraph
	{
		private float barValue = 0;
		private Color borderColor = Color.Black;
		private Graduation barGraduation = Graduation.None;

		#region Properties
		public float BarValue
		{
			get { return barValue; }
			set { barValue = value; Invalidate(); }
		}

		/// <summary>Outline of the bar.</summary>
		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; Invalidate(); }
		}

		/// <summary>Where the value scale is drawn along the bar.</summary>
		public Graduation BarGraduation
		{
			get { return barGraduation; }
			set { barGraduation = value; Invalidate(); }
		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// one pixel less on the right and at the bottom, so the outline stays in view
			Rectangle track = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			Rectangle bar = FillBar(g, track, barValue);
			using(Pen pen = new Pen(borderColor))
				g.DrawRectangle(pen, bar);
			DrawGraduation(g, track);
			DrawRange(g, track);
			DrawValue(g, track, bar, barValue);
		}

		/// <summary>
		/// The value scale: a line along the left (vertical) or top (horizontal) edge for Edge1,
		/// the opposite edge for Edge2, or the middle for Center2, with a labelled tick at each
		/// division, in the colour of the value axis.
		/// </summary>
		private void DrawGraduation(Graphics g, Rectangle track)
		{
			if(barGraduation == Graduation.None)
				return;
			bool vertical = BarOrientation == Orientation.Vertical;
			int divisions = vertical ? GraduationsY : GraduationsX;
			string[] labels = ScaleLabels(MinimumValue, MaximumValue, divisions);
			// the scale line across the bar, and the side its ticks and labels go to (+1 or -1)
			int across = vertical ? track.Left : track.Top;
			int side = 1;
			if(barGraduation == Graduation.BarValueEdge2)
			{
				across = vertical ? track.Right : track.Bottom;
				side = -1;
			}
			else if(barGraduation == Graduation.BarValueCenter2)
				across = vertical ? track.Left + track.Width / 2 : track.Top + track.Height / 2;

			Color color = vertical ? YAxisColor : XAxisColor;
			using(Pen pen = new Pen(color))
			using(SolidBrush brush = new SolidBrush(color))
			{
				for(int i = 0; i <= divisions; i++)
				{
					SizeF size = g.MeasureString(labels[i], Font);
					if(vertical)
					{
						float y = track.Bottom - (float) i * track.Height / divisions;
						g.DrawLine(pen, across, y, across + side * 5, y);
						float x = side > 0 ? across + 6 : across - 6 - size.Width;
						g.DrawString(labels[i], Font, brush, x, Math.Max(0, Math.Min(track.Bottom - size.Height, y - size.Height / 2)));
					}
					else
					{
						float x = track.Left + (float) i * track.Width / divisions;
						g.DrawLine(pen, x, across, x, across + side * 5);
						float y = side > 0 ? across + 6 : across - 6 - size.Height;
						g.DrawString(labels[i], Font, brush, Math.Max(0, Math.Min(track.Right - size.Width, x - size.Width / 2)), y);
					}
				}
				if(vertical)
					g.DrawLine(pen, across, track.Top, across, track.Bottom);
				else
					g.DrawLine(pen, track.Left, across, track.Right, across);
			}
		}
	}
}
