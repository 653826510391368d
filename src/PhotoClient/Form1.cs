/*
 * Main window of the client, whose handlers all share pbImage as the current picture. Get Image
 * lists and loads a picture from the remote ImageRetriever, and Add Image uploads a local file and
 * shows it. Print sends the current picture's bytes to the print service. Each handler creates its
 * own proxy and disposes it before returning.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PhotoClient.localhost;
using PictureProject;
using System.IO;

namespace PhotoClient
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem mnuGetImage;
		private System.Windows.Forms.MenuItem mnuExit;
		private ScaledPictureBox pbImage;
		private System.Windows.Forms.MenuItem mnuPrint;
		private System.Windows.Forms.MenuItem mnuAddImage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void mnuGetImage_Click(object sender, System.EventArgs e)
		{
			using(PickImage picker = new PickImage())
			{
				picker.ShowDialog(this);
				// PickImage leaves FileName empty on cancel or when nothing was selected, so a zero
				// length means nothing was chosen.
				if (picker.FileName.Length > 0)
				{
					using(ImageRetriever r = new ImageRetriever())
					{
						pbImage.SetImage(r.GetImageByName(picker.FileName));
						// SetImage only stores the bitmap, so the control must be invalidated to
						// repaint at the new scale.
						pbImage.Invalidate();
					}
				}
			}
		}

		private void mnuPrint_Click(object sender, System.EventArgs e)
		{
			using(PickPrintService svc = new PickPrintService())
			{
				svc.ShowDialog(this);
				// The flag stays false unless the user confirmed the one accepted service, for example
				// when the dialog is closed from its frame.
				if (svc.PickedDOTNet)
				{
					byte[] imgData = pbImage.GetImage();
					using(PrintService p = new PrintService())
					{
						p.PrintImage(imgData);
					}
				}
			}
		}

		private void mnuAddImage_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			if (DialogResult.OK == dlg.ShowDialog())
			{
				Stream s = dlg.OpenFile();
				// The buffer is sized from the stream length; the int cast assumes the file is
				// under 2 GB.
				byte[] imgData = new byte[s.Length];
				s.Read(imgData, 0, (int)s.Length);
				s.Close();
				using(ImageRetriever r = new ImageRetriever())
				{
					FileInfo f = new FileInfo(dlg.FileName);
					// Only the bare file name is sent, without its folder. Because imgData is
					// passed by ref, whatever array comes back from the server is what gets
					// displayed.
					r.SaveImage(ref imgData, f.Name);
					pbImage.SetImage(imgData);
					pbImage.Invalidate();
				}
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The scale depends on the control's current size, so a resize must trigger a full
			// repaint.
			this.pbImage.Invalidate();
		}
	}
}
