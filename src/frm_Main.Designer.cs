namespace ExifView
{
    partial class frm_Main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
            this.picBox_Picture = new System.Windows.Forms.PictureBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.openFileDialog_Picture = new System.Windows.Forms.OpenFileDialog();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.tt_Main = new System.Windows.Forms.ToolTip(this.components);
            this.listExif = new System.Windows.Forms.ListView();
            this.columnDesc = new System.Windows.Forms.ColumnHeader();
            this.columnValue = new System.Windows.Forms.ColumnHeader();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.base64EncodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLogfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.googleMapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openViaGPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pb_daldario = new System.Windows.Forms.PictureBox();
            this.picboxMainFrameDonate = new System.Windows.Forms.PictureBox();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_daldario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMainFrameDonate)).BeginInit();
            this.SuspendLayout();
            // 
            // picBox_Picture
            // 
            this.picBox_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_Picture.Location = new System.Drawing.Point(12, 65);
            this.picBox_Picture.Name = "picBox_Picture";
            this.picBox_Picture.Size = new System.Drawing.Size(305, 284);
            this.picBox_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox_Picture.TabIndex = 0;
            this.picBox_Picture.TabStop = false;
            // 
            // btn_Open
            // 
            this.btn_Open.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Open.Location = new System.Drawing.Point(548, 34);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(80, 25);
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "Open";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            this.btn_Open.MouseHover += new System.EventHandler(this.btn_Open_MouseHover);
            // 
            // openFileDialog_Picture
            // 
            this.openFileDialog_Picture.FileName = "openFileDialog1";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile.Location = new System.Drawing.Point(9, 38);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(33, 16);
            this.lblFile.TabIndex = 12;
            this.lblFile.Text = "Path";
            // 
            // txtPath
            // 
            this.txtPath.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtPath.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.Location = new System.Drawing.Point(44, 35);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(498, 22);
            this.txtPath.TabIndex = 13;
            // 
            // listExif
            // 
            this.listExif.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDesc,
            this.columnValue});
            this.listExif.FullRowSelect = true;
            this.listExif.GridLines = true;
            this.listExif.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listExif.Location = new System.Drawing.Point(323, 65);
            this.listExif.MultiSelect = false;
            this.listExif.Name = "listExif";
            this.listExif.Size = new System.Drawing.Size(305, 284);
            this.listExif.TabIndex = 18;
            this.listExif.UseCompatibleStateImageBehavior = false;
            this.listExif.View = System.Windows.Forms.View.Details;
            this.listExif.ItemActivate += new System.EventHandler(this.listExif_ItemActivate);
            // 
            // columnDesc
            // 
            this.columnDesc.Text = "Description";
            this.columnDesc.Width = 132;
            // 
            // columnValue
            // 
            this.columnValue.Text = "Value";
            this.columnValue.Width = 150;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.googleMapsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStripMain.Size = new System.Drawing.Size(637, 24);
            this.menuStripMain.TabIndex = 19;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.base64EncodingToolStripMenuItem,
            this.saveLogfileToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // base64EncodingToolStripMenuItem
            // 
            this.base64EncodingToolStripMenuItem.Enabled = false;
            this.base64EncodingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("base64EncodingToolStripMenuItem.Image")));
            this.base64EncodingToolStripMenuItem.Name = "base64EncodingToolStripMenuItem";
            this.base64EncodingToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.base64EncodingToolStripMenuItem.Text = "Base64 Encoding";
            this.base64EncodingToolStripMenuItem.Click += new System.EventHandler(this.base64EncodingToolStripMenuItem_Click);
            // 
            // saveLogfileToolStripMenuItem
            // 
            this.saveLogfileToolStripMenuItem.Enabled = false;
            this.saveLogfileToolStripMenuItem.Image = global::ExifView.Properties.Resources.Actions_document_save_icon;
            this.saveLogfileToolStripMenuItem.Name = "saveLogfileToolStripMenuItem";
            this.saveLogfileToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveLogfileToolStripMenuItem.Text = "Save Logfile";
            this.saveLogfileToolStripMenuItem.Click += new System.EventHandler(this.saveLogfileToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Image = global::ExifView.Properties.Resources.Actions_window_close_icon;
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // googleMapsToolStripMenuItem
            // 
            this.googleMapsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openViaGPSToolStripMenuItem});
            this.googleMapsToolStripMenuItem.Name = "googleMapsToolStripMenuItem";
            this.googleMapsToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.googleMapsToolStripMenuItem.Text = "Google Maps";
            // 
            // openViaGPSToolStripMenuItem
            // 
            this.openViaGPSToolStripMenuItem.Enabled = false;
            this.openViaGPSToolStripMenuItem.Image = global::ExifView.Properties.Resources.social_google_box_icon;
            this.openViaGPSToolStripMenuItem.Name = "openViaGPSToolStripMenuItem";
            this.openViaGPSToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.openViaGPSToolStripMenuItem.Text = "Open via GPS";
            this.openViaGPSToolStripMenuItem.Click += new System.EventHandler(this.openViaGPSToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Image = global::ExifView.Properties.Resources.info_icon;
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::ExifView.Properties.Resources.update_icon;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // pb_daldario
            // 
            this.pb_daldario.Image = ((System.Drawing.Image)(resources.GetObject("pb_daldario.Image")));
            this.pb_daldario.Location = new System.Drawing.Point(17, 295);
            this.pb_daldario.Name = "pb_daldario";
            this.pb_daldario.Size = new System.Drawing.Size(294, 50);
            this.pb_daldario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_daldario.TabIndex = 17;
            this.pb_daldario.TabStop = false;
            // 
            // picboxMainFrameDonate
            // 
            this.picboxMainFrameDonate.Image = ((System.Drawing.Image)(resources.GetObject("picboxMainFrameDonate.Image")));
            this.picboxMainFrameDonate.Location = new System.Drawing.Point(548, 0);
            this.picboxMainFrameDonate.Name = "picboxMainFrameDonate";
            this.picboxMainFrameDonate.Size = new System.Drawing.Size(80, 31);
            this.picboxMainFrameDonate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxMainFrameDonate.TabIndex = 21;
            this.picboxMainFrameDonate.TabStop = false;
            this.picboxMainFrameDonate.Click += new System.EventHandler(this.picboxMainFrameDonate_Click);
            this.picboxMainFrameDonate.MouseHover += new System.EventHandler(this.picboxMainFrameDonate_MouseHover);
            this.picboxMainFrameDonate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picboxMainFrameDonate_MouseMove);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 358);
            this.Controls.Add(this.picboxMainFrameDonate);
            this.Controls.Add(this.listExif);
            this.Controls.Add(this.pb_daldario);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.picBox_Picture);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Main";
            this.Text = "ExifView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_daldario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMainFrameDonate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picBox_Picture;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Picture;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.ToolTip tt_Main;
        internal System.Windows.Forms.PictureBox pb_daldario;
        private System.Windows.Forms.ListView listExif;
        private System.Windows.Forms.ColumnHeader columnDesc;
        private System.Windows.Forms.ColumnHeader columnValue;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLogfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem googleMapsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openViaGPSToolStripMenuItem;
        internal System.Windows.Forms.PictureBox picboxMainFrameDonate;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem base64EncodingToolStripMenuItem;
    }
}
