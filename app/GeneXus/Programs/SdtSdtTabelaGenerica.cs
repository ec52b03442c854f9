/*
 * Holds one key/content pair of strings with plain get/set properties. ToJSON emits them as
 * Valchave and Valconteudo, and initialize sets both to empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A key and its content, as held in a generic table.
	/// </summary>
	[XmlRoot(ElementName="SdtTabelaGenerica")]
	[XmlType(TypeName="SdtTabelaGenerica" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtTabelaGenerica : GxUserType
	{
		public SdtSdtTabelaGenerica( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTabelaGenerica( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The keys are fixed literals, so they stay the same if the properties are renamed.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("Valchave", gxTv_SdtSdtTabelaGenerica_Valchave);
			AddObjectProperty("Valconteudo", gxTv_SdtSdtTabelaGenerica_Valconteudo);
		}

		public string gxTpr_Valchave
		{
			get {
				return gxTv_SdtSdtTabelaGenerica_Valchave ;
			}
			set {
				gxTv_SdtSdtTabelaGenerica_Valchave = value;
			}
		}

		public string gxTpr_Valconteudo
		{
			get {
				return gxTv_SdtSdtTabelaGenerica_Valconteudo ;
			}
			set {
				gxTv_SdtSdtTabelaGenerica_Valconteudo = value;
			}
		}

		/// <summary>
		/// Both fields start as "" rather than null, so a pair never filled serialises as two empty
		/// strings.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtTabelaGenerica_Valchave = "";
			gxTv_SdtSdtTabelaGenerica_Valconteudo = "";
			return  ;
		}

		protected string gxTv_SdtSdtTabelaGenerica_Valchave ;
		protected string gxTv_SdtSdtTabelaGenerica_Valconteudo ;
		protected IGxContext context ;
	}

}
