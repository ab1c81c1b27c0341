/*
 * Paints StackedBarGraph instances and checks how BarCount changes the bars, the range colours,
 * clipping to the graph area, and BarWidthToSpacingRatio. NewGraph builds a 200x140 graph with
 * 20-pixel top and bottom margins, so the graph area spans y 20 to 120. It sets a separate colour
 * for each range and gives every bar the same value.
 */
using System.Drawing;
using GraphComponents;
using Xunit;

namespace Tests
{
	public class StackedBarGraphTests
	{
		static StackedBarGraph NewGraph(int bars, float value)
		{
			StackedBarGraph graph = new StackedBarGraph();
			graph.Size = new Size(200, 140);
			graph.GraphMarginTop = 20;
			graph.GraphMarginBottom = 20;
			graph.BarOrientation = GraphComponents.Orientation.Vertical;
			graph.BackColor = Color.White;
			graph.Transparency = 255;
			graph.BarColor = Color.Lime;
			graph.BelowRangeColor = Color.Blue;
			graph.AboveRangeColor = Color.Red;
			graph.ShowRangeLines = false;
			graph.ValueAlignment = TextAlignment.None;
			graph.BarCount = bars;
			foreach(Bar bar in graph.Bars)
				bar.BarValue = value;
			return graph;
		}

		[Fact]
		public void BarCountAppendsAndDropsBarsAtTheEndAndKeepsTheOthers()
		{
			StackedBarGraph graph = NewGraph(3, 0);
			for(int i = 0; i < 3; i++)
			{
				graph.Bars[i].BarValue = i + 10;
				graph.Bars[i].Name = "bar" + i;
			}
			// Growing to 5 and then shrinking to 2 must keep the first bars' values and names.
			graph.BarCount = 5;
			Assert.Equal(5, graph.Bars.Count);
			graph.BarCount = 2;
			Assert.Equal(2, graph.Bars.Count);
			Assert.Equal(new float[] {10, 11}, new float[] {graph.Bars[0].BarValue, graph.Bars[1].BarValue});
			Assert.Equal("bar1", graph.Bars[1].Name);
		}

		[Fact]
		public void EachBarTakesTheColourOfItsRangeAndStaysInsideTheGraphArea()
		{
			StackedBarGraph graph = NewGraph(2, 0);
			graph.Bars[0].BarValue = 10;
			graph.Bars[1].BarValue = 150;
			Bitmap bitmap = Helpers.Paint(graph);
			// graph area 0,20 to 200,120: bar 0 at x 25 to 75, bar 1 at x 125 to 175
			Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(50, 115).ToArgb());
			// Bar 1's value of 150 is above the range, so it paints red but stops at the top
			// margin: y 25 is red and y 10 stays white.
			Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(150, 25).ToArgb());
			Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(150, 10).ToArgb());
		}

		[Theory]
		[InlineData(1f, 100)]
		[InlineData(3f, 150)]
		public void BarWidthToSpacingRatioSharesTheWidthBetweenBarsAndGaps(float ratio, int filled)
		{
			StackedBarGraph graph = NewGraph(2, 50);
			graph.BarWidthToSpacingRatio = ratio;
			// A white graph area means the only lime pixels are bar fill.
			graph.GraphAreaColor = Color.White;
			Bitmap bitmap = Helpers.Paint(graph);
			int count = 0;
			for(int x = 0; x < bitmap.Width; x++)
				if(bitmap.GetPixel(x, 110).ToArgb() == Color.Lime.ToArgb())
					count++;
			// With two bars, ratio 1 fills about 100 of the 200 pixels on row 110 and ratio 3
			// fills about 150; a tolerance of 3 allows for rounding at the bar edges.
			Assert.InRange(count, filled - 3, filled + 3);
		}
	}
}
