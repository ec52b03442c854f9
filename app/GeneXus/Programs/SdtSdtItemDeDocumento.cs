/*
 * Carries the numbers that identify one copy of a document (document, holding unit, copy, item,
 * duplicate and accession number), all whole numbers, and writes all six in ToJSON in that order.
 * There is no text value, so initialize has nothing to set and every number starts at 0 from its
 * field default. Three of them are short, so they hold at most 32767; the other three are int.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One copy of a document: document number, holding unit, copy sequence, volume (item), duplicate and accession (tombo) number.
	/// </summary>
	[XmlRoot(ElementName="SdtItemDeDocumento")]
	[XmlType(TypeName="SdtItemDeDocumento" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtItemDeDocumento : GxUserType
	{
		public SdtSdtItemDeDocumento( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtItemDeDocumento( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nrodocumento", gxTv_SdtSdtItemDeDocumento_Nrodocumento);
			AddObjectProperty("Nrounidadedepositaria", gxTv_SdtSdtItemDeDocumento_Nrounidadedepositaria);
			AddObjectProperty("Nroexemplar", gxTv_SdtSdtItemDeDocumento_Nroexemplar);
			AddObjectProperty("Nroitem", gxTv_SdtSdtItemDeDocumento_Nroitem);
			AddObjectProperty("Nroduplicata", gxTv_SdtSdtItemDeDocumento_Nroduplicata);
			AddObjectProperty("Nrotombo", gxTv_SdtSdtItemDeDocumento_Nrotombo);
		}

		public int gxTpr_Nrodocumento
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nrodocumento ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nrodocumento = value;
			}
		}

		/// <summary>
		/// Declared short: a larger int value cannot be assigned without a cast, and a narrowing
		/// cast in unchecked code wraps, for example 40000 becomes -25536.
		/// </summary>
		public short gxTpr_Nrounidadedepositaria
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nrounidadedepositaria ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nrounidadedepositaria = value;
			}
		}

		public short gxTpr_Nroexemplar
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nroexemplar ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nroexemplar = value;
			}
		}

		public int gxTpr_Nroitem
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nroitem ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nroitem = value;
			}
		}

		public short gxTpr_Nroduplicata
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nroduplicata ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nroduplicata = value;
			}
		}

		public int gxTpr_Nrotombo
		{
			get {
				return gxTv_SdtSdtItemDeDocumento_Nrotombo ;
			}
			set {
				gxTv_SdtSdtItemDeDocumento_Nrotombo = value;
			}
		}

		/// <summary>
		/// Nothing to reset, because numeric fields start at 0 on construction; a new object
		/// therefore reports 0 for all six numbers until they are set.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		protected int gxTv_SdtSdtItemDeDocumento_Nrodocumento ;
		protected short gxTv_SdtSdtItemDeDocumento_Nrounidadedepositaria ;
		protected short gxTv_SdtSdtItemDeDocumento_Nroexemplar ;
		protected int gxTv_SdtSdtItemDeDocumento_Nroitem ;
		protected short gxTv_SdtSdtItemDeDocumento_Nroduplicata ;
		protected int gxTv_SdtSdtItemDeDocumento_Nrotombo ;
		protected IGxContext context ;
	}

}
