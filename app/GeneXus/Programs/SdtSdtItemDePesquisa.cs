/*
 * Identifies one retrieved record by three int numbers (document, issue and article) and carries
 * an acceptance flag as text. ToJSON writes the four values under the keys Nrodocumento,
 * Nrofasciculo, Nroartigo and Indaceito. Both constructors run initialize, which sets only the
 * flag; the three numbers start at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One retrieved record of a search: document, issue (fascicle) and article, and whether it is kept.
	/// </summary>
	[XmlRoot(ElementName="SdtItemDePesquisa")]
	[XmlType(TypeName="SdtItemDePesquisa" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtItemDePesquisa : GxUserType
	{
		public SdtSdtItemDePesquisa( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtItemDePesquisa( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nrodocumento", gxTv_SdtSdtItemDePesquisa_Nrodocumento);
			AddObjectProperty("Nrofasciculo", gxTv_SdtSdtItemDePesquisa_Nrofasciculo);
			AddObjectProperty("Nroartigo", gxTv_SdtSdtItemDePesquisa_Nroartigo);
			AddObjectProperty("Indaceito", gxTv_SdtSdtItemDePesquisa_Indaceito);
		}

		public int gxTpr_Nrodocumento
		{
			get {
				return gxTv_SdtSdtItemDePesquisa_Nrodocumento ;
			}
			set {
				gxTv_SdtSdtItemDePesquisa_Nrodocumento = value;
			}
		}

		/// <summary>
		/// Each number is stored on its own, and nothing here ties the issue or article to the
		/// document number, so any combination, zeros included, is kept as given.
		/// </summary>
		public int gxTpr_Nrofasciculo
		{
			get {
				return gxTv_SdtSdtItemDePesquisa_Nrofasciculo ;
			}
			set {
				gxTv_SdtSdtItemDePesquisa_Nrofasciculo = value;
			}
		}

		public int gxTpr_Nroartigo
		{
			get {
				return gxTv_SdtSdtItemDePesquisa_Nroartigo ;
			}
			set {
				gxTv_SdtSdtItemDePesquisa_Nroartigo = value;
			}
		}

		/// <summary>
		/// "S" when the record stays in the result.
		/// </summary>
		public string gxTpr_Indaceito
		{
			get {
				return gxTv_SdtSdtItemDePesquisa_Indaceito ;
			}
			set {
				gxTv_SdtSdtItemDePesquisa_Indaceito = value;
			}
		}

		public void initialize( )
		{
			// A new item starts with an empty flag, not "S", so it is not marked as kept until a
			// caller sets the flag.
			gxTv_SdtSdtItemDePesquisa_Indaceito = "";
			return  ;
		}

		protected int gxTv_SdtSdtItemDePesquisa_Nrodocumento ;
		protected int gxTv_SdtSdtItemDePesquisa_Nrofasciculo ;
		protected int gxTv_SdtSdtItemDePesquisa_Nroartigo ;
		protected string gxTv_SdtSdtItemDePesquisa_Indaceito ;
		protected IGxContext context ;
	}

}
