/*
 * Holds one subfield row for a cataloguing screen: five short position numbers, and text for the
 * code, the name, help, the repeat flag, the current and previous value, the entity type, the
 * current and previous entity code and a sort key. Every setter stores the value and then calls
 * SetDirty with the property's name. ToJSON routes through ToJSON(bool), which adds all fifteen
 * fields in a fixed order. A static name table serves JsonMap for all instances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A subfield row of the cataloguing form: where it sits (field sequence and repetition, grouping,
	/// subfield sequence and repetition), its code, name and help, whether it repeats, the value typed
	/// and the linked entity (type and code), with the value and entity it had before editing, and the
	/// key the rows are sorted by.
	/// </summary>
	[XmlRoot(ElementName="SdtSubcamposParaCatalogacaoDocumentos")]
	[XmlType(TypeName="SdtSubcamposParaCatalogacaoDocumentos" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtSubcamposParaCatalogacaoDocumentos : GxUserType
	{
		public SdtSdtSubcamposParaCatalogacaoDocumentos( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtSubcamposParaCatalogacaoDocumentos( IGxContext context )
		{
			// The context member is not declared in this class; it is set before initialize as in
			// the other types.
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is static and private and is only ever created here, never filled, so it is
		/// shared empty by all instances.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Every lookup in the empty table returns null. A null argument throws
		/// ArgumentNullException, because Hashtable rejects null keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The parameterless form always asks for state to be included. The overload does not read
		/// that flag.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not used. Every field is added with false as the third argument, in the
		/// order listed, whatever the caller passes.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Nroseqcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqcampo, false);
			AddObjectProperty("Nrorepcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepcampo, false);
			AddObjectProperty("Nroseqagrupadorsubcampos", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqagrupadorsubcampos, false);
			AddObjectProperty("Nroseqsubcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqsubcampo, false);
			AddObjectProperty("Nrorepsubcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepsubcampo, false);
			AddObjectProperty("Codsubcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codsubcampo, false);
			AddObjectProperty("Nomsubcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nomsubcampo, false);
			AddObjectProperty("Dscajuda", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Dscajuda, false);
			AddObjectProperty("Indrepeticao", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Indrepeticao, false);
			AddObjectProperty("Valsubcampo", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampo, false);
			AddObjectProperty("Valsubcampoanterior", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampoanterior, false);
			AddObjectProperty("Tipentidade", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Tipentidade, false);
			AddObjectProperty("Codentidade", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidade, false);
			AddObjectProperty("Codentidadeanterior", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidadeanterior, false);
			AddObjectProperty("Valparaordenacao", gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valparaordenacao, false);
			return  ;
		}

		[XmlElement(ElementName="Nroseqcampo")]
		public short gxTpr_Nroseqcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqcampo = value;
				// Each setter calls SetDirty with the same name used as the XML element and JSON
				// key, so the three must change together.
				SetDirty("Nroseqcampo");
			}
		}

		[XmlElement(ElementName="Nrorepcampo")]
		public short gxTpr_Nrorepcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepcampo = value;
				SetDirty("Nrorepcampo");
			}
		}

		[XmlElement(ElementName="Nroseqagrupadorsubcampos")]
		public short gxTpr_Nroseqagrupadorsubcampos
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqagrupadorsubcampos ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqagrupadorsubcampos = value;
				SetDirty("Nroseqagrupadorsubcampos");
			}
		}

		[XmlElement(ElementName="Nroseqsubcampo")]
		public short gxTpr_Nroseqsubcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqsubcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqsubcampo = value;
				SetDirty("Nroseqsubcampo");
			}
		}

		/// <summary>
		/// Position values are shorts, limited to 32767 each.
		/// </summary>
		[XmlElement(ElementName="Nrorepsubcampo")]
		public short gxTpr_Nrorepsubcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepsubcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepsubcampo = value;
				SetDirty("Nrorepsubcampo");
			}
		}

		[XmlElement(ElementName="Codsubcampo")]
		public string gxTpr_Codsubcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codsubcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codsubcampo = value;
				SetDirty("Codsubcampo");
			}
		}

		[XmlElement(ElementName="Nomsubcampo")]
		public string gxTpr_Nomsubcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nomsubcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nomsubcampo = value;
				SetDirty("Nomsubcampo");
			}
		}

		[XmlElement(ElementName="Dscajuda")]
		public string gxTpr_Dscajuda
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Dscajuda ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Dscajuda = value;
				SetDirty("Dscajuda");
			}
		}

		/// <summary>
		/// Indrepeticao is text, not a bool, so its meaning rests on the characters that callers
		/// store.
		/// </summary>
		[XmlElement(ElementName="Indrepeticao")]
		public string gxTpr_Indrepeticao
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Indrepeticao ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Indrepeticao = value;
				SetDirty("Indrepeticao");
			}
		}

		[XmlElement(ElementName="Valsubcampo")]
		public string gxTpr_Valsubcampo
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampo ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampo = value;
				SetDirty("Valsubcampo");
			}
		}

		/// <summary>
		/// The previous value is never copied automatically. Setting Valsubcampo leaves
		/// Valsubcampoanterior as it was, so callers must fill both to compare before and after.
		/// </summary>
		[XmlElement(ElementName="Valsubcampoanterior")]
		public string gxTpr_Valsubcampoanterior
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampoanterior ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampoanterior = value;
				SetDirty("Valsubcampoanterior");
			}
		}

		[XmlElement(ElementName="Tipentidade")]
		public string gxTpr_Tipentidade
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Tipentidade ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Tipentidade = value;
				SetDirty("Tipentidade");
			}
		}

		[XmlElement(ElementName="Codentidade")]
		public string gxTpr_Codentidade
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidade ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidade = value;
				SetDirty("Codentidade");
			}
		}

		/// <summary>
		/// Like Valsubcampoanterior, this is filled only by an explicit set.
		/// </summary>
		[XmlElement(ElementName="Codentidadeanterior")]
		public string gxTpr_Codentidadeanterior
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidadeanterior ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidadeanterior = value;
				SetDirty("Codentidadeanterior");
			}
		}

		/// <summary>
		/// The sort key is a string, so any text comparison puts "10" before "9" unless the numbers
		/// are padded to a fixed width.
		/// </summary>
		[XmlElement(ElementName="Valparaordenacao")]
		public string gxTpr_Valparaordenacao
		{
			get {
				return gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valparaordenacao ;
			}
			set {
				gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valparaordenacao = value;
				SetDirty("Valparaordenacao");
			}
		}

		/// <summary>
		/// The strings start empty and the shorts at zero. Initialize writes the fields directly,
		/// so it makes no SetDirty calls.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codsubcampo = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nomsubcampo = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Dscajuda = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Indrepeticao = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampo = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampoanterior = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Tipentidade = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidade = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidadeanterior = "";
			gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valparaordenacao = "";
			return  ;
		}

		protected short gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqcampo ;
		protected short gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepcampo ;
		protected short gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqagrupadorsubcampos ;
		protected short gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nroseqsubcampo ;
		protected short gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nrorepsubcampo ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codsubcampo ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Nomsubcampo ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Dscajuda ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Indrepeticao ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampo ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valsubcampoanterior ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Tipentidade ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidade ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Codentidadeanterior ;
		protected string gxTv_SdtSdtSubcamposParaCatalogacaoDocumentos_Valparaordenacao ;
	}

}
