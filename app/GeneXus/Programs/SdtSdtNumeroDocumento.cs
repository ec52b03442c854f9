/*
 * Wraps one int document number and writes it under the key Nrodocumento in ToJSON; initialize
 * sets nothing, so a new object holds 0 until the setter runs.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A document number.
	/// </summary>
	[XmlRoot(ElementName="SdtNumeroDocumento")]
	[XmlType(TypeName="SdtNumeroDocumento" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtNumeroDocumento : GxUserType
	{
		public SdtSdtNumeroDocumento( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtNumeroDocumento( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nrodocumento", gxTv_SdtSdtNumeroDocumento_Nrodocumento);
		}

		/// <summary>
		/// As an int it holds up to 2147483647, the same width as the document number in
		/// SdtSdtItemDeDocumento and SdtSdtItemDePesquisa.
		/// </summary>
		public int gxTpr_Nrodocumento
		{
			get {
				return gxTv_SdtSdtNumeroDocumento_Nrodocumento ;
			}
			set {
				gxTv_SdtSdtNumeroDocumento_Nrodocumento = value;
			}
		}

		public void initialize( )
		{
			return  ;
		}

		protected int gxTv_SdtSdtNumeroDocumento_Nrodocumento ;
		protected IGxContext context ;
	}

}
