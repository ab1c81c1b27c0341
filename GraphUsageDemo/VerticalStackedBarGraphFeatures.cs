/*
 * A Windows Forms demo window that animates a vertical stacked bar graph and lets the user restyle
 * it live. The constructor copies the values that the designer gave the settings controls into the
 * graph. It then starts a timer whose ticks move each bar by a step in the direction kept for that
 * bar in a sign list, turning the bar back at the minimum and maximum. Most handlers copy one
 * control's value into a single graph property, and colour buttons mostly show the chosen colour
 * as their own back colour. The timer, sign list, step size and busy flag are shared by the tick
 * path and the handlers. The handlers that change the bar count or the background image stop the
 * timer around the change.
 */
namespace GraphUsageDemo
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Timers;
	using System.Resources;
	using GraphComponents;
	
	/// <summary>
	/// Summary description for VerticalStackedBarGraphFeatures.
	/// </summary>
	public class VerticalStackedBarGraphFeatures : System.Windows.Forms.Form
	{
		#region designer generated controls

		private GraphComponents.StackedBarGraph stackedBarGraph1;
		private System.Windows.Forms.Panel panelSettings;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ColorDialog colorSelectorDialog;
		private System.Windows.Forms.FontDialog fontSelectorDialog;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button buttonAboveRangeColor;
		private System.Windows.Forms.Button buttonBelowRangeColor;
		private System.Windows.Forms.Button buttonBorderColor;
		private System.Windows.Forms.Button buttonBarColor;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button buttonBackColor;
		private System.Windows.Forms.Button buttonTextColor;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button buttonGraduationXColor;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button buttonGraduationYColor;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button buttonGridlineColor;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown aboveRangeValueUpDown;
		private System.Windows.Forms.NumericUpDown belowRangeValueUpDown;
		private System.Windows.Forms.NumericUpDown maxValueUpDown;
		private System.Windows.Forms.NumericUpDown minValueUpDown;
		private System.Windows.Forms.NumericUpDown barCountUpDown;
		private System.Windows.Forms.NumericUpDown speedUpDown;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown barWidthToSpacingUpDown;
		private System.Windows.Forms.NumericUpDown stepSizeUpDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button buttonNoBackImage;
		private System.Windows.Forms.Button buttonSelectImage;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboShowRangeValues;
		private System.Windows.Forms.ComboBox comboShowRangeLines;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox comboValueFormat;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown gridlineXUpDown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown gridlineYUpDown;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboGridlineStyle;
		private System.Windows.Forms.ComboBox comboBarAlignment;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown transparencyUpDown;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label labelTextFont;
		private System.Windows.Forms.Button buttonSelectFont;
		private System.Windows.Forms.OpenFileDialog openImageFileDialog;

		#endregion


		/// <summary>
		/// Drives the animation, and each tick moves every bar once. Its interval in milliseconds
		/// is derived from the speed control in the constructor and in speedUpDown_ValueChanged.
		/// </summary>
		private System.Timers.Timer	updatePreviewTimer = new System.Timers.Timer();
		/// <summary>
		/// Holds a boxed +1 or -1 per bar index, giving that bar's current direction.
		/// RandomizeSignList fills it with 20 entries, and the bar count control stops at 12, so
		/// every bar index has an entry.
		/// </summary>
		private System.Collections.ArrayList signList1 = new System.Collections.ArrayList();
		/// <summary>
		/// The interval in milliseconds at speed 1. Each step up in speed divides it by ten.
		/// </summary>
		private int					baseTime = 10000;
		/// <summary>
		/// The amount a bar moves per tick. The constructor overwrites this default with the value
		/// of stepSizeUpDown.
		/// </summary>
		private float				stepSize = 5;
		/// <summary>
		/// Set only while UpdateStackedBarGraph is moving the bars, so that a tick arriving
		/// mid-pass returns without doing anything.
		/// </summary>
		private bool				busy;
		private System.ComponentModel.Container components = null;

		public VerticalStackedBarGraphFeatures()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With the designer speed of 3 this gives 10000 / 10^2 = 100 ms. The speed range 1 to
			// 5 spans 10000 ms down to 1 ms.
			updatePreviewTimer.Interval = baseTime/Math.Pow(10, (double)speedUpDown.Value-1);
			updatePreviewTimer.AutoReset = true;
			// Elapsed is raised on the form's thread, which owns the graph and the controls.
			updatePreviewTimer.SynchronizingObject = this;
			updatePreviewTimer.Enabled = true;
			updatePreviewTimer.Elapsed += new ElapsedEventHandler(updatePreviewTimer_Elapsed);

			// The sign list must be filled before the first tick, because UpdateStackedBarGraph
			// indexes it without checking.
			RandomizeSignList(signList1);

			// Starting values are i*10, so bars climb in steps of ten. MaximumValue is still the
			// designer's 100 here, because min and max are assigned later. Any value above it
			// wraps: bar 12 gets 120 - 100 = 20, while bar 10 keeps exactly 100 because the test
			// is strictly greater.
			stackedBarGraph1.BarCount = (int)this.barCountUpDown.Value;
            for (int i = 1; i <= stackedBarGraph1.Bars.Count; i++)
            {
                stackedBarGraph1.Bars[i-1].BarValue = i*10;
                if (stackedBarGraph1.Bars[i-1].BarValue > stackedBarGraph1.MaximumValue)
                {
                    stackedBarGraph1.Bars[i-1].BarValue -= stackedBarGraph1.MaximumValue;
                }
                stackedBarGraph1.Bars[i-1].Name = (i).ToString();
            }
			// The colour buttons' back colours serve as the initial settings, so the swatch and
			// the graph start out matching.
			stackedBarGraph1.BarColor = this.buttonBarColor.BackColor;
			stackedBarGraph1.BelowRangeColor = this.buttonBelowRangeColor.BackColor;
			stackedBarGraph1.AboveRangeColor = this.buttonAboveRangeColor.BackColor;

			stackedBarGraph1.ForeColor = this.buttonTextColor.BackColor;
			stackedBarGraph1.GraphAreaColor = this.buttonBackColor.BackColor;
			stackedBarGraph1.Font = this.labelTextFont.Font;

			// Only the exact text "Yes" turns an option on, and any other text turns it off. The
			// same rule is used in the matching SelectedIndexChanged handlers.
			if (this.comboShowRangeLines.Text == "Yes")
			{
				stackedBarGraph1.ShowRangeLines = true;
			}
			else
			{
				stackedBarGraph1.ShowRangeLines = false;
			}

			if (this.comboShowRangeValues.Text == "Yes")
			{
				stackedBarGraph1.ShowRangeValues = true;
			}
			else
			{
				stackedBarGraph1.ShowRangeValues = false;
			}

			// The combo items are either empty or composite format strings such as "{0:F}", and
			// they are passed to the graph unchanged.
			stackedBarGraph1.ValueFormat = this.comboValueFormat.Text;

			// The designer text "Bar Value Center" overrides the Smart alignment the designer set
			// directly on the graph. Text matching none of the three names selects None.
			if (this.comboBarAlignment.Text == "Bar Value Center")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.BarValueCenter;
			}
			else if (this.comboBarAlignment.Text == "Absolute Center")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.AbsoluteCenter;
			}
			else if (this.comboBarAlignment.Text == "Smart")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.Smart;
			}
			else
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.None;
			}

			// The style is matched by exact text. Anything other than Vertical, Horizontal or
			// Grid, including a typed value, gives no gridlines.
			if (this.comboGridlineStyle.Text == "Vertical")
			{
				stackedBarGraph1.Gridlines = GridStyles.Vertical;
			}
			else if (this.comboGridlineStyle.Text == "Horizontal")
			{
				stackedBarGraph1.Gridlines = GridStyles.Horizontal;
			}
			else if (this.comboGridlineStyle.Text == "Grid")
			{
				stackedBarGraph1.Gridlines = GridStyles.Grid;
			}
			else
			{
				stackedBarGraph1.Gridlines = GridStyles.None;
			}

			stackedBarGraph1.GridlineColor = this.buttonGridlineColor.BackColor;
			// Both graduation controls start at 6, which replaces the graph's designer value of 5.
			stackedBarGraph1.GraduationsX = (int)this.gridlineXUpDown.Value;
			stackedBarGraph1.GraduationsY = (int)this.gridlineYUpDown.Value;
			stackedBarGraph1.BarWidthToSpacingRatio = (float)barWidthToSpacingUpDown.Value;

			// The control's range of 0 to 255 always fits in a byte, so the cast cannot overflow.
			stackedBarGraph1.Transparency = (byte)transparencyUpDown.Value;

			// The minimum is set before the maximum, and the below-range value before the
			// above-range value. The designer bounds keep min and below-range at 30 or less,
			// max at 31 or more and above-range at 60 or more.
			stackedBarGraph1.MinimumValue = (float)minValueUpDown.Value;
			stackedBarGraph1.MaximumValue = (float)maxValueUpDown.Value;
			stackedBarGraph1.BelowRangeValue = (float)belowRangeValueUpDown.Value;
			stackedBarGraph1.AboveRangeValue = (float)aboveRangeValueUpDown.Value;

			// From here on, only stepSizeUpDown_ValueChanged changes the step, and the next tick
			// picks it up.
			stepSize = (float)stepSizeUpDown.Value;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit dispose. The timer is not held in
			// components, so it is disposed separately here.
			if( disposing )
			{
				if (components != null)
					components.Dispose();
				updatePreviewTimer.Dispose();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VerticalStackedBarGraphFeatures));
            this.stackedBarGraph1 = new GraphComponents.StackedBarGraph();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonNoBackImage = new System.Windows.Forms.Button();
            this.buttonSelectImage = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboShowRangeValues = new System.Windows.Forms.ComboBox();
            this.comboShowRangeLines = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.comboValueFormat = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridlineXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gridlineYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.comboGridlineStyle = new System.Windows.Forms.ComboBox();
            this.comboBarAlignment = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.transparencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelTextFont = new System.Windows.Forms.Label();
            this.buttonSelectFont = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonAboveRangeColor = new System.Windows.Forms.Button();
            this.buttonBelowRangeColor = new System.Windows.Forms.Button();
            this.buttonBorderColor = new System.Windows.Forms.Button();
            this.buttonBarColor = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonBackColor = new System.Windows.Forms.Button();
            this.buttonTextColor = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonGraduationXColor = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonGraduationYColor = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonGridlineColor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.aboveRangeValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.belowRangeValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.minValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.barCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.speedUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.barWidthToSpacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.stepSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colorSelectorDialog = new System.Windows.Forms.ColorDialog();
            this.fontSelectorDialog = new System.Windows.Forms.FontDialog();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridlineXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridlineYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aboveRangeValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belowRangeValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWidthToSpacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSizeUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackedBarGraph1
            // 
            this.stackedBarGraph1.AboveRangeColor = System.Drawing.Color.Salmon;
            this.stackedBarGraph1.AboveRangeValue = 70;
            this.stackedBarGraph1.BarColor = System.Drawing.Color.Lime;
            this.stackedBarGraph1.BarCount = 12;
            this.stackedBarGraph1.BarOrientation = GraphComponents.Orientation.Vertical;
            this.stackedBarGraph1.BarWidthToSpacingRatio = 1F;
            this.stackedBarGraph1.BelowRangeColor = System.Drawing.Color.Thistle;
            this.stackedBarGraph1.BelowRangeValue = 30;
            this.stackedBarGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackedBarGraph1.GraduationsX = 5;
            this.stackedBarGraph1.GraduationsY = 5;
            this.stackedBarGraph1.GraphArea = new System.Drawing.Rectangle(50, 20, 942, 402);
            this.stackedBarGraph1.GraphAreaColor = System.Drawing.Color.White;
            this.stackedBarGraph1.GraphMarginBottom = 20;
            this.stackedBarGraph1.GraphMarginLeft = 50;
            this.stackedBarGraph1.GraphMarginRight = 20;
            this.stackedBarGraph1.GraphMarginTop = 20;
            this.stackedBarGraph1.GridlineColor = System.Drawing.Color.LightGray;
            this.stackedBarGraph1.Gridlines = GraphComponents.GridStyles.Grid;
            this.stackedBarGraph1.Location = new System.Drawing.Point(0, 0);
            this.stackedBarGraph1.MaximumValue = 100F;
            this.stackedBarGraph1.MinimumValue = 0F;
            this.stackedBarGraph1.Name = "stackedBarGraph1";
            this.stackedBarGraph1.ShowRangeLines = true;
            this.stackedBarGraph1.ShowRangeValues = false;
            this.stackedBarGraph1.Size = new System.Drawing.Size(1012, 442);
            this.stackedBarGraph1.TabIndex = 0;
            this.stackedBarGraph1.Transparency = ((byte)(100));
            this.stackedBarGraph1.ValueAlignment = GraphComponents.TextAlignment.Smart;
            this.stackedBarGraph1.ValueFormat = "";
            this.stackedBarGraph1.XAxisColor = System.Drawing.Color.Black;
            this.stackedBarGraph1.YAxisColor = System.Drawing.Color.Blue;
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.groupBox3);
            this.panelSettings.Controls.Add(this.groupBox2);
            this.panelSettings.Controls.Add(this.groupBox1);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSettings.Location = new System.Drawing.Point(0, 446);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(1016, 192);
            this.panelSettings.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonNoBackImage);
            this.groupBox3.Controls.Add(this.buttonSelectImage);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.comboShowRangeValues);
            this.groupBox3.Controls.Add(this.comboShowRangeLines);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.comboValueFormat);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.gridlineXUpDown);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.gridlineYUpDown);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.comboGridlineStyle);
            this.groupBox3.Controls.Add(this.comboBarAlignment);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.transparencyUpDown);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.labelTextFont);
            this.groupBox3.Controls.Add(this.buttonSelectFont);
            this.groupBox3.Location = new System.Drawing.Point(655, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(352, 176);
            this.groupBox3.TabIndex = 151;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Style settings";
            // 
            // buttonNoBackImage
            // 
            this.buttonNoBackImage.Location = new System.Drawing.Point(290, 135);
            this.buttonNoBackImage.Name = "buttonNoBackImage";
            this.buttonNoBackImage.Size = new System.Drawing.Size(53, 24);
            this.buttonNoBackImage.TabIndex = 147;
            this.buttonNoBackImage.Text = "None";
            this.buttonNoBackImage.Click += new System.EventHandler(this.buttonNoBackImage_Click);
            // 
            // buttonSelectImage
            // 
            this.buttonSelectImage.Location = new System.Drawing.Point(235, 135);
            this.buttonSelectImage.Name = "buttonSelectImage";
            this.buttonSelectImage.Size = new System.Drawing.Size(53, 24);
            this.buttonSelectImage.TabIndex = 146;
            this.buttonSelectImage.Text = "Browse";
            this.buttonSelectImage.Click += new System.EventHandler(this.buttonSelectImage_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(181, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 23);
            this.label7.TabIndex = 145;
            this.label7.Text = "Background Image";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboShowRangeValues
            // 
            this.comboShowRangeValues.Items.AddRange(new object[] {
                                                                      "Yes",
                                                                      "No"});
            this.comboShowRangeValues.Location = new System.Drawing.Point(128, 40);
            this.comboShowRangeValues.Name = "comboShowRangeValues";
            this.comboShowRangeValues.Size = new System.Drawing.Size(48, 21);
            this.comboShowRangeValues.TabIndex = 125;
            this.comboShowRangeValues.Text = "Yes";
            this.comboShowRangeValues.SelectedIndexChanged += new System.EventHandler(this.comboShowRangeValues_SelectedIndexChanged);
            // 
            // comboShowRangeLines
            // 
            this.comboShowRangeLines.Items.AddRange(new object[] {
                                                                     "Yes",
                                                                     "No"});
            this.comboShowRangeLines.Location = new System.Drawing.Point(128, 16);
            this.comboShowRangeLines.Name = "comboShowRangeLines";
            this.comboShowRangeLines.Size = new System.Drawing.Size(48, 21);
            this.comboShowRangeLines.TabIndex = 124;
            this.comboShowRangeLines.Text = "Yes";
            this.comboShowRangeLines.SelectedIndexChanged += new System.EventHandler(this.comboShowRangeLines_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 23);
            this.label21.TabIndex = 123;
            this.label21.Text = "Show Range Values";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(112, 23);
            this.label20.TabIndex = 122;
            this.label20.Text = "Show Range Lines";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.comboValueFormat.Location = new System.Drawing.Point(120, 64);
            this.comboValueFormat.Name = "comboValueFormat";
            this.comboValueFormat.Size = new System.Drawing.Size(56, 21);
            this.comboValueFormat.TabIndex = 143;
            this.comboValueFormat.SelectedIndexChanged += new System.EventHandler(this.comboValueFormat_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 64);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(102, 23);
            this.label25.TabIndex = 140;
            this.label25.Text = "Value Format";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(180, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 23);
            this.label4.TabIndex = 141;
            this.label4.Text = "Gridline Y (Vert)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridlineXUpDown
            // 
            this.gridlineXUpDown.Location = new System.Drawing.Point(295, 16);
            this.gridlineXUpDown.Maximum = new System.Decimal(new int[] {
                                                                            20,
                                                                            0,
                                                                            0,
                                                                            0});
            this.gridlineXUpDown.Minimum = new System.Decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.gridlineXUpDown.Name = "gridlineXUpDown";
            this.gridlineXUpDown.Size = new System.Drawing.Size(48, 20);
            this.gridlineXUpDown.TabIndex = 140;
            this.gridlineXUpDown.Value = new System.Decimal(new int[] {
                                                                          6,
                                                                          0,
                                                                          0,
                                                                          0});
            this.gridlineXUpDown.ValueChanged += new System.EventHandler(this.gridlineXUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(180, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 23);
            this.label3.TabIndex = 139;
            this.label3.Text = "Gridline X (Horz)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridlineYUpDown
            // 
            this.gridlineYUpDown.Location = new System.Drawing.Point(295, 40);
            this.gridlineYUpDown.Maximum = new System.Decimal(new int[] {
                                                                            20,
                                                                            0,
                                                                            0,
                                                                            0});
            this.gridlineYUpDown.Minimum = new System.Decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.gridlineYUpDown.Name = "gridlineYUpDown";
            this.gridlineYUpDown.Size = new System.Drawing.Size(48, 20);
            this.gridlineYUpDown.TabIndex = 142;
            this.gridlineYUpDown.Value = new System.Decimal(new int[] {
                                                                          6,
                                                                          0,
                                                                          0,
                                                                          0});
            this.gridlineYUpDown.ValueChanged += new System.EventHandler(this.gridlineYUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(180, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 23);
            this.label5.TabIndex = 143;
            this.label5.Text = "Gridline Style";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboGridlineStyle
            // 
            this.comboGridlineStyle.Items.AddRange(new object[] {
                                                                    "Horizontal",
                                                                    "Vertical",
                                                                    "Grid",
                                                                    "None"});
            this.comboGridlineStyle.Location = new System.Drawing.Point(264, 64);
            this.comboGridlineStyle.Name = "comboGridlineStyle";
            this.comboGridlineStyle.Size = new System.Drawing.Size(80, 21);
            this.comboGridlineStyle.TabIndex = 144;
            this.comboGridlineStyle.Text = "Grid";
            this.comboGridlineStyle.SelectedIndexChanged += new System.EventHandler(this.comboGridlineStyle_SelectedIndexChanged);
            // 
            // comboBarAlignment
            // 
            this.comboBarAlignment.Items.AddRange(new object[] {
                                                                   "Absolute Center",
                                                                   "Bar Value Center",
                                                                   "Smart",
                                                                   "None"});
            this.comboBarAlignment.Location = new System.Drawing.Point(69, 88);
            this.comboBarAlignment.Name = "comboBarAlignment";
            this.comboBarAlignment.Size = new System.Drawing.Size(108, 21);
            this.comboBarAlignment.TabIndex = 129;
            this.comboBarAlignment.Text = "Bar Value Center";
            this.comboBarAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBarAlignment_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(11, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 23);
            this.label23.TabIndex = 127;
            this.label23.Text = "Alignment";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // transparencyUpDown
            // 
            this.transparencyUpDown.Location = new System.Drawing.Point(296, 88);
            this.transparencyUpDown.Maximum = new System.Decimal(new int[] {
                                                                               255,
                                                                               0,
                                                                               0,
                                                                               0});
            this.transparencyUpDown.Name = "transparencyUpDown";
            this.transparencyUpDown.Size = new System.Drawing.Size(48, 20);
            this.transparencyUpDown.TabIndex = 121;
            this.transparencyUpDown.Value = new System.Decimal(new int[] {
                                                                             100,
                                                                             0,
                                                                             0,
                                                                             0});
            this.transparencyUpDown.ValueChanged += new System.EventHandler(this.transparencyUpDown_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(181, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 23);
            this.label19.TabIndex = 120;
            this.label19.Text = "Bar Transparency";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(9, 112);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 23);
            this.label24.TabIndex = 139;
            this.label24.Text = "Text Font";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTextFont
            // 
            this.labelTextFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTextFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelTextFont.Location = new System.Drawing.Point(70, 113);
            this.labelTextFont.Name = "labelTextFont";
            this.labelTextFont.Size = new System.Drawing.Size(106, 48);
            this.labelTextFont.TabIndex = 141;
            this.labelTextFont.Text = "0123456789";
            this.labelTextFont.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonSelectFont
            // 
            this.buttonSelectFont.Location = new System.Drawing.Point(11, 136);
            this.buttonSelectFont.Name = "buttonSelectFont";
            this.buttonSelectFont.Size = new System.Drawing.Size(53, 24);
            this.buttonSelectFont.TabIndex = 142;
            this.buttonSelectFont.Text = "Select...";
            this.buttonSelectFont.Click += new System.EventHandler(this.buttonSelectFont_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonAboveRangeColor);
            this.groupBox2.Controls.Add(this.buttonBelowRangeColor);
            this.groupBox2.Controls.Add(this.buttonBorderColor);
            this.groupBox2.Controls.Add(this.buttonBarColor);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.buttonBackColor);
            this.groupBox2.Controls.Add(this.buttonTextColor);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.buttonGraduationXColor);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.buttonGraduationYColor);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.buttonGridlineColor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(350, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 144);
            this.groupBox2.TabIndex = 150;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Color settings";
            // 
            // buttonAboveRangeColor
            // 
            this.buttonAboveRangeColor.BackColor = System.Drawing.Color.Lime;
            this.buttonAboveRangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAboveRangeColor.Location = new System.Drawing.Point(248, 40);
            this.buttonAboveRangeColor.Name = "buttonAboveRangeColor";
            this.buttonAboveRangeColor.Size = new System.Drawing.Size(40, 23);
            this.buttonAboveRangeColor.TabIndex = 121;
            this.buttonAboveRangeColor.Click += new System.EventHandler(this.buttonAboveRangeColor_Click);
            // 
            // buttonBelowRangeColor
            // 
            this.buttonBelowRangeColor.BackColor = System.Drawing.Color.Yellow;
            this.buttonBelowRangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBelowRangeColor.Location = new System.Drawing.Point(248, 16);
            this.buttonBelowRangeColor.Name = "buttonBelowRangeColor";
            this.buttonBelowRangeColor.Size = new System.Drawing.Size(40, 23);
            this.buttonBelowRangeColor.TabIndex = 120;
            this.buttonBelowRangeColor.Click += new System.EventHandler(this.buttonBelowRangeColor_Click);
            // 
            // buttonBorderColor
            // 
            this.buttonBorderColor.BackColor = System.Drawing.Color.Black;
            this.buttonBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBorderColor.Location = new System.Drawing.Point(84, 40);
            this.buttonBorderColor.Name = "buttonBorderColor";
            this.buttonBorderColor.Size = new System.Drawing.Size(40, 23);
            this.buttonBorderColor.TabIndex = 119;
            this.buttonBorderColor.Click += new System.EventHandler(this.buttonBorderColor_Click);
            // 
            // buttonBarColor
            // 
            this.buttonBarColor.BackColor = System.Drawing.Color.Red;
            this.buttonBarColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBarColor.Location = new System.Drawing.Point(84, 16);
            this.buttonBarColor.Name = "buttonBarColor";
            this.buttonBarColor.Size = new System.Drawing.Size(40, 23);
            this.buttonBarColor.TabIndex = 118;
            this.buttonBarColor.Click += new System.EventHandler(this.buttonBarColor_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(139, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 23);
            this.label13.TabIndex = 117;
            this.label13.Text = "Above Range Color";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(139, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 23);
            this.label14.TabIndex = 116;
            this.label14.Text = "Below Range Color";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 23);
            this.label12.TabIndex = 115;
            this.label12.Text = "Border Color";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 23);
            this.label11.TabIndex = 114;
            this.label11.Text = "Bar Color";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBackColor
            // 
            this.buttonBackColor.BackColor = System.Drawing.Color.White;
            this.buttonBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBackColor.Location = new System.Drawing.Point(84, 88);
            this.buttonBackColor.Name = "buttonBackColor";
            this.buttonBackColor.Size = new System.Drawing.Size(40, 23);
            this.buttonBackColor.TabIndex = 115;
            this.buttonBackColor.Click += new System.EventHandler(this.buttonBackColor_Click);
            // 
            // buttonTextColor
            // 
            this.buttonTextColor.BackColor = System.Drawing.Color.Black;
            this.buttonTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTextColor.Location = new System.Drawing.Point(84, 64);
            this.buttonTextColor.Name = "buttonTextColor";
            this.buttonTextColor.Size = new System.Drawing.Size(40, 23);
            this.buttonTextColor.TabIndex = 114;
            this.buttonTextColor.Click += new System.EventHandler(this.buttonTextColor_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 23);
            this.label15.TabIndex = 109;
            this.label15.Text = "Back Color";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 23);
            this.label16.TabIndex = 108;
            this.label16.Text = "Text Color";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGraduationXColor
            // 
            this.buttonGraduationXColor.BackColor = System.Drawing.Color.ForestGreen;
            this.buttonGraduationXColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGraduationXColor.Location = new System.Drawing.Point(248, 64);
            this.buttonGraduationXColor.Name = "buttonGraduationXColor";
            this.buttonGraduationXColor.Size = new System.Drawing.Size(40, 23);
            this.buttonGraduationXColor.TabIndex = 136;
            this.buttonGraduationXColor.Click += new System.EventHandler(this.buttonGraduationXColor_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(139, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 23);
            this.label17.TabIndex = 135;
            this.label17.Text = "X (Horz) - axis Color";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGraduationYColor
            // 
            this.buttonGraduationYColor.BackColor = System.Drawing.Color.Blue;
            this.buttonGraduationYColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGraduationYColor.Location = new System.Drawing.Point(248, 88);
            this.buttonGraduationYColor.Name = "buttonGraduationYColor";
            this.buttonGraduationYColor.Size = new System.Drawing.Size(40, 23);
            this.buttonGraduationYColor.TabIndex = 138;
            this.buttonGraduationYColor.Click += new System.EventHandler(this.buttonGraduationYColor_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(139, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 23);
            this.label18.TabIndex = 137;
            this.label18.Text = "Y (Vert) - axis Color";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGridlineColor
            // 
            this.buttonGridlineColor.BackColor = System.Drawing.Color.Black;
            this.buttonGridlineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGridlineColor.Location = new System.Drawing.Point(84, 112);
            this.buttonGridlineColor.Name = "buttonGridlineColor";
            this.buttonGridlineColor.Size = new System.Drawing.Size(40, 23);
            this.buttonGridlineColor.TabIndex = 146;
            this.buttonGridlineColor.Click += new System.EventHandler(this.buttonGridlineColor_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.TabIndex = 145;
            this.label6.Text = "Gridline Color";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.aboveRangeValueUpDown);
            this.groupBox1.Controls.Add(this.belowRangeValueUpDown);
            this.groupBox1.Controls.Add(this.maxValueUpDown);
            this.groupBox1.Controls.Add(this.minValueUpDown);
            this.groupBox1.Controls.Add(this.barCountUpDown);
            this.groupBox1.Controls.Add(this.speedUpDown);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.barWidthToSpacingUpDown);
            this.groupBox1.Controls.Add(this.stepSizeUpDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 120);
            this.groupBox1.TabIndex = 149;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Value settings";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(137, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(112, 23);
            this.label26.TabIndex = 105;
            this.label26.Text = "Below Range Value";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(137, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(112, 23);
            this.label27.TabIndex = 104;
            this.label27.Text = "Above Range Value";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 23);
            this.label28.TabIndex = 103;
            this.label28.Text = "Max Value";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 23);
            this.label29.TabIndex = 102;
            this.label29.Text = "Min Value";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aboveRangeValueUpDown
            // 
            this.aboveRangeValueUpDown.Location = new System.Drawing.Point(281, 40);
            this.aboveRangeValueUpDown.Minimum = new System.Decimal(new int[] {
                                                                                  60,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.aboveRangeValueUpDown.Name = "aboveRangeValueUpDown";
            this.aboveRangeValueUpDown.Size = new System.Drawing.Size(48, 20);
            this.aboveRangeValueUpDown.TabIndex = 109;
            this.aboveRangeValueUpDown.Value = new System.Decimal(new int[] {
                                                                                70,
                                                                                0,
                                                                                0,
                                                                                0});
            this.aboveRangeValueUpDown.ValueChanged += new System.EventHandler(this.aboveRangeValueUpDown_ValueChanged);
            // 
            // belowRangeValueUpDown
            // 
            this.belowRangeValueUpDown.Location = new System.Drawing.Point(281, 16);
            this.belowRangeValueUpDown.Maximum = new System.Decimal(new int[] {
                                                                                  30,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.belowRangeValueUpDown.Name = "belowRangeValueUpDown";
            this.belowRangeValueUpDown.Size = new System.Drawing.Size(48, 20);
            this.belowRangeValueUpDown.TabIndex = 108;
            this.belowRangeValueUpDown.Value = new System.Decimal(new int[] {
                                                                                30,
                                                                                0,
                                                                                0,
                                                                                0});
            this.belowRangeValueUpDown.ValueChanged += new System.EventHandler(this.belowRangeValueUpDown_ValueChanged);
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
            this.maxValueUpDown.TabIndex = 107;
            this.maxValueUpDown.Value = new System.Decimal(new int[] {
                                                                         100,
                                                                         0,
                                                                         0,
                                                                         0});
            this.maxValueUpDown.ValueChanged += new System.EventHandler(this.maxValueUpDown_ValueChanged);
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
            this.minValueUpDown.TabIndex = 106;
            this.minValueUpDown.ValueChanged += new System.EventHandler(this.minValueUpDown_ValueChanged);
            // 
            // barCountUpDown
            // 
            this.barCountUpDown.Location = new System.Drawing.Point(281, 64);
            this.barCountUpDown.Maximum = new System.Decimal(new int[] {
                                                                           12,
                                                                           0,
                                                                           0,
                                                                           0});
            this.barCountUpDown.Minimum = new System.Decimal(new int[] {
                                                                           1,
                                                                           0,
                                                                           0,
                                                                           0});
            this.barCountUpDown.Name = "barCountUpDown";
            this.barCountUpDown.Size = new System.Drawing.Size(48, 20);
            this.barCountUpDown.TabIndex = 136;
            this.barCountUpDown.Value = new System.Decimal(new int[] {
                                                                         12,
                                                                         0,
                                                                         0,
                                                                         0});
            this.barCountUpDown.ValueChanged += new System.EventHandler(this.barCountUpDown_ValueChanged);
            // 
            // speedUpDown
            // 
            this.speedUpDown.Location = new System.Drawing.Point(80, 64);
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
            this.speedUpDown.TabIndex = 102;
            this.speedUpDown.Value = new System.Decimal(new int[] {
                                                                      3,
                                                                      0,
                                                                      0,
                                                                      0});
            this.speedUpDown.ValueChanged += new System.EventHandler(this.speedUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(137, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 23);
            this.label2.TabIndex = 137;
            this.label2.Text = "Bar Width To Spacing Ratio";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barWidthToSpacingUpDown
            // 
            this.barWidthToSpacingUpDown.DecimalPlaces = 1;
            this.barWidthToSpacingUpDown.Increment = new System.Decimal(new int[] {
                                                                                      1,
                                                                                      0,
                                                                                      0,
                                                                                      65536});
            this.barWidthToSpacingUpDown.Location = new System.Drawing.Point(281, 88);
            this.barWidthToSpacingUpDown.Maximum = new System.Decimal(new int[] {
                                                                                    10,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.barWidthToSpacingUpDown.Minimum = new System.Decimal(new int[] {
                                                                                    1,
                                                                                    0,
                                                                                    0,
                                                                                    65536});
            this.barWidthToSpacingUpDown.Name = "barWidthToSpacingUpDown";
            this.barWidthToSpacingUpDown.Size = new System.Drawing.Size(48, 20);
            this.barWidthToSpacingUpDown.TabIndex = 138;
            this.barWidthToSpacingUpDown.Value = new System.Decimal(new int[] {
                                                                                  6,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.barWidthToSpacingUpDown.ValueChanged += new System.EventHandler(this.barWidthToSpacingUpDown_ValueChanged);
            // 
            // stepSizeUpDown
            // 
            this.stepSizeUpDown.Location = new System.Drawing.Point(80, 88);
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
            this.stepSizeUpDown.TabIndex = 103;
            this.stepSizeUpDown.Value = new System.Decimal(new int[] {
                                                                         5,
                                                                         0,
                                                                         0,
                                                                         0});
            this.stepSizeUpDown.ValueChanged += new System.EventHandler(this.stepSizeUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(137, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 23);
            this.label1.TabIndex = 135;
            this.label1.Text = "Bar Count";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 88);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 23);
            this.label30.TabIndex = 97;
            this.label30.Text = "Step Size";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 64);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 23);
            this.label31.TabIndex = 96;
            this.label31.Text = "Speed";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.stackedBarGraph1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 446);
            this.panel1.TabIndex = 2;
            // 
            // VerticalStackedBarGraphFeatures
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 638);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VerticalStackedBarGraphFeatures";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Features of the vertical stacked bar graphs";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelSettings.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridlineXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridlineYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aboveRangeValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belowRangeValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWidthToSpacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSizeUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
  
		#region Data Members and methods

		/// <summary>
		/// With SynchronizingObject set, this runs on the form's thread. It does nothing while the
		/// form is hidden, so the bars freeze instead of moving unseen.
		/// </summary>
		private void updatePreviewTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (!this.Visible)
			{
				return;
			}
			this.UpdateStackedBarGraph(this.stackedBarGraph1, this.signList1);
		}

		//this method is used to update stacked bar graph object
		private void UpdateStackedBarGraph(StackedBarGraph sbg, ArrayList signList)
		{
			// Elapsed is raised on the UI thread, so while the form is shown a tick can't start
			// before the previous pass ends. Were it to, it would be skipped, not queued.
			if (busy)
			{
				return;
			}
			busy = true;

			// Walks the graph's current bars, so a new bar count takes effect on the next tick.
			// Index i is also the index into the sign list.
			for (int i = 0; i < sbg.Bars.Count; i++)
			{
				Bar b = sbg.Bars[i];
				// Unboxes the stored sign and moves the bar one step. For example, sign -1 with
				// step 5 takes 40 to 35.
				b.BarValue += (int)signList[i]*stepSize;
				// The direction turns toward the range once a bar reaches or passes a limit, also
				// when a changed limit left it outside. The value can overshoot by up to one step
				// before it turns back: with max 100 and step 5, 98 becomes 103 and then heads down.
				if ((b.BarValue <= sbg.MinimumValue) || (b.BarValue >= sbg.MaximumValue))
				{
					// A value exactly at the minimum turns upward. One exactly at the maximum, or
					// anything above it, turns downward.
					signList[i] = (b.BarValue <= sbg.MinimumValue) ? 1 : -1;
				}
			}
			// Bar values are all updated first and the graph is redrawn once afterwards, rather
			// than once per bar.
			sbg.UpdateDisplay();
			busy = false;
		}

		//this method is used to initalize a 20 element array randomly with 1 or -1 elements
		private void RandomizeSignList(ArrayList signList)
		{
			// Seeded from the clock, so each window opening gets a different set of starting
			// directions.
			Random rand = new Random((int)DateTime.Now.Ticks);
			// Twenty entries cover the largest bar count the control allows, which is 12.
			for (int i = 0; i < 20; i++)
			{
				// Next(0,2) returns 0 or 1, which is mapped to -1 or +1, so both directions are
				// equally likely.
				int sign = rand.Next(0,2);
				if (sign == 0)
				{
					sign = -1;
				}
				else
				{
					sign = 1;
				}
				signList.Add(sign);
			}
		}


		#endregion

		#region Control event handlers

		/// <summary>
		/// All colour buttons share one ColorDialog, which opens on the last colour chosen.
		/// Cancelling leaves both the swatch and the graph unchanged.
		/// </summary>
		private void buttonBarColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonBarColor.BackColor = this.colorSelectorDialog.Color;

			this.stackedBarGraph1.BarColor = this.colorSelectorDialog.Color;
		}


		private void buttonBorderColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonBorderColor.BackColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// Updates both the swatch and the graph's colour for values below the lower range line.
		/// </summary>
		private void buttonBelowRangeColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonBelowRangeColor.BackColor = this.colorSelectorDialog.Color;
			this.stackedBarGraph1.BelowRangeColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// Updates both the swatch and the graph's colour for values above the upper range line.
		/// </summary>
		private void buttonAboveRangeColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonAboveRangeColor.BackColor = this.colorSelectorDialog.Color;
			this.stackedBarGraph1.AboveRangeColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// The graph's ForeColor is used as the text colour, the same mapping the constructor
		/// applies.
		/// </summary>
		private void buttonTextColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonTextColor.BackColor = this.colorSelectorDialog.Color;

			this.stackedBarGraph1.ForeColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// Sets the graph area colour with the alpha channel chosen in the dialog. The image
		/// buttons later change only that alpha.
		/// </summary>
		private void buttonBackColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonBackColor.BackColor = this.colorSelectorDialog.Color;

			this.stackedBarGraph1.GraphAreaColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// Sets the colour of the horizontal axis on the graph.
		/// </summary>
		private void buttonGraduationXColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.stackedBarGraph1.XAxisColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// Sets the colour of the vertical axis on the graph.
		/// </summary>
		private void buttonGraduationYColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.stackedBarGraph1.YAxisColor = this.colorSelectorDialog.Color;
		}

		/// <summary>
		/// The sample label shows the chosen font so that it matches what the graph now draws with.
		/// </summary>
		private void buttonSelectFont_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.fontSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.labelTextFont.Font = this.fontSelectorDialog.Font;
			this.stackedBarGraph1.Font = this.fontSelectorDialog.Font;
		}

		/// <summary>
		/// The designer bounds keep min at 30 or less and max at 31 or more, so changing either one
		/// alone cannot make min exceed max.
		/// </summary>
		private void minValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.MinimumValue = (float)this.minValueUpDown.Value;
		}

		private void maxValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.MaximumValue = (float)this.maxValueUpDown.Value;
		}

		/// <summary>
		/// Below-range is bounded at 30 or less and above-range at 60 or more, so these two cannot
		/// cross either.
		/// </summary>
		private void belowRangeValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.BelowRangeValue = (float)this.belowRangeValueUpDown.Value;
		}

		private void aboveRangeValueUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.AboveRangeValue = (float)this.aboveRangeValueUpDown.Value;
		}

		private void speedUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Uses the same formula as the constructor, so for example speed 5 gives 10000 / 10^4
			// = 1 ms.
			updatePreviewTimer.Interval = baseTime/Math.Pow(10.0, (double)this.speedUpDown.Value-1);			
		}

		/// <summary>
		/// Only the field changes here, and the new step applies on the next pass through
		/// UpdateStackedBarGraph.
		/// </summary>
		private void stepSizeUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stepSize = (float)this.stepSizeUpDown.Value;
		}

		private void comboShowRangeLines_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.comboShowRangeLines.Text == "Yes")
			{
				stackedBarGraph1.ShowRangeLines = true;
			}
			else
			{
				stackedBarGraph1.ShowRangeLines = false;
			}		
		}

		private void comboShowRangeValues_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.comboShowRangeValues.Text == "Yes")
			{
				stackedBarGraph1.ShowRangeValues = true;
			}
			else
			{
				stackedBarGraph1.ShowRangeValues = false;
			}		
		}

		/// <summary>
		/// The empty item is passed to the graph as an empty format string.
		/// </summary>
		private void comboValueFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.ValueFormat = this.comboValueFormat.Text;
		}

		/// <summary>
		/// Uses the same text-to-alignment mapping as the constructor, with None for any unmatched
		/// text.
		/// </summary>
		private void comboBarAlignment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.comboBarAlignment.Text == "Bar Value Center")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.BarValueCenter;
			}
			else if (this.comboBarAlignment.Text == "Absolute Center")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.AbsoluteCenter;
			}
			else if (this.comboBarAlignment.Text == "Smart")
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.Smart;
			}
			else
			{
				stackedBarGraph1.ValueAlignment = TextAlignment.None;
			}		
		}

		private void transparencyUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.Transparency = (Byte)this.transparencyUpDown.Value;
		}

		/// <summary>
		/// The timer is stopped so that no tick walks the bar list while BarCount rebuilds it. The
		/// new count, 1 to 12, still fits the 20-entry sign list.
		/// </summary>
		private void barCountUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			updatePreviewTimer.Stop();
			this.stackedBarGraph1.BarCount = (int)this.barCountUpDown.Value;
			updatePreviewTimer.Start();
		}

		/// <summary>
		/// The control allows 0.1 to 10 in steps of 0.1, with one decimal place shown.
		/// </summary>
		private void barWidthToSpacingUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			stackedBarGraph1.BarWidthToSpacingRatio = (float)barWidthToSpacingUpDown.Value;
		}

		/// <summary>
		/// Sets the number of X graduations on the graph, limited to 1 to 20 by the control.
		/// </summary>
		private void gridlineXUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.GraduationsX = (int)this.gridlineXUpDown.Value;
		}

		private void gridlineYUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			this.stackedBarGraph1.GraduationsY = (int)this.gridlineYUpDown.Value;
		}

		/// <summary>
		/// Uses the same text-to-style mapping as the constructor.
		/// </summary>
		private void comboGridlineStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.comboGridlineStyle.Text == "Vertical")
			{
				stackedBarGraph1.Gridlines = GridStyles.Vertical;
			}
			else if (this.comboGridlineStyle.Text == "Horizontal")
			{
				stackedBarGraph1.Gridlines = GridStyles.Horizontal;
			}
			else if (this.comboGridlineStyle.Text == "Grid")
			{
				stackedBarGraph1.Gridlines = GridStyles.Grid;
			}
			else
			{
				stackedBarGraph1.Gridlines = GridStyles.None;
			}		
		}

		/// <summary>
		/// Updates both the swatch and the graph's gridline colour.
		/// </summary>
		private void buttonGridlineColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.colorSelectorDialog.ShowDialog(this);
			if (result != DialogResult.OK) return;

			this.buttonGridlineColor.BackColor = this.colorSelectorDialog.Color;
			this.stackedBarGraph1.GridlineColor = this.colorSelectorDialog.Color;
		}

		private void buttonSelectImage_Click(object sender, System.EventArgs e)
		{
			// The animation pauses while the file dialog is open, and every return path below
			// restarts it.
			this.updatePreviewTimer.Stop();
			this.openImageFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			this.openImageFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
			this.openImageFileDialog.FilterIndex = 1;
			this.openImageFileDialog.RestoreDirectory = true;
			this.openImageFileDialog.Multiselect = false;
			this.openImageFileDialog.CheckFileExists = true;
			this.openImageFileDialog.CheckPathExists = true;
			
			DialogResult result = this.openImageFileDialog.ShowDialog(this);
			if (result != DialogResult.OK)
			{
				this.updatePreviewTimer.Start();
				return;
			}

			Image newImage = null;
			try
			{
				// Image.FromFile raises OutOfMemoryException for a file that is not a valid image
				// format, and that is the only exception handled here.
				newImage = Image.FromFile(this.openImageFileDialog.FileName);
			}
			catch (OutOfMemoryException)
			{
				MessageBox.Show(this,"Sorry!, File cannot be opened", "GraphUsageDemo", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.updatePreviewTimer.Start();
				return;
			}
			
			if (newImage == null)
			{
				this.updatePreviewTimer.Start();
				return;
			}

			Image scaledImage = null;
			// The image is scaled to the graph's current client size when it is chosen. A later
			// resize of the graph does not rescale it.
			scaledImage = new Bitmap(newImage, this.stackedBarGraph1.ClientRectangle.Width, this.stackedBarGraph1.ClientRectangle.Height);
			// Disposing the loaded image releases its file.
			newImage.Dispose();

			// The old image is disposed only after the graph holds the new one, so the graph never
			// points at a disposed image.
			Image oldImage = this.stackedBarGraph1.BackgroundImage;
			this.stackedBarGraph1.BackgroundImage = scaledImage;
			if (oldImage != null)
			{
				oldImage.Dispose();
			}

			// Alpha 0 keeps the area's RGB but makes it fully transparent, so the image shows
			// through behind the bars.
			this.stackedBarGraph1.GraphAreaColor = Color.FromArgb(0,this.stackedBarGraph1.GraphAreaColor);

			this.updatePreviewTimer.Start();
		}

		private void buttonNoBackImage_Click(object sender, System.EventArgs e)
		{
			// The timer is paused around the change, mirroring the image selection handler.
			this.updatePreviewTimer.Stop();
			this.stackedBarGraph1.BackgroundImage = null;
			// The graph area becomes opaque again; choosing an image had made it transparent.
			this.stackedBarGraph1.GraphAreaColor = Color.FromArgb(255, this.stackedBarGraph1.GraphAreaColor);
			this.updatePreviewTimer.Start();
		}
		#endregion
	}
}
