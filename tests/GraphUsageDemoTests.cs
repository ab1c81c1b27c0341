/*
 * Drives the GraphUsageDemo forms through their private controls, fetched by name with
 * Helpers.Field. The tests select tree nodes, click Show Demo, set combo boxes and up-down values,
 * and check what reaches the graphs. The demo forms and the file dialog are modal, so PerformClick
 * does not return while they are open. Each such test starts a Windows Forms timer before the
 * click; its ticks run inside the dialog's message loop, where they inspect or close the dialog so
 * the click can return. The animation tests pump messages and record which thread invalidates a
 * graph.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GraphComponents;
using GraphUsageDemo;
using Xunit;

namespace Tests
{
	public class GraphUsageDemoTests
	{
		[Fact]
		public void SelectingANodeShowsItsDescriptionAndHelpDisablesShowDemo()
		{
			using(FormGraphUsageDemo form = new FormGraphUsageDemo())
			{
				form.Show();
				TreeView tree = Helpers.Field<TreeView>(form, "featuresTree");
				Label description = Helpers.Field<Label>(form, "labelDescription");
				Button showDemo = Helpers.Field<Button>(form, "buttonShowDemo");

				// Node 4 is the plotter demo and enables Show Demo; node 5 is a closing note that
				// disables it.
				tree.SelectedNode = tree.Nodes[4];
				Assert.Contains("plotter with multiple input channels", description.Text);
				Assert.True(showDemo.Enabled);
				tree.SelectedNode = tree.Nodes[5];
				Assert.Contains("Thank you", description.Text);
				Assert.False(showDemo.Enabled);
			}
		}

		[Fact]
		public void ShowDemoBeforeAnySelectionOpensNothing()
		{
			using(FormGraphUsageDemo form = new FormGraphUsageDemo())
			{
				form.Show();
				Helpers.Field<TreeView>(form, "featuresTree").SelectedNode = null;
				Helpers.Field<Button>(form, "buttonShowDemo").PerformClick();
				// With no node selected, the click must leave the main form as the only open form.
				Assert.Single(Application.OpenForms);
			}
		}

		/// <summary>What the demo's graph shows now, to see it move.</summary>
		static string GraphState(object graph)
		{
			// Reduces a graph to a string that changes when it animates: a bar's value, the first
			// stacked bar's value, or the first plotter channel's point count. Any other type is
			// cast to Plotter.
			if(graph is BarGraph)
				return ((BarGraph) graph).BarValue.ToString();
			if(graph is StackedBarGraph)
				return ((StackedBarGraph) graph).Bars[0].BarValue.ToString();
			return ((Plotter) graph).Channels[0].points.Count + " points";
		}

		[Theory]
		[InlineData(0, "Overview", "barGraph1")]
		[InlineData(1, "BarGraphFeatures", "barGraph8")]
		[InlineData(2, "HorizontalStackedBarGraphFeatures", "stackedBarGraph1")]
		[InlineData(3, "VerticalStackedBarGraphFeatures", "stackedBarGraph1")]
		[InlineData(4, "PlotterFeatures", "plotter1")]
		public void ShowDemoOpensTheSelectedDemoWhoseGraphMoves(int node, string demo, string graph)
		{
			// Each row pairs a tree node index with the type name of the demo form it should open
			// and the field name of that form's graph.
			using(FormGraphUsageDemo form = new FormGraphUsageDemo())
			{
				form.Show();
				TreeView tree = Helpers.Field<TreeView>(form, "featuresTree");
				tree.SelectedNode = tree.Nodes[node];

				// the demo is modal: a timer watches it while it is open, then closes it
				Form opened = null;
				string before = null, after = null;
				int ticks = 0;
				// This is System.Windows.Forms.Timer, so its ticks run on the UI thread inside the
				// modal demo's message loop.
				Timer watch = new Timer();
				watch.Interval = 50;
				watch.Tick += delegate
				{
					foreach(Form f in Application.OpenForms)
						if(f.GetType().Name == demo)
							opened = f;
					if(opened == null)
						return;
					// Ticks are only counted once the demo is found. At 50 ms, the reading at tick
					// 2 and the one at tick 14 are about 600 ms apart. Closing the demo ends its
					// modal loop, which lets PerformClick return.
					ticks++;
					if(ticks == 2)
						before = GraphState(Helpers.Field<object>(opened, graph));
					if(ticks == 14)
					{
						after = GraphState(Helpers.Field<object>(opened, graph));
						watch.Stop();
						opened.Close();
					}
				};
				watch.Start();
				Helpers.Field<Button>(form, "buttonShowDemo").PerformClick();
				// Stops the watcher in case the demo never opened and the tick never stopped it.
				watch.Stop();

				Assert.NotNull(opened);
				Assert.NotNull(after);
				// NotNull(opened) proves the right form type opened, NotNull(after) proves it
				// stayed open for 14 ticks, and NotEqual proves the graph moved in between.
				Assert.NotEqual(before, after);
			}
		}

		static void Choose(ComboBox combo, string item)
		{
			// Selects by item text; an item that is not in the list gives index -1, which clears
			// the selection.
			combo.SelectedIndex = combo.Items.IndexOf(item);
		}

		[Fact]
		public void SettingsChangeTheGraphs()
		{
			using(BarGraphFeatures bars = new BarGraphFeatures())
			{
				Choose(Helpers.Field<ComboBox>(bars, "comboBarAlignment"), "Absolute Center");
				Choose(Helpers.Field<ComboBox>(bars, "comboBarGraduation"), "Center");
				// Setting SelectedIndex raises the form's selection handlers; these asserts check
				// that they pass the choices on to the graphs.
				Assert.Equal(TextAlignment.AbsoluteCenter, Helpers.Field<BarGraph>(bars, "barGraph9").ValueAlignment);
				Assert.Equal(Graduation.BarValueCenter2, Helpers.Field<BarGraph>(bars, "barGraph8").BarGraduation);
			}
			using(VerticalStackedBarGraphFeatures vertical = new VerticalStackedBarGraphFeatures())
			{
				StackedBarGraph graph = Helpers.Field<StackedBarGraph>(vertical, "stackedBarGraph1");
				// The vertical demo starts with 12 bars.
				Assert.Equal(12, graph.BarCount);
				Choose(Helpers.Field<ComboBox>(vertical, "comboBarAlignment"), "Absolute Center");
				Helpers.Field<NumericUpDown>(vertical, "barCountUpDown").Value = 3;
				Helpers.Field<NumericUpDown>(vertical, "maxValueUpDown").Value = 70;
				Assert.Equal(TextAlignment.AbsoluteCenter, graph.ValueAlignment);
				Assert.Equal(70f, graph.MaximumValue);
				// After BarCount drops to 3, the bars are named "1" to "3" in order.
				Assert.Equal(new string[] {"1", "2", "3"}, graph.Bars.ConvertAll(b => b.Name).ToArray());
			}
			using(HorizontalStackedBarGraphFeatures horizontal = new HorizontalStackedBarGraphFeatures())
			{
				Choose(Helpers.Field<ComboBox>(horizontal, "comboGridlineStyle"), "Vertical");
				Assert.Equal(GridStyles.Vertical, Helpers.Field<StackedBarGraph>(horizontal, "stackedBarGraph1").Gridlines);
			}
		}

		[Theory]
		[InlineData(typeof(BarGraphFeatures), "barGraph8")]
		[InlineData(typeof(HorizontalStackedBarGraphFeatures), "stackedBarGraph1")]
		[InlineData(typeof(VerticalStackedBarGraphFeatures), "stackedBarGraph1")]
		public void TheAnimationTouchesTheGraphOnlyOnTheUIThread(Type demo, string graph)
		{
			// Guarded by a lock because the demos' timers are System.Timers.Timer (see the last
			// test), whose events could fire off the UI thread.
			List<int> threads = new List<int>();
			using(Form form = (Form) Activator.CreateInstance(demo))
			{
				form.Show();
				Helpers.Field<Control>(form, graph).Invalidated += delegate
				{
					lock(threads)
						threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
				};
				// Pumps for a second so the animation runs and invalidates the graph several
				// times.
				Helpers.Pump(1000);
			}
			lock(threads)
			{
				Assert.NotEmpty(threads);
				// Every invalidation must come from the test's own thread, which owns the form.
				Assert.All(threads, id => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, id));
			}
		}

		[Theory]
		[InlineData(typeof(BarGraphFeatures), "barGraphTimer")]
		[InlineData(typeof(HorizontalStackedBarGraphFeatures), "updatePreviewTimer")]
		[InlineData(typeof(VerticalStackedBarGraphFeatures), "updatePreviewTimer")]
		public void CancelledBrowseLeavesTheAnimationRunning(Type demo, string timer)
		{
			using(Form form = (Form) Activator.CreateInstance(demo))
			{
				form.Show();
				// cancels the file dialog as soon as it is open
				Timer cancel = new Timer();
				cancel.Interval = 100;
				cancel.Tick += delegate
				{
					foreach(Form f in Application.OpenForms)
						if(f != form)
						{
							cancel.Stop();
							f.DialogResult = DialogResult.Cancel;
							return;
						}
				};
				cancel.Start();
				Helpers.Field<Button>(form, "buttonSelectImage").PerformClick();
				cancel.Stop();

				// After a cancelled browse, the demo's animation timer must still be enabled.
				Assert.True(Helpers.Field<System.Timers.Timer>(form, timer).Enabled);
			}
		}
	}
}
