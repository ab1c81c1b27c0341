/*
 * Tests the Plotter's timing and axes. After Start, each channel's CurrentValue is sampled every
 * PlotRate ms while messages are pumped. TimeWindow picks the time span shown on the axis and
 * ValueRange picks the value span.
 */
using System;
using System.Drawing;
using GraphComponents;
using Xunit;

namespace Tests
{
	public class PlotterTests
	{
		[Fact]
		public void AfterStartEachChannelGetsItsCurrentValueEveryPlotRate()
		{
			using(Plotter plotter = new Plotter())
			{
				plotter.PlotRate = 50;
				plotter.Channels[0].CurrentValue = 42;
				plotter.Channels[1].CurrentValue = 3;
				plotter.Start();
				Helpers.Pump(400);

				int count = plotter.Channels[0].points.Count;
				// At 50 ms, 400 ms could hold about 8 ticks; only 3 are required so that slow
				// ticks don't fail the test.
				Assert.True(count >= 3, "points: " + count);
				Assert.Equal(count, plotter.Channels[1].points.Count);
				// Every tick adds one point to each channel and PlotRate ms to TotalTimeElapsed.
				Assert.Equal(count * 50, plotter.TotalTimeElapsed);
				Assert.All(plotter.Channels[0].points, point => Assert.Equal(42f, point.Y));
				Assert.All(plotter.Channels[1].points, point => Assert.Equal(3f, point.Y));
			}
		}

		[Fact]
		public void TimeAxisShowsTheLastXRangeOrEverythingInCompressedMode()
		{
			Plotter plotter = new Plotter();
			plotter.XRange = TimeSpan.FromSeconds(9);
			float start, end;

			plotter.TotalTimeElapsed = 3000;
			plotter.TimeWindow(out start, out end);
			// While elapsed time (3000) is under XRange (9000 ms), the window is fixed at 0 to
			// 9000.
			Assert.Equal(new float[] {0, 9000}, new float[] {start, end});

			plotter.TotalTimeElapsed = 20000;
			plotter.TimeWindow(out start, out end);
			// At 20000 ms, the window slides to the last 9000 ms: 20000 - 9000 = 11000.
			Assert.Equal(new float[] {11000, 20000}, new float[] {start, end});

			plotter.CompressedMode = true;
			plotter.TimeWindow(out start, out end);
			Assert.Equal(new float[] {0, 20000}, new float[] {start, end});
		}

		[Fact]
		public void ValueAxisKeepsEveryChannelInView()
		{
			Plotter plotter = new Plotter();
			float minimum, maximum;
			plotter.ValueRange(out minimum, out maximum);
			// Even with no points, the range must not be empty.
			Assert.True(maximum > minimum);

			plotter.Channels[0].points.Add(new PointF(100, 99.5f));
			plotter.Channels[0].points.Add(new PointF(200, 0.5f));
			plotter.Channels[1].points.Add(new PointF(100, 4.9f));
			plotter.Channels[1].points.Add(new PointF(200, 0.1f));
			plotter.ValueRange(out minimum, out maximum);
			// The range runs from the lowest to the highest point over both channels: 0.1 from
			// channel 1 and 99.5 from channel 0.
			Assert.Equal(new float[] {0.1f, 99.5f}, new float[] {minimum, maximum});
		}
	}
}
