namespace PhotoClient
{
	public partial class PickPrintService
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chooseDotnet = new System.Windows.Forms.PictureBox();
			this.rdoDotnet = new System.Windows.Forms.RadioButton();
			this.chooseKodak = new System.Windows.Forms.PictureBox();
			this.rdoKodak = new System.Windows.Forms.RadioButton();
			this.chooseKinkos = new System.Windows.Forms.PictureBox();
			this.rdoKinkos = new System.Windows.Forms.RadioButton();
			this.btnPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chooseDotnet
			// 
			this.chooseDotnet.Location = new System.Drawing.Point(8, 8);
			this.chooseDotnet.Name = "chooseDotnet";
			this.chooseDotnet.Size = new System.Drawing.Size(64, 48);
			this.chooseDotnet.TabIndex = 0;
			this.chooseDotnet.TabStop = false;
			// 
			// rdoDotnet
			// 
			this.rdoDotnet.Location = new System.Drawing.Point(80, 20);
			this.rdoDotnet.Name = "rdoDotnet";
			this.rdoDotnet.Size = new System.Drawing.Size(200, 24);
			this.rdoDotnet.TabIndex = 1;
			this.rdoDotnet.Text = ".NET Print Service";
			// 
			// chooseKodak
			// 
			this.chooseKodak.Location = new System.Drawing.Point(8, 64);
			this.chooseKodak.Name = "chooseKodak";
			this.chooseKodak.Size = new System.Drawing.Size(64, 48);
			this.chooseKodak.TabIndex = 2;
			this.chooseKodak.TabStop = false;
			// 
			// rdoKodak
			// 
			this.rdoKodak.Location = new System.Drawing.Point(80, 76);
			this.rdoKodak.Name = "rdoKodak";
			this.rdoKodak.Size = new System.Drawing.Size(200, 24);
			this.rdoKodak.TabIndex = 3;
			this.rdoKodak.Text = "Kodak Print Service";
			// 
			// chooseKinkos
			// 
			this.chooseKinkos.Location = new System.Drawing.Point(8, 120);
			this.chooseKinkos.Name = "chooseKinkos";
			this.chooseKinkos.Size = new System.Drawing.Size(64, 48);
			this.chooseKinkos.TabIndex = 4;
			this.chooseKinkos.TabStop = false;
			// 
			// rdoKinkos
			// 
			this.rdoKinkos.Location = new System.Drawing.Point(80, 132);
			this.rdoKinkos.Name = "rdoKinkos";
			this.rdoKinkos.Size = new System.Drawing.Size(200, 24);
			this.rdoKinkos.TabIndex = 5;
			this.rdoKinkos.Text = "Kinko's Print Service";
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(200, 180);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.TabIndex = 6;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// PickPrintService
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 214);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.rdoKinkos);
			this.Controls.Add(this.chooseKinkos);
			this.Controls.Add(this.rdoKodak);
			this.Controls.Add(this.chooseKodak);
			this.Controls.Add(this.rdoDotnet);
			this.Controls.Add(this.chooseDotnet);
			this.Name = "PickPrintService";
			this.Text = "Pick Print Service";
			this.Load += new System.EventHandler(this.PickPrintService_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
