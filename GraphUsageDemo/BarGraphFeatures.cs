using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GraphComponents;

namespace GraphUsageDemo
{
	/// <summary>
	/// Demo form: one vertical and one horizontal bar graph, animated by a timer. Every setting is
	/// applied to both graphs.
	/// </summary>
	public class BarGraphFeatures : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel barGraphPanel;
		private System.Windows.Forms.ComboBox comboValueFormat;
		private System.Windows.Forms.Button buttonSelectFont;
		private System.Windows.Forms.Label labelTextFont;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox comboBarAlignment;
		private System.Windows.Forms.ComboBox comboBarGraduation;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox comboShowRangeValues;
		private System.Windows.Forms.ComboBox comboShowRangeLines;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown transparencyUpDown;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button buttonBackColor;
		private System.Windows.Forms.Button buttonTextColor;
		private System.Windows.Forms.Button buttonAboveRangeColor;
		private System.Windows.Forms.Button buttonBelowRangeColor;
		private System.Windows.Forms.Button buttonBorderColor;
		private System.Windows.Forms.Button buttonBarColor;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown stepSizeUpDown;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ColorDialog colorSelectorDialog;
		private System.Windows.Forms.FontDialog fontSelectorDialog;
		private GraphComponents.BarGraph barGraph8;
		private GraphComponents.BarGraph barGraph9;
		private System.Windows.Forms.NumericUpDown maxValueUpDown;
		private System.Windows.Forms.NumericUpDown minValueUpDown;
		private System.Windows.Forms.NumericUpDown aboveRangeValueUpDown;
		private System.Windows.Forms.NumericUpDown belowRangeValueUpDown;
		private System.Windows.Forms.NumericUpDown speedUpDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		//Setting up a System.Timers.Timer tool to control the barGraphPanel
		private System.Timers.Timer barGraphTimer = new System.Timers.Timer();
		//Setting time values for barGraphTimer
		int baseTime = 10000; //timer interval in milliseconds = 10000/10^(speedUpDownValue-1)
		/// <summary>
		/// Direction of each animated bar, +1 rising and -1 falling.
		/// </summary>
		private int signV = 1;
		private int signH = 1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonSelectImage;
		private System.Windows.Forms.OpenFileDialog openImageFileDialog;
		private System.Windows.Forms.Button buttonNoBackImage;
		//Setting step size for barvalue animation changes
		private float stepSize = 5;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BarGraphFeatures()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Speed 1 to 5 gives 10000, 1000, 100, 10 or 1 ms; the default of 3 gives 100 ms.
			barGraphTimer.Interval = baseTime/Math.Pow(10,((double)speedUpDown.Value - 1.0));
			barGraphTimer.AutoReset = true;
			//Raise Elapsed on the form's thread, which owns the bar graphs
			barGraphTimer.SynchronizingObject = this;
			barGraphTimer.Enabled = true;
			barGraphTimer.Elapsed += new System.Timers.ElapsedEventHandler(barGraphTimer_Elapsed);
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
				// The timer is not in components, so it is disposed here.
				barGraphTimer.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BarGraphFeatures));
			this.barGraphPanel = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.barGraph9 = new GraphComponents.BarGraph();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.minValueUpDown = new System.Windows.Forms.NumericUpDown();
			this.maxValueUpDown = new System.Windows.Forms.NumericUpDown();
			this.belowRangeValueUpDown = new System.Windows.Forms.NumericUpDown();
			this.aboveRangeValueUpDown = new System.Windows.Forms.NumericUpDown();
			this.speedUpDown = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.stepSizeUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonNoBackImage = new System.Windows.Forms.Button();
			this.buttonSelectImage = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.comboShowRangeLines = new System.Windows.Forms.ComboBox();
			this.comboShowRangeValues = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.comboBarGraduation = new System.Windows.Forms.ComboBox();
			this.comboBarAlignment = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.comboValueFormat = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.transparencyUpDown = new System.Windows.Forms.NumericUpDown();
			this.buttonSelectFont = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.labelTextFont = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.buttonBarColor = new System.Windows.Forms.Button();
			this.buttonBorderColor = new System.Windows.Forms.Button();
			this.buttonBelowRangeColor = new System.Windows.Forms.Button();
			this.buttonAboveRangeColor = new System.Windows.Forms.Button();
			this.buttonTextColor = new System.Windows.Forms.Button();
			this.buttonBackColor = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.barGraph8 = new GraphComponents.BarGraph();
			this.colorSelectorDialog = new System.Windows.Forms.ColorDialog();
			this.fontSelectorDialog = new System.Windows.Forms.FontDialog();
			this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.barGraphPanel.SuspendLayout();
			this.panel7.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.minValueUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxValueUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.belowRangeValueUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboveRangeValueUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stepSizeUpDown)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// barGraphPanel
			// 
			this.barGraphPanel.Controls.Add(this.panel7);
			this.barGraphPanel.Controls.Add(this.label1);
			this.barGraphPanel.Controls.Add(this.groupBox3);
			this.barGraphPanel.Controls.Add(this.groupBox2);
			this.barGraphPanel.Controls.Add(this.groupBox1);
			this.barGraphPanel.Controls.Add(this.panel6);
			this.barGraphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.barGraphPanel.Location = new System.Drawing.Point(0, 0);
			this.barGraphPanel.Name = "barGraphPanel";
			this.barGraphPanel.Size = new System.Drawing.Size(744, 630);
			this.barGraphPanel.TabIndex = 0;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.barGraph9);
			this.panel7.Location = new System.Drawing.Point(16, 16);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(592, 128);
			this.panel7.TabIndex = 54;
			// 
			// barGraph9
			// 
			this.barGraph9.AboveRangeColor = System.Drawing.Color.Salmon;
			this.barGraph9.AboveRangeValue = 70F;
			this.barGraph9.BarColor = System.Drawing.Color.Lime;
			this.barGraph9.BarGraduation = GraphComponents.Graduation.BarValueEdge2;
			this.barGraph9.BarOrientation = GraphComponents.Orientation.Horizontal;
			this.barGraph9.BarValue = 35F;
			this.barGraph9.BelowRangeColor = System.Drawing.Color.Thistle;
			this.barGraph9.BelowRangeValue = 30F;
			this.barGraph9.BorderColor = System.Drawing.Color.Black;
			this.barGraph9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.barGraph9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barGraph9.GraduationsX = 5;
			this.barGraph9.GraduationsY = 5;
			this.barGraph9.GraphArea = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.barGraph9.GraphAreaColor = System.Drawing.Color.White;
			this.barGraph9.GridlineColor = System.Drawing.Color.LightGray;
			this.barGraph9.Gridlines = GraphComponents.GridStyles.None;
			this.barGraph9.Location = new System.Drawing.Point(0, 0);
			this.barGraph9.MaximumValue = 100F;
			this.barGraph9.MinimumValue = 0F;
			this.barGraph9.Name = "barGraph9";
			this.barGraph9.ShowRangeLines = true;
			this.barGraph9.ShowRangeValues = false;
			this.barGraph9.Size = new System.Drawing.Size(588, 124);
			this.barGraph9.TabIndex = 0;
			this.barGraph9.Transparency = ((System.Byte)(100));
			this.barGraph9.ValueAlignment = GraphComponents.TextAlignment.Smart;
			this.barGraph9.ValueFormat = "";
			this.barGraph9.XAxisColor = System.Drawing.Color.Black;
			this.barGraph9.YAxisColor = System.Drawing.Color.Blue;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(160, 160);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 24);
			this.label1.TabIndex = 95;
			this.label1.Text = "Adjust the properties of the bar graphs and notice the updated changes";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label31);
			this.groupBox3.Controls.Add(this.label30);
			this.groupBox3.Controls.Add(this.minValueUpDown);
			this.groupBox3.Controls.Add(this.maxValueUpDown);
			this.groupBox3.Controls.Add(this.belowRangeValueUpDown);
			this.groupBox3.Controls.Add(this.aboveRangeValueUpDown);
			this.groupBox3.Controls.Add(this.speedUpDown);
			this.groupBox3.Controls.Add(this.label29);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.stepSizeUpDown);
			this.groupBox3.Location = new System.Drawing.Point(160, 192);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(448, 72);
			this.groupBox3.TabIndex = 94;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Value settings";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(323, 16);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(56, 23);
			this.label31.TabIndex = 52;
			this.label31.Text = "Speed";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(323, 40);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 23);
			this.label30.TabIndex = 53;
			this.label30.Text = "Step Size";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// minValueUpDown
			// 
			this.minValueUpDown.Location = new System.Drawing.Point(80, 16);
			this.minValueUpDown.Maximum = new System.Decimal(new int[] {
																		   30,
																		   0,
																		   0,
																		   0});
			this.minValueUpDown.Name = "minValueUpDown";
			this.minValueUpDown.Size = new System.Drawing.Size(48, 20);
			this.minValueUpDown.TabIndex = 55;
			this.minValueUpDown.ValueChanged += new System.EventHandler(this.minValueUpDown_ValueChanged);
			// 
			// maxValueUpDown
			// 
			this.maxValueUpDown.Location = new System.Drawing.Point(80, 40);
			this.maxValueUpDown.Minimum = new System.Decimal(new int[] {
																		   31,
																		   0,
																		   0,
																		   0});
			this.maxValueUpDown.Name = "maxValueUpDown";
			this.maxValueUpDown.Size = new System.Drawing.Size(48, 20);
			this.maxValueUpDown.TabIndex = 56;
			this.maxValueUpDown.Value = new System.Decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 0});
			this.maxValueUpDown.ValueChanged += new System.EventHandler(this.maxValueUpDown_ValueChanged);
			// 
			// belowRangeValueUpDown
			// 
			this.belowRangeValueUpDown.Location = new System.Drawing.Point(259, 16);
			this.belowRangeValueUpDown.Maximum = new System.Decimal(new int[] {
																				  30,
																				  0,
																				  0,
																				  0});
			this.belowRangeValueUpDown.Name = "belowRangeValueUpDown";
			this.belowRangeValueUpDown.Size = new System.Drawing.Size(48, 20);
			this.belowRangeValueUpDown.TabIndex = 57;
			this.belowRangeValueUpDown.Value = new System.Decimal(new int[] {
																				30,
																				0,
																				0,
																				0});
			this.belowRangeValueUpDown.ValueChanged += new System.EventHandler(this.belowRangeValueUpDown_ValueChanged);
			// 
			// aboveRangeValueUpDown
			// 
			this.aboveRangeValueUpDown.Location = new System.Drawing.Point(259, 40);
			this.aboveRangeValueUpDown.Minimum = new System.Decimal(new int[] {
																				  60,
																				  0,
																				  0,
																				  0});
			this.aboveRangeValueUpDown.Name = "aboveRangeValueUpDown";
			this.aboveRangeValueUpDown.Size = new System.Drawing.Size(48, 20);
			this.aboveRangeValueUpDown.TabIndex = 58;
			this.aboveRangeValueUpDown.Value = new System.Decimal(new int[] {
																				60,
																				0,
																				0,
																				0});
			this.aboveRangeValueUpDown.ValueChanged += new System.EventHandler(this.aboveRangeValueUpDown_ValueChanged);
			// 
			// speedUpDown
			// 
			this.speedUpDown.Location = new System.Drawing.Point(387, 16);
			this.speedUpDown.Maximum = new System.Decimal(new int[] {
																		5,
																		0,
																		0,
																		0});
			this.speedUpDown.Minimum = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.speedUpDown.Name = "speedUpDown";
			this.speedUpDown.Size = new System.Drawing.Size(48, 20);
			this.speedUpDown.TabIndex = 59;
			this.speedUpDown.Value = new System.Decimal(new int[] {
																	  3,
																	  0,
																	  0,
																	  0});
			this.speedUpDown.ValueChanged += new System.EventHandler(this.speedUpDown_ValueChanged);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 16);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(64, 23);
			this.label29.TabIndex = 48;
			this.label29.Text = "Min Value";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 40);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(64, 23);
			this.label28.TabIndex = 49;
			this.label28.Text = "Max Value";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(139, 40);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(112, 23);
			this.label27.TabIndex = 50;
			this.label27.Text = "Above Range Value";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(139, 16);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(112, 23);
			this.label26.TabIndex = 51;
			this.label26.Text = "Below Range Value";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// stepSizeUpDown
			// 
			this.stepSizeUpDown.Location = new System.Drawing.Point(387, 40);
			this.stepSizeUpDown.Maximum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   0});
			this.stepSizeUpDown.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.stepSizeUpDown.Name = "stepSizeUpDown";
			this.stepSizeUpDown.Size = new System.Drawing.Size(48, 20);
			this.stepSizeUpDown.TabIndex = 60;
			this.stepSizeUpDown.Value = new System.Decimal(new int[] {
																		 5,
																		 0,
																		 0,
																		 0});
			this.stepSizeUpDown.ValueChanged += new System.EventHandler(this.stepSizeUpDown_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonNoBackImage);
			this.groupBox2.Controls.Add(this.buttonSelectImage);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.comboShowRangeLines);
			this.groupBox2.Controls.Add(this.comboShowRangeValues);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.comboBarGraduation);
			this.groupBox2.Controls.Add(this.comboBarAlignment);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.comboValueFormat);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.transparencyUpDown);
			this.groupBox2.Controls.Add(this.buttonSelectFont);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.labelTextFont);
			this.groupBox2.Location = new System.Drawing.Point(160, 360);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(448, 152);
			this.groupBox2.TabIndex = 93;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Style settings";
			// 
			// buttonNoBackImage
			// 
			this.buttonNoBackImage.Location = new System.Drawing.Point(383, 88);
			this.buttonNoBackImage.Name = "buttonNoBackImage";
			this.buttonNoBackImage.Size = new System.Drawing.Size(53, 24);
			this.buttonNoBackImage.TabIndex = 94;
			this.buttonNoBackImage.Text = "None";
			this.buttonNoBackImage.Click += new System.EventHandler(this.buttonNoBackImage_Click);
			// 
			// buttonSelectImage
			// 
			this.buttonSelectImage.Location = new System.Drawing.Point(329, 88);
			this.buttonSelectImage.Name = "buttonSelectImage";
			this.buttonSelectImage.Size = new System.Drawing.Size(53, 24);
			this.buttonSelectImage.TabIndex = 93;
			this.buttonSelectImage.Text = "Browse";
			this.buttonSelectImage.Click += new System.EventHandler(this.buttonSelectImage_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(209, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 23);
			this.label2.TabIndex = 92;
			this.label2.Text = "Background Image";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(9, 16);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(103, 23);
			this.label20.TabIndex = 79;
			this.label20.Text = "Show Range Lines";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(9, 40);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(111, 23);
			this.label21.TabIndex = 80;
			this.label21.Text = "Show Range Values";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboShowRangeLines
			// 
			this.comboShowRangeLines.Items.AddRange(new object[] {
																	 "Yes",
																	 "No"});
			this.comboShowRangeLines.Location = new System.Drawing.Point(129, 16);
			this.comboShowRangeLines.Name = "comboShowRangeLines";
			this.comboShowRangeLines.Size = new System.Drawing.Size(48, 21);
			this.comboShowRangeLines.TabIndex = 81;
			this.comboShowRangeLines.Text = "Yes";
			this.comboShowRangeLines.SelectedIndexChanged += new System.EventHandler(this.comboShowRangeLines_SelectedIndexChanged);
			// 
			// comboShowRangeValues
			// 
			this.comboShowRangeValues.Items.AddRange(new object[] {
																	  "Yes",
																	  "No"});
			this.comboShowRangeValues.Location = new System.Drawing.Point(129, 40);
			this.comboShowRangeValues.Name = "comboShowRangeValues";
			this.comboShowRangeValues.Size = new System.Drawing.Size(48, 21);
			this.comboShowRangeValues.TabIndex = 82;
			this.comboShowRangeValues.Text = "Yes";
			this.comboShowRangeValues.SelectedIndexChanged += new System.EventHandler(this.comboShowRangeValues_SelectedIndexChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(209, 16);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(88, 23);
			this.label22.TabIndex = 83;
			this.label22.Text = "Bar Graduation";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(209, 40);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(88, 23);
			this.label23.TabIndex = 84;
			this.label23.Text = "Bar Alignment";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBarGraduation
			// 
			this.comboBarGraduation.Items.AddRange(new object[] {
																	"Edge1",
																	"Edge2",
																	"Center",
																	"None"});
			this.comboBarGraduation.Location = new System.Drawing.Point(329, 16);
			this.comboBarGraduation.Name = "comboBarGraduation";
			this.comboBarGraduation.Size = new System.Drawing.Size(108, 21);
			this.comboBarGraduation.TabIndex = 85;
			this.comboBarGraduation.Text = "Edge1";
			this.comboBarGraduation.SelectedIndexChanged += new System.EventHandler(this.comboBarGraduation_SelectedIndexChanged);
			// 
			// comboBarAlignment
			// 
			this.comboBarAlignment.Items.AddRange(new object[] {
																   "Absolute Center",
																   "Bar Value Center",
																   "Smart",
																   "None"});
			this.comboBarAlignment.Location = new System.Drawing.Point(329, 40);
			this.comboBarAlignment.Name = "comboBarAlignment";
			this.comboBarAlignment.Size = new System.Drawing.Size(108, 21);
			this.comboBarAlignment.TabIndex = 86;
			this.comboBarAlignment.Text = "Bar Value Center";
			this.comboBarAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBarAlignment_SelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(9, 64);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(72, 23);
			this.label25.TabIndex = 88;
			this.label25.Text = "Value Format";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboValueFormat
			// 
			this.comboValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboValueFormat.Items.AddRange(new object[] {
																  "",
																  "{0:F}",
																  "{0:E}",
																  "{0:G}",
																  "{0:C}"});
			this.comboValueFormat.Location = new System.Drawing.Point(113, 64);
			this.comboValueFormat.Name = "comboValueFormat";
			this.comboValueFormat.Size = new System.Drawing.Size(65, 21);
			this.comboValueFormat.TabIndex = 91;
			this.comboValueFormat.SelectedIndexChanged += new System.EventHandler(this.comboValueFormat_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(209, 64);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(96, 23);
			this.label19.TabIndex = 77;
			this.label19.Text = "Bar Transparency";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// transparencyUpDown
			// 
			this.transparencyUpDown.Location = new System.Drawing.Point(329, 64);
			this.transparencyUpDown.Maximum = new System.Decimal(new int[] {
																			   255,
																			   0,
																			   0,
																			   0});
			this.transparencyUpDown.Name = "transparencyUpDown";
			this.transparencyUpDown.Size = new System.Drawing.Size(48, 20);
			this.transparencyUpDown.TabIndex = 78;
			this.transparencyUpDown.Value = new System.Decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.transparencyUpDown.ValueChanged += new System.EventHandler(this.transparencyUpDown_ValueChanged);
			// 
			// buttonSelectFont
			// 
			this.buttonSelectFont.Location = new System.Drawing.Point(10, 112);
			this.buttonSelectFont.Name = "buttonSelectFont";
			this.buttonSelectFont.Size = new System.Drawing.Size(56, 24);
			this.buttonSelectFont.TabIndex = 90;
			this.buttonSelectFont.Text = "Select...";
			this.buttonSelectFont.Click += new System.EventHandler(this.buttonSelectFont_Click);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(9, 88);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(56, 23);
			this.label24.TabIndex = 87;
			this.label24.Text = "Text Font";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelTextFont
			// 
			this.labelTextFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTextFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTextFont.Location = new System.Drawing.Point(72, 88);
			this.labelTextFont.Name = "labelTextFont";
			this.labelTextFont.Size = new System.Drawing.Size(104, 48);
			this.labelTextFont.TabIndex = 89;
			this.labelTextFont.Text = "0123456789";
			this.labelTextFont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.buttonBarColor);
			this.groupBox1.Controls.Add(this.buttonBorderColor);
			this.groupBox1.Controls.Add(this.buttonBelowRangeColor);
			this.groupBox1.Controls.Add(this.buttonAboveRangeColor);
			this.groupBox1.Controls.Add(this.buttonTextColor);
			this.groupBox1.Controls.Add(this.buttonBackColor);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Location = new System.Drawing.Point(160, 272);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 80);
			this.groupBox1.TabIndex = 92;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Color settings";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 42);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 23);
			this.label12.TabIndex = 62;
			this.label12.Text = "Border Color";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(144, 18);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 23);
			this.label14.TabIndex = 63;
			this.label14.Text = "Below Range Color";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(144, 42);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(104, 23);
			this.label13.TabIndex = 64;
			this.label13.Text = "Above Range Color";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(320, 18);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 23);
			this.label16.TabIndex = 65;
			this.label16.Text = "Text Color";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(320, 42);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(64, 23);
			this.label15.TabIndex = 66;
			this.label15.Text = "Back Color";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonBarColor
			// 
			this.buttonBarColor.BackColor = System.Drawing.Color.Lime;
			this.buttonBarColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBarColor.Location = new System.Drawing.Point(82, 18);
			this.buttonBarColor.Name = "buttonBarColor";
			this.buttonBarColor.Size = new System.Drawing.Size(40, 23);
			this.buttonBarColor.TabIndex = 67;
			this.buttonBarColor.Click += new System.EventHandler(this.buttonBarColor_Click);
			// 
			// buttonBorderColor
			// 
			this.buttonBorderColor.BackColor = System.Drawing.Color.Black;
			this.buttonBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBorderColor.Location = new System.Drawing.Point(82, 42);
			this.buttonBorderColor.Name = "buttonBorderColor";
			this.buttonBorderColor.Size = new System.Drawing.Size(40, 23);
			this.buttonBorderColor.TabIndex = 68;
			this.buttonBorderColor.Click += new System.EventHandler(this.buttonBorderColor_Click);
			// 
			// buttonBelowRangeColor
			// 
			this.buttonBelowRangeColor.BackColor = System.Drawing.Color.Yellow;
			this.buttonBelowRangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBelowRangeColor.Location = new System.Drawing.Point(259, 18);
			this.buttonBelowRangeColor.Name = "buttonBelowRangeColor";
			this.buttonBelowRangeColor.Size = new System.Drawing.Size(40, 23);
			this.buttonBelowRangeColor.TabIndex = 69;
			this.buttonBelowRangeColor.Click += new System.EventHandler(this.buttonBelowRangeColor_Click);
			// 
			// buttonAboveRangeColor
			// 
			this.buttonAboveRangeColor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.buttonAboveRangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAboveRangeColor.Location = new System.Drawing.Point(259, 42);
			this.buttonAboveRangeColor.Name = "buttonAboveRangeColor";
			this.buttonAboveRangeColor.Size = new System.Drawing.Size(40, 23);
			this.buttonAboveRangeColor.TabIndex = 70;
			this.buttonAboveRangeColor.Click += new System.EventHandler(this.buttonAboveRangeColor_Click);
			// 
			// buttonTextColor
			// 
			this.buttonTextColor.BackColor = System.Drawing.Color.Black;
			this.buttonTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonTextColor.Location = new System.Drawing.Point(391, 18);
			this.buttonTextColor.Name = "buttonTextColor";
			this.buttonTextColor.Size = new System.Drawing.Size(40, 23);
			this.buttonTextColor.TabIndex = 71;
			this.buttonTextColor.Click += new System.EventHandler(this.buttonTextColor_Click);
			// 
			// buttonBackColor
			// 
			this.buttonBackColor.BackColor = System.Drawing.Color.White;
			this.buttonBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBackColor.Location = new System.Drawing.Point(391, 42);
			this.buttonBackColor.Name = "buttonBackColor";
			this.buttonBackColor.Size = new System.Drawing.Size(40, 23);
			this.buttonBackColor.TabIndex = 72;
			this.buttonBackColor.Click += new System.EventHandler(this.buttonBackColor_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 23);
			this.label11.TabIndex = 61;
			this.label11.Text = "Bar Color";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.barGraph8);
			this.panel6.Location = new System.Drawing.Point(16, 160);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(128, 456);
			this.panel6.TabIndex = 47;
			// 
			// barGraph8
			// 
			this.barGraph8.AboveRangeColor = System.Drawing.Color.Salmon;
			this.barGraph8.AboveRangeValue = 70F;
			this.barGraph8.BarColor = System.Drawing.Color.Lime;
			this.barGraph8.BarGraduation = GraphComponents.Graduation.BarValueEdge2;
			this.barGraph8.BarOrientation = GraphComponents.Orientation.Vertical;
			this.barGraph8.BarValue = 35F;
			this.barGraph8.BelowRangeColor = System.Drawing.Color.Thistle;
			this.barGraph8.BelowRangeValue = 30F;
			this.barGraph8.BorderColor = System.Drawing.Color.Black;
			this.barGraph8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.barGraph8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barGraph8.GraduationsX = 5;
			this.barGraph8.GraduationsY = 5;
			this.barGraph8.GraphArea = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.barGraph8.GraphAreaColor = System.Drawing.Color.White;
			this.barGraph8.GridlineColor = System.Drawing.Color.LightGray;
			this.barGraph8.Gridlines = GraphComponents.GridStyles.None;
			this.barGraph8.Location = new System.Drawing.Point(0, 0);
			this.barGraph8.MaximumValue = 100F;
			this.barGraph8.MinimumValue = 0F;
			this.barGraph8.Name = "barGraph8";
			this.barGraph8.ShowRangeLines = true;
			this.barGraph8.ShowRangeValues = false;
			this.barGraph8.Size = new System.Drawing.Size(124, 452);
			this.barGraph8.TabIndex = 0;
			this.barGraph8.Transparency = ((System.Byte)(100));
			this.barGraph8.ValueAlignment = GraphComponents.TextAlignment.Smart;
			this.barGraph8.ValueFormat = "";
			this.barGraph8.XAxisColor = System.Drawing.Color.Black;
			this.barGraph8.YAxisColor = System.Drawing.Color.Blue;
			// 
			// colorSelectorDialog
			// 
			this.colorSelectorDialog.SolidColorOnly = true;
			// 
			// fontSelectorDialog
			// 
			this.fontSelectorDialog.Color = System.Drawing.Color.Black;
			this.fontSelectorDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// openImageFileDialog
			// 
			this.openImageFileDialog.DefaultExt = "jpg";
			this.openImageFileDialog.Title = "Select image for viewing...";
			// 
			// BarGraphFeatures
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 630);
			this.Controls.Add(this.barGraphPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BarGraphFeatures";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Featues of the bar graph";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.barGraphPanel.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.minValueUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxValueUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.belowRangeValueUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aboveRangeValueUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stepSizeUpDown)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Manage events

		//Event to control the demo with a timer to show the animation during runtime

		private void barGraphTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			//Check if panel is visible
			if (!barGraphPanel.Visible) return;
			//Vertical change, turning back toward the range at or past a limit
			if((barGraph8.BarValue<=barGraph8.MinimumValue)||(barGraph8.BarValue>=barGraph8.MaximumValue))
				signV=(barGraph8.BarValue<=barGraph8.MinimumValue)?1:-1;
			// The step may pass a limit: 98 plus 5 gives 103. The bar is drawn at its end, the
			// text shows 103, and the next tick turns back.
			barGraph8.BarValue+=signV*stepSize;
			//Horizontal change, turning back toward the range at or past a limit
			if((barGraph9.BarValue<=barGraph9.MinimumValue)||(barGraph9.BarValue>=barGraph9.MaximumValue))
				signH=(barGraph9.BarValue<=barGraph9.MinimumValue)?1:-1;
			// Same bounce for the horizontal bar, with its own sign.
			barGraph9.BarValue+=signH*stepSize;
			//Adjust time to fit to runtime
			barGraphTimer.Interval = baseTime/Math.Pow(10,((double)speedUpDown.Value - 1.0));
		}

		/// <summary>
		/// In each colour handler a cancelled dialog changes nothing, and the button's BackColor
		/// shows the colour chosen.
		/// </summary>
		private void buttonBarColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonBarColor.BackColor=colorSelectorDialog.Color;
			barGraph8.BarColor=colorSelectorDialog.Color;
			barGraph9.BarColor=colorSelectorDialog.Color;
		}

		private void buttonBorderColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonBorderColor.BackColor=colorSelectorDialog.Color;
			barGraph8.BorderColor=colorSelectorDialog.Color;
			barGraph9.BorderColor=colorSelectorDialog.Color;
		}

		private void buttonBelowRangeColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonBelowRangeColor.BackColor=colorSelectorDialog.Color;
			barGraph8.BelowRangeColor=colorSelectorDialog.Color;
			barGraph9.BelowRangeColor=colorSelectorDialog.Color;
		}

		private void buttonAboveRangeColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonAboveRangeColor.BackColor=colorSelectorDialog.Color;
			barGraph8.AboveRangeColor=colorSelectorDialog.Color;
			barGraph9.AboveRangeColor=colorSelectorDialog.Color;
		}

		private void buttonTextColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonTextColor.BackColor=colorSelectorDialog.Color;
			barGraph8.ForeColor=colorSelectorDialog.Color;
			barGraph9.ForeColor=colorSelectorDialog.Color;
		}

		private void buttonBackColor_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = colorSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			buttonBackColor.BackColor=colorSelectorDialog.Color;
			barGraph8.BackColor=colorSelectorDialog.Color;
			barGraph9.BackColor=colorSelectorDialog.Color;
		}

		private void buttonSelectFont_Click(object sender, System.EventArgs e)
		{
			DialogResult resultado = fontSelectorDialog.ShowDialog(this);
			if (resultado!=DialogResult.OK) return;
			// The same Font object is given to the label and to both graphs.
			labelTextFont.Font=fontSelectorDialog.Font;
			barGraph8.Font=fontSelectorDialog.Font;
			barGraph9.Font=fontSelectorDialog.Font;
		}

		private void minValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// This box stops at 30 and the maximum box starts at 31, so in this form the minimum
			// always stays below the maximum.
			barGraph8.MinimumValue = (float)minValueUpDown.Value;
			barGraph9.MinimumValue = (float)minValueUpDown.Value;
		}

		private void maxValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			barGraph8.MaximumValue = (float)maxValueUpDown.Value;
			barGraph9.MaximumValue = (float)maxValueUpDown.Value;
		}

		private void belowRangeValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Below-range values are at most 30 and above-range values at least 60 here.
			barGraph8.BelowRangeValue = (float)belowRangeValueUpDown.Value;
			barGraph9.BelowRangeValue = (float)belowRangeValueUpDown.Value;
		}

		private void aboveRangeValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			barGraph8.AboveRangeValue = (float)aboveRangeValueUpDown.Value;
			barGraph9.AboveRangeValue = (float)aboveRangeValueUpDown.Value;
		}

		private void speedUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Same formula as in the constructor, applied at once.
			barGraphTimer.Interval = baseTime/Math.Pow(10,((double)speedUpDown.Value - 1.0));
		}

		/// <summary>
		/// The new step is used from the next tick.
		/// </summary>
		private void stepSizeUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			//Adjust the change in bar value
			stepSize = (float)stepSizeUpDown.Value;
		}
		private void comboShowRangeLines_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text but "Yes" hides the range lines.
			if (comboShowRangeLines.Text=="Yes") 
			{
				barGraph8.ShowRangeLines=true;
				barGraph9.ShowRangeLines=true;
			}
			else
			{
				barGraph8.ShowRangeLines=false;
				barGraph9.ShowRangeLines=false;
			}
		}

		private void comboShowRangeValues_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboShowRangeValues.Text=="Yes") 
			{
				barGraph8.ShowRangeValues=true;
				barGraph9.ShowRangeValues=true;
			}
			else
			{
				barGraph8.ShowRangeValues=false;
				barGraph9.ShowRangeValues=false;
			}	
		}

		private void comboValueFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A DropDownList, so Text is always one of the items. The empty first item writes
			// plain values.
			barGraph8.ValueFormat=comboValueFormat.Text;
			barGraph9.ValueFormat=comboValueFormat.Text;
		}

		private void comboBarGraduation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// "None", or any text not listed, gives Graduation.None. "Center" maps to
			// BarValueCenter2.
			Graduation graduation=Graduation.None;
			if (comboBarGraduation.Text=="Edge1") 
				graduation=Graduation.BarValueEdge1;
			else if (comboBarGraduation.Text=="Edge2") 
				graduation=Graduation.BarValueEdge2;
			else if (comboBarGraduation.Text=="Center") 
				graduation=Graduation.BarValueCenter2;
			//Update graph
			barGraph8.BarGraduation=graduation;
			barGraph9.BarGraduation=graduation;
		}

		private void comboBarAlignment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// "None", or any text not listed, gives TextAlignment.None.
			TextAlignment textAlignment =TextAlignment.None;
			if (comboBarAlignment.Text=="Bar Value Center") 
				textAlignment=TextAlignment.BarValueCenter;
			else if (comboBarAlignment.Text=="Absolute Center") 
				textAlignment=TextAlignment.AbsoluteCenter;
			else if (comboBarAlignment.Text=="Smart") 
				textAlignment=TextAlignment.Smart;
			//Update graph
			barGraph8.ValueAlignment=textAlignment;
			barGraph9.ValueAlignment=textAlignment;
		}

		private void transparencyUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// The box ranges from 0 to 255, so the cast to byte cannot overflow.
			barGraph8.Transparency = (byte)transparencyUpDown.Value;
			barGraph9.Transparency = (byte)transparencyUpDown.Value;
		}

		private void buttonSelectImage_Click(object sender, System.EventArgs e)
		{
			// The animation is paused while the dialog is open.
			barGraphTimer.Stop();
			openImageFileDialog.InitialDirectory =
				Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) ;
			openImageFileDialog.Filter =
				"Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*" ;
			openImageFileDialog.FilterIndex = 1 ;
			openImageFileDialog.RestoreDirectory = true ;
			openImageFileDialog.Multiselect = false;
			openImageFileDialog.CheckFileExists = true;
			openImageFileDialog.CheckPathExists = true;
			DialogResult resultado = openImageFileDialog.ShowDialog(this);
			// Restarted before the result is checked, so a cancel resumes the animation too.
			barGraphTimer.Start();
			if (resultado!=DialogResult.OK) return;
			Image image = null;
			try
			{
				// Image.FromFile reports a file that is not a valid image with
				// OutOfMemoryException, and it holds the file open until the image is disposed.
				image = Image.FromFile(openImageFileDialog.FileName);
			}
			catch(OutOfMemoryException)
			{
				MessageBox.Show(this,"Sorry!, File cannot be opened","GraphUsageDemo", MessageBoxButtons.OK, MessageBoxIcon.Error);
				//If not a valid image file, then skip
				return;
			}
			if (image==null) return;
			Image mapImage = null;
			Image barMapImage = null;
			//Scale image to the vertical bar graph
			mapImage = new Bitmap(image,barGraph8.ClientRectangle.Width, barGraph8.ClientRectangle.Height);
			//Scale image to the horizontal bar graph
			barMapImage = new Bitmap(image,barGraph9.ClientRectangle.Width, barGraph9.ClientRectangle.Height);
			//Release the file and the background images that are replaced
			image.Dispose();
			// The old images are taken first so that they can be disposed once the graphs no
			// longer hold them.
			Image oldMapImage = barGraph8.BackgroundImage;
			Image oldBarMapImage = barGraph9.BackgroundImage;
			//Assign background images to the bar graphs
			barGraph8.BackgroundImage=mapImage;
			barGraph9.BackgroundImage=barMapImage;
			// Disposed only after the new images are assigned.
			if (oldMapImage!=null) oldMapImage.Dispose();
			if (oldBarMapImage!=null) oldBarMapImage.Dispose();
		}

		private void buttonNoBackImage_Click(object sender, System.EventArgs e)
		{
			//Stop bar animation
			barGraphTimer.Stop();
			//Remove any background image
			barGraph8.BackgroundImage=null;
			barGraph9.BackgroundImage=null;
			//Resume bar animation
			barGraphTimer.Start();
		}
		#endregion

	}
}
