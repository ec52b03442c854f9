/*
 * Holds one listing row as plain fields. A constructor calls initialize, so every string starts
 * empty and every number starts at zero. Callers then fill the row through the gxTpr_ properties,
 * and ToJSON passes all eighteen fields to AddObjectProperty. No member depends on another, so
 * properties may be set in any order and ToJSON may run at any time after construction. Setters
 * only store the value and mark nothing dirty, unlike the types here that call SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One line of the basic collection listing: the document (number, type, call number, title, author,
	/// edition, year, language, physical description, publisher, place, subjects, secondary authors, ISBN,
	/// system control) and the copy it shows (sequence, accession number, location name).
	/// </summary>
	[XmlRoot(ElementName="SDTListagemBasicaAcervo")]
	[XmlType(TypeName="SDTListagemBasicaAcervo" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSDTListagemBasicaAcervo : GxUserType
	{
		/// <summary>
		/// The parameterless constructor leaves context unset but still runs initialize, so a row
		/// built this way, such as by a serializer, also has no null strings.
		/// </summary>
		public SdtSDTListagemBasicaAcervo( )
		{
			/* Constructor for serialization */
			initialize();
		}

		/// <summary>
		/// initialize does not read context, so today these two steps could run in either order.
		/// </summary>
		public SdtSDTListagemBasicaAcervo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Writes one property per field under a key that differs from the C# member in prefix and
		/// case, for example DocNro for gxTpr_Docnro. The copy fields come after the document
		/// fields, with LocNom ahead of DoeNroSequencia and DvoNroTombo. This override takes no
		/// includeState and passes no third argument to AddObjectProperty, unlike the other types
		/// in these files.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("DocNro", gxTv_SdtSDTListagemBasicaAcervo_Docnro);
			AddObjectProperty("TidCod", gxTv_SdtSDTListagemBasicaAcervo_Tidcod);
			AddObjectProperty("DocCodAssunto", gxTv_SdtSDTListagemBasicaAcervo_Doccodassunto);
			AddObjectProperty("DocDscTituloSubtitulo", gxTv_SdtSDTListagemBasicaAcervo_Docdsctitulosubtitulo);
			AddObjectProperty("DocDscAutor", gxTv_SdtSDTListagemBasicaAcervo_Docdscautor);
			AddObjectProperty("DocDscEdicao", gxTv_SdtSDTListagemBasicaAcervo_Docdscedicao);
			AddObjectProperty("DocDscAnoEdicao", gxTv_SdtSDTListagemBasicaAcervo_Docdscanoedicao);
			AddObjectProperty("DocDscIdioma", gxTv_SdtSDTListagemBasicaAcervo_Docdscidioma);
			AddObjectProperty("DocDscFisica", gxTv_SdtSDTListagemBasicaAcervo_Docdscfisica);
			AddObjectProperty("DocNomEditora", gxTv_SdtSDTListagemBasicaAcervo_Docnomeditora);
			AddObjectProperty("DocNomLocalPublicacao", gxTv_SdtSDTListagemBasicaAcervo_Docnomlocalpublicacao);
			AddObjectProperty("DocDscListaAssuntos", gxTv_SdtSDTListagemBasicaAcervo_Docdsclistaassuntos);
			AddObjectProperty("DocDscSecundarioAutor", gxTv_SdtSDTListagemBasicaAcervo_Docdscsecundarioautor);
			AddObjectProperty("DocNroIsbn", gxTv_SdtSDTListagemBasicaAcervo_Docnroisbn);
			AddObjectProperty("DocDscControleSistema", gxTv_SdtSDTListagemBasicaAcervo_Docdsccontrolesistema);
			AddObjectProperty("LocNom", gxTv_SdtSDTListagemBasicaAcervo_Locnom);
			AddObjectProperty("DoeNroSequencia", gxTv_SdtSDTListagemBasicaAcervo_Doenrosequencia);
			AddObjectProperty("DvoNroTombo", gxTv_SdtSDTListagemBasicaAcervo_Dvonrotombo);
		}

		/// <summary>
		/// Document number as an int. It is zero after initialize, so a row never filled reports
		/// DocNro 0 rather than leaving the value out.
		/// </summary>
		public int gxTpr_Docnro
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docnro ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docnro = value;
			}
		}

		/// <summary>
		/// Each string property stores exactly what it is given. A null assigned here reaches
		/// ToJSON unchanged, because no setter replaces null with an empty string.
		/// </summary>
		public string gxTpr_Tidcod
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Tidcod ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Tidcod = value;
			}
		}

		public string gxTpr_Doccodassunto
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Doccodassunto ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Doccodassunto = value;
			}
		}

		public string gxTpr_Docdsctitulosubtitulo
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdsctitulosubtitulo ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdsctitulosubtitulo = value;
			}
		}

		public string gxTpr_Docdscautor
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscautor ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscautor = value;
			}
		}

		public string gxTpr_Docdscedicao
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscedicao ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscedicao = value;
			}
		}

		/// <summary>
		/// The edition year is kept as text, so it is never checked for being numeric or within any
		/// range; a value such as c1998 is stored as is.
		/// </summary>
		public string gxTpr_Docdscanoedicao
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscanoedicao ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscanoedicao = value;
			}
		}

		public string gxTpr_Docdscidioma
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscidioma ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscidioma = value;
			}
		}

		public string gxTpr_Docdscfisica
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscfisica ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscfisica = value;
			}
		}

		public string gxTpr_Docnomeditora
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docnomeditora ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docnomeditora = value;
			}
		}

		public string gxTpr_Docnomlocalpublicacao
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docnomlocalpublicacao ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docnomlocalpublicacao = value;
			}
		}

		public string gxTpr_Docdsclistaassuntos
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdsclistaassuntos ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdsclistaassuntos = value;
			}
		}

		public string gxTpr_Docdscsecundarioautor
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdscsecundarioautor ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdscsecundarioautor = value;
			}
		}

		/// <summary>
		/// The ISBN is kept as text, so leading zeros, hyphens or a trailing X check digit stay
		/// exactly as given.
		/// </summary>
		public string gxTpr_Docnroisbn
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docnroisbn ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docnroisbn = value;
			}
		}

		public string gxTpr_Docdsccontrolesistema
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Docdsccontrolesistema ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Docdsccontrolesistema = value;
			}
		}

		public string gxTpr_Locnom
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Locnom ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Locnom = value;
			}
		}

		/// <summary>
		/// The copy sequence is a short, so it holds -32768 to 32767. Assigning a larger int needs
		/// an explicit cast by the caller and wraps in an unchecked context, for example 40000
		/// becomes -25536.
		/// </summary>
		public short gxTpr_Doenrosequencia
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Doenrosequencia ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Doenrosequencia = value;
			}
		}

		/// <summary>
		/// The accession number is an int, unlike the short sequence above, so it reaches up to
		/// 2147483647.
		/// </summary>
		public int gxTpr_Dvonrotombo
		{
			get {
				return gxTv_SdtSDTListagemBasicaAcervo_Dvonrotombo ;
			}
			set {
				gxTv_SdtSDTListagemBasicaAcervo_Dvonrotombo = value;
			}
		}

		/// <summary>
		/// Resets every field to its empty value: 0 for DocNro, DoeNroSequencia and DvoNroTombo,
		/// and an empty string for the fifteen texts. Both constructors call it, and calling it
		/// again on a filled row clears the whole row.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTListagemBasicaAcervo_Docnro = 0;
			gxTv_SdtSDTListagemBasicaAcervo_Tidcod = "";
			gxTv_SdtSDTListagemBasicaAcervo_Doccodassunto = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdsctitulosubtitulo = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscautor = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscedicao = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscanoedicao = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscidioma = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscfisica = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docnomeditora = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docnomlocalpublicacao = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdsclistaassuntos = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdscsecundarioautor = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docnroisbn = "";
			gxTv_SdtSDTListagemBasicaAcervo_Docdsccontrolesistema = "";
			gxTv_SdtSDTListagemBasicaAcervo_Locnom = "";
			gxTv_SdtSDTListagemBasicaAcervo_Doenrosequencia = 0;
			gxTv_SdtSDTListagemBasicaAcervo_Dvonrotombo = 0;
			return  ;
		}

		/// <summary>
		/// Backing fields, one per property. They are protected, so a subclass can read or write
		/// them without going through the setters.
		/// </summary>
		protected int gxTv_SdtSDTListagemBasicaAcervo_Docnro ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Tidcod ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Doccodassunto ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdsctitulosubtitulo ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscautor ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscedicao ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscanoedicao ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscidioma ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscfisica ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docnomeditora ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docnomlocalpublicacao ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdsclistaassuntos ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdscsecundarioautor ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docnroisbn ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Docdsccontrolesistema ;
		protected string gxTv_SdtSDTListagemBasicaAcervo_Locnom ;
		protected short gxTv_SdtSDTListagemBasicaAcervo_Doenrosequencia ;
		protected int gxTv_SdtSDTListagemBasicaAcervo_Dvonrotombo ;
		/// <summary>
		/// Because this field is declared here, this.context in the constructor refers to this
		/// field rather than the one GxUserType offers. It stays null when the parameterless
		/// constructor is used.
		/// </summary>
		protected IGxContext context ;
	}

}
