using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono keeps to one thread at a time here.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	static class Helpers
	{
		/// <summary>A private field of a form, by its name in the form's code.</summary>
		public static T Field<T>(object owner, string name)
		{
			return (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>Runs the message loop for the given time, so timers tick and paints happen.</summary>
		public static void Pump(int milliseconds)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while(watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>What the control paints, as a bitmap of its size.</summary>
		public static Bitmap Paint(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}
	}
}
