/*
 * Holds one copy of a document together with its status letter, four descriptive texts and a text
 * key by which a list of such copies is ordered. The five number fields match the first five of
 * SdtSdtItemDeDocumento; the accession number is not among them. Both constructors run initialize,
 * which sets all six texts to empty strings while the numbers stay at 0. ToJSON writes all eleven
 * values under their property names in declaration order, and nothing in the class computes one
 * value from another.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A copy with its status and texts for listings and labels; Valordenacao is the key the list is sorted by.
	/// </summary>
	[XmlRoot(ElementName="SdtItemDeDocumentoParaOrdenacao")]
	[XmlType(TypeName="SdtItemDeDocumentoParaOrdenacao" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtItemDeDocumentoParaOrdenacao : GxUserType
	{
		public SdtSdtItemDeDocumentoParaOrdenacao( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtItemDeDocumentoParaOrdenacao( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nrodocumento", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrodocumento);
			AddObjectProperty("Nrounidadedepositaria", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrounidadedepositaria);
			AddObjectProperty("Nroexemplar", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroexemplar);
			AddObjectProperty("Nroitem", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroitem);
			AddObjectProperty("Nroduplicata", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroduplicata);
			AddObjectProperty("Indstatus", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Indstatus);
			AddObjectProperty("Dscchamada", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscchamada);
			AddObjectProperty("Dscespecificacao", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscespecificacao);
			AddObjectProperty("Dsccategoria", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dsccategoria);
			AddObjectProperty("Dscunidade", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscunidade);
			// The sort key is written last. It is stored as given, so whoever builds the list must
			// fill it before ordering; otherwise every entry carries the empty string set by
			// initialize.
			AddObjectProperty("Valordenacao", gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Valordenacao);
		}

		public int gxTpr_Nrodocumento
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrodocumento ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrodocumento = value;
			}
		}

		/// <summary>
		/// These are short, like the holding unit, copy and duplicate numbers of
		/// SdtSdtItemDeDocumento, so values copied between the two types fit without conversion.
		/// </summary>
		public short gxTpr_Nrounidadedepositaria
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrounidadedepositaria ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrounidadedepositaria = value;
			}
		}

		public short gxTpr_Nroexemplar
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroexemplar ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroexemplar = value;
			}
		}

		public int gxTpr_Nroitem
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroitem ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroitem = value;
			}
		}

		public short gxTpr_Nroduplicata
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroduplicata ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroduplicata = value;
			}
		}

		/// <summary>
		/// Status letter of the copy (D available, E on loan, I unavailable ...).
		/// </summary>
		public string gxTpr_Indstatus
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Indstatus ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Indstatus = value;
			}
		}

		/// <summary>
		/// Dscchamada, Dscespecificacao, Dsccategoria and Dscunidade are free texts; none is
		/// checked or derived here, and each stays empty until a setter assigns it.
		/// </summary>
		public string gxTpr_Dscchamada
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscchamada ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscchamada = value;
			}
		}

		public string gxTpr_Dscespecificacao
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscespecificacao ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscespecificacao = value;
			}
		}

		public string gxTpr_Dsccategoria
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dsccategoria ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dsccategoria = value;
			}
		}

		public string gxTpr_Dscunidade
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscunidade ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscunidade = value;
			}
		}

		/// <summary>
		/// When compared as text, a key orders character by character, so numbers inside it need
		/// equal width: under ordinal comparison "10" sorts before "9", while "09" sorts before
		/// "10".
		/// </summary>
		public string gxTpr_Valordenacao
		{
			get {
				return gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Valordenacao ;
			}
			set {
				gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Valordenacao = value;
			}
		}

		public void initialize( )
		{
			// Only the texts need setting here; without these lines they would be null, and ToJSON
			// and any caller reading a fresh object would receive null.
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Indstatus = "";
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscchamada = "";
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscespecificacao = "";
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dsccategoria = "";
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscunidade = "";
			gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Valordenacao = "";
			return  ;
		}

		protected int gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrodocumento ;
		protected short gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nrounidadedepositaria ;
		protected short gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroexemplar ;
		protected int gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroitem ;
		protected short gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Nroduplicata ;
		/// <summary>
		/// Stores the status letter as a full string; nothing limits it to one character.
		/// </summary>
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Indstatus ;
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscchamada ;
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscespecificacao ;
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dsccategoria ;
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Dscunidade ;
		protected string gxTv_SdtSdtItemDeDocumentoParaOrdenacao_Valordenacao ;
		protected IGxContext context ;
	}

}
