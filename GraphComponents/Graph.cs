using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GraphComponents
{
	/// <summary>
	/// Base of the graph controls: the graph area inside four margins, its colours and gridlines,
	/// the axis colours, the transparency of what is plotted and the format of every value written.
	/// Every setter repaints.
	/// </summary>
	public class Graph : System.Windows.Forms.UserControl
	{
		private int graduationsX = 5;
		private int graduationsY = 5;
		private Rectangle graphArea;
		private Color graphAreaColor = Color.White;
		private Color gridlineColor = Color.LightGray;
		private GridStyles gridlines = GridStyles.None;
		private byte transparency = 255;
		private string valueFormat = "";
		private Color xAxisColor = Color.Black;
		private Color yAxisColor = Color.Black;
		private int graphMarginLeft;
		private int graphMarginTop;
		private int graphMarginRight;
		private int graphMarginBottom;

		public Graph()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		#region Properties
		/// <summary>Divisions along the X axis.</summary>
		public int GraduationsX
		{
			get { return graduationsX; }
			set { graduationsX = value; Invalidate(); }
		}

		/// <summary>Divisions along the Y axis.</summary>
		public int GraduationsY
		{
			get { return graduationsY; }
			set { graduationsY = value; Invalidate(); }
		}

		/// <summary>The client area less the four margins.</summary>
		public Rectangle GraphArea
		{
			get { return graphArea; }
			set { graphArea = value; Invalidate(); }
		}

		public Color GraphAreaColor
		{
			get { return graphAreaColor; }
			set { graphAreaColor = value; Invalidate(); }
		}

		public Color GridlineColor
		{
			get { return gridlineColor; }
			set { gridlineColor = value; Invalidate(); }
		}

		public GridStyles Gridlines
		{
			get { return gridlines; }
			set { gridlines = value; Invalidate(); }
		}

		/// <summary>Alpha of the bars and plotted lines.</summary>
		public byte Transparency
		{
			get { return transparency; }
			set { transparency = value; Invalidate(); }
		}

		/// <summary>Composite format, such as "{0:F}", for every value written; "" writes the plain value.</summary>
		public string ValueFormat
		{
			get { return valueFormat; }
			set { valueFormat = value; Invalidate(); }
		}

		public Color XAxisColor
		{
			get { return xAxisColor; }
			set { xAxisColor = value; Invalidate(); }
		}

		public Color YAxisColor
		{
			get { return yAxisColor; }
			set { yAxisColor = value; Invalidate(); }
		}

		public int GraphMarginLeft
		{
			get { return graphMarginLeft; }
			set { graphMarginLeft = value; UpdateGraphArea(); }
		}

		public int GraphMarginTop
		{
			get { return graphMarginTop; }
			set { graphMarginTop = value; UpdateGraphArea(); }
		}

		public int GraphMarginRight
		{
			get { return graphMarginRight; }
			set { graphMarginRight = value; UpdateGraphArea(); }
		}

		public int GraphMarginBottom
		{
			get { return graphMarginBottom; }
			set { graphMarginBottom = value; UpdateGraphArea(); }
		}
		#endregion

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateGraphArea();
		}

		private void UpdateGraphArea()
		{
			Size client = ClientSize;
			GraphArea = new Rectangle(graphMarginLeft, graphMarginTop,
				Math.Max(0, client.Width - graphMarginLeft - graphMarginRight),
				Math.Max(0, client.Height - graphMarginTop - graphMarginBottom));
		}

		//------------------------------------------------------------------------------
		// helpers for the graphs that derive from this one

		/// <summary>Writes a value with ValueFormat, or plainly when that is empty.</summary>
		protected string FormatValue(float value)
		{
			if(valueFormat == null || valueFormat.Length == 0)
				return value.ToString();
			return String.Format(valueFormat, value);
		}

		/// <summary>The given colour with the alpha of Transparency.</summary>
		protected Color WithTransparency(Color color)
		{
			return Color.FromArgb(transparency, color);
		}

		/// <summary>Fills the graph area and draws its gridlines.</summary>
		protected void DrawGraphArea(Graphics g)
		{
			using(SolidBrush brush = new SolidBrush(graphAreaColor))
				g.FillRectangle(brush, graphArea);
			using(Pen pen = new Pen(gridlineColor))
			{
				for(int i = 1; i < graduationsY && (gridlines == GridStyles.Horizontal || gridlines == GridStyles.Grid); i++)
				{
					int y = graphArea.Bottom - i * graphArea.Height / graduationsY;
					g.DrawLine(pen, graphArea.Left, y, graphArea.Right, y);
				}
				for(int i = 1; i < graduationsX && (gridlines == GridStyles.Vertical || gridlines == GridStyles.Grid); i++)
				{
					int x = graphArea.Left + i * graphArea.Width / graduationsX;
					g.DrawLine(pen, x, graphArea.Top, x, graphArea.Bottom);
				}
			}
		}

		/// <summary>
		/// Draws the X axis along the bottom and the Y axis along the left edge of the graph area,
		/// each in its colour, with its labels (null for none) spread evenly from the start of
		/// the axis to its end.
		/// </summary>
		protected void DrawAxes(Graphics g, string[] xLabels, string[] yLabels)
		{
			using(Pen pen = new Pen(xAxisColor))
			using(SolidBrush brush = new SolidBrush(xAxisColor))
			{
				g.DrawLine(pen, graphArea.Left, graphArea.Bottom, graphArea.Right, graphArea.Bottom);
				for(int i = 0; xLabels != null && i < xLabels.Length; i++)
				{
					float x = graphArea.Left + (float) i * graphArea.Width / Math.Max(1, xLabels.Length - 1);
					SizeF size = g.MeasureString(xLabels[i], Font);
					g.DrawLine(pen, x, graphArea.Bottom, x, graphArea.Bottom + 3);
					g.DrawString(xLabels[i], Font, brush, x - size.Width / 2, graphArea.Bottom + 3);
				}
			}
			using(Pen pen = new Pen(yAxisColor))
			using(SolidBrush brush = new SolidBrush(yAxisColor))
			{
				g.DrawLine(pen, graphArea.Left, graphArea.Top, graphArea.Left, graphArea.Bottom);
				for(int i = 0; yLabels != null && i < yLabels.Length; i++)
				{
					float y = graphArea.Bottom - (float) i * graphArea.Height / Math.Max(1, yLabels.Length - 1);
					SizeF size = g.MeasureString(yLabels[i], Font);
					g.DrawLine(pen, graphArea.Left - 3, y, graphArea.Left, y);
					g.DrawString(yLabels[i], Font, brush, graphArea.Left - 3 - size.Width, y - size.Height / 2);
				}
			}
		}

		/// <summary>Labels from minimum to maximum at each of the given divisions.</summary>
		protected string[] ScaleLabels(float minimum, float maximum, int divisions)
		{
			string[] labels = new string[divisions + 1];
			for(int i = 0; i <= divisions; i++)
				labels[i] = FormatValue(minimum + i * (maximum - minimum) / divisions);
			return labels;
		}
	}
}
