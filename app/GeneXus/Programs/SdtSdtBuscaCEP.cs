/*
 * Keeps the five address parts of a lookup answer as strings. Both constructors run initialize, so
 * each part starts empty. The setters store values without marking anything dirty, and ToJSON
 * writes the parts back under lowercase keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The address a postal-code lookup service answers for one CEP (its JSON members logradouro,
	/// complemento, bairro, localidade and uf).
	/// </summary>
	[XmlRoot(ElementName="SdtBuscaCEP")]
	[XmlType(TypeName="SdtBuscaCEP" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtBuscaCEP : GxUserType
	{
		public SdtSdtBuscaCEP( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtBuscaCEP( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The keys are written by hand, separately from the property names. Renaming a gxTpr_
		/// property leaves the JSON unchanged, but editing a key here changes what JSON readers
		/// receive.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("logradouro", gxTv_SdtSdtBuscaCEP_Logradouro);
			AddObjectProperty("complemento", gxTv_SdtSdtBuscaCEP_Complemento);
			AddObjectProperty("bairro", gxTv_SdtSdtBuscaCEP_Bairro);
			AddObjectProperty("localidade", gxTv_SdtSdtBuscaCEP_Localidade);
			AddObjectProperty("uf", gxTv_SdtSdtBuscaCEP_Uf);
		}

		public string gxTpr_Logradouro
		{
			get { return gxTv_SdtSdtBuscaCEP_Logradouro ; }
			set { gxTv_SdtSdtBuscaCEP_Logradouro = value; }
		}

		public string gxTpr_Complemento
		{
			get { return gxTv_SdtSdtBuscaCEP_Complemento ; }
			set { gxTv_SdtSdtBuscaCEP_Complemento = value; }
		}

		public string gxTpr_Bairro
		{
			get { return gxTv_SdtSdtBuscaCEP_Bairro ; }
			set { gxTv_SdtSdtBuscaCEP_Bairro = value; }
		}

		public string gxTpr_Localidade
		{
			get { return gxTv_SdtSdtBuscaCEP_Localidade ; }
			set { gxTv_SdtSdtBuscaCEP_Localidade = value; }
		}

		/// <summary>
		/// The state code is stored as given, with no check of its length or case.
		/// </summary>
		public string gxTpr_Uf
		{
			get { return gxTv_SdtSdtBuscaCEP_Uf ; }
			set { gxTv_SdtSdtBuscaCEP_Uf = value; }
		}

		/// <summary>
		/// Uses empty strings rather than null, so a lookup that fills nothing still yields five
		/// empty values in ToJSON.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtBuscaCEP_Logradouro = "";
			gxTv_SdtSdtBuscaCEP_Complemento = "";
			gxTv_SdtSdtBuscaCEP_Bairro = "";
			gxTv_SdtSdtBuscaCEP_Localidade = "";
			gxTv_SdtSdtBuscaCEP_Uf = "";
			return  ;
		}

		protected string gxTv_SdtSdtBuscaCEP_Logradouro ;
		protected string gxTv_SdtSdtBuscaCEP_Complemento ;
		protected string gxTv_SdtSdtBuscaCEP_Bairro ;
		protected string gxTv_SdtSdtBuscaCEP_Localidade ;
		protected string gxTv_SdtSdtBuscaCEP_Uf ;
	}

}
