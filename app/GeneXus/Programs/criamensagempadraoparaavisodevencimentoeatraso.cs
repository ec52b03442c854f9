/*
 * Makes sure table abt031 holds one default message of type 'AV', named "Aviso de vencimento", and
 * one of type 'AT', named "Aviso de atraso", and inserts whichever is missing. For each type, a
 * select cursor scans for existing rows. Only when it finds none does the procedure take a new
 * number from proximonumeromensagem and insert a row with a fixed name and HTML body. The cursor
 * indexes passed to the provider (0 and 2 for the scans, 1 and 3 for the inserts) must match the
 * order of the array built in getCursors and of the buffer groups in initialize. cleanup commits
 * the data stores before closing connections, so both inserts are committed in a single call at
 * the end of the run.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class criamensagempadraoparaavisodevencimentoeatraso : GXProcedure
	{
		public criamensagempadraoparaavisodevencimentoeatraso( )
		{
			// Standalone use: owns its context and is main, so cleanup closes the connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public criamensagempadraoparaavisodevencimentoeatraso( IGxContext context )
		{
			// Nested use: runs on the caller's context and leaves its connections open.
			this.context = context;	
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			criamensagempadraoparaavisodevencimentoeatraso objcriamensagempadraoparaavisodevencimentoeatraso;
			objcriamensagempadraoparaavisodevencimentoeatraso = new criamensagempadraoparaavisodevencimentoeatraso();
			objcriamensagempadraoparaavisodevencimentoeatraso.context.SetSubmitInitialConfig(context);
			objcriamensagempadraoparaavisodevencimentoeatraso.initialize();
			// The work runs on a pool thread with a separate instance, and nothing is returned to
			// the caller.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objcriamensagempadraoparaavisodevencimentoeatraso);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((criamensagempadraoparaavisodevencimentoeatraso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are logged, because no caller is there to receive
				// them.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The flag only records whether the scan found any 'AV' row; the fetched values
			// themselves are not used.
			AV9IndJaExisteMensagens = false ;
			/* Using cursor P01NP2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1280CarTipApli = P01NP2_A1280CarTipApli[0];
				A73CarNro = P01NP2_A73CarNro[0];
				AV9IndJaExisteMensagens = true ;
				// Every matching row is read, even though the first one already settles the flag.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( ! AV9IndJaExisteMensagens )
			{
				// The key for the new row comes from proximonumeromensagem, run on this same
				// context.
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Aviso de vencimento";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				A1280CarTipApli = "AV";
				// The body is HTML; the @...@ tokens are stored exactly as written.
				A1124CarValText = "Prezado(a) @NOME-LEITOR@<br><br>Informamos que o prazo de devolução do(s) documento(s) relacionado(s) abaixo irá vencer. <br>Não deixe de efetivar a DEVOLUÇÃO ou RENOVAÇÃO\u00A0evitando assim a cobrança de multa.  <br><br>Devolução\u00A0para: @DATA-DEVOLUCAO-PREVISTA@ <br>";
				// False binds the text as a value; true would make setParameters write NULL for
				// CarValText.
				n1124CarValText = false;
				/* Using cursor P01NP3 */
				pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				pr_default.close(1);
				// Marks abt031 as changed in the smart cache once the insert has run.
				dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
				// Status 1 from the insert counts as failure: Gx_err becomes 1 with the
				// GXM_noupdate message. Otherwise both are cleared.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The reset is required because the flag still holds the result of the 'AV' check.
			AV9IndJaExisteMensagens = false ;
			/* Using cursor P01NP4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1280CarTipApli = P01NP4_A1280CarTipApli[0];
				A73CarNro = P01NP4_A73CarNro[0];
				AV9IndJaExisteMensagens = true ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			if ( ! AV9IndJaExisteMensagens )
			{
				// Same pattern as the 'AV' branch, with its own number, name, type and text.
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Aviso de atraso";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				A1280CarTipApli = "AT";
				A1124CarValText = "Prezado(a) @NOME-LEITOR@<br><br>Solicitamos o comparecimento na Biblioteca para regularizar sua situação. <br>O prazo para devolução do(s) documento(s) abaixo está vencido.<BR><BR>";
				n1124CarValText = false;
				/* Using cursor P01NP5 */
				pr_default.execute(3, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit must come before the connections close; it is tagged with this
			// procedure's name.
			context.CommitDataStores( "criamensagempadraoparaavisodevencimentoeatraso",pr_default);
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
			scmdbuf = "" ;
			// These buffers serve the two scan cursors; the insert cursors get empty groups
			// because they return no rows.
			P01NP2_A1280CarTipApli = new string[] {""} ;
			P01NP2_A73CarNro = new short[1] ;
			A1280CarTipApli = "" ;
			A395CarNom = "" ;
			A1282CarInd1 = "" ;
			A1124CarValText = "" ;
			Gx_emsg = "" ;
			P01NP4_A1280CarTipApli = new string[] {""} ;
			P01NP4_A73CarNro = new short[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.criamensagempadraoparaavisodevencimentoeatraso__default(),
				new Object[][] {
					new Object[] {
					P01NP2_A1280CarTipApli, P01NP2_A73CarNro
					}
					, new Object[] {
					}
					, new Object[] {
					P01NP4_A1280CarTipApli, P01NP4_A73CarNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A73CarNro ;
		private short AV8CarNro ;
		private short A396CarUltSeq ;
		private int GX_INS25 ;
		private string scmdbuf ;
		private string A1280CarTipApli ;
		private string A395CarNom ;
		private string A1282CarInd1 ;
		private string Gx_emsg ;
		private bool AV9IndJaExisteMensagens ;
		private bool n1124CarValText ;
		private string A1124CarValText ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01NP2_A1280CarTipApli ;
		private short[] P01NP2_A73CarNro ;
		private string[] P01NP4_A1280CarTipApli ;
		private short[] P01NP4_A73CarNro ;
	}

	public class criamensagempadraoparaavisodevencimentoeatraso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]),
			new UpdateCursor(def[1]),
			new ForEachCursor(def[2]),
			new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP01NP2;
				 prmP01NP2 = new Object[] {
				};
				Object[] prmP01NP3;
				 // Each entry gives a column's name, type, length and scale, in the same order
				 // that setParameters binds them.
				 prmP01NP3 = new Object[] {
				new Object[] {"CarNro",GXType.Int16,3,0} ,
				new Object[] {"CarNom",GXType.NVarChar,30,0} ,
				new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
				new Object[] {"CarValText",GXType.LongVarChar,921600,500} ,
				new Object[] {"CarTipApli",GXType.NVarChar,2,0} ,
				new Object[] {"CarInd1",GXType.NVarChar,1,0}
				};
				Object[] prmP01NP4;
				 prmP01NP4 = new Object[] {
				};
				Object[] prmP01NP5;
				 prmP01NP5 = new Object[] {
				new Object[] {"CarNro",GXType.Int16,3,0} ,
				new Object[] {"CarNom",GXType.NVarChar,30,0} ,
				new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
				new Object[] {"CarValText",GXType.LongVarChar,921600,500} ,
				new Object[] {"CarTipApli",GXType.NVarChar,2,0} ,
				new Object[] {"CarInd1",GXType.NVarChar,1,0}
				};
				// Both INSERTs write a literal single space into CarDscRotu and CarCampo1L, which
				// have no parameters.
				def = new CursorDef[] {
					new CursorDef("P01NP2", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AV' ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP2,100, GxCacheFrequency.OFF ,false,false )
					, new CursorDef("P01NP3", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01NP3)
					, new CursorDef("P01NP4", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AT' ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP4,100, GxCacheFrequency.OFF ,false,false )
					, new CursorDef("P01NP5", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01NP5)
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// The caller's array has seven entries for six SQL parameters. parms[3] is the null
			// flag for CarValText and parms[4] is its text, so later indexes are shifted by one:
			// parms[5] ("AV" or "AT") binds to parameter 5.
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(4, (string)parms[4]);
					}
					stmt.SetParameterChar(5, (string)parms[5]);
					stmt.SetParameterChar(6, (string)parms[6]);
					return;
				// Binding is the same as for cursor 1, here for the 'AT' insert.
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(4, (string)parms[4]);
					}
					stmt.SetParameterChar(5, (string)parms[5]);
					stmt.SetParameterChar(6, (string)parms[6]);
					return;
			}
		}

		public criamensagempadraoparaavisodevencimentoeatraso__default() : base()
		{
		}
	}

}
