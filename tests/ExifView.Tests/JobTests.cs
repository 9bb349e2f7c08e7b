/*
 * Drives the real main window in-process. Each test copies an image into a fresh temp folder,
 * starts frm_Main with it as Program would, and works the form through its menu items, list rows
 * and modal dialogs. It then checks what the window shows and what files it writes. Modal dialogs
 * block the calling test, so WithDialog polls for them with a WinForms timer that runs inside the
 * dialog's own message loop. Parallel runs are disabled for the assembly; the update test, for
 * one, changes the process-wide default web proxy.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExifView.Tests
{
	/// <summary>
	/// Each job of the main window, through the menus and the list as a user reaches them.
	/// </summary>
	public class JobTests : IDisposable
	{
		/// <summary>
		/// A random name per test instance gives each test its own folder. Dispose deletes it
		/// together with the _edit copies and logs written there.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private frm_Main form;

		public JobTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			// This relies on Open having been called, which every test here does.
			form.Close();
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// Starts the main window as Program does, on a copy of the test image, if one is named.
		/// </summary>
		private void Open(string image)
		{
			string[] args = new string[0];
			if (image != null) {
				// The copy is always named photo.jpg, and the tests build the expected edit and
				// log paths from that name.
				args = new[] { Path.Combine(folder, "photo.jpg") };
				File.Copy(image, args[0]);
			}
			form = new frm_Main(args);
			form.Show();
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			// The search covers all nested controls; a missing name throws
			// IndexOutOfRangeException and fails the test.
			return (T)root.Controls.Find(name, true)[0];
		}

		private ListViewItem Row(string description)
		{
			// Finds the first row whose first column equals the description; its value is in
			// SubItems[1].
			return Find<ListView>(form, "listExif").Items.Cast<ListViewItem>().First(i => i.Text == description);
		}

		private ToolStripItem Menu(string menu, string item)
		{
			// Single throws when the menu or item text matches zero or several entries.
			ToolStripMenuItem top = form.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().Single(m => m.Text == menu);
			return top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item);
		}

		/// <summary>
		/// Runs open, which shows a modal dialog; a timer hands the dialog to handle, then closes it.
		/// </summary>
		private static void WithDialog(Action open, Action<Form> handle)
		{
			Exception error = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) => {
				// The last open modal form is the dialog just shown. Until it appears the tick
				// does nothing and the timer keeps polling.
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null) {
					return;
				}
				// Stopping first keeps a later tick from handling the same dialog again while
				// handle runs.
				timer.Stop();
				try {
					handle(dialog);
				} catch (Exception ex) {
					// An exception thrown from the tick would surface inside the dialog's message
					// loop, so it is kept and rethrown after open returns.
					error = ex;
				}
				// Closing even after a failure lets the modal call inside open return.
				dialog.Close();
			};
			timer.Start();
			// This call blocks until the dialog closes; the ticks run inside its modal loop on
			// this thread.
			open();
			timer.Dispose();
			if (error != null) {
				throw error;
			}
		}

		[Fact]
		public void OpenImage_ListsExifTagsAndGps()
		{
			Open("gps.jpg");

			Assert.Equal(form.ImagePath, Find<TextBox>(form, "txtPath").Text);
			Assert.Equal("Canon", Row("Make").SubItems[1].Text);
			Assert.Equal("2020:05:17 14:30:00", Row("Date Time Original").SubItems[1].Text);
			Assert.Equal("0.004", Row("Exposure Time").SubItems[1].Text);
			Assert.Equal("200", Row("ISO Speed Ratings").SubItems[1].Text);
			Assert.Equal("0232", Row("Exif Version").SubItems[1].Text);
			// Components Configuration bytes are not printable, so they come out as decimal
			// numbers.
			Assert.Equal("1 2 3 0", Row("Components Configuration").SubItems[1].Text);
			Assert.True(Menu("Google Maps", "Open via GPS").Enabled);
			// The three GPS rationals are formatted as degrees, minutes and seconds.
			Assert.Equal("48° 8' 13.92\"", form.GoogleMapsNorth);
			Assert.Equal("11° 34' 31.8\"", form.GoogleMapsEast);
		}

		[Fact]
		public void OpenImageWithoutGps_LeavesOpenViaGpsDisabledAndNamesUnknownTagsInHex()
		{
			Open("nogps.jpg");

			Assert.Equal("EOS 5D", Row("Model").SubItems[1].Text);
			// A tag with no name in the table is listed by its hex id.
			Assert.Equal("+02:00", Row("0x9010").SubItems[1].Text);
			Assert.False(Menu("Google Maps", "Open via GPS").Enabled);
		}

		private void Edit(string description, string value)
		{
			ListView list = Find<ListView>(form, "listExif");
			Row(description).Selected = true;
			// ItemActivate is raised through the protected OnItemActivate, as activating the
			// selected row would.
			MethodInfo activate = typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance);
			WithDialog(() => activate.Invoke(list, new object[] { EventArgs.Empty }), dialog => {
				Find<TextBox>(dialog, "txtValue").Text = value;
				((frm_EditExif)dialog).btnOK.PerformClick();
			});
		}

		/// <summary>
		/// Skips the start marker, a 16-byte APP0 and the APP1 segment whose length sits at bytes
		/// 22 and 23. The offset holds only for files laid out that way.
		/// </summary>
		private static byte[] ImageData(byte[] jpeg)
		{
			//what follows APP0 and the APP1 exif segment
			return jpeg.Skip(22 + (jpeg[22] << 8 | jpeg[23])).ToArray();
		}

		[Fact]
		public void EditExif_WritesTheValuesIntoANewFile()
		{
			Open("gps.jpg");
			byte[] original = File.ReadAllBytes(form.ImagePath);

			// A value longer than the stored one makes the editor append it at the end of the Exif
			// data.
			Edit("Model", "EOS 5D Mark IV, a longer name");
			// 300.5 is written as the rational 3005/10 and reads back as 300.5.
			Edit("X Resolution", "300.5");
			Edit("ISO Speed Ratings", "400");
			Edit("GPS Latitude", "52° 31' 12.5\"");

			Assert.Equal(Path.Combine(folder, "photo_edit.jpg"), form.ImageFileEdit);
			Assert.Equal("EOS 5D Mark IV, a longer name", Row("Model").SubItems[1].Text);
			string data = new EXIFextractor(form.ImageFileEdit).Data;
			Assert.Contains("272|Model|EOS 5D Mark IV, a longer name|", data);
			Assert.Contains("282|X Resolution|300.5|", data);
			Assert.Contains("34855|ISO Speed Ratings|400|", data);
			Assert.Contains("2|GPS Latitude|52° 31' 12.5\"|", data);
			Assert.Contains("271|Make|Canon|", data);
			Assert.Contains("36867|Date Time Original|2020:05:17 14:30:00|", data);
			Assert.Contains("4|GPS Longitude|11° 34' 31.8\"|", data);
			// Only metadata changed: the bytes after the Exif segment match the original, and the
			// opened file itself is untouched.
			Assert.Equal(ImageData(original), ImageData(File.ReadAllBytes(form.ImageFileEdit)));
			Assert.Equal(original, File.ReadAllBytes(form.ImagePath));
		}

		[Fact]
		public void Base64Encoding_ShowsTheImageFileEncoded()
		{
			Open("gps.jpg");
			string text = null;

			WithDialog(() => Menu("File", "Base64 Encoding").PerformClick(), dialog => text = Find<TextBox>(dialog, "txtEncoded").Text);

			Assert.Equal(File.ReadAllBytes(form.ImagePath), Convert.FromBase64String(text));
		}

		[Fact]
		public void SaveLogfile_WritesHeaderExifLinesAndFooter()
		{
			Open("gps.jpg");
			string caption = null;

			// The dialog handed over here is the message box shown after saving.
			WithDialog(() => Menu("File", "Save Logfile").PerformClick(), dialog => caption = dialog.Text);

			Assert.Equal("Textdatei erstellt.", caption);
			string log = File.ReadAllText(form.ImagePath + ".exif");
			// The header lines end in \n while each tag line ends in \r\n.
			Assert.StartsWith("                              ExifView Logfile\n Version:    1.0\n", log);
			Assert.Contains("MakeCanon\r\n", log);
			Assert.Contains("GPS Latitude48° 8' 13.92\"\r\n", log);
			Assert.Contains("=================================\n- Textdatei " + form.ImagePath, log);
		}

		[Fact]
		public void InfoBox_ShowsVersionAndDate()
		{
			Open(null);
			string version = null, date = null;

			WithDialog(() => Menu("Help", "Info").PerformClick(), dialog => {
				version = Find<Label>(dialog, "lbl_Version").Text;
				date = Find<Label>(dialog, "lbl_Date").Text;
			});

			Assert.Equal("1.0", version);
			Assert.Equal("01.08.2026", date);
		}

		[Theory]
		[InlineData("2.0", "Neue Version 2.0 vorhanden.", true)]
		[InlineData("1.0", "Kein Update vorhanden.", false)]
		public void UpdateCheck_ThroughTheProxy_ComparesTheServersVersion(string webVersion, string status, bool updateButton)
		{
			// The local server maps a request path onto this relative path under the folder, so
			// this file answers the version request.
			string versionFile = Path.Combine(folder, "downloads/update/ExifView/ExifViewFileVers.txt");
			Directory.CreateDirectory(Path.GetDirectoryName(versionFile));
			File.WriteAllText(versionFile, webVersion);
			// Port 0 lets the system pick a free port, which is read back through Port.
			UpdateServer.Server server = new UpdateServer.Server(0, folder);
			server.Start();
			// WebRequest calls that use the default proxy now reach the local server, which also
			// answers proxy-form request lines.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
			Open(null);
			string text = null;
			bool visible = false;

			WithDialog(() => Menu("Help", "Update").PerformClick(), dialog => {
				Find<CheckBox>(dialog, "checkBoxProxy").Checked = true;
				((frm_Update)dialog).cmdCheck.PerformClick();
				text = ((frm_Update)dialog).lblUpdate.Text;
				visible = ((frm_Update)dialog).cmdUpdate.Visible;
			});

			// With server version 2.0 the dialog should report the new version and show the update
			// button; with 1.0 it should report no update and keep the button hidden.
			Assert.StartsWith(status, text);
			Assert.Equal(updateButton, visible);
		}
	}
}
