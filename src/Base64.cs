using System;
using System.IO;

namespace ExifView
{
	class Base64
	{
		/// <summary>
		/// Encodes the file to a base64 string.
		/// </summary>
		/// <param name="path">Path of the file.</param>
		/// <returns>The file's bytes as base64 string</returns>
		public string Encode(string path)
		{
			return Convert.ToBase64String(File.ReadAllBytes(path));
		}
	}
}
