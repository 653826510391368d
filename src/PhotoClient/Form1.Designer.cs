namespace PhotoClient
{
	public partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuGetImage = new System.Windows.Forms.MenuItem();
			this.mnuAddImage = new System.Windows.Forms.MenuItem();
			this.mnuPrint = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.pbImage = new PhotoClient.ScaledPictureBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuGetImage,
																					  this.mnuAddImage,
																					  this.mnuPrint,
																					  this.menuItem3,
																					  this.mnuExit});
			this.menuItem1.Text = "&File";
			// 
			// mnuGetImage
			// 
			this.mnuGetImage.Index = 0;
			this.mnuGetImage.Text = "Get Image";
			this.mnuGetImage.Click += new System.EventHandler(this.mnuGetImage_Click);
			// 
			// mnuAddImage
			// 
			this.mnuAddImage.Index = 1;
			this.mnuAddImage.Text = "Add Image";
			this.mnuAddImage.Click += new System.EventHandler(this.mnuAddImage_Click);
			// 
			// mnuPrint
			// 
			this.mnuPrint.Index = 2;
			this.mnuPrint.Text = "Print";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 4;
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// pbImage
			// 
			this.pbImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbImage.Location = new System.Drawing.Point(0, 0);
			this.pbImage.Name = "pbImage";
			this.pbImage.Size = new System.Drawing.Size(492, 366);
			this.pbImage.TabIndex = 0;
			this.pbImage.TabStop = false;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(492, 366);
			this.Controls.Add(this.pbImage);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "Photo Client";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
