/*
 * Returns a short edition description for a document. It asks pmap023 for tag 260, subfield c, and
 * keeps the first five characters of the trimmed content. This procedure opens no cursor of its
 * own; all data access goes through pmap023, which receives this procedure's context.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
namespace GeneXus.Programs {
	public class retornaanodeedicaodedocumento : GXProcedure
	{
		public retornaanodeedicaodedocumento( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// When the procedure is built with a caller's context, IsMain stays false and cleanup does
		/// not close that context's connections.
		/// </summary>
		public retornaanodeedicaodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
                             out String aP1_DscEdicao )
		{
			this.AV12DocNro = aP0_DocNro;
			this.AV11DscEdicao = "" ;
			initialize();
			executePrivate();
			aP1_DscEdicao = this.AV11DscEdicao;
		}

		public String executeUdp( int aP0_DocNro )
		{
			this.AV12DocNro = aP0_DocNro;
			this.AV11DscEdicao = "" ;
			initialize();
			executePrivate();
			aP1_DscEdicao = this.AV11DscEdicao;
			return AV11DscEdicao ;
		}

		public void executeSubmit( int aP0_DocNro ,
                                   out String aP1_DscEdicao )
		{
			retornaanodeedicaodedocumento procedure;
			procedure = new retornaanodeedicaodedocumento();
			procedure.AV12DocNro = aP0_DocNro;
			procedure.AV11DscEdicao = "" ;
			procedure.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( procedure.executePrivateCatch ));
			aP1_DscEdicao = this.AV11DscEdicao;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex );
			}
		}

		private void executePrivate( )
		{
			// The tag and subfield are placed in fields because pmap023 takes them by ref; they
			// come back unchanged.
			GXt_char1 = "260";
			GXt_char2 = "c";
			// Only the content output is used; the entity type and code are received and then
			// ignored.
			new pmap023(context ).execute( ref  AV12DocNro, ref  GXt_char1, ref  GXt_char2, out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
			// Trim removes the surrounding blanks before the cut, and Substring starts at position
			// 1 with length 5. For example, content "  2019.  " becomes "2019.".
			AV11DscEdicao = StringUtil.Substring( StringUtil.Trim( AV8CvdValConteudo), 1, 5);
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			AV8CvdValConteudo = "" ;
			AV9DisTipEntidadeExterna = "" ;
			AV10ScdCodEntidade = "" ;
			context.Gx_err = 0;
		}

		private int AV12DocNro ;
		private String AV11DscEdicao ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String AV9DisTipEntidadeExterna ;
		private String AV10ScdCodEntidade ;
		private String AV8CvdValConteudo ;
		private String aP1_DscEdicao ;
	}

}
