/*
 * Checks BarGraph drawing by painting bars to bitmaps and reading single pixels. It covers the
 * fill colour and the direction the bar grows, how ValueFormat changes the written value, and
 * ranges whose maximum is not above their minimum. NewBar sets up a 100x100 bar on white with a
 * separate colour for each range, and with range lines and value text turned off. That way a
 * sampled pixel is either bar fill or background, and each test switches on only what it checks.
 */
using System.Drawing;
using GraphComponents;
using Xunit;

namespace Tests
{
	public class BarGraphTests
	{
		static BarGraph NewBar(GraphComponents.Orientation orientation, float value)
		{
			BarGraph bar = new BarGraph();
			bar.Size = new Size(100, 100);
			bar.BackColor = Color.White;
			bar.BarOrientation = orientation;
			bar.BarValue = value;
			bar.Transparency = 255;
			bar.BelowRangeColor = Color.Blue;
			bar.BarColor = Color.Lime;
			bar.AboveRangeColor = Color.Red;
			bar.ShowRangeLines = false;
			bar.ValueAlignment = TextAlignment.None;
			return bar;
		}

		[Theory]
		[InlineData(20f, "Blue")]
		[InlineData(50f, "Lime")]
		[InlineData(80f, "Red")]
		public void BarTakesTheColourOfItsRangeAndGrowsFromTheMinimum(float value, string colour)
		{
			Bitmap vertical = Helpers.Paint(NewBar(GraphComponents.Orientation.Vertical, value));
			// A vertical bar must be coloured near the bottom (y 95) and stay white near the top
			// (y 5), so it grows up from the minimum; the test expects 20, 50 and 80 to fall
			// below, inside and above the default range.
			Assert.Equal(Color.FromName(colour).ToArgb(), vertical.GetPixel(50, 95).ToArgb());
			Assert.Equal(Color.White.ToArgb(), vertical.GetPixel(50, 5).ToArgb());

			Bitmap horizontal = Helpers.Paint(NewBar(GraphComponents.Orientation.Horizontal, value));
			// A horizontal bar grows from the left: x 5 takes the colour and x 95 stays white.
			Assert.Equal(Color.FromName(colour).ToArgb(), horizontal.GetPixel(5, 50).ToArgb());
			Assert.Equal(Color.White.ToArgb(), horizontal.GetPixel(95, 50).ToArgb());
		}
	
		/// <summary>
		/// Returns the horizontal span of dark pixels (brightness under 0.3). Lime, blue and white
		/// are all brighter than that, so only the written text counts. With no dark pixel, left
		/// stays at Width and right at -1, so a 100-wide bitmap gives -1 - 100 = -101.
		/// </summary>
		static int InkWidth(BarGraph bar)
		{
			Bitmap bitmap = Helpers.Paint(bar);
			int left = bitmap.Width, right = -1;
			for(int x = 0; x < bitmap.Width; x++)
				for(int y = 0; y < bitmap.Height; y++)
					if(bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
					{
						left = System.Math.Min(left, x);
						right = System.Math.Max(right, x);
					}
			return right - left;
		}

		[Fact]
		public void ValueIsWrittenWithValueFormatOrPlainlyWhenItIsEmpty()
		{
			int[] widths = new int[3];
			string[] formats = {null, "", "{0:F}"};
			for(int i = 0; i < formats.Length; i++)
			{
				BarGraph bar = NewBar(GraphComponents.Orientation.Horizontal, 35.5f);
				// A lime border keeps the frame out of InkWidth, since lime's brightness is 0.5.
				bar.BorderColor = Color.Lime;
				bar.ValueAlignment = TextAlignment.AbsoluteCenter;
				// The null entry stands for "no text": alignment None writes nothing, and ?? still
				// hands ValueFormat an empty string.
				if(formats[i] == null)
					bar.ValueAlignment = TextAlignment.None;
				bar.ValueFormat = formats[i] ?? "";
				widths[i] = InkWidth(bar);
			}
			// nothing written, then "35.5", then the wider "35.50"
			Assert.True(widths[0] < 0);
			Assert.True(widths[1] > 0);
			// "{0:F}" writes two decimals, so its text must be wider than the plain 35.5.
			Assert.True(widths[2] > widths[1]);
		}

		[Theory]
		[InlineData(50f, 50f)]
		[InlineData(80f, 20f)]
		public void RangeWhoseMaximumIsNotAboveItsMinimumPaintsAnEmptyBar(float minimum, float maximum)
		{
			// Each graduation is tried with both an equal pair and a reversed pair, with range
			// lines, range values and smart text all on, and the centre pixel must still be white.
			foreach(Graduation graduation in new Graduation[] {Graduation.BarValueEdge1, Graduation.BarValueEdge2, Graduation.BarValueCenter2})
			{
				BarGraph bar = NewBar(GraphComponents.Orientation.Vertical, 60f);
				bar.MinimumValue = minimum;
				bar.MaximumValue = maximum;
				bar.BarGraduation = graduation;
				bar.ShowRangeLines = true;
				bar.ShowRangeValues = true;
				bar.ValueAlignment = TextAlignment.Smart;
				Assert.Equal(Color.White.ToArgb(), Helpers.Paint(bar).GetPixel(50, 50).ToArgb());
			}
		}
	}
}
