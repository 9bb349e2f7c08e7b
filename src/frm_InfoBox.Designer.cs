using System;



namespace ExifView
{

	public class frm_InfoBox : System.Windows.Forms.Form
	{

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;

		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Das Bearbeiten ist mit dem Windows Form-Designer möglich.
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.
		internal System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.Label lbl_Date;
		internal System.Windows.Forms.PictureBox pb_PayPal;
		internal System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label lbl_Version;
		internal System.Windows.Forms.LinkLabel link_PB;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.PictureBox pb_daldario;
		internal System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ToolTip tt_InfoBox;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_InfoBox));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lbl_Date = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.pb_PayPal = new System.Windows.Forms.PictureBox();
			this.lbl_Version = new System.Windows.Forms.Label();
			this.link_PB = new System.Windows.Forms.LinkLabel();
			this.Label1 = new System.Windows.Forms.Label();
			this.pb_daldario = new System.Windows.Forms.PictureBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.tt_InfoBox = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pb_PayPal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pb_daldario).BeginInit();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.lbl_Date);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.pb_PayPal);
			this.GroupBox1.Controls.Add(this.lbl_Version);
			this.GroupBox1.Controls.Add(this.link_PB);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.pb_daldario);
			this.GroupBox1.Location = new System.Drawing.Point(12, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(322, 135);
			this.GroupBox1.TabIndex = 16;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Mehr Informationen";
			//
			//lbl_Date
			//
			this.lbl_Date.AutoSize = true;
			this.lbl_Date.Location = new System.Drawing.Point(10, 115);
			this.lbl_Date.Name = "lbl_Date";
			this.lbl_Date.Size = new System.Drawing.Size(38, 13);
			this.lbl_Date.TabIndex = 27;
			this.lbl_Date.Text = "Date";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(9, 77);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(69, 20);
			this.Label2.TabIndex = 10;
			this.Label2.Text = "Version:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//pb_PayPal
			//
			this.pb_PayPal.Image = (System.Drawing.Image)resources.GetObject("pb_PayPal.Image");
			this.pb_PayPal.Location = new System.Drawing.Point(227, 97);
			this.pb_PayPal.Name = "pb_PayPal";
			this.pb_PayPal.Size = new System.Drawing.Size(80, 31);
			this.pb_PayPal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pb_PayPal.TabIndex = 13;
			this.pb_PayPal.TabStop = false;
			this.pb_PayPal.Click += new System.EventHandler(this.pb_PayPal_Click);
			this.pb_PayPal.MouseHover += new System.EventHandler(this.pb_PayPal_MouseHover);
			this.pb_PayPal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_PayPal_MouseMove);
			//
			//lbl_Version
			//
			this.lbl_Version.AutoSize = true;
			this.lbl_Version.Location = new System.Drawing.Point(49, 102);
			this.lbl_Version.Name = "lbl_Version";
			this.lbl_Version.Size = new System.Drawing.Size(31, 13);
			this.lbl_Version.TabIndex = 7;
			this.lbl_Version.Text = "Versi";
			//
			//link_PB
			//
			this.link_PB.AutoSize = true;
			this.link_PB.Location = new System.Drawing.Point(211, 77);
			this.link_PB.Name = "link_PB";
			this.link_PB.Size = new System.Drawing.Size(96, 13);
			this.link_PB.TabIndex = 12;
			this.link_PB.TabStop = true;
			this.link_PB.Text = "via Rechtsklick";
			this.link_PB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_PB_LinkClicked);
			this.link_PB.MouseHover += new System.EventHandler(this.link_PB_MouseHover);
			this.link_PB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.link_PB_MouseMove);
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(10, 102);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(45, 13);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Versión:";
			//
			//pb_daldario
			//
			this.pb_daldario.Image = (System.Drawing.Image)resources.GetObject("pb_daldario.Image");
			this.pb_daldario.Location = new System.Drawing.Point(13, 19);
			this.pb_daldario.Name = "pb_daldario";
			this.pb_daldario.Size = new System.Drawing.Size(294, 50);
			this.pb_daldario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pb_daldario.TabIndex = 9;
			this.pb_daldario.TabStop = false;
			this.pb_daldario.Click += new System.EventHandler(this.pb_daldario_Click);
			this.pb_daldario.MouseHover += new System.EventHandler(this.pb_daldario_MouseHover);
			this.pb_daldario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_daldario_MouseMove);
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(132, 153);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(85, 34);
			this.btnOK.TabIndex = 17;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//frm_InfoBox
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(345, 193);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.GroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_InfoBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "InfoBox";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pb_PayPal).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pb_daldario).EndInit();
			this.ResumeLayout(false);
		}

		private Donate donate = new Donate();

		public frm_InfoBox()
		{
			frm_Main frm_Main = new frm_Main();
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
			// Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
			lbl_Date.Text = frm_Main.Date;
			lbl_Version.Text = frm_Main.Version;
			frm_Main.Dispose();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void pb_PayPal_Click(object sender, EventArgs e)
		{
			donate.SetDonate();
		}

		private void pb_PayPal_MouseHover(object sender, EventArgs e)
		{
			donate.SetMouseCursor();
			this.tt_InfoBox.SetToolTip(this.pb_PayPal, donate.GetDonateString());
		}

		private void pb_PayPal_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			donate.SetMouseCursor();
		}



		private void pb_daldario_Click(object sender, EventArgs e)
		{
			donate.SetDaldaRioUrl();
		}

		private void pb_daldario_MouseHover(object sender, EventArgs e)
		{
			donate.SetMouseCursor();
			this.SetToolTipText();
		}

		private void pb_daldario_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			donate.SetMouseCursor();
		}



		private void link_PB_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			donate.SetDaldaRioUrl();
		}

		private void link_PB_MouseHover(object sender, EventArgs e)
		{
			donate.SetMouseCursor();
			this.SetToolTipText();
		}

		private void link_PB_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			donate.SetMouseCursor();
		}



		private void SetToolTipText()
		{
			this.tt_InfoBox.SetToolTip(this.pb_daldario, "http://www.vendor.example/");
			this.tt_InfoBox.SetToolTip(this.link_PB, "http://www.vendor.example/");
		}
	}
}
