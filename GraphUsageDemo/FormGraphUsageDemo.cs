/*
 * A Windows Forms launcher window with a tree of six feature entries on the left and a description
 * label and a button on the right. Selecting a node shows the description at that node's position
 * and enables the button for every node except the last. Clicking the button opens the demo form
 * for the selected node as a modal dialog and disposes it when it closes. Main runs the message
 * loop on this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GraphUsageDemo
{
	public class FormGraphUsageDemo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView featuresTree;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panelfeatureDescription;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonShowDemo;
		private System.Windows.Forms.Label labelDescription;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Entries are looked up by the selected node's position, so their order and count must
		/// match the six tree nodes. Adding a node without a matching entry would make AfterSelect
		/// index past the end of the array.
		/// </summary>
		string[] descriptions = 
		{
			"\nThis application is intended to show you the capabilities of the GraphComponents User Control.\n\n" +
			"Select an item on the tree view and click the Show Demo button to see its corresponding demo.\n\n" +
			"The Overview demo displays the various graphs and provides an insight into the capabilities of GraphComponents", 
			"\nDisplays a horizontal and vertical bar graph. You can adjust the settings and view all the features of the bar graphs.",
			"\nDisplays a horizontal stacked bar graph. You can adjust the settings and view all the features of the stacked bar graph.", 
			"\nDisplays a vertical stacked bar graph. You can adjust the settings and view all the features of the stacked bar graph.", 
			"\nDisplays a plotter with multiple input channels. You can adjust the settings and view all the features of the plotter.",
			"\nThank you for using GraphComponents and choosing to see this demo.\n\n" +
			"This product was developed by Sam Carter\n\n" +
			"For any queries, bugs and suggestions, please email sam.carter@mail.example" 
		};

		public FormGraphUsageDemo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, that is, when Dispose
			// is called explicitly rather than during finalization.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormGraphUsageDemo));
			this.featuresTree = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelfeatureDescription = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonShowDemo = new System.Windows.Forms.Button();
			this.labelDescription = new System.Windows.Forms.Label();
			this.panelfeatureDescription.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// featuresTree
			// 
			this.featuresTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.featuresTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.featuresTree.ForeColor = System.Drawing.Color.Black;
			this.featuresTree.ImageIndex = -1;
			this.featuresTree.Location = new System.Drawing.Point(0, 0);
			this.featuresTree.Name = "featuresTree";
			this.featuresTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																					 new System.Windows.Forms.TreeNode("Overview"),
																					 new System.Windows.Forms.TreeNode("Bar Graph"),
																					 new System.Windows.Forms.TreeNode("Horizontal Stacked Bar Graph"),
																					 new System.Windows.Forms.TreeNode("Vertical Stacked Bar Graph"),
																					 new System.Windows.Forms.TreeNode("Plotter"),
																					 new System.Windows.Forms.TreeNode("Help & Support")});
			this.featuresTree.SelectedImageIndex = -1;
			this.featuresTree.Size = new System.Drawing.Size(152, 244);
			this.featuresTree.TabIndex = 2;
			this.featuresTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.featuresTree_AfterSelect);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(152, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 244);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panelfeatureDescription
			// 
			this.panelfeatureDescription.BackColor = System.Drawing.SystemColors.Control;
			this.panelfeatureDescription.Controls.Add(this.panel1);
			this.panelfeatureDescription.Controls.Add(this.labelDescription);
			this.panelfeatureDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelfeatureDescription.Location = new System.Drawing.Point(155, 0);
			this.panelfeatureDescription.Name = "panelfeatureDescription";
			this.panelfeatureDescription.Size = new System.Drawing.Size(261, 244);
			this.panelfeatureDescription.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.buttonShowDemo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 192);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(261, 52);
			this.panel1.TabIndex = 2;
			// 
			// buttonShowDemo
			// 
			this.buttonShowDemo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.buttonShowDemo.Location = new System.Drawing.Point(173, 14);
			this.buttonShowDemo.Name = "buttonShowDemo";
			this.buttonShowDemo.TabIndex = 0;
			this.buttonShowDemo.Text = "Show Demo";
			this.buttonShowDemo.Click += new System.EventHandler(this.buttonShowDemo_Click);
			// 
			// labelDescription
			// 
			this.labelDescription.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.labelDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelDescription.ForeColor = System.Drawing.Color.Black;
			this.labelDescription.Location = new System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(261, 192);
			this.labelDescription.TabIndex = 0;
			// 
			// FormGraphUsageDemo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 244);
			this.Controls.Add(this.panelfeatureDescription);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.featuresTree);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormGraphUsageDemo";
			this.Text = "GraphComponents Usage Demo";
			this.panelfeatureDescription.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Application.Run returns once this form closes, and the program then exits.
			Application.Run(new FormGraphUsageDemo());
		}

		private void buttonShowDemo_Click(object sender, System.EventArgs e)
		{
			// SelectedNode is null until a node is selected; a click before any selection opens nothing.
			if(this.featuresTree.SelectedNode == null)
				return;
			// All nodes are top-level, so Index is the node's position among its siblings, from 0
			// to 5.
			int index = this.featuresTree.SelectedNode.Index;
			switch(index)
			{
				case 0:
				{
					// ShowDialog blocks this form until the demo closes; each click builds a new
					// window, disposed once it is closed.
					Overview overview = new Overview();
					overview.ShowDialog(this);
					overview.Dispose();
					break;
				}
				case 1:
				{
					BarGraphFeatures barGraphFeatures = new BarGraphFeatures();
					barGraphFeatures.ShowDialog(this);
					barGraphFeatures.Dispose();
					break;
				}
				case 2:
				{
					HorizontalStackedBarGraphFeatures horizontalStackedBarGraphFeatures = new HorizontalStackedBarGraphFeatures();
					horizontalStackedBarGraphFeatures.ShowDialog(this);
					horizontalStackedBarGraphFeatures.Dispose();
					break;
				}
				case 3:
				{
					VerticalStackedBarGraphFeatures verticalStackedBarGraphFeatures = new VerticalStackedBarGraphFeatures();
					verticalStackedBarGraphFeatures.ShowDialog(this);
					verticalStackedBarGraphFeatures.Dispose();
					break;
				}
				case 4:
				{
					PlotterFeatures plotterFeatures = new PlotterFeatures();
					plotterFeatures.ShowDialog(this);
					plotterFeatures.Dispose();
					break;
				}
				// Index 5 is the last node, which has no demo. Its button is already disabled in
				// AfterSelect, so nothing opens here.
				default:
					break;
			}
		}

		private void featuresTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// For example, selecting "Plotter" gives index 4, which shows the plotter description
			// and enables the button. Only index 5 disables it.
			int index = this.featuresTree.SelectedNode.Index;
			this.labelDescription.Text = descriptions[index];
			if(index == 5)
			{
				this.buttonShowDemo.Enabled = false;
			}
			else
				this.buttonShowDemo.Enabled = true;
		}
	}
}
