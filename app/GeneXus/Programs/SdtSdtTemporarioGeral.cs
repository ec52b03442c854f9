/*
 * A general-purpose work record: a key string, an int number, a free-text field and a further-data
 * string. It offers plain get/set properties and a ToJSON that adds all four under their
 * PascalCase names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// General work record: a key text, a number, a free field and the remaining data as text.
	/// </summary>
	[XmlRoot(ElementName="SdtTemporarioGeral")]
	[XmlType(TypeName="SdtTemporarioGeral" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtTemporarioGeral : GxUserType
	{
		public SdtSdtTemporarioGeral( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTemporarioGeral( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// All four values are added with no null checks, in the order key, number, free field,
		/// further data.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Valchave", gxTv_SdtSdtTemporarioGeral_Valchave);
			AddObjectProperty("Valnumero", gxTv_SdtSdtTemporarioGeral_Valnumero);
			AddObjectProperty("Valcampolivre", gxTv_SdtSdtTemporarioGeral_Valcampolivre);
			AddObjectProperty("Valdemaisdados", gxTv_SdtSdtTemporarioGeral_Valdemaisdados);
		}

		public string gxTpr_Valchave
		{
			get {
				return gxTv_SdtSdtTemporarioGeral_Valchave ;
			}
			set {
				gxTv_SdtSdtTemporarioGeral_Valchave = value;
			}
		}

		/// <summary>
		/// Valnumero is an int and initialize never sets it, so it stays 0 until assigned.
		/// </summary>
		public int gxTpr_Valnumero
		{
			get {
				return gxTv_SdtSdtTemporarioGeral_Valnumero ;
			}
			set {
				gxTv_SdtSdtTemporarioGeral_Valnumero = value;
			}
		}

		public string gxTpr_Valcampolivre
		{
			get {
				return gxTv_SdtSdtTemporarioGeral_Valcampolivre ;
			}
			set {
				gxTv_SdtSdtTemporarioGeral_Valcampolivre = value;
			}
		}

		public string gxTpr_Valdemaisdados
		{
			get {
				return gxTv_SdtSdtTemporarioGeral_Valdemaisdados ;
			}
			set {
				gxTv_SdtSdtTemporarioGeral_Valdemaisdados = value;
			}
		}

		/// <summary>
		/// Only the three strings are set. Calling initialize again on a used record empties them
		/// but keeps Valnumero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtTemporarioGeral_Valchave = "";
			gxTv_SdtSdtTemporarioGeral_Valcampolivre = "";
			gxTv_SdtSdtTemporarioGeral_Valdemaisdados = "";
			return  ;
		}

		protected string gxTv_SdtSdtTemporarioGeral_Valchave ;
		protected int gxTv_SdtSdtTemporarioGeral_Valnumero ;
		protected string gxTv_SdtSdtTemporarioGeral_Valcampolivre ;
		protected string gxTv_SdtSdtTemporarioGeral_Valdemaisdados ;
		protected IGxContext context ;
	}

}
