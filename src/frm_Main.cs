using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace ExifView
{
    public partial class frm_Main : Form
    {
        Logfile logfile;
        EXIFextractor imageInfos;
        private Donate donate = new Donate();

        #region Getter und Setter
        public struct SingleExifData
        {
            public int exifId;
            public string exifValue;
            public string exifDescription;
        }

        private string version = "1.0";
        private string date = "01.08.2026";
        private string googleMapsNorth;
        private string googleMapsEast;
        private SingleExifData singleExifData;

        public string ImagePath { get; set; }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Property { get; set; }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string TxtValue { get; set; }

        public string GoogleMapsNorth
        {
            get { return googleMapsNorth; }
            set { googleMapsNorth = value; }
        }

        public string GoogleMapsEast
        {
            get { return googleMapsEast; }
            set { googleMapsEast = value; }
        }

        public string CurrImageFileTemp { get; set; }
        public string ImageFileEdit { get; set; }

        #endregion

        public frm_Main()
        {
            InitializeComponent();
        }

        public frm_Main(string[] args)
        {
            InitializeComponent();

            if (args.Length != 0)
            {
                ImagePath = args[0];
                SetPicureData(ImagePath);
                pb_daldario.Visible = false;
                saveLogfileToolStripMenuItem.Enabled = true;
                base64EncodingToolStripMenuItem.Enabled = true;
            }
        }

        #region Picture
        /// <summary>
        /// Opens the picture.
        /// </summary>
        private void OpenPicture()
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Images (*.JPG)|*.jpg";

            DialogResult r = op.ShowDialog();

            if (r == DialogResult.OK)
            {
                ImagePath = op.FileName;
                pb_daldario.Visible = false; 
                SetPicureData(ImagePath);
                saveLogfileToolStripMenuItem.Enabled = true;
                base64EncodingToolStripMenuItem.Enabled = true;
            }
        }

        private void SetPicureData(string imagePath)
        {
            string rndFileExtension = Path.GetRandomFileName();
            rndFileExtension = rndFileExtension.Replace(".", "");

            string path = Path.Combine(Path.GetDirectoryName(imagePath), Path.GetFileNameWithoutExtension(imagePath));     //get path to file

            EditExif edit = new EditExif();
            edit.DeleteTempFiles(CurrImageFileTemp);    //Delete Temp Image File

            //Create new Temp-IMage File with random name
            CurrImageFileTemp = path + "^" + rndFileExtension + "*ŷɯͱ";

            File.Copy(imagePath, CurrImageFileTemp);

            imageInfos = new EXIFextractor(CurrImageFileTemp);

            picBox_Picture.Image?.Dispose();
            picBox_Picture.Image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(imagePath)));
            txtPath.Text = imagePath;

            SetPictureData();
        }

        /// <summary>
        /// Sets the picture data.
        /// </summary>
        private void SetPictureData()
        {
            googleMapsEast = "";
            googleMapsNorth = "";
            TxtValue = "";
            openViaGPSToolStripMenuItem.Enabled = false;

            ListViewItem lvi;
            string[] exifArray = GetExifDataArray();

            listExif.Items.Clear();
            singleExifData = new SingleExifData();

            for (int eId = 2; eId < exifArray.Length; eId = eId + 3)
            {
                singleExifData.exifValue = exifArray[eId];
                singleExifData.exifDescription = exifArray[eId - 1];

                lvi = listExif.Items.Add(singleExifData.exifDescription);
                lvi.SubItems.Add(singleExifData.exifValue);

                if (singleExifData.exifDescription.Contains("GPS Latitude"))
                {
                    openViaGPSToolStripMenuItem.Enabled = true;
                    GoogleMapsNorth = singleExifData.exifValue;
                    googleMapsNorth = googleMapsNorth.Replace("-", "/");
                }
                else if (singleExifData.exifDescription.Contains("GPS Longitude"))
                {
                    openViaGPSToolStripMenuItem.Enabled = true;
                    GoogleMapsEast = singleExifData.exifValue;
                    googleMapsEast = googleMapsEast.Replace("-", "/");
                }

                TxtValue = TxtValue + singleExifData.exifDescription + singleExifData.exifValue + "\r\n";
             }
        }

        /// <summary>
        /// Gets the exif data as array.
        /// </summary>
        /// <returns>A array with the entire exif informations</returns>
        private string[] GetExifDataArray()
        {
            return imageInfos.Data.Split('|');
        }
        #endregion

        #region Save Logfile
        /// <summary>
        /// Saves the exif information to logfile.
        /// </summary>
        private void SaveLogfile()
        {
            try
            {
                logfile = new Logfile();
                logfile.WriteLogFile(ImagePath + ".exif", TxtValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Info Box
        /// <summary>
        /// Shows the infobox.
        /// </summary>
        private void InfoBox()
        {
            frm_InfoBox infoBox = new frm_InfoBox();
            infoBox.ShowDialog();
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the software.
        /// </summary>
        private void UpdateSoftware()
        {
            frm_Update update = new frm_Update(this);
            update.ShowDialog();
        }
        #endregion

        #region Base64 Encoding
        /// <summary>
        /// Encodes the image file to base64 string.
        /// </summary>
        private void EncodeBase64()
        {
            Base64 base64 = new Base64();
            string encodedString = base64.Encode(ImagePath);

            frm_Encode encodeForm = new frm_Encode();
            encodeForm.ShowEncodedString(encodedString);
            encodeForm.ShowDialog();
        }
        #endregion

        #region events of listview Exif
        /// <summary>
        /// if user select and item in the listview the value in to the textfield and open a  dialog
        /// to let the user change the selected value. If return to the main form the exif and value will be written.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listExif_ItemActivate(object sender, EventArgs e)
        {
            int listArrayNumber = listExif.SelectedIndices[0];
            string[] exifArray = GetExifDataArray();

            //get exif informations from selected listview item
            singleExifData.exifId = Convert.ToInt32(exifArray[listArrayNumber * 3]);
            singleExifData.exifDescription = exifArray[(listArrayNumber * 3) + 1];
            singleExifData.exifValue = exifArray[(listArrayNumber * 3) + 2];

            //open dialog for manual edit and get edited value after close dialog
            frm_EditExif editForm = new frm_EditExif();
            editForm.SetTextfieldValue(singleExifData.exifValue);
            editForm.ShowDialog();
            string newValue = editForm.GetValue();

            this.EditExif(newValue);
        }

        /// <summary>
        /// Edits the exif data.
        /// </summary>
        /// <param name="value">Value.</param>
        public void EditExif(string value)
        {
            EditExif editInfo = new EditExif();
            ImageFileEdit = editInfo.EditImage(ImagePath, CurrImageFileTemp, value, singleExifData);
            SetPicureData(ImageFileEdit);
        }
        #endregion events of listview Exif

        #region Events
        /// <summary>
        /// Handles the FormClosing event of the frm_Main control.
        /// deletes the temp image
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (File.Exists(CurrImageFileTemp))
            {
                File.Delete(CurrImageFileTemp);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Open control.
        /// opens the image dialog
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenPicture();
        }

        /// <summary>
        /// Handles the MouseHover event of the btn_Open control.
        /// set the tooltip for the button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_Open_MouseHover(object sender, EventArgs e)
        {
            tt_Main.SetToolTip(btn_Open, "Open Image");
        }

        /// <summary>
        /// Handles the Click event of the saveLogfileToolStripMenuItem control.
        /// save all image exif informations to logfile
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void saveLogfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveLogfile();
        }

        /// <summary>
        /// Handles the Click event of the quitToolStripMenuItem control.
        /// closes the form
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the openViaGPSToolStripMenuItem control.
        /// open link to google maps
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void openViaGPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string launchLink = "http://maps.google.com/maps?q=" + GoogleMapsNorth + "+" + GoogleMapsEast;
            Process.Start(launchLink);
        }

        /// <summary>
        /// Handles the Click event of the infoToolStripMenuItem control.
        /// open the infobox to the info page
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InfoBox();
        }

        /// <summary>
        /// Handles the Click event of the updateToolStripMenuItem control.
        /// open the update site
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateSoftware();
        }

        /// <summary>
        /// Handles the Click event of the base64EncodingToolStripMenuItem control.
        /// Encodes the choosen image to base64 string
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void base64EncodingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EncodeBase64();
        }

        /// <summary>
        /// Handles the Click event of the picboxMainFrameDonate control.
        /// starts the donate site
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void picboxMainFrameDonate_Click(object sender, EventArgs e)
        {
            donate.SetDonate();
        }

        /// <summary>
        /// Handles the MouseHover event of the picboxMainFrameDonate control.
        /// set the tooltip for the donate button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void picboxMainFrameDonate_MouseHover(object sender, EventArgs e)
        {
            donate.SetMouseCursor();
            tt_Main.SetToolTip(picboxMainFrameDonate, donate.GetDonateString());
        }

        /// <summary>
        /// Handles the MouseMove event of the picboxMainFrameDonate control.
        /// mouse cursor has got the pointer icon
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void picboxMainFrameDonate_MouseMove(object sender, MouseEventArgs e)
        {
            donate.SetMouseCursor();
        }
        #endregion
    }
}
