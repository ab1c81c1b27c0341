/*
 * Puts a plotter and a button on a form: the constructor seeds a clock-based random generator,
 * builds the controls and starts the plotter, and each click feeds random values into the first
 * two channels and asks for a redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PlotterWalkThrough
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			components = null;
			// Seeded from clock ticks truncated to int, so each run draws a different sequence.
			random = new System.Random((int)System.DateTime.Now.Ticks);

			InitializeComponent();


			// Must follow InitializeComponent, which creates plotter1.
			plotter1.Start();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.button1 = new System.Windows.Forms.Button();
			this.plotter1 = new GraphComponents.Plotter();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(360, 288);
			this.button1.Name = "button1";
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// plotter1
			// 
			this.plotter1.CompressedMode = false;
			this.plotter1.GraduationsX = 5;
			this.plotter1.GraduationsY = 5;
			this.plotter1.GraphArea = new System.Drawing.Rectangle(50, 20, 442, 216);
			this.plotter1.GraphAreaColor = System.Drawing.Color.White;
			this.plotter1.GraphMarginBottom = 20;
			this.plotter1.GraphMarginLeft = 50;
			this.plotter1.GraphMarginRight = 20;
			this.plotter1.GraphMarginTop = 20;
			this.plotter1.GridlineColor = System.Drawing.Color.LightGray;
			this.plotter1.Gridlines = GraphComponents.GridStyles.Grid;
			this.plotter1.Location = new System.Drawing.Point(16, 16);
			this.plotter1.Name = "plotter1";
			this.plotter1.PlotRate = 300;
			this.plotter1.Size = new System.Drawing.Size(512, 256);
			this.plotter1.TabIndex = 2;
			this.plotter1.TimeDisplayStyle = GraphComponents.TimeAxisStyle.Standard;
			this.plotter1.TotalTimeElapsed = 0;
			this.plotter1.Transparency = ((System.Byte)(100));
			this.plotter1.ValueFormat = "{0:F}";
			this.plotter1.XAxisColor = System.Drawing.Color.Black;
			this.plotter1.XRange = System.TimeSpan.Parse("00:00:09");
			this.plotter1.YAxisColor = System.Drawing.Color.Blue;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 318);
			this.Controls.Add(this.plotter1);
			this.Controls.Add(this.button1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// NextDouble gives values in [0, 1), so channel 0 gets [0, 100) and channel 1 gets [0,
			// 5); for example, 0.42 gives 42 and 2.1.
			this.plotter1.Channels[0].CurrentValue = (float)(100.0 * random.NextDouble ());
			this.plotter1.Channels[1].CurrentValue = (float)(5.0 * random.NextDouble ());
			this.plotter1.UpdateDisplay ();
		}
	}
}
