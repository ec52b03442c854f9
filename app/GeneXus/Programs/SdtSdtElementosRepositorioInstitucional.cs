/*
 * Holds one node of the institutional repository tree as eight plain values: three ints, one short
 * and four strings. Unlike the sibling record types, its properties carry no XmlElement attributes
 * and its setters call no SetDirty, so they only store the value. ToJSON writes the eight values
 * with the two-argument AddObjectProperty. Both constructors call initialize, leaving every string
 * empty and every number zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One element of the institutional repository (T0127): its number, name, type (RPI repository,
	/// COM community, SUB subcommunity, COL collection) and the type's description, its general
	/// description, its parent element, its document count and its level in the tree being shown.
	/// </summary>
	[XmlRoot(ElementName="SdtElementosRepositorioInstitucional")]
	[XmlType(TypeName="SdtElementosRepositorioInstitucional" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtElementosRepositorioInstitucional : GxUserType
	{
		public SdtSdtElementosRepositorioInstitucional( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtElementosRepositorioInstitucional( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Only the parameterless overload is overridden. Several JSON keys differ in case from the
		/// property names: gxTpr_Dsctipelemento is written as "DscTipElemento" and
		/// gxTpr_Descricaogeral as "DescricaoGeral". A reader of the JSON must therefore use the
		/// keys listed here.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Numero", gxTv_SdtSdtElementosRepositorioInstitucional_Numero);
			AddObjectProperty("Nome", gxTv_SdtSdtElementosRepositorioInstitucional_Nome);
			AddObjectProperty("Tipo", gxTv_SdtSdtElementosRepositorioInstitucional_Tipo);
			AddObjectProperty("DscTipElemento", gxTv_SdtSdtElementosRepositorioInstitucional_Dsctipelemento);
			AddObjectProperty("DescricaoGeral", gxTv_SdtSdtElementosRepositorioInstitucional_Descricaogeral);
			// The parent is stored as a number only. The tree shape exists only through these
			// numbers, with no reference to the parent object.
			AddObjectProperty("NumeroPai", gxTv_SdtSdtElementosRepositorioInstitucional_Numeropai);
			AddObjectProperty("QtdDocumentos", gxTv_SdtSdtElementosRepositorioInstitucional_Qtddocumentos);
			AddObjectProperty("NumeroNivel", gxTv_SdtSdtElementosRepositorioInstitucional_Numeronivel);
		}

		/// <summary>
		/// Setters here store the value and do nothing else, and no SetDirty call records the
		/// change.
		/// </summary>
		public int gxTpr_Numero
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Numero ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Numero = value;
			}
		}

		public string gxTpr_Nome
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Nome ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Nome = value;
			}
		}

		/// <summary>
		/// Type is a free string, and the setter does not check it against any fixed set of codes.
		/// </summary>
		public string gxTpr_Tipo
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Tipo ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Tipo = value;
			}
		}

		public string gxTpr_Dsctipelemento
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Dsctipelemento ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Dsctipelemento = value;
			}
		}

		public string gxTpr_Descricaogeral
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Descricaogeral ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Descricaogeral = value;
			}
		}

		public int gxTpr_Numeropai
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Numeropai ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Numeropai = value;
			}
		}

		public int gxTpr_Qtddocumentos
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Qtddocumentos ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Qtddocumentos = value;
			}
		}

		/// <summary>
		/// Level is a short while the other numbers are ints. It is written to JSON under the key
		/// "NumeroNivel".
		/// </summary>
		public short gxTpr_Numeronivel
		{
			get {
				return gxTv_SdtSdtElementosRepositorioInstitucional_Numeronivel ;
			}
			set {
				gxTv_SdtSdtElementosRepositorioInstitucional_Numeronivel = value;
			}
		}

		/// <summary>
		/// Sets all eight fields explicitly, including the numbers that would default to zero
		/// anyway.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtElementosRepositorioInstitucional_Numero = 0;
			gxTv_SdtSdtElementosRepositorioInstitucional_Nome = "";
			gxTv_SdtSdtElementosRepositorioInstitucional_Tipo = "";
			gxTv_SdtSdtElementosRepositorioInstitucional_Dsctipelemento = "";
			gxTv_SdtSdtElementosRepositorioInstitucional_Descricaogeral = "";
			gxTv_SdtSdtElementosRepositorioInstitucional_Numeropai = 0;
			gxTv_SdtSdtElementosRepositorioInstitucional_Qtddocumentos = 0;
			gxTv_SdtSdtElementosRepositorioInstitucional_Numeronivel = 0;
			return  ;
		}

		protected int gxTv_SdtSdtElementosRepositorioInstitucional_Numero ;
		protected string gxTv_SdtSdtElementosRepositorioInstitucional_Nome ;
		protected string gxTv_SdtSdtElementosRepositorioInstitucional_Tipo ;
		protected string gxTv_SdtSdtElementosRepositorioInstitucional_Dsctipelemento ;
		protected string gxTv_SdtSdtElementosRepositorioInstitucional_Descricaogeral ;
		protected int gxTv_SdtSdtElementosRepositorioInstitucional_Numeropai ;
		protected int gxTv_SdtSdtElementosRepositorioInstitucional_Qtddocumentos ;
		protected short gxTv_SdtSdtElementosRepositorioInstitucional_Numeronivel ;
		/// <summary>
		/// This class declares its own context field, and the context constructor assigns to it.
		/// </summary>
		protected IGxContext context ;
	}

}
