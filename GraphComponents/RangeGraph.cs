using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GraphComponents
{
	/// <summary>
	/// Base of the bar graphs: the value range, the colours below, inside and above the range, the
	/// range lines and values, and where a bar's value is written.
	/// </summary>
	public class RangeGraph : Graph
	{
		private Color aboveRangeColor = Color.Salmon;
		private float aboveRangeValue = 70;
		private Color barColor = Color.Lime;
		private Orientation barOrientation = Orientation.Vertical;
		private Color belowRangeColor = Color.Thistle;
		private float belowRangeValue = 30;
		private float maximumValue = 100;
		private float minimumValue = 0;
		private bool showRangeLines = true;
		private bool showRangeValues = false;
		private TextAlignment valueAlignment = TextAlignment.Smart;

		#region Properties
		/// <summary>Fill of a bar whose value is above AboveRangeValue.</summary>
		public Color AboveRangeColor
		{
			get { return aboveRangeColor; }
			set { aboveRangeColor = value; Invalidate(); }
		}

		public float AboveRangeValue
		{
			get { return aboveRangeValue; }
			set { aboveRangeValue = value; Invalidate(); }
		}

		/// <summary>Fill of a bar whose value is inside the range.</summary>
		public Color BarColor
		{
			get { return barColor; }
			set { barColor = value; Invalidate(); }
		}

		/// <summary>Vertical bars grow from the bottom up, horizontal ones from left to right.</summary>
		public Orientation BarOrientation
		{
			get { return barOrientation; }
			set { barOrientation = value; Invalidate(); }
		}

		/// <summary>Fill of a bar whose value is below BelowRangeValue.</summary>
		public Color BelowRangeColor
		{
			get { return belowRangeColor; }
			set { belowRangeColor = value; Invalidate(); }
		}

		public float BelowRangeValue
		{
			get { return belowRangeValue; }
			set { belowRangeValue = value; Invalidate(); }
		}

		public float MaximumValue
		{
			get { return maximumValue; }
			set { maximumValue = value; Invalidate(); }
		}

		public float MinimumValue
		{
			get { return minimumValue; }
			set { minimumValue = value; Invalidate(); }
		}

		public bool ShowRangeLines
		{
			get { return showRangeLines; }
			set { showRangeLines = value; Invalidate(); }
		}

		public bool ShowRangeValues
		{
			get { return showRangeValues; }
			set { showRangeValues = value; Invalidate(); }
		}

		public TextAlignment ValueAlignment
		{
			get { return valueAlignment; }
			set { valueAlignment = value; Invalidate(); }
		}
		#endregion

		/// <summary>
		/// Where a value lies in a bar's track: the left edge or the bottom is MinimumValue, the
		/// other end MaximumValue; values past the range stay at its ends, and a range whose
		/// maximum is not above its minimum puts every value at the start.
		/// </summary>
		protected int Position(Rectangle track, float value)
		{
			float fraction = 0;
			if(maximumValue > minimumValue)
				fraction = Math.Max(0, Math.Min(1, (value - minimumValue) / (maximumValue - minimumValue)));
			if(barOrientation == Orientation.Vertical)
				return track.Bottom - (int) (fraction * track.Height);
			return track.Left + (int) (fraction * track.Width);
		}

		/// <summary>Fills the bar from MinimumValue to the value in the colour of its range; returns the bar.</summary>
		protected Rectangle FillBar(Graphics g, Rectangle track, float value)
		{
			Color color = barColor;
			if(value < belowRangeValue)
				color = belowRangeColor;
			else if(value > aboveRangeValue)
				color = aboveRangeColor;

			int end = Position(track, value);
			Rectangle bar;
			if(barOrientation == Orientation.Vertical)
				bar = Rectangle.FromLTRB(track.Left, end, track.Right, track.Bottom);
			else
				bar = Rectangle.FromLTRB(track.Left, track.Top, end, track.Bottom);
			using(SolidBrush brush = new SolidBrush(WithTransparency(color)))
				g.FillRectangle(brush, bar);
			return bar;
		}

		/// <summary>Draws the range lines and writes the range values across the track, as set.</summary>
		protected void DrawRange(Graphics g, Rectangle track)
		{
			using(Pen pen = new Pen(ForeColor))
			using(SolidBrush brush = new SolidBrush(ForeColor))
			{
				pen.DashStyle = DashStyle.Dash;
				foreach(float rangeValue in new float[] {belowRangeValue, aboveRangeValue})
				{
					int p = Position(track, rangeValue);
					if(showRangeLines && barOrientation == Orientation.Vertical)
						g.DrawLine(pen, track.Left, p, track.Right, p);
					else if(showRangeLines)
						g.DrawLine(pen, p, track.Top, p, track.Bottom);

					if(!showRangeValues)
						continue;
					string text = FormatValue(rangeValue);
					SizeF size = g.MeasureString(text, Font);
					if(barOrientation == Orientation.Vertical)
						g.DrawString(text, Font, brush, track.Left, p - size.Height);
					else
						g.DrawString(text, Font, brush, p, track.Top);
				}
			}
		}

		/// <summary>Writes the value as ValueAlignment says: on the bar's end, in the track's centre, or Smart.</summary>
		protected void DrawValue(Graphics g, Rectangle track, Rectangle bar, float value)
		{
			if(valueAlignment == TextAlignment.None)
				return;
			string text = FormatValue(value);
			SizeF size = g.MeasureString(text, Font);
			bool vertical = barOrientation == Orientation.Vertical;
			// the centre of the bar's end
			float x = vertical ? track.Left + track.Width / 2f : bar.Right;
			float y = vertical ? bar.Top : track.Top + track.Height / 2f;
			if(valueAlignment == TextAlignment.AbsoluteCenter)
			{
				x = track.Left + track.Width / 2f;
				y = track.Top + track.Height / 2f;
			}
			else if(valueAlignment == TextAlignment.Smart && vertical)
			{
				// inside the bar below its end when it fits, above the end when not
				y += bar.Height >= size.Height ? size.Height / 2 : -size.Height / 2;
			}
			else if(valueAlignment == TextAlignment.Smart)
			{
				x += bar.Width >= size.Width ? -size.Width / 2 : size.Width / 2;
			}
			using(SolidBrush brush = new SolidBrush(ForeColor))
				g.DrawString(text, Font, brush, x - size.Width / 2, y - size.Height / 2);
		}
	}
}
