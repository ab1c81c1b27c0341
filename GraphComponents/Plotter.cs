using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

namespace GraphComponents
{
	/// <summary>
	/// One input of a Plotter: CurrentValue is the latest reading, taken as a point at every
	/// plot tick and drawn in the channel's colour.
	/// </summary>
	public class Channel
	{
		public float CurrentValue { get; set; }

		internal Color color;
		// time since Start in milliseconds, and the value read then
		internal List<PointF> points = new List<PointF>();

		internal Channel(Color color)
		{
			this.color = color;
		}
	}

	/// <summary>
	/// A strip chart of its channels over time. After Start, every PlotRate milliseconds each
	/// channel's CurrentValue is appended to its points; the X axis shows the last XRange and
	/// scrolls, or in CompressedMode everything since Start, and the Y axis is scaled to the
	/// values held.
	/// </summary>
	public class Plotter : Graph
	{
		private List<Channel> channels = new List<Channel>();
		private bool compressedMode = false;
		private TimeAxisStyle timeDisplayStyle = TimeAxisStyle.Standard;
		private long totalTimeElapsed = 0;
		private TimeSpan xRange = TimeSpan.FromSeconds(10);
		private Timer plotTimer = new Timer();

		public Plotter()
		{
			channels.Add(new Channel(Color.Red));
			channels.Add(new Channel(Color.Green));
			plotTimer.Interval = 100;
			plotTimer.Tick += new EventHandler(plotTimer_Tick);
		}

		#region Properties
		public List<Channel> Channels
		{
			get { return channels; }
		}

		/// <summary>Squeezes every point since Start into the width instead of showing the last XRange.</summary>
		public bool CompressedMode
		{
			get { return compressedMode; }
			set { compressedMode = value; Invalidate(); }
		}

		/// <summary>Milliseconds between two points.</summary>
		public int PlotRate
		{
			get { return plotTimer.Interval; }
			set { plotTimer.Interval = value; }
		}

		public TimeAxisStyle TimeDisplayStyle
		{
			get { return timeDisplayStyle; }
			set { timeDisplayStyle = value; Invalidate(); }
		}

		/// <summary>Milliseconds plotted since Start.</summary>
		public long TotalTimeElapsed
		{
			get { return totalTimeElapsed; }
			set { totalTimeElapsed = value; Invalidate(); }
		}

		/// <summary>The span of time that the X axis shows.</summary>
		public TimeSpan XRange
		{
			get { return xRange; }
			set { xRange = value; Invalidate(); }
		}
		#endregion

		/// <summary>Starts plotting: from now on every PlotRate milliseconds each channel gets a point.</summary>
		public void Start()
		{
			plotTimer.Start();
		}

		/// <summary>Repaints now.</summary>
		public void UpdateDisplay()
		{
			Refresh();
		}

		private void plotTimer_Tick(object sender, EventArgs e)
		{
			totalTimeElapsed += plotTimer.Interval;
			foreach(Channel channel in channels)
				channel.points.Add(new PointF(totalTimeElapsed, channel.CurrentValue));
			Invalidate();
		}

		/// <summary>The first and last millisecond that the X axis shows.</summary>
		internal void TimeWindow(out float start, out float end)
		{
			end = Math.Max(totalTimeElapsed, compressedMode ? 1 : (float) xRange.TotalMilliseconds);
			start = compressedMode ? 0 : end - (float) xRange.TotalMilliseconds;
		}

		/// <summary>The lowest and highest value held by any channel, a span of at least one.</summary>
		internal void ValueRange(out float minimum, out float maximum)
		{
			minimum = float.MaxValue;
			maximum = float.MinValue;
			foreach(Channel channel in channels)
				foreach(PointF point in channel.points)
				{
					minimum = Math.Min(minimum, point.Y);
					maximum = Math.Max(maximum, point.Y);
				}
			if(minimum > maximum)
				minimum = 0;
			if(maximum < minimum + 1)
				maximum = minimum + 1;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				plotTimer.Dispose();
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle area = GraphArea;
			DrawGraphArea(g);

			float start, end, minimum, maximum;
			TimeWindow(out start, out end);
			ValueRange(out minimum, out maximum);

			g.SetClip(area);
			foreach(Channel channel in channels)
			{
				List<PointF> visible = new List<PointF>();
				foreach(PointF point in channel.points)
				{
					if(point.X >= start - plotTimer.Interval)
						visible.Add(new PointF(area.Left + (point.X - start) * area.Width / (end - start),
							area.Bottom - (point.Y - minimum) * area.Height / (maximum - minimum)));
				}
				using(Pen pen = new Pen(WithTransparency(channel.color), 2))
				{
					if(visible.Count > 1)
						g.DrawLines(pen, visible.ToArray());
				}
			}
			g.ResetClip();

			string[] timeLabels = new string[GraduationsX + 1];
			for(int i = 0; i <= GraduationsX; i++)
			{
				TimeSpan time = TimeSpan.FromMilliseconds(start + i * (end - start) / GraduationsX);
				timeLabels[i] = String.Format("{0:00}:{1:00}:{2:00}", (int) time.TotalHours, time.Minutes, time.Seconds);
			}
			DrawAxes(g, timeLabels, ScaleLabels(minimum, maximum, GraduationsY));
		}
	}
}
