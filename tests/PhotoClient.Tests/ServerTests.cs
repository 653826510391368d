/*
 * Starts the PictureProject.exe server once for the whole class and drives Form1's File menu
 * against it. Each test registers a UI.WhenOpen callback before the menu click, because the click
 * blocks inside the dialog's modal loop until that callback closes the dialog. Results are checked
 * through the files in the server's folders. Pictures are told apart by pixel size, since each
 * picture is made at a different size.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PhotoClient.Tests
{
	// The stand-ins of stubs/ as their own process, over a temporary pictures folder holding two
	// pictures and an empty prints folder.
	public sealed class Servers : IDisposable
	{
		/// <summary>
		/// Root is a new temporary folder for each fixture, and Dispose deletes it with everything
		/// in it.
		/// </summary>
		public readonly string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		public string Pictures { get { return Path.Combine(Root, "pictures"); } }
		public string Prints { get { return Path.Combine(Root, "prints"); } }
		private readonly Process m_process;

		public Servers()
		{
			Directory.CreateDirectory(Pictures);
			Directory.CreateDirectory(Prints);
			File.WriteAllBytes(Path.Combine(Pictures, "blue.png"), UI.Png(40, 30, Color.Blue));
			File.WriteAllBytes(Path.Combine(Pictures, "green.png"), UI.Png(60, 20, Color.Green));
			// Finds the server's build folder by swapping the test path segment for "stubs" in
			// this assembly's base directory, so both outputs must sit at matching paths.
			string stubs = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "PhotoClient.Tests"), "stubs");
			ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\"",
				Path.Combine(stubs, "PictureProject.exe"), Pictures, Prints));
			// Redirecting output requires UseShellExecute false; the ReadLine below then blocks
			// until the server prints its one line.
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			m_process = Process.Start(start);
			// The stand-in says when it listens.
			m_process.StandardOutput.ReadLine();
		}

		public void Dispose()
		{
			// WaitForExit lets the process let go of port 80 and the folder before the delete.
			m_process.Kill();
			m_process.WaitForExit();
			Directory.Delete(Root, true);
		}
	}

	/// <summary>
	/// All tests here share one Servers, so added.png from the upload test may already be listed;
	/// the listing check reads the folder when it asserts.
	/// </summary>
	public class ServerTests : IClassFixture<Servers>
	{
		private readonly Servers m_servers;

		public ServerTests(Servers servers)
		{
			m_servers = servers;
		}

		/// <summary>
		/// Decodes only the size of the image the picture box holds.
		/// </summary>
		private static Size Shown(Form1 form)
		{
			return UI.SizeOf(UI.Picture(form).GetImage());
		}

		private Size Stored(string name)
		{
			return UI.SizeOf(File.ReadAllBytes(Path.Combine(m_servers.Pictures, name)));
		}

		[Fact]
		public void GetImageLoadsThePickedPictureAndCancelLoadsNothing()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				string picked = null;
				string[] listed = null;
				UI.WhenOpen(f => f is PickImage, f =>
				{
					ListBox list = UI.Find<ListBox>(f, "lstFileNames");
					listed = list.Items.Cast<string>().ToArray();
					// Not the preselected first entry.
					list.SelectedIndex = 1;
					picked = (string)list.SelectedItem;
					UI.Find<Button>(f, "btnOK").PerformClick();
				});
				UI.Menu(form, "Get Image").PerformClick();
				Assert.Equal(Directory.GetFiles(m_servers.Pictures).Select(Path.GetFileName).OrderBy(n => n),
					listed.OrderBy(n => n));
				Assert.Equal(Stored(picked), Shown(form));

				// Cancel must leave the previously loaded picture on show.
				UI.WhenOpen(f => f is PickImage, f => UI.Find<Button>(f, "btnCancel").PerformClick());
				UI.Menu(form, "Get Image").PerformClick();
				Assert.Equal(Stored(picked), Shown(form));

				// A double-click takes the preselected first entry.
				UI.WhenOpen(f => f is PickImage, f => typeof(Control).GetMethod("OnDoubleClick",
					BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UI.Find<ListBox>(f, "lstFileNames"), new object[] { EventArgs.Empty }));
				UI.Menu(form, "Get Image").PerformClick();
				Assert.Equal(Stored(listed[0]), Shown(form));
			}
		}

		[Fact]
		public void AddImageUploadsTheFileUnderItsBareNameAndShowsIt()
		{
			string local = Path.Combine(m_servers.Root, "added.png");
			File.WriteAllBytes(local, UI.Png(30, 50, Color.Yellow));
			using (Form1 form = new Form1())
			{
				form.Show();
				// The open-file dialog is taken to be any visible form other than the main one.
				UI.WhenOpen(f => f != form, f =>
				{
					// The open dialog's file-name box, and its Open button.
					UI.All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = local;
					UI.All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
				});
				UI.Menu(form, "Add Image").PerformClick();
				// The copy on the server is named by the bare file name, not the local full path.
				Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(Path.Combine(m_servers.Pictures, "added.png")));
				Assert.Equal(new Size(30, 50), Shown(form));
			}
		}

		[Fact]
		public void PrintSendsTheShownPictureToThePrintService()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// Sets the image directly, without the server, and the print dialog is accepted
				// with its default service.
				UI.Picture(form).SetImage(UI.Png(70, 40, Color.Purple));
				UI.WhenOpen(f => f is PickPrintService, f => UI.Find<Button>(f, "btnPrint").PerformClick());
				UI.Menu(form, "Print").PerformClick();
				string[] prints = Directory.GetFiles(m_servers.Prints);
				Assert.Single(prints);
				Assert.Equal(new Size(70, 40), UI.SizeOf(File.ReadAllBytes(prints[0])));
			}
		}
	}
}
