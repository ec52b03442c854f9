/*
 * Pairs an int number with a text string. Every setter stores the value and calls SetDirty with
 * the property's name, and ToJSON routes through ToJSON(bool) to add both fields. A static table
 * that starts empty backs JsonMap, and the XML namespace is spelled MultiAcervo, not Multiacervo.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A working pair of a number and a text, used for simple lists of entities (code and name).
	/// </summary>
	[XmlRoot(ElementName="SdtTrabalhoComEntidadesSimples")]
	[XmlType(TypeName="SdtTrabalhoComEntidadesSimples" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtTrabalhoComEntidadesSimples : GxUserType
	{
		public SdtSdtTrabalhoComEntidadesSimples( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTrabalhoComEntidadesSimples( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Nothing ever adds to the table, so every lookup returns null, and a null argument throws
		/// ArgumentNullException.
		/// </summary>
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

		/// <summary>
		/// includeState is ignored. Both fields are always added with false as the third argument.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Numero", gxTv_SdtSdtTrabalhoComEntidadesSimples_Numero, false);
			AddObjectProperty("Conteudo", gxTv_SdtSdtTrabalhoComEntidadesSimples_Conteudo, false);
			return  ;
		}

		[XmlElement(ElementName="Numero")]
		public int gxTpr_Numero
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesSimples_Numero ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesSimples_Numero = value;
				SetDirty("Numero");
			}
		}

		[XmlElement(ElementName="Conteudo")]
		public string gxTpr_Conteudo
		{
			get {
				return gxTv_SdtSdtTrabalhoComEntidadesSimples_Conteudo ;
			}
			set {
				gxTv_SdtSdtTrabalhoComEntidadesSimples_Conteudo = value;
				SetDirty("Conteudo");
			}
		}

		/// <summary>
		/// Numero is not set here and starts at 0. Initialize makes no SetDirty call.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtTrabalhoComEntidadesSimples_Conteudo = "";
			return  ;
		}

		protected int gxTv_SdtSdtTrabalhoComEntidadesSimples_Numero ;
		protected string gxTv_SdtSdtTrabalhoComEntidadesSimples_Conteudo ;
	}

}
