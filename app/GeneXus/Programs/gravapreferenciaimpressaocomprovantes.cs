/*
 * Packs a set of receipt-printing preferences into one text value and passes it to the pgrp001
 * procedure, together with the fixed table code "PREFCOMPRW", the caller's key and the literal
 * "MUDAR##". execute does this on the caller's thread and context. executeSubmit copies the same
 * arguments into a fresh instance and runs it on a thread-pool thread. Both paths follow the same
 * order: store the arguments, initialize, build the string, call pgrp001, then clean up. The
 * pcop125__default helper declared alongside defines three statements on table gst007: a delete of
 * the row whose PtpCod is 1, and two identical fourteen-column inserts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
/*
				INSERT RECORD ON TABLE GST007
*/
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor set for gst007: index 0 is the parameterless delete and indexes 1 and 2 are the
	/// inserts. getCursors wraps each definition in an UpdateCursor, since none of these statements
	/// returns rows.
	/// </summary>
	public class pcop125__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes the cursor numbers that setParameters switches on, so
			// reordering def means reordering the cases there as well.
			return new Cursor[]{new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once per process and shared by every instance; the
		/// null check below is what stops later calls from rebuilding them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Empty because the delete hard-codes PtpCod = 1 in its SQL text and binds
				// nothing.
				Object[] prmP00HZ2;
				 prmP00HZ2 = new Object[] {
				};
				Object[] prmP00HZ3;
				 // Each entry gives the name, Oracle type, length and decimals of one placeholder,
				 // in the same order as the VALUES list. PtpCampo08 is the only date; PtpCod and
				 // PtpCampo02 are the only numbers.
				 prmP00HZ3 = new Object[] {
				new Object[] {"PtpCod",OracleDbType.Int16,1,0} ,
				new Object[] {"PtpCampo01",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo02",OracleDbType.Int32,5,0} ,
				new Object[] {"PtpCampo03",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo04",OracleDbType.Char,1,0} ,
				new Object[] {"PtpCampo05",OracleDbType.Char,10,0} ,
				new Object[] {"PtpCampo06",OracleDbType.Char,7,0} ,
				new Object[] {"PtpCampo07",OracleDbType.Char,7,0} ,
				new Object[] {"PtpCampo08",OracleDbType.Date,8,0} ,
				new Object[] {"PtpCampo09",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo10",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo11",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo12",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo13",OracleDbType.Char,100,0}
				};
				Object[] prmP00HZ4;
				 prmP00HZ4 = new Object[] {
				new Object[] {"PtpCod",OracleDbType.Int16,1,0} ,
				new Object[] {"PtpCampo01",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo02",OracleDbType.Int32,5,0} ,
				new Object[] {"PtpCampo03",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo04",OracleDbType.Char,1,0} ,
				new Object[] {"PtpCampo05",OracleDbType.Char,10,0} ,
				new Object[] {"PtpCampo06",OracleDbType.Char,7,0} ,
				new Object[] {"PtpCampo07",OracleDbType.Char,7,0} ,
				new Object[] {"PtpCampo08",OracleDbType.Date,8,0} ,
				new Object[] {"PtpCampo09",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo10",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo11",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo12",OracleDbType.Char,100,0} ,
				new Object[] {"PtpCampo13",OracleDbType.Char,100,0}
				};
				// Placeholders use Oracle-style colon names, matched to the parameter lists above.
				def= new CursorDef[] {
					new CursorDef("P00HZ2", "DELETE FROM gst007  WHERE PtpCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HZ2)
					,new CursorDef("P00HZ3", "INSERT INTO gst007 (PtpCod, PtpCampo01, PtpCampo02, PtpCampo03, PtpCampo04, PtpCampo05, PtpCampo06, PtpCampo07, PtpCampo08, PtpCampo09, PtpCampo10, PtpCampo11, PtpCampo12, PtpCampo13) VALUES (:PtpCod, :PtpCampo01, :PtpCampo02, :PtpCampo03, :PtpCampo04, :PtpCampo05, :PtpCampo06, :PtpCampo07, :PtpCampo08, :PtpCampo09, :PtpCampo10, :PtpCampo11, :PtpCampo12, :PtpCampo13)", GxErrorMask.GX_NOMASK,prmP00HZ3)
					,new CursorDef("P00HZ4", "INSERT INTO gst007 (PtpCod, PtpCampo01, PtpCampo02, PtpCampo03, PtpCampo04, PtpCampo05, PtpCampo06, PtpCampo07, PtpCampo08, PtpCampo09, PtpCampo10, PtpCampo11, PtpCampo12, PtpCampo13) VALUES (:PtpCod, :PtpCampo01, :PtpCampo02, :PtpCampo03, :PtpCampo04, :PtpCampo05, :PtpCampo06, :PtpCampo07, :PtpCampo08, :PtpCampo09, :PtpCampo10, :PtpCampo11, :PtpCampo12, :PtpCampo13)", GxErrorMask.GX_NOMASK,prmP00HZ4)
				};
			}
		}

		/// <summary>
		/// Left empty because none of these cursors produces a result set to copy into buffers.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Cursor 0 has no case because it takes no parameters. Cases 1 and 2 bind the same
			// layout, sending parms positions 0 to 13 to placeholders 1 to 14. The casts require
			// parms[0] to be a short, parms[2] an int, parms[8] a DateTime and the rest strings;
			// any other type makes the cast throw.
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameter(9, (DateTime)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					stmt.SetParameterChar(11, (String)parms[10]);
					stmt.SetParameterChar(12, (String)parms[11]);
					stmt.SetParameterChar(13, (String)parms[12]);
					stmt.SetParameterChar(14, (String)parms[13]);
					break;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameter(9, (DateTime)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					stmt.SetParameterChar(11, (String)parms[10]);
					stmt.SetParameterChar(12, (String)parms[11]);
					stmt.SetParameterChar(13, (String)parms[12]);
					stmt.SetParameterChar(14, (String)parms[13]);
					break;
			}
		}

	}

}
namespace GeneXus.Programs {
	public class gravapreferenciaimpressaocomprovantes : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores, and marks the
		/// instance as main so that cleanup closes the connections it opened.
		/// </summary>
		public gravapreferenciaimpressaocomprovantes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still owns.
		/// </summary>
		public gravapreferenciaimpressaocomprovantes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The arguments are stored before initialize, which clears only the
		/// work fields and the context error code, so this order does not erase them.
		/// </summary>
		public void execute( String aP0_TgeCodChave ,
                           String aP1_ParmTipAplicacao ,
                           short aP2_ParmQtdVias ,
                           short aP3_ParmQtdMargemEsquerda ,
                           short aP4_ParmQtdMargemSuperior ,
                           short aP5_ParmQtdMargemInferior ,
                           String aP6_ParmIndTamanhoFonte ,
                           String aP7_ParmIndImprimeChamada ,
                           String aP8_ParmIndImprimeNegrito ,
                           String aP9_ParmIndEnviarEmail ,
                           String aP10_ParmIndImprimeCategoria ,
                           String aP11_ParmIndImprimeMultaComprovante )
		{
			this.AV10TgeCodChave = aP0_TgeCodChave;
			this.AV11ParmTipAplicacao = aP1_ParmTipAplicacao;
			this.AV12ParmQtdVias = aP2_ParmQtdVias;
			this.AV13ParmQtdMargemEsquerda = aP3_ParmQtdMargemEsquerda;
			this.AV14ParmQtdMargemSuperior = aP4_ParmQtdMargemSuperior;
			this.AV15ParmQtdMargemInferior = aP5_ParmQtdMargemInferior;
			this.AV16ParmIndTamanhoFonte = aP6_ParmIndTamanhoFonte;
			this.AV17ParmIndImprimeChamada = aP7_ParmIndImprimeChamada;
			this.AV18ParmIndImprimeNegrito = aP8_ParmIndImprimeNegrito;
			this.AV19ParmIndEnviarEmail = aP9_ParmIndEnviarEmail;
			this.AV20ParmIndImprimeCategoria = aP10_ParmIndImprimeCategoria;
			this.AV21ParmIndImprimeMultaComprovante = aP11_ParmIndImprimeMultaComprovante;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new instance built with the parameterless constructor, so the work gets its
		/// own context and closes its own connections. The method returns as soon as the work item
		/// is queued and reports no result or error to the caller.
		/// </summary>
		public void executeSubmit( String aP0_TgeCodChave ,
                                 String aP1_ParmTipAplicacao ,
                                 short aP2_ParmQtdVias ,
                                 short aP3_ParmQtdMargemEsquerda ,
                                 short aP4_ParmQtdMargemSuperior ,
                                 short aP5_ParmQtdMargemInferior ,
                                 String aP6_ParmIndTamanhoFonte ,
                                 String aP7_ParmIndImprimeChamada ,
                                 String aP8_ParmIndImprimeNegrito ,
                                 String aP9_ParmIndEnviarEmail ,
                                 String aP10_ParmIndImprimeCategoria ,
                                 String aP11_ParmIndImprimeMultaComprovante )
		{
			gravapreferenciaimpressaocomprovantes objgravapreferenciaimpressaocomprovantes;
			objgravapreferenciaimpressaocomprovantes = new gravapreferenciaimpressaocomprovantes();
			objgravapreferenciaimpressaocomprovantes.AV10TgeCodChave = aP0_TgeCodChave;
			objgravapreferenciaimpressaocomprovantes.AV11ParmTipAplicacao = aP1_ParmTipAplicacao;
			objgravapreferenciaimpressaocomprovantes.AV12ParmQtdVias = aP2_ParmQtdVias;
			objgravapreferenciaimpressaocomprovantes.AV13ParmQtdMargemEsquerda = aP3_ParmQtdMargemEsquerda;
			objgravapreferenciaimpressaocomprovantes.AV14ParmQtdMargemSuperior = aP4_ParmQtdMargemSuperior;
			objgravapreferenciaimpressaocomprovantes.AV15ParmQtdMargemInferior = aP5_ParmQtdMargemInferior;
			objgravapreferenciaimpressaocomprovantes.AV16ParmIndTamanhoFonte = aP6_ParmIndTamanhoFonte;
			objgravapreferenciaimpressaocomprovantes.AV17ParmIndImprimeChamada = aP7_ParmIndImprimeChamada;
			objgravapreferenciaimpressaocomprovantes.AV18ParmIndImprimeNegrito = aP8_ParmIndImprimeNegrito;
			objgravapreferenciaimpressaocomprovantes.AV19ParmIndEnviarEmail = aP9_ParmIndEnviarEmail;
			objgravapreferenciaimpressaocomprovantes.AV20ParmIndImprimeCategoria = aP10_ParmIndImprimeCategoria;
			objgravapreferenciaimpressaocomprovantes.AV21ParmIndImprimeMultaComprovante = aP11_ParmIndImprimeMultaComprovante;
			objgravapreferenciaimpressaocomprovantes.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objgravapreferenciaimpressaocomprovantes.executePrivateCatch ));
		}

		/// <summary>
		/// Thread-pool entry point; the stateInfo argument is not used.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Builds the value by plain concatenation: the application type, then the four counts each
		/// formatted by StringUtil.Str to width 2 with no decimals, then the six flag strings. For
		/// example, type "A", 2 copies and margins 10, 5 and 0 with flags N, S, N, N, S, N give "A
		/// 210 5 0NSNNSN". Under C# rules a null string parameter adds nothing, which shortens the
		/// result.
		/// </summary>
		private void executePrivate( )
		{
			AV8TgeValConteudo = AV11ParmTipAplicacao ;
			AV8TgeValConteudo = AV8TgeValConteudo + StringUtil.Str( (decimal)(AV12ParmQtdVias), 2, 0);
			AV8TgeValConteudo = AV8TgeValConteudo + StringUtil.Str( (decimal)(AV13ParmQtdMargemEsquerda), 2, 0);
			AV8TgeValConteudo = AV8TgeValConteudo + StringUtil.Str( (decimal)(AV14ParmQtdMargemSuperior), 2, 0);
			AV8TgeValConteudo = AV8TgeValConteudo + StringUtil.Str( (decimal)(AV15ParmQtdMargemInferior), 2, 0);
			AV8TgeValConteudo = AV8TgeValConteudo + AV16ParmIndTamanhoFonte ;
			AV8TgeValConteudo = AV8TgeValConteudo + AV17ParmIndImprimeChamada ;
			AV8TgeValConteudo = AV8TgeValConteudo + AV18ParmIndImprimeNegrito ;
			AV8TgeValConteudo = AV8TgeValConteudo + AV19ParmIndEnviarEmail ;
			AV8TgeValConteudo = AV8TgeValConteudo + AV20ParmIndImprimeCategoria ;
			AV8TgeValConteudo = AV8TgeValConteudo + AV21ParmIndImprimeMultaComprovante ;
			// Trim removes leading and trailing spaces. With an empty application type and a
			// one-digit copy count, the leading pad is dropped and every later field shifts left
			// by one, so fields are not at fixed offsets in that case.
			AV8TgeValConteudo = StringUtil.Trim( AV8TgeValConteudo);
			// Fixed table code handed to pgrp001 along with the caller's key.
			AV9TgeCodTabela = "PREFCOMPRW" ;
			GXt_char1 = "MUDAR##" ;
			// All four arguments are passed by ref, so pgrp001 may change them; none is read again
			// here, and GXt_char1 is set to the literal just before the call.
			new GeneXus.Programs.pgrp001(context ).execute(  ref GXt_char1, ref  AV9TgeCodTabela, ref  AV10TgeCodChave, ref  AV8TgeValConteudo) ;
			// Reached only when the call above returns normally; an exception skips cleanup and,
			// on the executeSubmit path, ends in the event log.
			cleanup();
		}

		/// <summary>
		/// Ends the run: closes cursors, closes connections only for an instance that owns its
		/// context, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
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

		/// <summary>
		/// Resets the work fields and the context error code; the parameter fields keep the values
		/// copied in just before this call.
		/// </summary>
		public override void initialize( )
		{
			AV8TgeValConteudo = "";
			AV9TgeCodTabela = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the concatenated preference string passed to pgrp001.
		/// </summary>
		private String AV8TgeValConteudo ;
		private String AV9TgeCodTabela ;
		private String GXt_char1 ;
		private String AV10TgeCodChave ;
		private String AV11ParmTipAplicacao ;
		private String AV16ParmIndTamanhoFonte ;
		private String AV17ParmIndImprimeChamada ;
		private String AV18ParmIndImprimeNegrito ;
		private String AV19ParmIndEnviarEmail ;
		private String AV20ParmIndImprimeCategoria ;
		private String AV21ParmIndImprimeMultaComprovante ;
		private short AV12ParmQtdVias ;
		private short AV13ParmQtdMargemEsquerda ;
		private short AV14ParmQtdMargemSuperior ;
		private short AV15ParmQtdMargemInferior ;
	}

}
