/*
 * Clicks Form1's button three times. Each click must set channel 0 to a value from 0 to 100 and
 * channel 1 to a value from 0 to 5. The next plot tick must then record those values as each
 * channel's last point.
 */
using System.Windows.Forms;
using GraphComponents;
using PlotterWalkThrough;
using Xunit;

namespace Tests
{
	public class PlotterWalkThroughTests
	{
		[Fact]
		public void EachClickGivesBothChannelsAValueThatThePlotterPlots()
		{
			using(Form1 form = new Form1())
			{
				form.Show();
				Plotter plotter = Helpers.Field<Plotter>(form, "plotter1");
				for(int i = 0; i < 3; i++)
				{
					Helpers.Field<Button>(form, "button1").PerformClick();
					float value0 = plotter.Channels[0].CurrentValue;
					float value1 = plotter.Channels[1].CurrentValue;
					Assert.InRange(value0, 0, 100);
					Assert.InRange(value1, 0, 5);

					// PlotRate is 300 ms: the next tick takes the values as points
					Helpers.Pump(400);
					// The last point added is the one taken after the click, so its Y must equal
					// the value the click set.
					Assert.Equal(value0, plotter.Channels[0].points[plotter.Channels[0].points.Count - 1].Y);
					Assert.Equal(value1, plotter.Channels[1].points[plotter.Channels[1].points.Count - 1].Y);
				}
			}
		}
	}
}
