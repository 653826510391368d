/*
 * Checks the windows without the server: the menu layout, repainting at a new scale after a
 * resize, Exit ending its own message loop, and the print dialog accepting only its first service.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PhotoClient.Tests
{
	public class WindowTests
	{
		[Fact]
		public void StartShowsTheFileMenuAndAResizeRepaintsAtTheNewScale()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				MenuItem file = form.Menu.MenuItems[0];
				Assert.Equal("&File", file.Text);
				Assert.Equal(new[] { "Get Image", "Add Image", "Print", "-", "Exit" },
					file.MenuItems.Cast<MenuItem>().Select(m => m.Text));

				ScaledPictureBox pb = UI.Picture(form);
				pb.SetImage(UI.Png(200, 100, Color.Red));
				int paintedWidth = 0;
				pb.Paint += delegate { paintedWidth = pb.Width; };
				form.ClientSize = new Size(300, 300);
				// Polls for at most 20 × 50 ms, pumping messages so the repaint queued by the
				// resize can run.
				for (int i = 0; i < 20 && paintedWidth != 300; i++)
				{
					Thread.Sleep(50);
					Application.DoEvents();
				}
				Assert.Equal(300, paintedWidth);

				// Drawn as large as fits with its proportions: here the width limits it.
				int height = 100 * pb.Width / 200;
				// For example, 200×100 in a 300-wide box gives height 150, shorter than the box.
				Assert.True(height < pb.Height);
				using (Bitmap shot = new Bitmap(pb.Width, pb.Height))
				{
					pb.DrawToBitmap(shot, new Rectangle(0, 0, pb.Width, pb.Height));
					Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(pb.Width - 4, height - 4).ToArgb());
					// The pixel just inside the image's bottom-right corner is red; just below the
					// image is not.
					Assert.NotEqual(Color.Red.ToArgb(), shot.GetPixel(4, height + 4).ToArgb());
				}
			}
		}

		[Fact]
		public void ExitClosesTheMainWindow()
		{
			// On a thread of its own, as Main runs it, so the quit it posts ends only that loop.
			Form1 form = null;
			Thread ui = new Thread(() =>
			{
				form = new Form1();
				form.Shown += delegate { UI.Menu(form, "Exit").PerformClick(); };
				Application.Run(form);
			});
			// Windows Forms needs a single-threaded apartment; Join returns false if Exit has not
			// ended the loop within 10 s.
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			Assert.True(ui.Join(10000));
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void PrintDialogAcceptsTheFirstServiceAndRefusesTheOthers()
		{
			using (PickPrintService accepted = new PickPrintService())
			{
				UI.WhenOpen(f => f == accepted, f => UI.Find<Button>(f, "btnPrint").PerformClick());
				accepted.ShowDialog();
				Assert.True(accepted.PickedDOTNet);
			}
			using (PickPrintService refused = new PickPrintService())
			{
				string message = null;
				bool stayedOpen = false;
				UI.WhenOpen(f => f == refused, f =>
				{
					UI.Find<RadioButton>(f, "rdoKodak").Checked = true;
					// Registered before the click so it catches the message box, whose text is
					// read from a private field by reflection.
					UI.WhenOpen(m => m.Text == "Unavailable", m =>
					{
						message = (string)m.GetType().GetField("msgbox_text",
							BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
						m.Close();
					});
					UI.Find<Button>(f, "btnPrint").PerformClick();
					// Read after the message box returns: the refused dialog is still shown, so
					// the test closes it to end ShowDialog.
					stayedOpen = f.Visible;
					f.Close();
				});
				refused.ShowDialog();
				Assert.Equal("This service is not available.", message);
				Assert.True(stayedOpen);
				Assert.False(refused.PickedDOTNet);
			}
		}
	}
}
