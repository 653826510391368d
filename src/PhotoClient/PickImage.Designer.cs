namespace PhotoClient
{
	public partial class PickImage
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstFileNames = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstFileNames
			// 
			this.lstFileNames.Location = new System.Drawing.Point(8, 8);
			this.lstFileNames.Name = "lstFileNames";
			this.lstFileNames.Size = new System.Drawing.Size(276, 212);
			this.lstFileNames.TabIndex = 0;
			this.lstFileNames.DoubleClick += new System.EventHandler(this.lstFileNames_DoubleClicked);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(128, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(208, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// PickImage
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstFileNames);
			this.Name = "PickImage";
			this.Text = "Pick Image";
			this.Load += new System.EventHandler(this.PickImage_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
