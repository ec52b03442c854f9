/*
 * Holds a work record with three long numbers and a text. It offers plain get/set properties and a
 * ToJSON that adds Numero1, Numero2, Numero3 and Conteudo in that order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Work record keyed by up to three numbers with a text content.
	/// </summary>
	[XmlRoot(ElementName="SdtTrabalhoComEntidadesContendo3Chaves")]
	[XmlType(TypeName="SdtTrabalhoComEntidadesContendo3Chaves" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtTrabalhoComEntidadesContendo3Chaves : GxUserType
	{
		public SdtSdtTrabalhoComEntidadesContendo3Chaves( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTrabalhoComEntidadesContendo3Chaves( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Numero1", gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero1);
			AddObjectProperty("Numero2", gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero2);
			AddObjectProperty("Numero3", gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero3);
			AddObjectProperty("Conteudo", gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Conteudo);
		}

		/// <summary>
		/// The numbers are long, so keys up to 9223372036854775807 fit without overflow.
		/// </summary>
		public long gxTpr_Numero1
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero1 ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero1 = value;
			}
		}

		public long gxTpr_Numero2
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero2 ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero2 = value;
			}
		}

		public long gxTpr_Numero3
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero3 ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero3 = value;
			}
		}

		public string gxTpr_Conteudo
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Conteudo ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Conteudo = value;
			}
		}

		/// <summary>
		/// Only Conteudo is set. The three numbers start at 0, and calling initialize again on a
		/// used record keeps them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Conteudo = "";
			return  ;
		}

		protected long gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero1 ;
		protected long gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero2 ;
		protected long gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Numero3 ;
		protected string gxTv_SdtSdtTrabalhoComEntidadesContendo3Chaves_Conteudo ;
		protected IGxContext context ;
	}

}
