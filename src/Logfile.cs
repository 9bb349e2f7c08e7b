/*
 * Wraps caller-supplied text in a header holding the program version and a footer holding the path
 * and creation time. It then writes the result to that path and reports success, or any exception,
 * in a message box. WriteLogFile stores both fields and calls WriteInfoProperty, which rewrites
 * property in place, before writing.
 */
using System;

using System.Windows.Forms;
using System.IO;



namespace ExifView
{


	class Logfile
	{
		private string property;
		public string Property {
			get { return property; }
			set { property = value; }
		}

		private string textFilePath;
		public string TextFilePath {
			get { return textFilePath; }
			set { textFilePath = value; }
		}


		public void WriteInfoProperty()
		{
			frm_Main frm_Main = new frm_Main();
			// Drops the last four characters, e.g. C:\x\log.txt gives C:\x\log. A path under four
			// characters throws here, outside the try.
			string info = textFilePath.Substring(0, (textFilePath.Length - 4));
			string temp = "                              ExifView Logfile" + "\n" + " Version:    " + frm_Main.Version + "\n" + "=================================" + "\n";
			frm_Main.Dispose();
			string ending = "=================================" + "\n" + "- Textdatei " + info + " -" + "\n" + " Erstellung: " + DateTime.Now + "\n";
			property = temp + property + ending;
		}


		public void WriteLogFile(string pTextFilePath, string pProperty)
		{
			textFilePath = pTextFilePath;
			property = pProperty;
			//Ruft Methode auf.
			WriteInfoProperty();

			try {

				StreamWriter tb = new StreamWriter(textFilePath);
				tb.Write(property);
				tb.Close();
				MessageBox.Show("Einzelheiten wurden unter folgendem Pfad gespeichert:" + "\n" + textFilePath, "Textdatei erstellt.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}

		}




	}

}
