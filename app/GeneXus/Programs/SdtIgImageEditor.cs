using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The image editor as the programs see it: open an image, read its format and size, write a
	/// resized copy, and read the last error. The work is done by the IgImageEditor library.
	/// </summary>
	public class SdtIgImageEditor
	{
		public SdtIgImageEditor( IGxContext context )
		{
			this.context = context;
		}

		public void open( string path )
		{
			editor.Open( path);
		}

		/// <summary>
		/// Writes the open image, scaled to height by width, to outputFile.
		/// </summary>
		public void resize( int height ,
							int width ,
							string outputFile )
		{
			editor.Resize( height, width, outputFile);
		}

		public string gxTpr_Getformat
		{
			get {
				return editor.GetFormat ;
			}
		}

		public int gxTpr_Getwidth
		{
			get {
				return editor.GetWidth ;
			}
		}

		public int gxTpr_Getheight
		{
			get {
				return editor.GetHeight ;
			}
		}

		public string gxTpr_Lasterrordescription
		{
			get {
				return editor.LastErrorDescription ;
			}
		}

		private IGxContext context ;
		private IgImageEditor.IgImageEditor editor = new IgImageEditor.IgImageEditor() ;
	}

}
