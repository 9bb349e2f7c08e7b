using System.Diagnostics;
using System.Windows.Forms;

namespace ExifView
{
	class Donate
	{
		private string daldaRioUrl = "http://www.vendor.example/";

		/// <summary>
		/// Opens the donate page.
		/// </summary>
		public void SetDonate()
		{
			Process.Start(daldaRioUrl + "spenden/");
		}

		/// <summary>
		/// Opens the vendor's home page.
		/// </summary>
		public void SetDaldaRioUrl()
		{
			Process.Start(daldaRioUrl);
		}

		/// <summary>
		/// Shows the hand cursor over the links.
		/// </summary>
		public void SetMouseCursor()
		{
			Cursor.Current = Cursors.Hand;
		}

		/// <summary>
		/// Gets the tooltip text of the donate pictures.
		/// </summary>
		public string GetDonateString()
		{
			return "Spenden via PayPal";
		}
	}
}
