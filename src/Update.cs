/*
 * Fetches the published version string from a fixed URL. When useProxy is false, the WebClient
 * proxy is cleared so the request goes direct.
 */
using System.Net;


namespace ExifView
{
	class Update
	{

		private string versionWebResult;

		public string GetWebVersionNumber(bool useProxy)
		{
			string url = "http://www.vendor.example/downloads/update/ExifView/ExifViewFileVers.txt";
			WebClient client = new WebClient();
			if (useProxy) {
				versionWebResult = client.DownloadString(url);
			} else {
				client.Proxy = null;
				versionWebResult = client.DownloadString(url);
			}
			return versionWebResult;
		}


	}

}
