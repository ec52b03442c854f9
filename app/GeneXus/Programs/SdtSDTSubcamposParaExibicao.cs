/*
 * Carries one subfield as three strings, which both constructors reset to empty. Each setter
 * records the change with SetDirty under the same name that ToJSON and the XmlElement attribute
 * use, and ToJSON() forwards to ToJSON(true).
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A subfield prepared for display: its code, its text and the key the display order follows.
	/// </summary>
	[XmlRoot(ElementName="SDTSubcamposParaExibicao")]
	[XmlType(TypeName="SDTSubcamposParaExibicao" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSDTSubcamposParaExibicao : GxUserType
	{
		public SdtSDTSubcamposParaExibicao( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSDTSubcamposParaExibicao( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared static table on the first call, then looks the name up in it. Nothing
		/// is ever added, so every non-null name maps to null, and a null name makes Hashtable
		/// throw ArgumentNullException.
		/// </summary>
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
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not read, so both overloads write the same three properties.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Codsubcampo", gxTv_SdtSDTSubcamposParaExibicao_Codsubcampo, false);
			AddObjectProperty("Valconteudo", gxTv_SdtSDTSubcamposParaExibicao_Valconteudo, false);
			AddObjectProperty("Valordenacao", gxTv_SdtSDTSubcamposParaExibicao_Valordenacao, false);
			return  ;
		}

		[XmlElement(ElementName="Codsubcampo")]
		public string gxTpr_Codsubcampo
		{
			get {
				return gxTv_SdtSDTSubcamposParaExibicao_Codsubcampo ;
			}
			set {
				gxTv_SdtSDTSubcamposParaExibicao_Codsubcampo = value;
				SetDirty("Codsubcampo");
			}
		}

		[XmlElement(ElementName="Valconteudo")]
		public string gxTpr_Valconteudo
		{
			get {
				return gxTv_SdtSDTSubcamposParaExibicao_Valconteudo ;
			}
			set {
				gxTv_SdtSDTSubcamposParaExibicao_Valconteudo = value;
				SetDirty("Valconteudo");
			}
		}

		/// <summary>
		/// The order key is a string, so sorting compares it character by character: 10 sorts
		/// before 9 unless keys are padded to a common width, as in 009 and 010.
		/// </summary>
		[XmlElement(ElementName="Valordenacao")]
		public string gxTpr_Valordenacao
		{
			get {
				return gxTv_SdtSDTSubcamposParaExibicao_Valordenacao ;
			}
			set {
				gxTv_SdtSDTSubcamposParaExibicao_Valordenacao = value;
				SetDirty("Valordenacao");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSDTSubcamposParaExibicao_Codsubcampo = "";
			gxTv_SdtSDTSubcamposParaExibicao_Valconteudo = "";
			gxTv_SdtSDTSubcamposParaExibicao_Valordenacao = "";
			return  ;
		}

		protected string gxTv_SdtSDTSubcamposParaExibicao_Codsubcampo ;
		protected string gxTv_SdtSDTSubcamposParaExibicao_Valconteudo ;
		protected string gxTv_SdtSDTSubcamposParaExibicao_Valordenacao ;
	}

}
