using System;



namespace ExifView
{

	public class frm_Update : System.Windows.Forms.Form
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
		private System.Windows.Forms.ProgressBar progressBar;
		internal System.Windows.Forms.Button cmdUpdate;
		internal System.Windows.Forms.Button cmdCheck;
		public System.Windows.Forms.Label lblUpdate;
		private System.Windows.Forms.GroupBox groupBoxUpdate;
		public System.Windows.Forms.CheckBox checkBoxProxy;

		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Das Bearbeiten ist mit dem Windows Form-Designer möglich.
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Update));
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.cmdCheck = new System.Windows.Forms.Button();
			this.lblUpdate = new System.Windows.Forms.Label();
			this.groupBoxUpdate = new System.Windows.Forms.GroupBox();
			this.checkBoxProxy = new System.Windows.Forms.CheckBox();
			this.groupBoxUpdate.SuspendLayout();
			this.SuspendLayout();
			//
			//progressBar
			//
			this.progressBar.Location = new System.Drawing.Point(9, 79);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(134, 10);
			this.progressBar.TabIndex = 11;
			//
			//cmdUpdate
			//
			this.cmdUpdate.Location = new System.Drawing.Point(159, 50);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(68, 23);
			this.cmdUpdate.TabIndex = 10;
			this.cmdUpdate.Text = "Update...";
			this.cmdUpdate.UseVisualStyleBackColor = true;
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			//
			//cmdCheck
			//
			this.cmdCheck.Location = new System.Drawing.Point(159, 21);
			this.cmdCheck.Name = "cmdCheck";
			this.cmdCheck.Size = new System.Drawing.Size(68, 23);
			this.cmdCheck.TabIndex = 9;
			this.cmdCheck.Text = "&Check...";
			this.cmdCheck.UseVisualStyleBackColor = true;
			this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);
			//
			//lblUpdate
			//
			this.lblUpdate.AutoSize = true;
			this.lblUpdate.Location = new System.Drawing.Point(6, 26);
			this.lblUpdate.Name = "lblUpdate";
			this.lblUpdate.Size = new System.Drawing.Size(89, 13);
			this.lblUpdate.TabIndex = 8;
			this.lblUpdate.Text = "Status des Updates";
			//
			//groupBoxUpdate
			//
			this.groupBoxUpdate.Controls.Add(this.checkBoxProxy);
			this.groupBoxUpdate.Controls.Add(this.progressBar);
			this.groupBoxUpdate.Controls.Add(this.lblUpdate);
			this.groupBoxUpdate.Controls.Add(this.cmdUpdate);
			this.groupBoxUpdate.Controls.Add(this.cmdCheck);
			this.groupBoxUpdate.Location = new System.Drawing.Point(12, 12);
			this.groupBoxUpdate.Name = "groupBoxUpdate";
			this.groupBoxUpdate.Size = new System.Drawing.Size(237, 98);
			this.groupBoxUpdate.TabIndex = 12;
			this.groupBoxUpdate.TabStop = false;
			this.groupBoxUpdate.Text = "Update-Informationen";
			//
			//checkBoxProxy
			//
			this.checkBoxProxy.AutoSize = true;
			this.checkBoxProxy.Location = new System.Drawing.Point(159, 79);
			this.checkBoxProxy.Name = "checkBoxProxy";
			this.checkBoxProxy.Size = new System.Drawing.Size(74, 17);
			this.checkBoxProxy.TabIndex = 12;
			this.checkBoxProxy.Text = "direkt (Std)";
			this.checkBoxProxy.UseVisualStyleBackColor = true;
			//
			//frm_Update
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(261, 122);
			this.Controls.Add(this.groupBoxUpdate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Update";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update Info";
			this.groupBoxUpdate.ResumeLayout(false);
			this.groupBoxUpdate.PerformLayout();
			this.ResumeLayout(false);
		}

		//Mein Code

		frm_Main hauptformular;
		private string versionWebResult;

		public frm_Update(frm_Main haupt)
		{
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
			//Deklarationen
			hauptformular = haupt;
			cmdUpdate.Visible = false;
		}

		private void cmdCheck_Click(object sender, System.EventArgs e)
		{
			bool useProxy = checkBoxProxy.Checked;
			Update update = new Update();
			versionWebResult = update.GetWebVersionNumber(useProxy);
			CompareVersions();
		}

		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("https://www.vendor.example/products/exifview/ExifView-Setup-de.exe");
		}

		private void SetProgressbar()
		{
			progressBar.Value = 0;
			progressBar.Minimum = 0;
			progressBar.Maximum = 100;
			progressBar.Step = 20;
			for (int i = 0; i <= 100; i++) {
				progressBar.Value = 100;
			}
		}

		private void CompareVersions()
		{
			try {
				string currentVersion = hauptformular.Version;
				string webVersion = versionWebResult;
				SetProgressbar();
				if (progressBar.Maximum == 100) {
					if (webVersion == "") {
						lblUpdate.Text = null;
						cmdUpdate.Visible = false;
					} else if (Convert.ToDecimal(webVersion, System.Globalization.CultureInfo.InvariantCulture) > Convert.ToDecimal(currentVersion, System.Globalization.CultureInfo.InvariantCulture)) {
						lblUpdate.Text = "Neue Version " + webVersion + " vorhanden." + currentVersion;
						cmdUpdate.Visible = true;
					} else {
						lblUpdate.Text = "Kein Update vorhanden.";
						cmdUpdate.Visible = false;
					}
				}
			} catch (Exception) {
				lblUpdate.Text = "Kein Update vorhanden.";
				cmdUpdate.Visible = false;
			}
		}

	}
}
