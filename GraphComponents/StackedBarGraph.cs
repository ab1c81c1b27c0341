using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GraphComponents
{
	/// <summary>
	/// One bar of a StackedBarGraph: its value and the name written beside it.
	/// Changing it does not repaint; call UpdateDisplay on the graph.
	/// </summary>
	public class Bar
	{
		public float BarValue { get; set; }

		public string Name { get; set; } = "";
	}

	/// <summary>
	/// Several bars side by side in the graph area, each with its own value, on a value axis
	/// labelled from MinimumValue to MaximumValue.
	/// </summary>
	public class StackedBarGraph : RangeGraph
	{
		private List<Bar> bars = new List<Bar>();
		private float barWidthToSpacingRatio = 1;

		#region Properties
		public List<Bar> Bars
		{
			get { return bars; }
		}

		/// <summary>Appends new bars or drops bars from the end; the others keep their values and names.</summary>
		public int BarCount
		{
			get { return bars.Count; }
			set
			{
				while(bars.Count < value)
					bars.Add(new Bar());
				if(bars.Count > value)
					bars.RemoveRange(value, bars.Count - value);
				Invalidate();
			}
		}

		/// <summary>The width of a bar divided by the gap between two bars.</summary>
		public float BarWidthToSpacingRatio
		{
			get { return barWidthToSpacingRatio; }
			set { barWidthToSpacingRatio = value; Invalidate(); }
		}
		#endregion

		/// <summary>Repaints after the values of the bars changed; only asks for it, so any thread may call it.</summary>
		public void UpdateDisplay()
		{
			Invalidate();
		}

		/// <summary>
		/// The track of bar i, full length along the value axis. Each bar has an equal slot along
		/// the other axis, holding the bar and half a gap on either side of it.
		/// </summary>
		protected Rectangle BarTrack(int index)
		{
			Rectangle area = GraphArea;
			bool vertical = BarOrientation == Orientation.Vertical;
			float slot = (float) (vertical ? area.Width : area.Height) / bars.Count;
			float gap = slot / (barWidthToSpacingRatio + 1);
			int start = (int) (index * slot + gap / 2);
			int width = (int) (slot - gap);
			if(vertical)
				return new Rectangle(area.Left + start, area.Top, width, area.Height);
			return new Rectangle(area.Left, area.Top + start, area.Width, width);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			DrawGraphArea(g);
			bool vertical = BarOrientation == Orientation.Vertical;
			using(SolidBrush brush = new SolidBrush(ForeColor))
			{
				for(int i = 0; i < bars.Count; i++)
				{
					Bar bar = bars[i];
					Rectangle track = BarTrack(i);
					Rectangle filled = FillBar(g, track, bar.BarValue);
					DrawRange(g, track);
					DrawValue(g, track, filled, bar.BarValue);
					// the name beside its bar on the category axis
					SizeF size = g.MeasureString(bar.Name, Font);
					if(vertical)
						g.DrawString(bar.Name, Font, brush, track.Left + (track.Width - size.Width) / 2, track.Bottom + 3);
					else
						g.DrawString(bar.Name, Font, brush, track.Left - 3 - size.Width, track.Top + (track.Height - size.Height) / 2);
				}
			}
			if(vertical)
				DrawAxes(g, null, ScaleLabels(MinimumValue, MaximumValue, GraduationsY));
			else
				DrawAxes(g, ScaleLabels(MinimumValue, MaximumValue, GraduationsX), null);
		}
	}
}
