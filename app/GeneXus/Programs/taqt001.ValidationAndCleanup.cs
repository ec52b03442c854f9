/*
 * Checks form values for a course code, and for a course code paired with a number, against stored
 * rows, and returns any error messages as JSON. It also flushes output, closes cursors and, for
 * the main program, closes connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class taqt001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Cursor 45 is run with the given code. Status 101 means no row was found, and that is
		/// reported only for a nonzero code, so 0 passes.
		/// </summary>
		public void Valid_Curcod( int GX_Parm1 )
		{
			A169CurCod = GX_Parm1;
			n169CurCod = false ;
			pr_default.execute(45, new Object[] {n169CurCod, A169CurCod});
			if ( (pr_default.getStatus(45) == 101) )
			{
				if ( ! ( (0==A169CurCod) ) )
				{
					GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
				}
			}
			pr_default.close(45);
			dynload_actions( ) ;
			// The message list is added as JavaScript source before the whole output is written to
			// the response as JSON.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		public void Valid_Dcpnro( int GX_Parm1 ,
		                          short GX_Parm2 )
		{
			A169CurCod = GX_Parm1;
			n169CurCod = false ;
			A186DcpNro = GX_Parm2;
			n186DcpNro = false ;
			pr_default.execute(46, new Object[] {n169CurCod, A169CurCod, n186DcpNro, A186DcpNro});
			if ( (pr_default.getStatus(46) == 101) )
			{
				// A missing pair is reported only when both values are nonzero, so a zero in
				// either one passes.
				if ( ! ( (0==A169CurCod) || (0==A186DcpNro) ) )
				{
					GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
					AnyError = 1;
					GX_FocusControl = edtCurCod_Internalname;
				}
			}
			pr_default.close(46);
			dynload_actions( ) ;
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this handler runs as the main program.
			if ( IsMain )
			{ context.CloseConnections() ;}
		}

		protected void CloseOpenCursors( )
		{
			// Cursors 45 and 46 from the validations are closed here as well.
			pr_default.close(41);
			pr_default.close(27);
			pr_default.close(26);
			pr_default.close(32);
			pr_default.close(33);
			pr_default.close(34);
			pr_default.close(35);
			pr_default.close(36);
			pr_default.close(42);
			pr_default.close(37);
			pr_default.close(43);
			pr_default.close(44);
			pr_default.close(45);
			pr_default.close(46);
		}

	}

}
