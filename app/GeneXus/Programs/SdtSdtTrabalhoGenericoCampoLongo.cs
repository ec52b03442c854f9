/*
 * Holds a key text, Valchave, and a long content text, Valconteudo. ToJSON writes them to JSON,
 * and the XML elements use the same names. Each setter passes its name to SetDirty, and both
 * constructors call initialize, so every instance starts as two empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A working pair of a key and a long text.
	/// </summary>
	[XmlRoot(ElementName="SdtTrabalhoGenericoCampoLongo")]
	[XmlType(TypeName="SdtTrabalhoGenericoCampoLongo" , Namespace="MultiAcervo" )]
	[Serializable]
	public class SdtSdtTrabalhoGenericoCampoLongo : GxUserType
	{
		public SdtSdtTrabalhoGenericoCampoLongo( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTrabalhoGenericoCampoLongo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Created on the first JsonMap call and shared by all instances as a static field. The
		/// lookup goes through the Hashtable indexer, which returns null for a name that is not a
		/// key, so JsonMap then returns null.
		/// </summary>
		private static Hashtable mapper;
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
		/// includeState is not read, so both properties are written on every call.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Valchave", gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valchave, false);
			AddObjectProperty("Valconteudo", gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valconteudo, false);
			return  ;
		}

		[XmlElement(ElementName="Valchave")]
		public string gxTpr_Valchave
		{
			get {
				return gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valchave ;
			}
			set {
				gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valchave = value;
				SetDirty("Valchave");
			}
		}

		[XmlElement(ElementName="Valconteudo")]
		public string gxTpr_Valconteudo
		{
			get {
				return gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valconteudo ;
			}
			set {
				gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valconteudo = value;
				SetDirty("Valconteudo");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valchave = "";
			gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valconteudo = "";
			return  ;
		}

		protected string gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valchave ;
		protected string gxTv_SdtSdtTrabalhoGenericoCampoLongo_Valconteudo ;
	}

}
