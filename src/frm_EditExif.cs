/*
 * A small fixed dialog with one text box and an OK button. The caller fills the box with
 * SetTextfieldValue, shows the dialog, and reads the text back with GetValue after OK closes it.
 */
using System;



namespace ExifView
{

	public class frm_EditExif : System.Windows.Forms.Form
	{

		private System.Windows.Forms.TextBox txtValue;
		internal System.Windows.Forms.Button btnOK;

		private void InitializeComponent()
		{
			this.txtValue = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//txtValue
			//
			this.txtValue.Location = new System.Drawing.Point(12, 12);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(260, 20);
			this.txtValue.TabIndex = 0;
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(100, 40);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(85, 34);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//frm_EditExif
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 82);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_EditExif";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Exif";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public frm_EditExif()
		{
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Sets the value of the textfield.
		/// </summary>
		public void SetTextfieldValue(string value)
		{
			txtValue.Text = value;
		}

		/// <summary>
		/// Gets the value of the textfield.
		/// </summary>
		public string GetValue()
		{
			return txtValue.Text;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
