/*
 * Dialog offering three print services through radio buttons. Only the first service is accepted.
 * Choosing it and pressing Print sets the flag and closes the dialog, while any other choice shows
 * a message and leaves the dialog open. The caller reads PickedDOTNet after ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PhotoClient
{
	/// <summary>
	/// Summary description for PickPrintService.
	/// </summary>
	public partial class PickPrintService : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox chooseDotnet;
		private System.Windows.Forms.RadioButton rdoDotnet;
		private System.Windows.Forms.PictureBox chooseKodak;
		private System.Windows.Forms.RadioButton rdoKodak;
		private System.Windows.Forms.PictureBox chooseKinkos;
		private System.Windows.Forms.RadioButton rdoKinkos;
		private System.Windows.Forms.Button btnPrint;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PickPrintService()
		{
			// False by default, so closing the dialog from its frame means nothing is printed.
			m_pickedDotNET = false;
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

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// This forces pending repaints to finish before the dialog closes or a modal message
			// box takes over.
			this.Update();
			if (rdoDotnet.Checked)
			{
				m_pickedDotNET = true;
				this.Close();
			}
			else
			{
				// The dialog stays open, so the user can pick again.
				MessageBox.Show(this, "This service is not available.", "Unavailable", MessageBoxButtons.OK);
			}
		}

		private bool m_pickedDotNET;
		public bool PickedDOTNet
		{
			get { return m_pickedDotNET;}
		}

		private void PickPrintService_Load(object sender, System.EventArgs e)
		{
			// Selecting this service on load makes Print succeed unless the user picks another
			// service.
			rdoDotnet.Checked = true;
		}
	}
}
