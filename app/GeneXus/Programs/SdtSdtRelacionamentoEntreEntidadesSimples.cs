/*
 * Holds one mapping between two entity numbers plus a complement text, and writes them in ToJSON
 * under NroEntidadeDe, NroEntidadePara and ValComplemento. Both numbers are long, so values beyond
 * the int range, such as 3000000000, fit without overflow. Both constructors run initialize, which
 * sets the numbers to 0 and the text to empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One pairing kept while importing from another system: the number an entity had there (De), the
	/// number it got here (Para) and a free text that goes with it (a title, a place, a situation).
	/// </summary>
	[XmlRoot(ElementName="SdtRelacionamentoEntreEntidadesSimples")]
	[XmlType(TypeName="SdtRelacionamentoEntreEntidadesSimples" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtRelacionamentoEntreEntidadesSimples : GxUserType
	{
		public SdtSdtRelacionamentoEntreEntidadesSimples( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtRelacionamentoEntreEntidadesSimples( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("NroEntidadeDe", gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadede);
			AddObjectProperty("NroEntidadePara", gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadepara);
			AddObjectProperty("ValComplemento", gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Valcomplemento);
		}

		/// <summary>
		/// The two numbers are independent. Nothing here checks them against each other or against
		/// zero, so an entry left at 0 and 0 looks the same as one set to those values.
		/// </summary>
		public long gxTpr_Nroentidadede
		{
			get {
				return gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadede ;
			}
			set {
				gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadede = value;
			}
		}

		public long gxTpr_Nroentidadepara
		{
			get {
				return gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadepara ;
			}
			set {
				gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadepara = value;
			}
		}

		/// <summary>
		/// There is one text per pair, stored as given; nothing here parses it.
		/// </summary>
		public string gxTpr_Valcomplemento
		{
			get {
				return gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Valcomplemento ;
			}
			set {
				gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Valcomplemento = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadede = 0;
			gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadepara = 0;
			gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Valcomplemento = "";
			return  ;
		}

		protected long gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadede ;
		protected long gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Nroentidadepara ;
		protected string gxTv_SdtSdtRelacionamentoEntreEntidadesSimples_Valcomplemento ;
		protected IGxContext context ;
	}

}
