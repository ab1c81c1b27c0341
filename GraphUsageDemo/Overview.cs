using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GraphComponents;

namespace GraphUsageDemo
{
	/// <summary>
	/// Shows a bar graph, a stacked bar graph and a plotter side by side, all moved by one timer.
	/// </summary>
	public class Overview : System.Windows.Forms.Form
	{
		private GraphComponents.BarGraph barGraph1;
		private GraphComponents.StackedBarGraph stackedBarGraph1;
		private GraphComponents.Plotter plotter1;
		private System.Windows.Forms.Timer updateTimer;
		private System.ComponentModel.IContainer components;
		private Random random = new Random();
		private float stepSize = 5;
		private int sign = 1;

		public Overview()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Bars are named 1, 2, 3 and so on and start at steps of 15.
			for(int i = 0; i < stackedBarGraph1.Bars.Count; i++)
			{
				stackedBarGraph1.Bars[i].BarValue = (i + 1) * 15;
				stackedBarGraph1.Bars[i].Name = (i + 1).ToString();
			}
			plotter1.Start();
			updateTimer.Start();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barGraph1 = new GraphComponents.BarGraph();
			this.stackedBarGraph1 = new GraphComponents.StackedBarGraph();
			this.plotter1 = new GraphComponents.Plotter();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// barGraph1
			// 
			this.barGraph1.BackColor = System.Drawing.Color.White;
			this.barGraph1.BarGraduation = GraphComponents.Graduation.BarValueEdge1;
			this.barGraph1.BarOrientation = GraphComponents.Orientation.Vertical;
			this.barGraph1.BarValue = 35F;
			this.barGraph1.Location = new System.Drawing.Point(16, 16);
			this.barGraph1.Name = "barGraph1";
			this.barGraph1.Size = new System.Drawing.Size(96, 320);
			this.barGraph1.TabIndex = 0;
			this.barGraph1.Transparency = ((System.Byte)(100));
			this.barGraph1.ValueAlignment = GraphComponents.TextAlignment.Smart;
			this.barGraph1.YAxisColor = System.Drawing.Color.Blue;
			// 
			// stackedBarGraph1
			// 
			this.stackedBarGraph1.BarCount = 6;
			this.stackedBarGraph1.BarOrientation = GraphComponents.Orientation.Vertical;
			this.stackedBarGraph1.GraphMarginBottom = 20;
			this.stackedBarGraph1.GraphMarginLeft = 50;
			this.stackedBarGraph1.GraphMarginRight = 20;
			this.stackedBarGraph1.GraphMarginTop = 20;
			this.stackedBarGraph1.Gridlines = GraphComponents.GridStyles.Horizontal;
			this.stackedBarGraph1.Location = new System.Drawing.Point(128, 16);
			this.stackedBarGraph1.Name = "stackedBarGraph1";
			this.stackedBarGraph1.Size = new System.Drawing.Size(320, 320);
			this.stackedBarGraph1.TabIndex = 1;
			this.stackedBarGraph1.Transparency = ((System.Byte)(100));
			this.stackedBarGraph1.ValueAlignment = GraphComponents.TextAlignment.Smart;
			this.stackedBarGraph1.YAxisColor = System.Drawing.Color.Blue;
			// 
			// plotter1
			// 
			this.plotter1.GraphMarginBottom = 20;
			this.plotter1.GraphMarginLeft = 50;
			this.plotter1.GraphMarginRight = 20;
			this.plotter1.GraphMarginTop = 20;
			this.plotter1.Gridlines = GraphComponents.GridStyles.Grid;
			this.plotter1.Location = new System.Drawing.Point(464, 16);
			this.plotter1.Name = "plotter1";
			this.plotter1.PlotRate = 200;
			this.plotter1.Size = new System.Drawing.Size(384, 320);
			this.plotter1.TabIndex = 2;
			this.plotter1.ValueFormat = "{0:F}";
			this.plotter1.XRange = System.TimeSpan.Parse("00:00:10");
			this.plotter1.YAxisColor = System.Drawing.Color.Blue;
			// 
			// updateTimer
			// 
			this.updateTimer.Interval = 200;
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// Overview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(864, 352);
			this.Controls.Add(this.plotter1);
			this.Controls.Add(this.stackedBarGraph1);
			this.Controls.Add(this.barGraph1);
			this.Name = "Overview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Overview of the graphs";
			this.ResumeLayout(false);

		}
		#endregion

		private void updateTimer_Tick(object sender, System.EventArgs e)
		{
			// The bar turns back at its limits, like the bar graph demo.
			if(barGraph1.BarValue <= barGraph1.MinimumValue || barGraph1.BarValue >= barGraph1.MaximumValue)
				sign *= -1;
			barGraph1.BarValue += sign * stepSize;

			// Each stacked bar takes a random step and stays between 0 and 100.
			foreach(Bar bar in stackedBarGraph1.Bars)
				bar.BarValue = Math.Max(0, Math.Min(100, bar.BarValue + random.Next(-10, 11)));
			stackedBarGraph1.UpdateDisplay();

			// The plotter records the bar and the first stacked bar.
			plotter1.Channels[0].CurrentValue = barGraph1.BarValue;
			plotter1.Channels[1].CurrentValue = stackedBarGraph1.Bars[0].BarValue;
		}
	}
}
