/*
 * Wraps a single reader code as text and writes it in ToJSON under the key "CodLeitor", whose
 * casing differs from the property name gxTpr_Codleitor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One reader in a list of readers: the reader's code.
	/// </summary>
	[XmlRoot(ElementName="SdtLeitores")]
	[XmlType(TypeName="SdtLeitores" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtLeitores : GxUserType
	{
		public SdtSdtLeitores( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtLeitores( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("CodLeitor", gxTv_SdtSdtLeitores_Codleitor);
		}

		public string gxTpr_Codleitor
		{
			get {
				return gxTv_SdtSdtLeitores_Codleitor ;
			}
			set {
				gxTv_SdtSdtLeitores_Codleitor = value;
			}
		}

		public void initialize( )
		{
			// The code is set to an empty string rather than null, so a new entry reads back an
			// empty code until the setter runs.
			gxTv_SdtSdtLeitores_Codleitor = "";
			return  ;
		}

		protected string gxTv_SdtSdtLeitores_Codleitor ;
		protected IGxContext context ;
	}

}
