using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GraphComponents;

namespace GraphUsageDemo
{
	/// <summary>
	/// A plotter whose two channels a timer feeds, with its settings in a property grid beside it.
	/// </summary>
	public class PlotterFeatures : System.Windows.Forms.Form
	{
		private GraphComponents.Plotter plotter1;
		private System.Windows.Forms.PropertyGrid plotterPropertyGrid;
		private System.Windows.Forms.Timer feedTimer;
		private System.ComponentModel.IContainer components;
		private Random random = new Random();
		private double phase = 0;

		public PlotterFeatures()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Every property of the plotter can be changed in the grid while it plots.
			plotterPropertyGrid.SelectedObject = plotter1;
			plotter1.Start();
			feedTimer.Start();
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
			this.plotter1 = new GraphComponents.Plotter();
			this.plotterPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.feedTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// plotter1
			// 
			this.plotter1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plotter1.GraphMarginBottom = 20;
			this.plotter1.GraphMarginLeft = 50;
			this.plotter1.GraphMarginRight = 20;
			this.plotter1.GraphMarginTop = 20;
			this.plotter1.Gridlines = GraphComponents.GridStyles.Grid;
			this.plotter1.Name = "plotter1";
			this.plotter1.PlotRate = 200;
			this.plotter1.TabIndex = 0;
			this.plotter1.ValueFormat = "{0:F}";
			this.plotter1.XRange = System.TimeSpan.Parse("00:00:10");
			this.plotter1.YAxisColor = System.Drawing.Color.Blue;
			// 
			// plotterPropertyGrid
			// 
			this.plotterPropertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.plotterPropertyGrid.Name = "plotterPropertyGrid";
			this.plotterPropertyGrid.Size = new System.Drawing.Size(264, 400);
			this.plotterPropertyGrid.TabIndex = 1;
			// 
			// feedTimer
			// 
			this.feedTimer.Interval = 100;
			this.feedTimer.Tick += new System.EventHandler(this.feedTimer_Tick);
			// 
			// PlotterFeatures
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 400);
			this.Controls.Add(this.plotter1);
			this.Controls.Add(this.plotterPropertyGrid);
			this.Name = "PlotterFeatures";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Features of the plotter";
			this.ResumeLayout(false);

		}
		#endregion

		private void feedTimer_Tick(object sender, System.EventArgs e)
		{
			// Channel 0 follows a sine wave around 50, channel 1 reads random values below 5.
			phase += 0.1;
			plotter1.Channels[0].CurrentValue = (float)(50 + 40 * Math.Sin(phase));
			plotter1.Channels[1].CurrentValue = (float)(5.0 * random.NextDouble());
		}
	}
}
