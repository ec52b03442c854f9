/*
 * Holds one row of a per-unit reservation tally: a short unit number, an int item number and a
 * short reservation count. The gxTpr_ properties read and write the protected fields directly,
 * with no checks. Both constructors end in initialize, which sets nothing, so every field starts
 * at zero. ToJSON hands the three fields to AddObjectProperty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reservation count of one volume (item) in one holding unit.
	/// </summary>
	[XmlRoot(ElementName="SdtReservasPorUnidade.Item")]
	[XmlType(TypeName="SdtReservasPorUnidade.Item" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtReservasPorUnidadeItem : GxUserType
	{
		public SdtSdtReservasPorUnidadeItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtReservasPorUnidadeItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The key strings are literals, so renaming a property leaves the JSON names unchanged and
		/// keeps existing readers working.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Nrounidadedepositaria", gxTv_SdtSdtReservasPorUnidadeItem_Nrounidadedepositaria);
			AddObjectProperty("Nroitem", gxTv_SdtSdtReservasPorUnidadeItem_Nroitem);
			AddObjectProperty("Qtdreservas", gxTv_SdtSdtReservasPorUnidadeItem_Qtdreservas);
		}

		public short gxTpr_Nrounidadedepositaria
		{
			get {
				return gxTv_SdtSdtReservasPorUnidadeItem_Nrounidadedepositaria ;
			}
			set {
				gxTv_SdtSdtReservasPorUnidadeItem_Nrounidadedepositaria = value;
			}
		}

		public int gxTpr_Nroitem
		{
			get {
				return gxTv_SdtSdtReservasPorUnidadeItem_Nroitem ;
			}
			set {
				gxTv_SdtSdtReservasPorUnidadeItem_Nroitem = value;
			}
		}

		/// <summary>
		/// A short holds at most 32767, so a larger count cannot be stored here.
		/// </summary>
		public short gxTpr_Qtdreservas
		{
			get {
				return gxTv_SdtSdtReservasPorUnidadeItem_Qtdreservas ;
			}
			set {
				gxTv_SdtSdtReservasPorUnidadeItem_Qtdreservas = value;
			}
		}

		/// <summary>
		/// There are only numeric fields, so there is nothing to reset and the method returns at
		/// once.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		protected short gxTv_SdtSdtReservasPorUnidadeItem_Nrounidadedepositaria ;
		protected int gxTv_SdtSdtReservasPorUnidadeItem_Nroitem ;
		protected short gxTv_SdtSdtReservasPorUnidadeItem_Qtdreservas ;
		protected IGxContext context ;
	}

}
