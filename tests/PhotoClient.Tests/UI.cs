using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The tests drive real windows, which share one display and one set of open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoClient.Tests
{
	static class UI
	{
		// Acts once on the first visible open form that matches, from a timer that keeps running
		// inside the modal loop of whatever dialog the caller's next click opens.
		public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f.Visible && match(f))
					{
						timer.Dispose();
						act(f);
						return;
					}
			};
			timer.Start();
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control child in All(c))
					yield return child;
			}
		}

		public static MenuItem Menu(Form1 form, string text)
		{
			foreach (MenuItem item in form.Menu.MenuItems[0].MenuItems)
				if (item.Text == text)
					return item;
			throw new ArgumentException(text);
		}

		public static ScaledPictureBox Picture(Form1 form)
		{
			return (ScaledPictureBox)form.Controls[0];
		}

		public static byte[] Png(int width, int height, Color color)
		{
			using (Bitmap bmp = new Bitmap(width, height))
			using (MemoryStream stm = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(bmp))
					g.Clear(color);
				bmp.Save(stm, ImageFormat.Png);
				return stm.ToArray();
			}
		}

		public static Size SizeOf(byte[] picture)
		{
			using (Bitmap bmp = new Bitmap(new MemoryStream(picture)))
				return bmp.Size;
		}
	}
}
