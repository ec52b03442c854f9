using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the text of the first element with the given name in an XML text, the name matched with
	/// or without a namespace prefix. TemErro is "S" when the element is not there (the value is then
	/// empty), else "N".
	/// </summary>
	public class retornatagxmlinformada : GXProcedure
	{
		public retornatagxmlinformada( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatagxmlinformada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TxtXml ,
					  string aP1_NomTag ,
					  out string aP2_TemErro ,
					  out string aP3_ValTag )
		{
			this.AV8TxtXml = aP0_TxtXml;
			this.AV9NomTag = aP1_NomTag;
			this.AV10TemErro = "";
			this.AV11ValTag = "";
			initialize();
			executePrivate();
			aP2_TemErro=this.AV10TemErro;
			aP3_ValTag=this.AV11ValTag;
		}

		void executePrivate( )
		{
			AV10TemErro = "S";
			AV11ValTag = "";
			AV12Leitor.OpenFromString(AV8TxtXml);
			while ( AV12Leitor.Read() > 0 )
			{
				if ( ( AV12Leitor.NodeType == 1 ) && ( ( StringUtil.StrCmp(AV12Leitor.LocalName, AV9NomTag) == 0 ) || ( StringUtil.StrCmp(AV12Leitor.Name, AV9NomTag) == 0 ) ) )
				{
					AV10TemErro = "N";
					AV11ValTag = AV12Leitor.Value;
					if (true) break;
				}
			}
			AV12Leitor.Close();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12Leitor = new GXXMLReader(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV8TxtXml ;
		private string AV9NomTag ;
		private string AV10TemErro ;
		private string AV11ValTag ;
		private GXXMLReader AV12Leitor ;
	}

}
