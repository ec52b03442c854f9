/*
 * Holds one issue of a collection as three short date parts, a volume number and two texts, and
 * reports each change by name through SetDirty. Both constructors run initialize, which sets every
 * value explicitly to 0 or the empty string. ToJSON with no argument forwards to ToJSON(true), and
 * that overload writes all six values through the property getters without looking at
 * includeState, so both calls give the same output.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One issue of a periodical's collection as the collection screens list it: day, month and year
	/// of publication, the volume number, the issue type and the text that identifies the volume.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="SdtItensDaColecao" , Namespace="Multiacervo")]
	public class SdtSdtItensDaColecao : GxUserType
	{
		protected short gxTv_SdtSdtItensDaColecao_Dia ;
		protected short gxTv_SdtSdtItensDaColecao_Mes ;
		protected short gxTv_SdtSdtItensDaColecao_Ano ;
		protected int gxTv_SdtSdtItensDaColecao_Dvonrovolume ;
		protected string gxTv_SdtSdtItensDaColecao_Dittipfasciculo ;
		protected string gxTv_SdtSdtItensDaColecao_Idvolume ;
		public SdtSdtItensDaColecao( )
		{
			initialize();
		}

		/// <summary>
		/// Stores the context in the member inherited from GxUserType.
		/// </summary>
		public SdtSdtItensDaColecao( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Dia", gxTpr_Dia, false);
			AddObjectProperty("Mes", gxTpr_Mes, false);
			AddObjectProperty("Ano", gxTpr_Ano, false);
			AddObjectProperty("Dvonrovolume", gxTpr_Dvonrovolume, false);
			AddObjectProperty("Dittipfasciculo", gxTpr_Dittipfasciculo, false);
			AddObjectProperty("Idvolume", gxTpr_Idvolume, false);
		}

		/// <summary>
		/// XmlElement gives each property its short element name, so XmlSerializer writes an
		/// element named Dia rather than the gxTpr_ member name.
		/// </summary>
		[System.Xml.Serialization.XmlElement( ElementName = "Dia" )]
		public short gxTpr_Dia
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Dia ;
			}
			// Every assignment records "Dia" through SetDirty, even when the new value equals the
			// old one. The value is stored unchecked, so a day of 0 or 40 is kept as given.
			set {
				gxTv_SdtSdtItensDaColecao_Dia = value;
				SetDirty("Dia");
			}
		}

		[System.Xml.Serialization.XmlElement( ElementName = "Mes" )]
		public short gxTpr_Mes
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Mes ;
			}
			set {
				gxTv_SdtSdtItensDaColecao_Mes = value;
				SetDirty("Mes");
			}
		}

		[System.Xml.Serialization.XmlElement( ElementName = "Ano" )]
		public short gxTpr_Ano
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Ano ;
			}
			set {
				gxTv_SdtSdtItensDaColecao_Ano = value;
				SetDirty("Ano");
			}
		}

		[System.Xml.Serialization.XmlElement( ElementName = "Dvonrovolume" )]
		public int gxTpr_Dvonrovolume
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Dvonrovolume ;
			}
			set {
				gxTv_SdtSdtItensDaColecao_Dvonrovolume = value;
				SetDirty("Dvonrovolume");
			}
		}

		[System.Xml.Serialization.XmlElement( ElementName = "Dittipfasciculo" )]
		public string gxTpr_Dittipfasciculo
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Dittipfasciculo ;
			}
			set {
				gxTv_SdtSdtItensDaColecao_Dittipfasciculo = value;
				SetDirty("Dittipfasciculo");
			}
		}

		[System.Xml.Serialization.XmlElement( ElementName = "Idvolume" )]
		public string gxTpr_Idvolume
		{
			get {
				return gxTv_SdtSdtItensDaColecao_Idvolume ;
			}
			set {
				gxTv_SdtSdtItensDaColecao_Idvolume = value;
				SetDirty("Idvolume");
			}
		}

		/// <summary>
		/// Unlike the setters, initialize writes the fields directly, so it calls no SetDirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtItensDaColecao_Dia = 0;
			gxTv_SdtSdtItensDaColecao_Mes = 0;
			gxTv_SdtSdtItensDaColecao_Ano = 0;
			gxTv_SdtSdtItensDaColecao_Dvonrovolume = 0;
			gxTv_SdtSdtItensDaColecao_Dittipfasciculo = "";
			gxTv_SdtSdtItensDaColecao_Idvolume = "";
		}
	}
}
