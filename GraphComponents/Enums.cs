namespace GraphComponents
{
	/// <summary>
	/// Direction in which a bar grows: Horizontal from left to right, Vertical from bottom to top.
	/// </summary>
	public enum Orientation
	{
		Horizontal,
		Vertical
	}

	/// <summary>
	/// Where the value of a bar is written.
	/// </summary>
	public enum TextAlignment
	{
		None,
		BarValueCenter,
		AbsoluteCenter,
		Smart
	}

	/// <summary>
	/// Where the value scale of a bar graph is drawn: along one long edge, the other, or down the middle.
	/// </summary>
	public enum Graduation
	{
		None,
		BarValueEdge1,
		BarValueEdge2,
		BarValueCenter2
	}

	/// <summary>
	/// Gridlines of the graph area: Horizontal at the Y divisions, Vertical at the X divisions, Grid both.
	/// </summary>
	public enum GridStyles
	{
		None,
		Horizontal,
		Vertical,
		Grid
	}

	/// <summary>
	/// How the time axis of a plotter is labelled: Standard writes the elapsed time as hh:mm:ss.
	/// </summary>
	public enum TimeAxisStyle
	{
		Standard
	}
}
