namespace PlotterWalkThrough
{
	public partial class Form1
	{
		private System.Windows.Forms.Button button1;
		private GraphComponents.Plotter plotter1;
		private System.Random random;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}
