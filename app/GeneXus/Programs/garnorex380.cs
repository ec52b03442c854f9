/*
               File: GARNOREX380
        Description: Envia e-mail do comprovante do leitor
       Generated on: September 25, 2020 20:56:2.81
       Program type: Callable routine
          Main DBMS: MySql
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Mail.Sender;

namespace GeneXus.Programs {
	/// <summary>
	/// Emails a caller-supplied subject and body to one reader, identified by code. It reads the
	/// sender details from parameter row 1, gets a company name and mail settings from other
	/// procedures, and looks up the reader. The result is reported through a message and a success
	/// flag.
	/// </summary>
	public class garnorex380 : GXProcedure
	{
		/// <summary>
		/// Used on its own, it owns its context, so cleanup also closes the connections.
		/// </summary>
		public garnorex380( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, and cleanup leaves the caller's connections open.
		/// </summary>
		public garnorex380( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
                           string aP1_DscAssunto ,
                           string aP2_DscTextoEmail ,
                           out string aP3_MsgRetorno ,
                           out bool aP4_ParmIndEnviouComSucesso )
		{
			this.AV36UsbCod = aP0_UsbCod;
			this.AV45DscAssunto = aP1_DscAssunto;
			this.AV44DscTextoEmail = aP2_DscTextoEmail;
			this.AV40MsgRetorno = "" ;
			this.AV51ParmIndEnviouComSucesso = false ;
			initialize();
			executePrivate();
			aP3_MsgRetorno=this.AV40MsgRetorno;
			aP4_ParmIndEnviouComSucesso=this.AV51ParmIndEnviouComSucesso;
		}

		/// <summary>
		/// Returns the success flag directly and passes the message through the out parameter.
		/// </summary>
		public bool executeUdp( string aP0_UsbCod ,
                              string aP1_DscAssunto ,
                              string aP2_DscTextoEmail ,
                              out string aP3_MsgRetorno )
		{
			execute(aP0_UsbCod, aP1_DscAssunto, aP2_DscTextoEmail, out aP3_MsgRetorno, out aP4_ParmIndEnviouComSucesso);
			return AV51ParmIndEnviouComSucesso ;
		}

		/// <summary>
		/// Runs the send on a thread-pool thread with a new instance set up from this context and
		/// returns at once. A failure there goes only to the event log.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
                                 string aP1_DscAssunto ,
                                 string aP2_DscTextoEmail ,
                                 out string aP3_MsgRetorno ,
                                 out bool aP4_ParmIndEnviouComSucesso )
		{
			garnorex380 objpabp380;
			objpabp380 = new garnorex380();
			objpabp380.AV36UsbCod = aP0_UsbCod;
			objpabp380.AV45DscAssunto = aP1_DscAssunto;
			objpabp380.AV44DscTextoEmail = aP2_DscTextoEmail;
			objpabp380.AV40MsgRetorno = "" ;
			objpabp380.AV51ParmIndEnviouComSucesso = false ;
			objpabp380.context.SetSubmitInitialConfig(context);
			objpabp380.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp380);
			aP3_MsgRetorno=this.AV40MsgRetorno;
			aP4_ParmIndEnviouComSucesso=this.AV51ParmIndEnviouComSucesso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex380)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00K52 */
			pr_default.execute(0);
			// Cursor 0 takes no parameters and selects the parameter row whose ParCod is 1. Only
			// its first row is used. If no row exists, the responsible name and the sender address
			// stay "".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00K52_A3ParCod[0];
				A744ParNomRepo = P00K52_A744ParNomRepo[0];
				A745ParNroCRB = P00K52_A745ParNroCRB[0];
				A723ParDesEndE = P00K52_A723ParDesEndE[0];
				AV20NomRespons = A744ParNomRepo;
				AV22NroCrb = A745ParNroCRB;
				AV11EmailBibli = A723ParDesEndE;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// A blank responsible name falls back to "Biblioteca ". The Trim applied when the
			// sender name is built removes its trailing space.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20NomRespons)) )
			{
				AV20NomRespons = "Biblioteca ";
			}
			// pcop031 fills AV12Empresa by reference, and only that value is used here, as the
			// first part of the sender display name. For example, " Lib " and "Biblioteca " give
			// "Lib - Biblioteca".
			new pcop031(context ).execute( ref  AV12Empresa, ref  AV30EmpNomFant, ref  AV46IndViolado, ref  AV35TipValid, ref  AV47DatUltUpgr) ;
			AV19NomEmissor = StringUtil.Trim( AV12Empresa) + " - " + StringUtil.Trim( AV20NomRespons);
			// The six values returned here are passed unchanged to pgsp039 further down.
			new pgsp040(context ).execute( out  AV16IndAutent, out  AV27UserName, out  AV23PassWord, out  AV21NomSmtp, out  AV42NroPortaSmtp, out  AV43TipProtocolo) ;
			/* Using cursor P00K53 */
			pr_default.execute(1, new Object[] {AV36UsbCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A888UsbNom = P00K53_A888UsbNom[0];
				A52UsbCod = P00K53_A52UsbCod[0];
				// The reader's address comes from retornaemailfinalaserusadoparaleitor, called
				// with the reader code, not from the cursor columns. GXt_char1 only carries its
				// out value.
				GXt_char1 = A1273UsbValEmai;
				new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
				A1273UsbValEmai = GXt_char1;
				AV18NomDestino = A888UsbNom;
				AV14EndDestino = A1273UsbValEmai;
				// The sender address is the one read from the parameter row. This send has no copy
				// address, and AV17IndDebug is "N".
				AV15EndEmissor = AV11EmailBibli;
				AV13EndCopia = "" ;
				AV17IndDebug = "N" ;
				// Empties all 120 attachment slots, so the mail carries no attachment.
				for ( GX_I = 1 ; GX_I <= 120 ; GX_I = (int)(GX_I+1) )
				{
					AV31attach[GX_I-1] = "";
				}
				// The subject is the trimmed caller subject, then ": ", then the trimmed reader
				// name. For example, "Receipt" and "Name" give "Receipt: Name".
				AV52DscAssuntoPersonalizado = StringUtil.Trim( AV45DscAssunto) + ": " + StringUtil.Trim( AV18NomDestino);
				// A send is attempted only when both the reader address and the sender address are
				// non-blank. If either is blank, the fixed not-sent message is returned with the
				// flag false.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14EndDestino)) || String.IsNullOrEmpty(StringUtil.RTrim( AV15EndEmissor)) ) )
				{
					// GXt_char1 is reused as the last argument to pgsp039 and is set to "H" just
					// before the call.
					GXt_char1 = "H";
					new pgsp039(context ).execute( ref  AV14EndDestino, ref  AV18NomDestino, ref  AV13EndCopia, ref  AV52DscAssuntoPersonalizado, ref  AV44DscTextoEmail, ref  AV31attach, ref  AV21NomSmtp, ref  AV42NroPortaSmtp, ref  AV16IndAutent, ref  AV27UserName, ref  AV23PassWord, ref  AV19NomEmissor, ref  AV15EndEmissor, ref  AV17IndDebug, ref  AV43TipProtocolo, ref  AV32CodRetorno, ref  AV48DscErroRetorno, ref  GXt_char1) ;
					// A return code of 0 counts as success. Any other code is reported together
					// with pgsp039's error text and the code formatted by Str to width 4 and then
					// trimmed. For example, code 25 gives "Cod. 25".
					if ( AV32CodRetorno == 0 )
					{
						AV40MsgRetorno = "Comprovante enviado por e-mail para " + StringUtil.Trim( A52UsbCod) + " (" + StringUtil.Trim( A888UsbNom) + "): " + A1273UsbValEmai;
						AV51ParmIndEnviouComSucesso = true;
					}
					else
					{
						AV40MsgRetorno = "Leitor " + StringUtil.Trim( A52UsbCod) + " (" + StringUtil.Trim( A1273UsbValEmai) + "). Erro = " + StringUtil.Trim( AV48DscErroRetorno) + ". Cod. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32CodRetorno), 4, 0));
						AV51ParmIndEnviouComSucesso = false;
					}
				}
				else
				{
					AV40MsgRetorno = "E-mail não enviado pois não existem os endereços de e-mail do leitor e do responsável (parâmetro)";
					AV51ParmIndEnviouComSucesso = false;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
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

		/// <summary>
		/// Presets every work variable and the 120-slot attachment array. It then registers both
		/// cursors' result arrays with pr_default, in the column order that getResults writes them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00K52_A3ParCod = new short[1] ;
			P00K52_A744ParNomRepo = new string[] {""} ;
			P00K52_A745ParNroCRB = new string[] {""} ;
			P00K52_A723ParDesEndE = new string[] {""} ;
			A744ParNomRepo = "";
			A745ParNroCRB = "";
			A723ParDesEndE = "";
			AV20NomRespons = "";
			AV22NroCrb = "";
			AV11EmailBibli = "";
			AV12Empresa = "";
			AV30EmpNomFant = "";
			AV46IndViolado = "";
			AV35TipValid = "";
			AV47DatUltUpgr = (DateTime)(DateTime.MinValue);
			AV19NomEmissor = "";
			AV16IndAutent = "";
			AV27UserName = "";
			AV23PassWord = "";
			AV21NomSmtp = "";
			AV43TipProtocolo = "";
			P00K53_A888UsbNom = new string[] {""} ;
			P00K53_A52UsbCod = new string[] {""} ;
			A888UsbNom = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV18NomDestino = "";
			AV14EndDestino = "";
			AV15EndEmissor = "";
			AV13EndCopia = "";
			AV17IndDebug = "";
			AV31attach = new string[120] ;
			for ( GX_I = 1 ; GX_I <= 120 ; GX_I = (int)(GX_I+1) )
			{
				AV31attach[GX_I-1] = "";
			}
			AV52DscAssuntoPersonalizado = "";
			AV48DscErroRetorno = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new garnorex380__default(),
				new Object[][] {
					new Object[] {
					P00K52_A3ParCod, P00K52_A744ParNomRepo, P00K52_A745ParNroCRB, P00K52_A723ParDesEndE
					}
					, new Object[] {
					P00K53_A888UsbNom, P00K53_A52UsbCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A3ParCod ;
		private short AV32CodRetorno ;
		private int AV42NroPortaSmtp ;
		private int GX_I ;
		private string AV36UsbCod ;
		private string AV45DscAssunto ;
		private string scmdbuf ;
		private string A744ParNomRepo ;
		private string A745ParNroCRB ;
		private string A723ParDesEndE ;
		private string AV20NomRespons ;
		private string AV22NroCrb ;
		private string AV11EmailBibli ;
		private string AV12Empresa ;
		private string AV30EmpNomFant ;
		private string AV46IndViolado ;
		private string AV35TipValid ;
		private string AV19NomEmissor ;
		private string AV16IndAutent ;
		private string AV27UserName ;
		private string AV23PassWord ;
		private string AV21NomSmtp ;
		private string AV43TipProtocolo ;
		private string A888UsbNom ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV18NomDestino ;
		private string AV14EndDestino ;
		private string AV15EndEmissor ;
		private string AV13EndCopia ;
		private string AV17IndDebug ;
		private string[] AV31attach ;
		private string AV52DscAssuntoPersonalizado ;
		private string AV48DscErroRetorno ;
		private string GXt_char1 ;
		private DateTime AV47DatUltUpgr ;
		private bool AV51ParmIndEnviouComSucesso ;
		private string AV44DscTextoEmail ;
		private string AV40MsgRetorno ;
		private IDataStoreProvider pr_default ;
		private short[] P00K52_A3ParCod ;
		private string[] P00K52_A744ParNomRepo ;
		private string[] P00K52_A745ParNroCRB ;
		private string[] P00K52_A723ParDesEndE ;
		private string[] P00K53_A888UsbNom ;
		private string[] P00K53_A52UsbCod ;
		private IGxDataStore dsDefault ;
		private string aP3_MsgRetorno ;
		private bool aP4_ParmIndEnviouComSucesso ;
	}

	/// <summary>
	/// Defines the two cursors used by garnorex380. Cursor 0 reads parameter row 1 from cpt005, and
	/// cursor 1 reads a reader's name and code from Emt011 by code.
	/// </summary>
	public class garnorex380__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances. It is built on the first getCursors call and
		/// reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00K52;
				prmP00K52 = new Object[] {
				};
				Object[] prmP00K53;
				prmP00K53 = new Object[] {
				new Object[] {"AV36UsbCod",GXType.Char,14,0}
				};
				def= new CursorDef[] {
				    new CursorDef("P00K52", "SELECT ParCod, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K52,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00K53", "SELECT UsbNom, UsbCod FROM Emt011 WHERE UsbCod = :AV36UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K53,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the buffer arrays registered in initialize, in
		/// select-column order. Each string column is read with the length given here.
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
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((string[]) buf[3])[0] = rslt.getString(4, 70);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 80);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						return;
			}
		}

		/// <summary>
		/// Only cursor 1 has a parameter: the reader code, bound as Char at position 1, which
		/// matches the 14-character Char declared for it in cursorDefinitions.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
