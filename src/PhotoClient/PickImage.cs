/*
 * Dialog for choosing a server picture. On load it asks ImageRetriever for the picture names,
 * fills the list and selects the first entry. OK or a double-click stores the selected name and
 * closes the dialog, while Cancel clears it. The caller reads FileName after ShowDialog, where an
 * empty string means no choice.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PictureProject;

namespace PhotoClient
{
	/// <summary>
	/// Summary description for PickImage.
	/// </summary>
	public partial class PickImage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListBox lstFileNames;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PickImage()
		{
			// Empty by default, so closing the dialog from its frame reads as no choice.
			m_fileName = "";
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

		private void PickImage_Load(object sender, System.EventArgs e)
		{
			// The proxy is disposed in the finally block even when listing fails; the exception
			// still leaves Load.
			ImageRetriever retr = new ImageRetriever();
			try
			{
				string[] filenames = retr.GetImageNames();
				foreach(string name in filenames)
					lstFileNames.Items.Add(name);
				// Preselecting the first name lets OK work without the user clicking an item.
				if (lstFileNames.Items.Count > 0)
					lstFileNames.SelectedIndex = 0;
			}
			finally
			{
				if (retr != null)
					retr.Dispose();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			saveFileName();
		}

		private void saveFileName()
		{
			// With an empty list the name stays as it was, but the dialog still closes.
			if (lstFileNames.SelectedIndex >= 0)
				m_fileName = lstFileNames.Items[lstFileNames.SelectedIndex].ToString();
			this.Close();
		}

		private string m_fileName;
		public string FileName
		{
			get { return m_fileName; }
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			m_fileName = "";
			this.Close();
		}

		private void lstFileNames_DoubleClicked(object sender, EventArgs e)
		{
			saveFileName();
		}
	}
}
