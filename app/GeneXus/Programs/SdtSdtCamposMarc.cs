/*
 * Holds one MARC subfield occurrence as six plain values. Each value is read and written through a
 * property whose setter stores it and then calls SetDirty with the property's element name. ToJSON
 * copies all six into the JSON object in declaration order. Both constructors run initialize, so
 * the four strings begin empty and the two shorts begin at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One subfield occurrence of a MARC record: field tag, subfield code, the field sequence and
	/// repetition it sits in, its text and a key to sort by (tag then subfield).
	/// </summary>
	[XmlRoot(ElementName="SdtCamposMarc")]
	[XmlType(TypeName="SdtCamposMarc" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtCamposMarc : GxUserType
	{
		public SdtSdtCamposMarc( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtCamposMarc( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The map is static, so one map serves every instance. JsonMap creates it on first use,
		/// and this class never adds an entry, so the cast lookup returns null for every value.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			// Delegates with includeState set to true. The bool overload does not read the flag,
			// so both overloads produce the same six properties.
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			// The JSON keys are the same strings as the XmlElement names and the SetDirty
			// arguments, so renaming a property means changing all three places together.
			AddObjectProperty("Codigocampo", gxTv_SdtSdtCamposMarc_Codigocampo, false);
			AddObjectProperty("Codigosubcampo", gxTv_SdtSdtCamposMarc_Codigosubcampo, false);
			AddObjectProperty("Seqcampo", gxTv_SdtSdtCamposMarc_Seqcampo, false);
			AddObjectProperty("Nrorepcampo", gxTv_SdtSdtCamposMarc_Nrorepcampo, false);
			AddObjectProperty("Conteudo", gxTv_SdtSdtCamposMarc_Conteudo, false);
			AddObjectProperty("Valorordenacao", gxTv_SdtSdtCamposMarc_Valorordenacao, false);
			return  ;
		}

		/// <summary>
		/// Field tag, e.g. "856".
		/// </summary>
		[XmlElement(ElementName="Codigocampo")]
		public string gxTpr_Codigocampo
		{
			get {
				return gxTv_SdtSdtCamposMarc_Codigocampo ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Codigocampo = value;
				// Each setter calls SetDirty even when the new value equals the old one, since no
				// comparison is made first.
				SetDirty("Codigocampo");
			}
		}

		/// <summary>
		/// Subfield code, e.g. "u".
		/// </summary>
		[XmlElement(ElementName="Codigosubcampo")]
		public string gxTpr_Codigosubcampo
		{
			get {
				return gxTv_SdtSdtCamposMarc_Codigosubcampo ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Codigosubcampo = value;
				SetDirty("Codigosubcampo");
			}
		}

		[XmlElement(ElementName="Seqcampo")]
		public short gxTpr_Seqcampo
		{
			get {
				return gxTv_SdtSdtCamposMarc_Seqcampo ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Seqcampo = value;
				SetDirty("Seqcampo");
			}
		}

		[XmlElement(ElementName="Nrorepcampo")]
		public short gxTpr_Nrorepcampo
		{
			get {
				return gxTv_SdtSdtCamposMarc_Nrorepcampo ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Nrorepcampo = value;
				SetDirty("Nrorepcampo");
			}
		}

		[XmlElement(ElementName="Conteudo")]
		public string gxTpr_Conteudo
		{
			get {
				return gxTv_SdtSdtCamposMarc_Conteudo ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Conteudo = value;
				SetDirty("Conteudo");
			}
		}

		[XmlElement(ElementName="Valorordenacao")]
		public string gxTpr_Valorordenacao
		{
			get {
				return gxTv_SdtSdtCamposMarc_Valorordenacao ;
			}
			set {
				gxTv_SdtSdtCamposMarc_Valorordenacao = value;
				SetDirty("Valorordenacao");
			}
		}

		public void initialize( )
		{
			// Only the strings are set, so none of them is null after construction. Seqcampo and
			// Nrorepcampo keep the default of zero.
			gxTv_SdtSdtCamposMarc_Codigocampo = "";
			gxTv_SdtSdtCamposMarc_Codigosubcampo = "";
			gxTv_SdtSdtCamposMarc_Conteudo = "";
			gxTv_SdtSdtCamposMarc_Valorordenacao = "";
			return  ;
		}

		protected string gxTv_SdtSdtCamposMarc_Codigocampo ;
		protected string gxTv_SdtSdtCamposMarc_Codigosubcampo ;
		protected short gxTv_SdtSdtCamposMarc_Seqcampo ;
		protected short gxTv_SdtSdtCamposMarc_Nrorepcampo ;
		protected string gxTv_SdtSdtCamposMarc_Conteudo ;
		protected string gxTv_SdtSdtCamposMarc_Valorordenacao ;
	}

}
