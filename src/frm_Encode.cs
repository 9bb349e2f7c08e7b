/*
 * A fixed dialog that shows long text, such as a Base64 string, in a read-only scrolling multiline
 * box. ShowEncodedString fills it and OK closes it.
 */
using System;



namespace ExifView
{

	public class frm_Encode : System.Windows.Forms.Form
	{

		private System.Windows.Forms.TextBox txtEncoded;
		internal System.Windows.Forms.Button btnOK;

		private void InitializeComponent()
		{
			this.txtEncoded = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//txtEncoded
			//
			this.txtEncoded.Location = new System.Drawing.Point(12, 12);
			this.txtEncoded.Multiline = true;
			this.txtEncoded.Name = "txtEncoded";
			this.txtEncoded.ReadOnly = true;
			this.txtEncoded.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtEncoded.Size = new System.Drawing.Size(460, 260);
			this.txtEncoded.TabIndex = 0;
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(200, 280);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(85, 34);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//frm_Encode
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 322);
			this.Controls.Add(this.txtEncoded);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Encode";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Base64 Encoding";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public frm_Encode()
		{
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Shows the encoded string in the textfield.
		/// </summary>
		public void ShowEncodedString(string encodedString)
		{
			txtEncoded.Text = encodedString;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
