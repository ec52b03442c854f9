using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A document specification of the test page hteste3; the page creates its items and list but sets
	/// no member, so the type has none.
	/// </summary>
	[XmlRoot(ElementName="SDTEspecificacaoDocumento")]
	[XmlType(TypeName="SDTEspecificacaoDocumento" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSDTEspecificacaoDocumento : GxUserType
	{
		public SdtSDTEspecificacaoDocumento( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSDTEspecificacaoDocumento( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
		}

		public void initialize( )
		{
			return  ;
		}

		protected IGxContext context ;
	}

}
