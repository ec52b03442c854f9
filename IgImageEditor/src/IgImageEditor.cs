/*
 * Loads one image from disk into an in-memory bitmap, reports its size, format, pixel format,
 * resolution and file length, and writes edited copies to output files. Each edit method catches
 * its own exceptions and stores the message in LastErrorDescription instead of throwing, and
 * nothing clears that message, so callers cannot tell success from a stale error by that value
 * alone. Every edit except Format ends in the two-argument Save, which picks the encoder matching
 * the format captured by Open and applies Quality. Open must succeed first; RotateFlip changes the
 * held bitmap in place, so later calls see the rotated image.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml;

namespace IgImageEditor
{
	//IgImageEditor: 
	//Resize(height, width, outputFile)
	//Crop(x, y, height, width, outputFile)
	//RotateFlip(angle, flipX, flipY, outputFile)
	//RoundedCorner(radius, backgroundHexColor, outputFile)
	//Format(format, quality, outputFile)
	//Merge(height, width, backgroundHexColor,images, outputFile)
	public class IgImageEditor
	{
		/// <summary>
		/// Bitmap every edit reads; null before Open, after a failed Open and after Close.
		/// </summary>
		private Bitmap _image;
		private string _lastError = "";
		private EncoderParameters _currentEncParms = new EncoderParameters();
		/// <summary>
		/// Captured by Open; the two-argument Save encodes in this format, so outputs keep the
		/// source format unless Format is used.
		/// </summary>
		private ImageFormat _currentImageFormat;
		/// <summary>
		/// Passed as Encoder.Quality by the two-argument Save only; Format takes its own quality
		/// argument.
		/// </summary>
		private long _quality = 85;			
		private FileInfo _file;
		private string _path;

        public void Open(string path)
        {
            try
            {
				_path = path;
				_file = new FileInfo(path);
				// Building the Bitmap from the loaded bytes rather than the path means the Bitmap
				// does not hold the file open, so the output path may equal the source path; the
				// stream is left undisposed because GDI+ reads from it for the bitmap's lifetime.
				_image = new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
				_currentImageFormat = _image.RawFormat;
            }
            catch (Exception ex)
            {
				// Clearing _image and _file makes isOpen false and the Get* properties return 0 or
				// empty.
				_lastError = ex.Message;
                _image = null;
				_file = null;
            }
        }

        public bool isOpen
        {
            get
            {
                return _image == null ? false : true;
            }
        }

        /// <summary>
        /// _file is not cleared here, so GetSize still reports the last opened file's length after
        /// Close.
        /// </summary>
        public void Close()
        {
            if (_image != null)
                _image.Dispose();
            _image = null;
        }


		/// <summary>
		/// This and the following Get* properties return 0, 0.0 or an empty string when no image is
		/// held instead of throwing.
		/// </summary>
		public int GetHeight
        {
            get
            {
                if (_image != null)
                    return _image.Height;
                else
                    return 0;
            }
        }

        public int GetWidth
        {
            get
            {
                if (_image != null)
                    return _image.Width;
                else
                    return 0;
            }
        }

        public string GetFormat
        {
            get
            {
                if (_image != null)
                    return GetFormatDescription(_image.RawFormat.Guid);
                else
                    return "";
            }
        }

	    public string GetColor
        {
            get
            {
                if (_image != null)
                    return GetColorDescription(_image.PixelFormat);
                else
                    return "";
            }
        }

        public float GetHorizontalResolution
        {
            get
            {
                if (_image != null)
                    return _image.HorizontalResolution;
                else
                    return 0.0f;
            }
        }

        public float GetVerticalResolution
        {
            get
            {
                if (_image != null)
                    return _image.VerticalResolution;
                else
                    return 0.0f;
            }
        }

		/// <summary>
		/// Length of the source file on disk, not of any output written by the edit methods.
		/// </summary>
		public long GetSize
		{
			get
			{
				if (_file != null)
					return _file.Length;
                else
                    return 0;
			}
		}

        public long Quality
        {
            get
            {
                return _quality;
            }

            set
            {
                _quality = value;
            }
        }

        public string LastErrorDescription
        {
            get
            {
                return _lastError;
            }
        }

        /// <summary>
        /// Draws the whole image stretched to exactly width by height, so the aspect ratio is not
        /// kept; for example, 800x600 with height 300 and width 400 halves both sides, while height
        /// 300 and width 800 squashes it vertically. The Graphics is disposed before Save so
        /// drawing is finished when the bitmap is encoded.
        /// </summary>
        public void Resize(int height, int width, string outputFile)
        {
            try
            {
                //--------Resize --------                
                Bitmap newImage = new Bitmap(width, height);
                Graphics gr = Graphics.FromImage(newImage);
                gr.DrawImage(_image, 0, 0, width, height);
                gr.Dispose();

				Save(newImage, outputFile);

            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
            }


        }

        public void Crop(int x, int y, int height, int width, string outputFile)
        {
            try
            {               
                // Rectangle takes width before height, the reverse of this method's parameters; a
                // rectangle reaching outside the image makes Clone throw, which ends up in
                // _lastError.
                Rectangle cloneRect = new Rectangle(x, y, width, height);
                System.Drawing.Bitmap croppedImage = _image.Clone(cloneRect, _image.PixelFormat);
                Save(croppedImage, outputFile);

            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
            }


        }

        /// <summary>
        /// Only the sixteen combinations of angle 0, 90, 180 or 270 with the two flags are mapped;
        /// any other angle, including negatives, keeps RotateNoneFlipNone and the image is saved
        /// unchanged. A vertical flip is expressed as a 180-degree turn plus a horizontal flip, so
        /// angle 0 with both flags becomes Rotate180FlipNone and angle 90 with only flipY becomes
        /// Rotate270FlipX.
        /// </summary>
        public void RotateFlip(int angle, bool flipX, bool flipY, string outputFile)
        {
            try
            {

                RotateFlipType flipType = RotateFlipType.RotateNoneFlipNone;

                if (angle == 0 && flipX == false && flipY == false)
                    flipType = RotateFlipType.RotateNoneFlipNone;

                else if (angle == 0 && flipX == true && flipY == false)
                    flipType = RotateFlipType.RotateNoneFlipX;

                else if (angle == 0 && flipX == false && flipY == true)
                    flipType = RotateFlipType.Rotate180FlipX;

                else if (angle == 0 && flipX == true && flipY == true)
                    flipType = RotateFlipType.Rotate180FlipNone;

                else if (angle == 90 && flipX == false && flipY == false)
                    flipType = RotateFlipType.Rotate90FlipNone;

                else if (angle == 90 && flipX == true && flipY == false)
                    flipType = RotateFlipType.Rotate90FlipX;

                else if (angle == 90 && flipX == false && flipY == true)
                    flipType = RotateFlipType.Rotate270FlipX;

                else if (angle == 90 && flipX == true && flipY == true)
                    flipType = RotateFlipType.Rotate270FlipNone;

                else if (angle == 180 && flipX == false && flipY == false)
                    flipType = RotateFlipType.Rotate180FlipNone;

                else if (angle == 180 && flipX == true && flipY == false)
                    flipType = RotateFlipType.Rotate180FlipX;

                else if (angle == 180 && flipX == false && flipY == true)
                    flipType = RotateFlipType.RotateNoneFlipX;

                else if (angle == 180 && flipX == true && flipY == true)
                    flipType = RotateFlipType.RotateNoneFlipNone;

                else if (angle == 270 && flipX == false && flipY == false)
                    flipType = RotateFlipType.Rotate270FlipNone;

                else if (angle == 270 && flipX == true && flipY == false)
                    flipType = RotateFlipType.Rotate270FlipX;

                else if (angle == 270 && flipX == false && flipY == true)
                    flipType = RotateFlipType.Rotate90FlipX;

                else if (angle == 270 && flipX == true && flipY == true)
                    flipType = RotateFlipType.Rotate90FlipNone;

                // In place: a second call compounds on the first, and after a 90 or 270 turn
                // GetWidth and GetHeight swap.
                _image.RotateFlip(flipType);
				Save(_image, outputFile);


            }
            catch (Exception ex)
            {
                _lastError = ex.Message;

            }

        }


		/// <summary>
		/// Copies the image onto a same-size bitmap, then paints background-coloured lines over the
		/// area outside a quarter circle of the given radius in each of the four corners. A radius
		/// below 2 makes the loop run zero times, so the copy is saved unchanged.
		/// </summary>
		public void RoundedCorner(int radius, string backgroundHexColor, string outputFile)
        {
            try
            {
                Bitmap tmpImage = new Bitmap(_image.Width, _image.Height);
                Graphics gr = Graphics.FromImage(tmpImage);

				// An empty hex string gives Color.Transparent, so the corners are cleared rather
				// than filled.
				Pen backgroundPen = new Pen(GetColorFromHex(backgroundHexColor));

                int r2 = radius * radius;
                int cx = radius * 2;
                int cy = radius * 2 - 1;
                int bx = -2 * radius;
                int by = bx * -1;
                int bSqr = bx * bx;


                // SourceCopy makes the pen replace pixels instead of blending, which is what lets
                // a transparent colour actually erase corner pixels.
                gr.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gr.DrawImage(_image, 0, 0, _image.Width, _image.Height);


                // The expression reduces to Y1 = (2r - 1) - round(r + sqrt(r^2 - (i - r)^2)): one
                // pixel above where column i meets the circle centred at (r, r). With r = 10: i =
                // 0 gives 9, i = 2 gives 3 and i = 4 gives 1. Only columns 0 to r/2 - 1 are
                // walked; the second line of each pair paints the matching rows, covering the rest
                // of the corner by symmetry.
                for (int i = 0; i < radius / 2; i++)
                {
                    //Formula of circle is (x - radius) ^ 2 + (y - radius) ^ 2 = radius ^ 2...

                    int Y1 = (int)Math.Round((by + Math.Sqrt(bSqr - 4 * (i * i - cx * i + r2))) / 2);
                    Y1 = cy - Y1;

                    gr.DrawLine(backgroundPen, i, 0, i, Y1);
                    gr.DrawLine(backgroundPen, 0, i, Y1, i);

                    // The other three corners mirror the same lengths using Width - 1 and Height -
                    // 1 as the far edges.
                    gr.DrawLine(backgroundPen, _image.Width - 1 - i, 0, _image.Width - 1 - i, Y1);
                    gr.DrawLine(backgroundPen, _image.Width - 1, i, (_image.Width - 1) - Y1, i);

                    gr.DrawLine(backgroundPen, _image.Width - 1 - i, _image.Height - 1, _image.Width - 1 - i, (_image.Height - 1) - Y1);
                    gr.DrawLine(backgroundPen, _image.Width - 1, _image.Height - 1 - i, (_image.Width - 1) - Y1, _image.Height - 1 - i);

                    gr.DrawLine(backgroundPen, i, _image.Height - 1, i, (_image.Height - 1) - Y1);
                    gr.DrawLine(backgroundPen, 0, _image.Height - 1 - i, Y1, _image.Height - 1 - i);
                }

                Save(tmpImage, outputFile);

            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
            }


        }

        /// <summary>
        /// Re-encodes the image into the chosen format with the given quality. Matching is
        /// case-sensitive and anything other than "JPG", "GIF" or "PNG", such as "jpg", falls to
        /// JPEG. _currentImageFormat is not changed, so later edits still save in the opened file's
        /// format.
        /// </summary>
        public void Format(string format, long quality, string outputFile)
        {
            try
            {
                Bitmap tmpImage = new Bitmap(_image, _image.Width, _image.Height);
				ImageCodecInfo info;

				switch(format)
				{
					case "JPG":
						info = GetEncoderInfo("image/jpeg");
						break;
					case "GIF":
						info = GetEncoderInfo("image/gif");
						break;
					case "PNG":
						info = GetEncoderInfo("image/png");
						break;
					default:
						info = GetEncoderInfo("image/jpeg");
						break;
				}

				Save(tmpImage,info,quality, outputFile);


            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
            }


        }



		/// <summary>
		/// Composes images on a new width by height canvas; an empty backgroundHexColor leaves the
		/// canvas unfilled. Save uses the format captured by Open, so this needs a previously
		/// opened image even though it never reads _image.
		/// </summary>
		public void Merge(int height, int width, string backgroundHexColor, string images, string outputFile)
        {
            try
            {
               Bitmap tmpImage = new Bitmap(width, height);
               Graphics gr = Graphics.FromImage(tmpImage);
							
				XmlDocument doc = new XmlDocument();
				// With no resolver, external DTDs or entities referenced by the XML are not
				// fetched.
				doc.XmlResolver = null;

				if(backgroundHexColor!="")
					gr.Clear(GetColorFromHex(backgroundHexColor));

					doc.LoadXml(images);

				// Every IgImageEditorMergeData element anywhere in the document is used, in
				// document order, so later images paint over earlier ones; each element needs
				// path, x and y children, only the first of each is read, and a missing one or a
				// non-integer coordinate throws and stops the merge.
				XmlNodeList mergeEntries = doc.GetElementsByTagName("IgImageEditorMergeData"); 

					Bitmap img;	
					string path;
					int x;
					int y;
					foreach(XmlElement e in mergeEntries)
					{
						path = e.GetElementsByTagName("path")[0].InnerText;
						x = int.Parse(e.GetElementsByTagName("x")[0].InnerText);
						y = int.Parse(e.GetElementsByTagName("y")[0].InnerText);

						img = new Bitmap(path);

						// Passing the size explicitly draws at pixel size regardless of the
						// source's DPI; parts falling outside the canvas are clipped.
						gr.DrawImage(img,x, y,img.Width, img.Height);

						img.Dispose();

					}


				Save(tmpImage, outputFile);

            }
            catch (Exception ex)
            {
                _lastError = ex.Message; 
            }


        }

		/// <summary>
		/// Names the format by comparing its Guid with the well-known ImageFormat values; anything
		/// else is "Unknown".
		/// </summary>
		private string GetFormatDescription(Guid guid)
		{
			ImageFormat result = new ImageFormat(guid);
			string description = "";

			if (result.Guid == ImageFormat.Jpeg.Guid)
				description = "JPEG";

			else if (result.Guid == ImageFormat.Png.Guid)
				description = "PNG";

			else if (result.Guid == ImageFormat.Gif.Guid)
				description = "GIF";

			else if (result.Guid == ImageFormat.Bmp.Guid)
				description = "BMP";

			else if (result.Guid == ImageFormat.Emf.Guid)
				description = "EMF";

			else if (result.Guid == ImageFormat.Tiff.Guid)
				description = "TIFF";

			else if (result.Guid == ImageFormat.Wmf.Guid)
				description = "WMF";

			else if (result.Guid == ImageFormat.Icon.Guid)
				description = "ICON";

			else if (result.Guid == ImageFormat.Exif.Guid)
				description = "EXIF";

			else if (result.Guid == ImageFormat.MemoryBmp.Guid)
				description = "MemoryBmp";

			else 
				description = "Unknown";

			return description;
		}

		/// <summary>
		/// Pixel formats not listed, and combinations that equal none of the cases, give an empty
		/// string.
		/// </summary>
		private string GetColorDescription(PixelFormat format)
		{
			string description = "";

			switch(format)
			{
				case PixelFormat.Alpha:
					description = "Alpha";
					break;
				case PixelFormat.Canonical:
					description = "Canonical";
					break;
				case PixelFormat.DontCare:
					description = "DontCare";
					break;
				case PixelFormat.Extended:
					description = "Extended";
					break;
				case PixelFormat.Format16bppArgb1555:
					description = "16 bpp (ARGB 1555)";
					break;
				case PixelFormat.Format16bppGrayScale:
					description = "16 bpp (GrayScale)";
					break;
				case PixelFormat.Format16bppRgb555:
					description = "16 bpp (RGB555)";
					break;
				case PixelFormat.Format16bppRgb565:
					description = "16 bpp (RGB565)";
					break;
				case PixelFormat.Format1bppIndexed:
					description = "1 bpp (Indexed)";
					break;
				case PixelFormat.Format24bppRgb:
					description = "24 bpp (RGB)";
					break;
				case PixelFormat.Format32bppArgb:
					description = "32 bpp (ARGB)";
					break;
				case PixelFormat.Format32bppPArgb:
					description = "32 bpp (PARGB)";
					break;
				case PixelFormat.Format32bppRgb:
					description = "32 bpp (RGB)";
					break;
				case PixelFormat.Format48bppRgb:
					description = "48 bpp (RGB)";
					break;
				case PixelFormat.Format4bppIndexed:
					description = "4 bpp (Indexed)";
					break;
				case PixelFormat.Format64bppArgb:
					description = "64 bpp (ARGB)";
					break;
				case PixelFormat.Format64bppPArgb:
					description = "64 bpp (PARGB)";
					break;
				case PixelFormat.Format8bppIndexed:
					description = "8 bpp (Indexed)";
					break;
				case PixelFormat.Gdi:
					description = "Gdi";
					break;
				case PixelFormat.Indexed:
					description = "Indexed";
					break;
				case PixelFormat.Max:
					description = "Max";
					break;
				case PixelFormat.PAlpha:
					description = "PAlpha";
					break;
				default:
					break;

			}

			return description;
		}


		/// <summary>
		/// Linear search of the installed encoders; null when no encoder has the MIME type, and
		/// that null is passed on to Save.
		/// </summary>
		private ImageCodecInfo GetEncoderInfo(string mimeType)
		{
			ImageCodecInfo[] encoders;
			encoders = ImageCodecInfo.GetImageEncoders();
			for (int j = 0; j < encoders.Length; ++j)
			{
				if (encoders[j].MimeType == 
					mimeType)
					return encoders[j];
			}
			return null;
		}



		/// <summary>
		/// Matches the raw format Guid captured by Open against each encoder's FormatID; formats
		/// with no installed encoder yield null.
		/// </summary>
		private ImageCodecInfo GetEncoderInfo(Guid guid)
		{
			ImageCodecInfo[] encoders;
			encoders = ImageCodecInfo.GetImageEncoders();
			for (int j = 0; j < encoders.Length; ++j)
			{
				if (encoders[j].FormatID == 
					guid)
					return encoders[j];
			}
			return null;
		}

		/// <summary>
		/// Strips every '#' and reads the first six characters as RRGGBB; extra characters are
		/// ignored, fewer than six throw, and alpha is always 255. For example, "#FF8000" gives
		/// (255, 128, 0).
		/// </summary>
		private Color GetColorFromHex(string hexColor)
		{
			Color color = new Color();

			hexColor = hexColor.Replace("#","");
			if(hexColor == "")
			{
				color = Color.Transparent;
			}
			else
			{	
				int r = int.Parse(hexColor.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
				int g = int.Parse(hexColor.Substring(2,2),System.Globalization.NumberStyles.HexNumber);
				int b = int.Parse(hexColor.Substring(4,2),System.Globalization.NumberStyles.HexNumber);

				color = Color.FromArgb(r,g,b);
			}

			return color;
		}

		private void Save(Bitmap image, string outputFile)
        {
			ImageCodecInfo info = GetEncoderInfo(_currentImageFormat.Guid);
			Save(image,info,_quality,outputFile);
        }

		/// <summary>
		/// Builds a one-entry parameter list carrying only Quality and writes the bitmap to
		/// outputFile with the given codec.
		/// </summary>
		private void Save(Bitmap image,ImageCodecInfo codec, long quality, string outputFile)
        {
			EncoderParameters encParms = new EncoderParameters(1);
			encParms.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);


			image.Save(outputFile,codec,encParms );       
        }

	}
}
