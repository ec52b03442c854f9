/*
 * Wraps one text value, Letra, and writes it in ToJSON under that key; both constructors run
 * initialize, which sets it to the empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One letter (or letter group) of a word.
	/// </summary>
	[XmlRoot(ElementName="SdtLetras")]
	[XmlType(TypeName="SdtLetras" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtLetras : GxUserType
	{
		public SdtSdtLetras( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtLetras( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Letra", gxTv_SdtSdtLetras_Letra);
		}

		/// <summary>
		/// Nothing limits the length, so a single letter and a group of letters are stored alike.
		/// </summary>
		public string gxTpr_Letra
		{
			get {
				return gxTv_SdtSdtLetras_Letra ;
			}
			set {
				gxTv_SdtSdtLetras_Letra = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtLetras_Letra = "";
			return  ;
		}

		protected string gxTv_SdtSdtLetras_Letra ;
		protected IGxContext context ;
	}

}
