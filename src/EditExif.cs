using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ExifView
{
	/// <summary>
	/// Writes EXIF values into a copy of the image, at the byte level: the image data stays as it is.
	/// </summary>
	class EditExif
	{
		//size of one value of each TIFF type (1 BYTE, 2 ASCII, 3 SHORT, 4 LONG, 5 RATIONAL, ... 10 SRATIONAL)
		private static readonly int[] typeSizes = { 0, 1, 1, 2, 4, 8, 1, 1, 2, 4, 8 };

		/// <summary>
		/// Deletes the temp image file.
		/// </summary>
		/// <param name="file">Path of the temp file.</param>
		public void DeleteTempFiles(string file)
		{
			if (File.Exists(file)) {
				File.Delete(file);
			}
		}

		/// <summary>
		/// Writes the value into the exif tag of the temp image and saves the result beside the image.
		/// </summary>
		/// <returns>The path of the edited image</returns>
		public string EditImage(string imagePath, string tempImagePath, string value, frm_Main.SingleExifData exifData)
		{
			List<byte> jpeg = new List<byte>(File.ReadAllBytes(tempImagePath));

			//find the APP1 "Exif" segment
			int segment = 2;
			while (!(jpeg[segment + 1] == 0xE1 && Encoding.ASCII.GetString(jpeg.GetRange(segment + 4, 4).ToArray()) == "Exif")) {
				segment = SegmentEnd(jpeg, segment);
			}
			int tiff = segment + 10;

			int entry = FindEntry(jpeg, tiff, tiff + ReadUInt32(jpeg, tiff + 4), exifData.exifId);
			if (entry < 0) {
				throw new ArgumentException("Exif tag " + exifData.exifId + " not found in " + imagePath);
			}

			int type = ReadUInt16(jpeg, entry + 2);
			int oldSize = ReadUInt32(jpeg, entry + 4) * typeSizes[type];
			int valueOffset = oldSize <= 4 ? entry + 8 : tiff + ReadUInt32(jpeg, entry + 8);
			byte[] bytes = GetBytes(type, value, jpeg.GetRange(valueOffset, oldSize).ToArray());

			Write(jpeg, entry + 4, BitConverter.GetBytes(bytes.Length / typeSizes[type]));
			if (bytes.Length <= 4) {
				Write(jpeg, entry + 8, bytes.Concat(new byte[4 - bytes.Length]).ToArray());
			} else if (bytes.Length <= oldSize) {
				Write(jpeg, valueOffset, bytes);
			} else {
				//append the value at the end of the exif data, on a word boundary
				int segmentEnd = SegmentEnd(jpeg, segment);
				int pad = (segmentEnd - tiff) % 2;
				jpeg.InsertRange(segmentEnd, new byte[pad].Concat(bytes));
				Write(jpeg, entry + 8, BitConverter.GetBytes(segmentEnd + pad - tiff));
				int segmentLength = segmentEnd + pad + bytes.Length - segment - 2;
				jpeg[segment + 2] = (byte)(segmentLength >> 8);
				jpeg[segment + 3] = (byte)segmentLength;
			}

			string editPath = Path.Combine(Path.GetDirectoryName(imagePath), Path.GetFileNameWithoutExtension(imagePath) + "_edit" + Path.GetExtension(imagePath));
			File.WriteAllBytes(editPath, jpeg.ToArray());
			return editPath;
		}

		/// <summary>
		/// Finds the entry of the tag in the IFD, or in its Exif and GPS sub-IFDs.
		/// </summary>
		/// <returns>The position of the 12 byte entry, -1 if there is none</returns>
		private static int FindEntry(List<byte> jpeg, int tiff, int ifd, int exifId)
		{
			int count = ReadUInt16(jpeg, ifd);
			for (int i = 0; i < count; i++) {
				int entry = ifd + 2 + i * 12;
				int tag = ReadUInt16(jpeg, entry);
				if (tag == exifId) {
					return entry;
				}
				if (tag == 0x8769 || tag == 0x8825) {
					int found = FindEntry(jpeg, tiff, tiff + ReadUInt32(jpeg, entry + 8), exifId);
					if (found >= 0) {
						return found;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Gets the bytes of the value in the tag's type, from the text as EXIFextractor shows it.
		/// </summary>
		private static byte[] GetBytes(int type, string value, byte[] oldBytes)
		{
			if (type == 2) {
				return Encoding.UTF8.GetBytes(value + "\0");
			}
			if ((type == 1 || type == 7) && EXIFextractor.IsText(oldBytes)) {
				return Encoding.ASCII.GetBytes(value);
			}

			List<byte> bytes = new List<byte>();
			foreach (Match number in Regex.Matches(value, @"-?\d+(\.\d+)?")) {
				switch (type) {
					case 3:
						bytes.AddRange(BitConverter.GetBytes(ushort.Parse(number.Value)));
						break;
					case 4:
						bytes.AddRange(BitConverter.GetBytes(uint.Parse(number.Value)));
						break;
					case 9:
						bytes.AddRange(BitConverter.GetBytes(int.Parse(number.Value)));
						break;
					case 5:
					case 10:
						//decimal number as rational: 13.92 is 1392/100
						long numerator = long.Parse(number.Value.Replace(".", ""));
						int denominator = (int)Math.Pow(10, Math.Max(0, number.Groups[1].Length - 1));
						bytes.AddRange(BitConverter.GetBytes((uint)numerator));
						bytes.AddRange(BitConverter.GetBytes(denominator));
						break;
					default:
						bytes.Add(byte.Parse(number.Value));
						break;
				}
			}
			return bytes.ToArray();
		}

		/// <summary>
		/// Gets the position after the JPEG segment: its marker, then its length in big-endian order.
		/// </summary>
		private static int SegmentEnd(List<byte> jpeg, int segment)
		{
			return segment + 2 + (jpeg[segment + 2] << 8 | jpeg[segment + 3]);
		}

		private static int ReadUInt16(List<byte> jpeg, int position)
		{
			return jpeg[position] | jpeg[position + 1] << 8;
		}

		private static int ReadUInt32(List<byte> jpeg, int position)
		{
			return ReadUInt16(jpeg, position) | ReadUInt16(jpeg, position + 2) << 16;
		}

		private static void Write(List<byte> jpeg, int position, byte[] bytes)
		{
			for (int i = 0; i < bytes.Length; i++) {
				jpeg[position + i] = bytes[i];
			}
		}
	}
}
