using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A line of content of the test page hteste3; the page creates its items and list but sets no member,
	/// so the type has none.
	/// </summary>
	[XmlRoot(ElementName="SDTConteudoLinha")]
	[XmlType(TypeName="SDTConteudoLinha" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSDTConteudoLinha : GxUserType
	{
		public SdtSDTConteudoLinha( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSDTConteudoLinha( IGxContext context )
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
