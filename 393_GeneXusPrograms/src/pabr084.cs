/*
 * Sends a library patron an e-mail saying a reserved document copy is available, unless the
 * library's own contact e-mail is blank. The library responsible's name, CRB number and e-mail
 * come from the parameter row with ParCod 1. The patron's name and e-mail and the document's title
 * come from lookups by the given codes. The message text is built in Portuguese and sent through
 * pgsp039, using SMTP settings read from pgsp040. The run reads and writes instance fields:
 * execute or executeSubmit loads the arguments into them, initialize prepares the buffers and the
 * cursor provider, then executePrivate does the work and ends in cleanup.
 */
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// All working data lives in instance fields, and cleanup ends with exitApplication, so each
	/// instance is meant to serve a single run.
	/// </summary>
	public class pabr084 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections it opened.
		/// </summary>
		public pabr084( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pabr084( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run, in which aP5 is input only. The five ref arguments come back unchanged,
		/// because executePrivate only reads the fields they are copied into.
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
							 ref int aP1_DocNro ,
							 ref int aP2_ResNroVolu ,
							 ref short aP3_ResNroTomo ,
							 ref DateTime aP4_ResDatValidade ,
							 string aP5_IndAvisarOperador )
		{
			this.AV29UsbCod = aP0_UsbCod;
			this.AV31DocNro = aP1_DocNro;
			this.AV42ResNroVolu = aP2_ResNroVolu;
			this.AV43ResNroTomo = aP3_ResNroTomo;
			this.AV76ResDatValidade = aP4_ResDatValidade;
			this.AV79IndAvisarOperador = aP5_IndAvisarOperador;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV29UsbCod;
			aP1_DocNro=this.AV31DocNro;
			aP2_ResNroVolu=this.AV42ResNroVolu;
			aP3_ResNroTomo=this.AV43ResNroTomo;
			aP4_ResDatValidade=this.AV76ResDatValidade;
		}

		/// <summary>
		/// Fire-and-forget run: returns before the queued work starts, and nothing from the queued
		/// instance flows back to the caller's arguments.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
								   ref int aP1_DocNro ,
								   ref int aP2_ResNroVolu ,
								   ref short aP3_ResNroTomo ,
								   ref DateTime aP4_ResDatValidade ,
								   string aP5_IndAvisarOperador )
		{
			pabr084 objpabr084;
			// The parameterless constructor gives the background instance its own context, so it
			// closes its own connections when finished.
			objpabr084 = new pabr084();
			objpabr084.AV29UsbCod = aP0_UsbCod;
			objpabr084.AV31DocNro = aP1_DocNro;
			objpabr084.AV42ResNroVolu = aP2_ResNroVolu;
			objpabr084.AV43ResNroTomo = aP3_ResNroTomo;
			objpabr084.AV76ResDatValidade = aP4_ResDatValidade;
			objpabr084.AV79IndAvisarOperador = aP5_IndAvisarOperador;
			objpabr084.initialize();
			// The pool thread calls executePrivateCatch, so a failure there is logged, not thrown
			// back to anyone.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabr084.executePrivateCatch ));
			aP0_UsbCod=this.AV29UsbCod;
			aP1_DocNro=this.AV31DocNro;
			aP2_ResNroVolu=this.AV42ResNroVolu;
			aP3_ResNroTomo=this.AV43ResNroTomo;
			aP4_ResDatValidade=this.AV76ResDatValidade;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design",e);
			}
		}

		/// <summary>
		/// Either sends the mail or only queues a warning; both paths finish in cleanup.
		/// </summary>
		void executePrivate( )
		{
			new pcop031(context ).execute( ref  AV23Empresa, ref  AV24EmpNomFant, ref  AV25IndViolado, ref  AV59TipValid, ref  AV60DatUltUpgr) ;
			/* Using cursor P00FC2 */
			pr_default.execute(0);
			// Status 101 marks the end of cursor 0's rows. The loop copies only the first row and
			// breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A559ParCod = P00FC2_A559ParCod[0];
				A587ParNomCida = P00FC2_A587ParNomCida[0];
				A588ParNomRepo = P00FC2_A588ParNomRepo[0];
				A589ParNroCRB = P00FC2_A589ParNroCRB[0];
				A567ParDesEndE = P00FC2_A567ParDesEndE[0];
				AV14Cidade = A587ParNomCida;
				AV26NomRespons = A588ParNomRepo;
				AV39NroCrb = A589ParNroCRB;
				AV37EmailBibli = A567ParDesEndE;
				/* Exiting from a For First loop. */
				if ( true ) break;
			}
			// Each cursor is closed before the next pr_default.execute, which reuses the same
			// provider.
			pr_default.close(0);
			// RTrim makes an all-blank e-mail count as empty. If the parameter row was missing,
			// the field keeps the empty string set in initialize and this branch runs, so no mail
			// is sent.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37EmailBibli)) )
			{
				GX_msglist.addItem("ATENÇÃO ! E-mail não enviado pois ainda estão faltando dados do responsável pela biblioteca");
			}
			else
			{
				// Without a responsible's name the sender label and signature fall back to a
				// generic text.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26NomRespons)) )
				{
					AV26NomRespons = "Biblioteca ";
				}
				// Example: name "Biblioteca " and CRB " 123 " give "Biblioteca - CRB 123" after
				// trimming.
				AV36IdAutor = StringUtil.Trim( AV26NomRespons) + " - CRB " + StringUtil.Trim( AV39NroCrb);
				/* Using cursor P00FC3 */
				pr_default.execute(1, new Object[] {AV29UsbCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A787UsbCod = P00FC3_A787UsbCod[0];
					A941UsbEndElet = P00FC3_A941UsbEndElet[0];
					A786UsbNom = P00FC3_A786UsbNom[0];
					AV22UsbNom = A786UsbNom;
					AV34UsbEmail = A941UsbEndElet;
					/* Exiting from a For First loop. */
					if ( true ) break;
				}
				pr_default.close(1);
				/* Using cursor P00FC4 */
				pr_default.execute(2, new Object[] {AV31DocNro});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A258DocNro = P00FC4_A258DocNro[0];
					A261DocNroVolu = P00FC4_A261DocNroVolu[0];
					A242DocDesL1Ti = P00FC4_A242DocDesL1Ti[0];
					AV44DocDesTit = A242DocDesL1Ti;
					/* Exiting from a For First loop. */
					if ( true ) break;
				}
				pr_default.close(2);
				AV67EndDestino = AV34UsbEmail;
				AV71NomDestino = AV22UsbNom;
				AV63Assunto = "Aviso sobre reservas";
				AV72NomEmissor = AV36IdAutor;
				AV68EndEmissor = AV37EmailBibli;
				AV61Texto = " Prezado(a) " + StringUtil.Trim( AV22UsbNom) + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "              " + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "Informamos que esta disponivel um exemplar do documento ";
				AV61Texto = AV61Texto + "\"" + StringUtil.Trim( AV44DocDesTit) + "\" ";
				// Volume and tomo appear only when both are above zero. Volu 2 and Tomo 1 give
				// "Volume 2, tomo 1."; Volu 2 and Tomo 0 give the sentence without them.
				if ( (AV43ResNroTomo > 0) && (AV42ResNroVolu > 0) )
				{
					AV61Texto = AV61Texto + ", para o qual existe uma reserva em seu nome. Volume " + StringUtil.Trim( StringUtil.Str( (decimal)(AV42ResNroVolu), 10, 0)) + ", tomo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV43ResNroTomo), 10, 0)) + "." + StringUtil.NewLine( );
				}
				else
				{
					AV61Texto = AV61Texto + ", para o qual existe uma reserva em seu nome. " + StringUtil.NewLine( );
				}
				// GXt_char1 is a scratch buffer. Its value is replaced by the out argument of
				// pgsp070, which supplies the validity date as text for the next line.
				GXt_char1 = AV61Texto;
				new pgsp070(context ).execute(  AV76ResDatValidade,  out  GXt_char1) ;
				AV61Texto = AV61Texto + StringUtil.NewLine( ) + "Esta reserva possui validade ate " + GXt_char1 + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "              " + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "Cordialmente," + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "              " + StringUtil.NewLine( );
				AV61Texto = AV61Texto + StringUtil.Trim( AV26NomRespons) + StringUtil.NewLine( );
				AV61Texto = AV61Texto + StringUtil.Trim( AV39NroCrb) + StringUtil.NewLine( );
				AV61Texto = AV61Texto + StringUtil.Trim( AV37EmailBibli) + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "              " + StringUtil.NewLine( );
				AV61Texto = AV61Texto + StringUtil.NewLine( ) + "Mensagem automatica. Por favor nao responda" + StringUtil.NewLine( );
				AV61Texto = AV61Texto + "              " + StringUtil.NewLine( );
				// Authentication flag, credentials, server, port and protocol all come back as out
				// values and are passed straight into pgsp039.
				new pgsp040(context ).execute( out  AV69IndAutent, out  AV74UserName, out  AV73PassWord, out  AV38NomSmtp, out  AV78NroPortaSmtp, out  AV80TipProtocolo) ;
				// The same scratch buffer is reused here to pass "T" as pgsp039's last ref
				// argument.
				GXt_char1 = "T";
				// The copy address, debug flag and all 120 attachment slots are still empty
				// strings from initialize. AV65CodRetorno comes back as 0 on success, as the check
				// below reads it.
				new pgsp039(context ).execute( ref  AV67EndDestino, ref  AV71NomDestino, ref  AV66EndCopia, ref  AV63Assunto, ref  AV61Texto, ref  AV64attach, ref  AV38NomSmtp, ref  AV78NroPortaSmtp, ref  AV69IndAutent, ref  AV74UserName, ref  AV73PassWord, ref  AV72NomEmissor, ref  AV68EndEmissor, ref  AV70IndDebug, ref  AV80TipProtocolo, ref  AV65CodRetorno, ref  AV77DscErroRetorno, ref  GXt_char1) ;
				// Only an exact, case-sensitive "S" reports the outcome. Any other value sends
				// silently, whatever the result.
				if ( StringUtil.StrCmp(AV79IndAvisarOperador, "S") == 0 )
				{
					if ( AV65CodRetorno == 0 )
					{
						GX_msglist.addItem("E-mail informando disponibilidade de exemplar foi enviado com sucesso para " + StringUtil.Trim( AV34UsbEmail) + ".");
					}
					else
					{
						// Str with width 4 formats the code before trimming, so a code of 12 reads
						// "Código: 12".
						Gx_msg = "Falha ao tentar enviar e-mail. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV65CodRetorno), 4, 0)) + ". Descrição: " + StringUtil.Trim( AV77DscErroRetorno);
						GX_msglist.addItem(Gx_msg);
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// exitApplication runs after cursors and, for a standalone run, connections are closed.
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
		/// Must run before executePrivate, because pr_default is created here. The P00FC*
		/// one-element arrays are the buffers into which getResults writes each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV23Empresa = "";
			AV24EmpNomFant = "";
			AV25IndViolado = "";
			AV59TipValid = "";
			AV60DatUltUpgr = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00FC2_A559ParCod = new short[1] ;
			P00FC2_A587ParNomCida = new string[] {""} ;
			P00FC2_A588ParNomRepo = new string[] {""} ;
			P00FC2_A589ParNroCRB = new string[] {""} ;
			P00FC2_A567ParDesEndE = new string[] {""} ;
			A587ParNomCida = "";
			A588ParNomRepo = "";
			A589ParNroCRB = "";
			A567ParDesEndE = "";
			AV14Cidade = "";
			AV26NomRespons = "";
			AV39NroCrb = "";
			AV37EmailBibli = "";
			AV36IdAutor = "";
			P00FC3_A787UsbCod = new string[] {""} ;
			P00FC3_A941UsbEndElet = new string[] {""} ;
			P00FC3_A786UsbNom = new string[] {""} ;
			A787UsbCod = "";
			A941UsbEndElet = "";
			A786UsbNom = "";
			AV22UsbNom = "";
			AV34UsbEmail = "";
			P00FC4_A258DocNro = new int[1] ;
			P00FC4_A261DocNroVolu = new string[] {""} ;
			P00FC4_A242DocDesL1Ti = new string[] {""} ;
			A261DocNroVolu = "";
			A242DocDesL1Ti = "";
			AV44DocDesTit = "";
			AV67EndDestino = "";
			AV71NomDestino = "";
			AV63Assunto = "";
			AV72NomEmissor = "";
			AV68EndEmissor = "";
			AV61Texto = "";
			AV69IndAutent = "";
			AV74UserName = "";
			AV73PassWord = "";
			AV38NomSmtp = "";
			AV80TipProtocolo = "";
			AV66EndCopia = "";
			// Fixed 120 slots, each filled with an empty string so pgsp039 receives no null
			// entries.
			AV64attach = new string[120] ;
			GX_I = 1;
			while ( ( GX_I <= 120 ) )
			{
				AV64attach[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV70IndDebug = "";
			AV77DscErroRetorno = "";
			GXt_char1 = "";
			Gx_msg = "";
			// Each inner array lines up with a cursor index, and the order of its buffers matches
			// the buf indexes used in getResults for that cursor.
			pr_default = new DataStoreProvider(context, new pabr084__default(),
				new Object[][] {
					new Object[] {
					P00FC2_A559ParCod, P00FC2_A587ParNomCida, P00FC2_A588ParNomRepo, P00FC2_A589ParNroCRB, P00FC2_A567ParDesEndE
					}
					, new Object[] {
					P00FC3_A787UsbCod, P00FC3_A941UsbEndElet, P00FC3_A786UsbNom
					}
					, new Object[] {
					P00FC4_A258DocNro, P00FC4_A261DocNroVolu, P00FC4_A242DocDesL1Ti
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV43ResNroTomo ;
		private short A559ParCod ;
		private short AV65CodRetorno ;
		private int AV31DocNro ;
		private int AV42ResNroVolu ;
		private int A258DocNro ;
		private int AV78NroPortaSmtp ;
		private int GX_I ;
		private string AV29UsbCod ;
		private string AV79IndAvisarOperador ;
		private string AV23Empresa ;
		private string AV24EmpNomFant ;
		private string AV25IndViolado ;
		private string AV59TipValid ;
		private string scmdbuf ;
		private string A587ParNomCida ;
		private string A588ParNomRepo ;
		private string A589ParNroCRB ;
		private string A567ParDesEndE ;
		private string AV14Cidade ;
		private string AV26NomRespons ;
		private string AV39NroCrb ;
		private string AV37EmailBibli ;
		private string AV36IdAutor ;
		private string A787UsbCod ;
		private string A941UsbEndElet ;
		private string A786UsbNom ;
		private string AV22UsbNom ;
		private string AV34UsbEmail ;
		private string A261DocNroVolu ;
		private string A242DocDesL1Ti ;
		private string AV44DocDesTit ;
		private string AV67EndDestino ;
		private string AV71NomDestino ;
		private string AV63Assunto ;
		private string AV72NomEmissor ;
		private string AV68EndEmissor ;
		private string AV69IndAutent ;
		private string AV74UserName ;
		private string AV73PassWord ;
		private string AV38NomSmtp ;
		private string AV80TipProtocolo ;
		private string AV66EndCopia ;
		private string AV70IndDebug ;
		private string AV77DscErroRetorno ;
		private string GXt_char1 ;
		private string Gx_msg ;
		private DateTime AV76ResDatValidade ;
		private DateTime AV60DatUltUpgr ;
		private string AV61Texto ;
		private string[] AV64attach ;
		private IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private int aP1_DocNro ;
		private int aP2_ResNroVolu ;
		private short aP3_ResNroTomo ;
		private DateTime aP4_ResDatValidade ;
		private IDataStoreProvider pr_default ;
		private short[] P00FC2_A559ParCod ;
		private string[] P00FC2_A587ParNomCida ;
		private string[] P00FC2_A588ParNomRepo ;
		private string[] P00FC2_A589ParNroCRB ;
		private string[] P00FC2_A567ParDesEndE ;
		private string[] P00FC3_A787UsbCod ;
		private string[] P00FC3_A941UsbEndElet ;
		private string[] P00FC3_A786UsbNom ;
		private int[] P00FC4_A258DocNro ;
		private string[] P00FC4_A261DocNroVolu ;
		private string[] P00FC4_A242DocDesL1Ti ;
	}

	/// <summary>
	/// Defines the three SQL cursors used by pabr084, together with how parameters are bound and
	/// results are read for each.
	/// </summary>
	public class pabr084__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions 0, 1 and 2 are the cursor numbers that pabr084 passes to
		/// pr_default.execute and getStatus.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FC2 ;
				prmP00FC2 = new Object[] {
				} ;
				Object[] prmP00FC3 ;
				prmP00FC3 = new Object[] {
				new Object[] {"AV29UsbCod",OracleDbType.Char,14,0}
				} ;
				Object[] prmP00FC4 ;
				prmP00FC4 = new Object[] {
				new Object[] {"AV31DocNro",OracleDbType.Int32,6,0}
				} ;
				 // Cursor 0 has its filter fixed as ParCod = 1 and takes no parameters. Cursors 1
				 // and 2 each bind one named parameter declared just above.
				 def = new CursorDef[] {
					 new CursorDef("P00FC2", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC2,1, 0,false,true )
					,new CursorDef("P00FC3", "SELECT UsbCod, UsbEndElet, UsbNom FROM Emt011 WHERE UsbCod = :AV29UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC3,1, 0,false,true )
					,new CursorDef("P00FC4", "SELECT DocNro, DocNroVolu, DocDesL1Ti FROM T0008 WHERE DocNro = :AV31DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC4,1, 0,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row's columns (1-based) into element 0 of the buffers bound in
		/// initialize. The second getString argument is the field length for that column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 35);
							((string[]) buf[2])[0] = rslt.getString(3, 35);
							((string[]) buf[3])[0] = rslt.getString(4, 20);
							((string[]) buf[4])[0] = rslt.getString(5, 70);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 14);
							((string[]) buf[1])[0] = rslt.getString(2, 100);
							((string[]) buf[2])[0] = rslt.getString(3, 50);
							return;
						case 2 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 10);
							((string[]) buf[2])[0] = rslt.getString(3, 250);
							return;
			}
		}

		/// <summary>
		/// Cursor 0 has no case because it binds nothing. parms holds the values passed to
		/// pr_default.execute, in order.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
						case 1 :
							// Bound as a 14-character Char, matching the declared type of
							// AV29UsbCod.
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 2 :
							stmt.SetParameter(1, (int)parms[0]);
							return;
			}
		}

	}

}
