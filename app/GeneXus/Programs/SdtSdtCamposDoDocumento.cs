/*
 * Stores one field occurrence: two short numbers and a text key. Each is set through a property
 * that calls SetDirty under the name that ToJSON and the XmlElement attribute also use. JsonMap
 * and ToJSON() follow the same pattern as the subfield display type: an empty shared table, and a
 * forward to ToJSON(true).
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A field occurrence of a document (field sequence and repetition) with the key the fields are
	/// sorted by: tag followed by the repetition padded to three digits.
	/// </summary>
	[XmlRoot(ElementName="SdtCamposDoDocumento")]
	[XmlType(TypeName="SdtCamposDoDocumento" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtCamposDoDocumento : GxUserType
	{
		public SdtSdtCamposDoDocumento( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtCamposDoDocumento( IGxContext context )
		{
			this.context = context;
			initialize();
		}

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
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Nroseqcampo", gxTv_SdtSdtCamposDoDocumento_Nroseqcampo, false);
			AddObjectProperty("Nrorepcampo", gxTv_SdtSdtCamposDoDocumento_Nrorepcampo, false);
			AddObjectProperty("Valordenacao", gxTv_SdtSdtCamposDoDocumento_Valordenacao, false);
			return  ;
		}

		/// <summary>
		/// The sequence is a short, so its values range from -32768 to 32767.
		/// </summary>
		[XmlElement(ElementName="Nroseqcampo")]
		public short gxTpr_Nroseqcampo
		{
			get {
				return gxTv_SdtSdtCamposDoDocumento_Nroseqcampo ;
			}
			set {
				gxTv_SdtSdtCamposDoDocumento_Nroseqcampo = value;
				SetDirty("Nroseqcampo");
			}
		}

		[XmlElement(ElementName="Nrorepcampo")]
		public short gxTpr_Nrorepcampo
		{
			get {
				return gxTv_SdtSdtCamposDoDocumento_Nrorepcampo ;
			}
			set {
				gxTv_SdtSdtCamposDoDocumento_Nrorepcampo = value;
				SetDirty("Nrorepcampo");
			}
		}

		/// <summary>
		/// The key is only stored, never computed here. Changing Nroseqcampo or Nrorepcampo later
		/// leaves it as it was, so callers must set it again to keep the sort order right.
		/// </summary>
		[XmlElement(ElementName="Valordenacao")]
		public string gxTpr_Valordenacao
		{
			get {
				return gxTv_SdtSdtCamposDoDocumento_Valordenacao ;
			}
			set {
				gxTv_SdtSdtCamposDoDocumento_Valordenacao = value;
				SetDirty("Valordenacao");
			}
		}

		/// <summary>
		/// Only the key is reset to empty. The two shorts are untouched, so they start at 0 from
		/// the language default but keep their old values if initialize runs again.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtCamposDoDocumento_Valordenacao = "";
			return  ;
		}

		protected short gxTv_SdtSdtCamposDoDocumento_Nroseqcampo ;
		protected short gxTv_SdtSdtCamposDoDocumento_Nrorepcampo ;
		protected string gxTv_SdtSdtCamposDoDocumento_Valordenacao ;
	}

}
