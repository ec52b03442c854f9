/*
 * Pairs a code text with a description text and writes both in ToJSON under Codigo and Descricao;
 * both constructors run initialize, which sets each to the empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One periodicity (or regularity) of a serial: its one-letter code and its description.
	/// </summary>
	[XmlRoot(ElementName="SdtPeriodicidades")]
	[XmlType(TypeName="SdtPeriodicidades" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtPeriodicidades : GxUserType
	{
		public SdtSdtPeriodicidades( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtPeriodicidades( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Codigo", gxTv_SdtSdtPeriodicidades_Codigo);
			AddObjectProperty("Descricao", gxTv_SdtSdtPeriodicidades_Descricao);
		}

		/// <summary>
		/// The setter stores any string as given, so a code longer than one letter is kept
		/// unchanged.
		/// </summary>
		public string gxTpr_Codigo
		{
			get {
				return gxTv_SdtSdtPeriodicidades_Codigo ;
			}
			set {
				gxTv_SdtSdtPeriodicidades_Codigo = value;
			}
		}

		public string gxTpr_Descricao
		{
			get {
				return gxTv_SdtSdtPeriodicidades_Descricao ;
			}
			set {
				gxTv_SdtSdtPeriodicidades_Descricao = value;
			}
		}

		public void initialize( )
		{
			// Both values start empty, never null, until they are set.
			gxTv_SdtSdtPeriodicidades_Codigo = "";
			gxTv_SdtSdtPeriodicidades_Descricao = "";
			return  ;
		}

		protected string gxTv_SdtSdtPeriodicidades_Codigo ;
		protected string gxTv_SdtSdtPeriodicidades_Descricao ;
		protected IGxContext context ;
	}

}
