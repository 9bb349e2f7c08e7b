/*
 * Reads every property item of an image through System.Drawing and turns each into a text record,
 * collected in Data. The constructor loads the image and looks up each item's id in tagNames,
 * falling back to a hex name. It then asks GetValue to render the item's bytes by its TIFF type.
 * GetValue reads fixed-size numbers from the byte array and turns rationals into decimals through
 * FormatNumber. It uses IsText to show byte and undefined tags as strings when they hold printable
 * text. EditExif.GetBytes calls IsText too, so reading and writing make the same text-or-numbers
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ExifView
{
	/// <summary>
	/// Reads the EXIF tags of an image: one triple "id|description|value|" per tag.
	/// </summary>
	class EXIFextractor
	{
		/// <summary>
		/// Names for IFD0, Exif and GPS tags share one map looked up by id alone. The collection
		/// initializer calls Add, so a repeated key would throw when the class is first used.
		/// </summary>
		private static readonly Dictionary<int, string> tagNames = new Dictionary<int, string> {
			//IFD0
			{ 0x0100, "Image Width" }, { 0x0101, "Image Length" }, { 0x0102, "Bits Per Sample" },
			{ 0x0103, "Compression" }, { 0x0106, "Photometric Interpretation" }, { 0x010E, "Image Description" },
			{ 0x010F, "Make" }, { 0x0110, "Model" }, { 0x0111, "Strip Offsets" }, { 0x0112, "Orientation" },
			{ 0x0115, "Samples Per Pixel" }, { 0x0116, "Rows Per Strip" }, { 0x0117, "Strip Byte Counts" },
			{ 0x011A, "X Resolution" }, { 0x011B, "Y Resolution" }, { 0x011C, "Planar Configuration" },
			{ 0x0128, "Resolution Unit" }, { 0x012D, "Transfer Function" }, { 0x0131, "Software" },
			{ 0x0132, "Date Time" }, { 0x013B, "Artist" }, { 0x013E, "White Point" },
			{ 0x013F, "Primary Chromaticities" }, { 0x0201, "JPEG Interchange Format" },
			{ 0x0202, "JPEG Interchange Format Length" }, { 0x0211, "YCbCr Coefficients" },
			{ 0x0212, "YCbCr Sub Sampling" }, { 0x0213, "YCbCr Positioning" }, { 0x0214, "Reference Black White" },
			{ 0x8298, "Copyright" }, { 0x8769, "Exif IFD Pointer" }, { 0x8825, "GPS Info IFD Pointer" },
			//Exif IFD
			{ 0x829A, "Exposure Time" }, { 0x829D, "F Number" }, { 0x8822, "Exposure Program" },
			{ 0x8824, "Spectral Sensitivity" }, { 0x8827, "ISO Speed Ratings" }, { 0x8828, "OECF" },
			{ 0x8830, "Sensitivity Type" }, { 0x9000, "Exif Version" }, { 0x9003, "Date Time Original" },
			{ 0x9004, "Date Time Digitized" }, { 0x9101, "Components Configuration" },
			{ 0x9102, "Compressed Bits Per Pixel" }, { 0x9201, "Shutter Speed Value" }, { 0x9202, "Aperture Value" },
			{ 0x9203, "Brightness Value" }, { 0x9204, "Exposure Bias Value" }, { 0x9205, "Max Aperture Value" },
			{ 0x9206, "Subject Distance" }, { 0x9207, "Metering Mode" }, { 0x9208, "Light Source" },
			{ 0x9209, "Flash" }, { 0x920A, "Focal Length" }, { 0x9214, "Subject Area" }, { 0x927C, "Maker Note" },
			{ 0x9286, "User Comment" }, { 0x9290, "Sub Sec Time" }, { 0x9291, "Sub Sec Time Original" },
			{ 0x9292, "Sub Sec Time Digitized" }, { 0xA000, "Flashpix Version" }, { 0xA001, "Color Space" },
			{ 0xA002, "Pixel X Dimension" }, { 0xA003, "Pixel Y Dimension" }, { 0xA004, "Related Sound File" },
			{ 0xA005, "Interoperability IFD Pointer" }, { 0xA20B, "Flash Energy" },
			{ 0xA20C, "Spatial Frequency Response" }, { 0xA20E, "Focal Plane X Resolution" },
			{ 0xA20F, "Focal Plane Y Resolution" }, { 0xA210, "Focal Plane Resolution Unit" },
			{ 0xA214, "Subject Location" }, { 0xA215, "Exposure Index" }, { 0xA217, "Sensing Method" },
			{ 0xA300, "File Source" }, { 0xA301, "Scene Type" }, { 0xA302, "CFA Pattern" },
			{ 0xA401, "Custom Rendered" }, { 0xA402, "Exposure Mode" }, { 0xA403, "White Balance" },
			{ 0xA404, "Digital Zoom Ratio" }, { 0xA405, "Focal Length In 35mm Film" },
			{ 0xA406, "Scene Capture Type" }, { 0xA407, "Gain Control" }, { 0xA408, "Contrast" },
			{ 0xA409, "Saturation" }, { 0xA40A, "Sharpness" }, { 0xA40B, "Device Setting Description" },
			{ 0xA40C, "Subject Distance Range" }, { 0xA420, "Image Unique ID" }, { 0xA430, "Camera Owner Name" },
			{ 0xA431, "Body Serial Number" }, { 0xA432, "Lens Specification" }, { 0xA433, "Lens Make" },
			{ 0xA434, "Lens Model" }, { 0xA435, "Lens Serial Number" }, { 0xA500, "Gamma" },
			//GPS IFD
			{ 0x00, "GPS Version ID" }, { 0x01, "GPS North or South Latitude" }, { 0x02, "GPS Latitude" },
			{ 0x03, "GPS East or West Longitude" }, { 0x04, "GPS Longitude" }, { 0x05, "GPS Altitude Ref" },
			{ 0x06, "GPS Altitude" }, { 0x07, "GPS Time Stamp" }, { 0x08, "GPS Satellites" }, { 0x09, "GPS Status" },
			{ 0x0A, "GPS Measure Mode" }, { 0x0B, "GPS DOP" }, { 0x0C, "GPS Speed Ref" }, { 0x0D, "GPS Speed" },
			{ 0x0E, "GPS Track Ref" }, { 0x0F, "GPS Track" }, { 0x10, "GPS Img Direction Ref" },
			{ 0x11, "GPS Img Direction" }, { 0x12, "GPS Map Datum" }, { 0x13, "GPS Dest Latitude Ref" },
			{ 0x14, "GPS Dest Latitude" }, { 0x15, "GPS Dest Longitude Ref" }, { 0x16, "GPS Dest Longitude" },
			{ 0x17, "GPS Dest Bearing Ref" }, { 0x18, "GPS Dest Bearing" }, { 0x19, "GPS Dest Distance Ref" },
			{ 0x1A, "GPS Dest Distance" }, { 0x1B, "GPS Processing Method" }, { 0x1C, "GPS Area Information" },
			{ 0x1D, "GPS Date Stamp" }, { 0x1E, "GPS Differential" }, { 0x1F, "GPS H Positioning Error" }
		};

		/// <summary>
		/// Records "id|description|value|" follow one another with the id in decimal, e.g.
		/// "272|Model|EOS 5D|". Data is set once by the constructor and is empty when the image has
		/// no property items.
		/// </summary>
		public string Data { get; private set; }

		public EXIFextractor(string file)
		{
			StringBuilder data = new StringBuilder();

			//the image is disposed, so the file is free again afterwards
			using (Image image = Image.FromFile(file)) {
				foreach (PropertyItem item in image.PropertyItems) {
					string description;
					if (!tagNames.TryGetValue(item.Id, out description)) {
						// Unknown ids get a four-digit uppercase hex name, so 36880 becomes
						// "0x9010".
						description = "0x" + item.Id.ToString("X4");
					}
					// The id is written in decimal, so Model (0x0110) appears as 272.
					data.Append(item.Id + "|" + description + "|" + GetValue(item) + "|");
				}
			}
			Data = data.ToString();
		}

		/// <summary>
		/// Gets the value of a tag as text. The values are read in Intel (little-endian) order.
		/// </summary>
		private static string GetValue(PropertyItem item)
		{
			// A null Value counts as no bytes, which every branch below turns into an empty
			// string.
			byte[] v = item.Value ?? new byte[0];
			List<string> values = new List<string>();

			switch (item.Type) {
				case 2:
					// The closing NUL of an ASCII tag is trimmed, so "abc\0" shows as "abc".
					return Encoding.UTF8.GetString(v).TrimEnd('\0');
				case 3:
					// Each loop steps by the value size and stops before a trailing partial value,
					// so a 5-byte SHORT array yields two numbers and ignores the last byte.
					for (int i = 0; i + 2 <= v.Length; i += 2) values.Add(BitConverter.ToUInt16(v, i).ToString());
					break;
				case 4:
					for (int i = 0; i + 4 <= v.Length; i += 4) values.Add(BitConverter.ToUInt32(v, i).ToString());
					break;
				case 9:
					for (int i = 0; i + 4 <= v.Length; i += 4) values.Add(BitConverter.ToInt32(v, i).ToString());
					break;
				case 5:
				case 10:
					List<double> numbers = new List<double>();
					for (int i = 0; i + 8 <= v.Length; i += 8) {
						// Each rational is a numerator followed by a denominator, four bytes each.
						// Type 5 reads both unsigned and type 10 signed, and the cast to double
						// keeps the division from being integer division.
						double denominator = item.Type == 5 ? (double)BitConverter.ToUInt32(v, i + 4) : BitConverter.ToInt32(v, i + 4);
						double numerator = item.Type == 5 ? (double)BitConverter.ToUInt32(v, i) : BitConverter.ToInt32(v, i);
						// A zero denominator gives 0 rather than infinity or NaN. For example,
						// 1/250 gives 0.004 and 348/25 gives 13.92.
						numbers.Add(denominator == 0 ? 0 : numerator / denominator);
					}
					//GPS latitude and longitude: degrees, minutes and seconds
					if ((item.Id == 0x02 || item.Id == 0x04) && numbers.Count == 3) {
						// Three rationals under id 2 or 4 print as degrees, minutes and seconds,
						// so 48/1, 8/1 and 1392/100 give 48° 8' 13.92". The check uses the id
						// only.
						return string.Format(CultureInfo.InvariantCulture, "{0}° {1}' {2}\"", numbers.Select(FormatNumber).ToArray());
					}
					values.AddRange(numbers.Select(FormatNumber));
					break;
				default:
					// Byte, undefined and any unlisted type show as text when IsText accepts them;
					// for example, Exif Version bytes read as "0232".
					if (IsText(v)) {
						return Encoding.ASCII.GetString(v).TrimEnd('\0');
					}
					// Otherwise each byte is listed in decimal, so bytes 1, 2, 3, 0 give "1 2 3
					// 0".
					values.AddRange(v.Select(b => b.ToString()));
					break;
			}
			return string.Join(" ", values);
		}

		private static string FormatNumber(double number)
		{
			// Up to six decimals are kept, trailing zeros dropped, with a dot separator in every
			// culture: 1/3 gives "0.333333" and 600/2 gives "300".
			return number.ToString("0.######", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// True where bytes of a BYTE or UNDEFINED tag are printable text, closing NULs aside.
		/// </summary>
		internal static bool IsText(byte[] bytes)
		{
			// Only trailing NULs are ignored; a control byte before them makes the bytes non-text,
			// and empty input gives false.
			string text = Encoding.ASCII.GetString(bytes).TrimEnd('\0');
			return text.Length > 0 && text.All(c => c >= ' ' && c <= '~');
		}
	}
}
