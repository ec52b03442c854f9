/*
 * Ensures table abt031 holds at least one message row of application type 'AV' and one of type
 * 'AT', and inserts a default template row for each type that is missing. executePrivate runs two
 * check-then-insert passes one after the other. Each pass scans with a select cursor only to learn
 * whether any row exists. If none does, it takes a new number from proximonumeromensagem, fills
 * the A-fields, runs the insert cursor and records the outcome in Gx_err. The __default helper
 * defines the four cursors (select, insert, select, insert at indexes 0–3) that pr_default
 * executes. initialize builds pr_default, so it must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class criamensagempadraoparaavisodevencimentoeatraso : GXProcedure
	{
		public criamensagempadraoparaavisodevencimentoeatraso( )
		{
			// This constructor creates its own context and sets IsMain to true, so cleanup will
			// also close the connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor shares the caller's context and sets IsMain to false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public criamensagempadraoparaavisodevencimentoeatraso( IGxContext context )
		{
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

		/// <summary>
		/// Runs a fresh instance on a pool thread and returns at once without waiting. Failures
		/// there only reach the event log.
		/// </summary>
		public void executeSubmit( )
		{
			criamensagempadraoparaavisodevencimentoeatraso objcriamensagempadraoparaavisodevencimentoeatraso = new criamensagempadraoparaavisodevencimentoeatraso();
			objcriamensagempadraoparaavisodevencimentoeatraso.context.SetSubmitInitialConfig(context);
			objcriamensagempadraoparaavisodevencimentoeatraso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objcriamensagempadraoparaavisodevencimentoeatraso);
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((criamensagempadraoparaavisodevencimentoeatraso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The scan only proves that a row exists. The values it reads are overwritten if an
			// insert follows.
			AV9IndJaExisteMensagens = false;
			/* Using cursor P01NP2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor. The loop walks every matching row even
			// though the first one already settles the flag.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1280CarTipApli = P01NP2_A1280CarTipApli[0];
				A73CarNro = P01NP2_A73CarNro[0];
				AV9IndJaExisteMensagens = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( ! AV9IndJaExisteMensagens )
			{
				// The number returned becomes the CarNro key of the new row.
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Aviso de vencimento";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				A1280CarTipApli = "AV";
				A1124CarValText = "Prezado(a) @NOME-LEITOR@<br><br>Informamos que o prazo de devolução do(s) documento(s) relacionado(s) abaixo irá vencer. <br>Não deixe de efetivar a DEVOLUÇÃO ou RENOVAÇÃO\u00A0evitando assim a cobrança de multa.  <br><br>Devolução\u00A0para: @DATA-DEVOLUCAO-PREVISTA@ <br>";
				// Clearing this flag makes setParameters bind the text. If it were true, column 4
				// would be written as NULL.
				n1124CarValText = false;
				/* Using cursor P01NP3 */
				pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				pr_default.close(1);
				// Marks abt031 as changed so the data store's smart cache does not serve stale
				// reads of the table.
				dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Nothing
				// is thrown, and the 'AT' pass still runs.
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
			// This second pass mirrors the first for type 'AT' and uses cursors 2 and 3.
			AV9IndJaExisteMensagens = false;
			/* Using cursor P01NP4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1280CarTipApli = P01NP4_A1280CarTipApli[0];
				A73CarNro = P01NP4_A73CarNro[0];
				AV9IndJaExisteMensagens = true;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			if ( ! AV9IndJaExisteMensagens )
			{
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
			// Both inserts are committed together here, after both passes have run.
			context.CommitDataStores("criamensagempadraoparaavisodevencimentoeatraso",pr_default);
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each one-element array receives the current row through getResults. The outer array
		/// follows the cursor indexes, and the two insert cursors get empty buffers because they
		/// return no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01NP2_A1280CarTipApli = new String[] {""} ;
			P01NP2_A73CarNro = new short[1] ;
			A1280CarTipApli = "";
			A395CarNom = "";
			A1282CarInd1 = "";
			A1124CarValText = "";
			Gx_emsg = "";
			P01NP4_A1280CarTipApli = new String[] {""} ;
			P01NP4_A73CarNro = new short[1] ;
			pr_default = new DataStoreProvider(context, new criamensagempadraoparaavisodevencimentoeatraso__default(),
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
		private String scmdbuf ;
		private String A1280CarTipApli ;
		private String A395CarNom ;
		private String A1282CarInd1 ;
		private String Gx_emsg ;
		private bool AV9IndJaExisteMensagens ;
		private bool n1124CarValText ;
		private String A1124CarValText ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01NP2_A1280CarTipApli ;
		private short[] P01NP2_A73CarNro ;
		private String[] P01NP4_A1280CarTipApli ;
		private short[] P01NP4_A73CarNro ;
	}

	public class criamensagempadraoparaavisodevencimentoeatraso__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[4];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01NP2;
				 prmP01NP2 = new Object[] {
				};
				 Object[] prmP01NP3;
				 prmP01NP3 = new Object[] {
				new Object[] {"CarNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CarNom",GeneXus.Data.GXType.Char,30,0} ,
				new Object[] {"CarUltSeq",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CarValText",GeneXus.Data.GXType.LongVarChar,921600,500} ,
				new Object[] {"CarTipApli",GeneXus.Data.GXType.Char,2,0} ,
				new Object[] {"CarInd1",GeneXus.Data.GXType.Char,1,0}
				};
				 Object[] prmP01NP4;
				 prmP01NP4 = new Object[] {
				};
				 Object[] prmP01NP5;
				 prmP01NP5 = new Object[] {
				new Object[] {"CarNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CarNom",GeneXus.Data.GXType.Char,30,0} ,
				new Object[] {"CarUltSeq",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CarValText",GeneXus.Data.GXType.LongVarChar,921600,500} ,
				new Object[] {"CarTipApli",GeneXus.Data.GXType.Char,2,0} ,
				new Object[] {"CarInd1",GeneXus.Data.GXType.Char,1,0}
				};
				// Both inserts write the literal ' ' into CarDscRotu and CarCampo1L, which are not
				// passed as parameters.
				def= new CursorDef[] {
					  new CursorDef("P01NP2", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AV' ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP2, 100, GxCacheFrequency.OFF ,false,false )
						 ,new CursorDef("P01NP3", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01NP3)
						,new CursorDef("P01NP4", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AT' ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP4, 100, GxCacheFrequency.OFF ,false,false )
						 ,new CursorDef("P01NP5", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01NP5)
					 };
			}
		}

		/// <summary>
		/// Cursors 0 and 2 share one layout: CarTipApli is read as a 2-character string and CarNro
		/// as a short. The insert cursors return no rows.
		/// </summary>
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

		/// <summary>
		/// parms holds seven entries, but the statement takes six parameters. parms[3] is only the
		/// null flag that decides how parameter 4 is bound.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
						case 1 :
							stmt.SetParameter(1, (short)parms[0]);
							stmt.SetParameterChar(2, (String)parms[1]);
							stmt.SetParameter(3, (short)parms[2]);
							if ( (bool)parms[3] )
							{
								stmt.setNull( 4 , SqlDbType.Text );
							}
							else
							{
								stmt.SetParameterLVChar(4, (String)parms[4]);
							}
							stmt.SetParameterChar(5, (String)parms[5]);
							stmt.SetParameterChar(6, (String)parms[6]);
							return;
						case 3 :
							stmt.SetParameter(1, (short)parms[0]);
							stmt.SetParameterChar(2, (String)parms[1]);
							stmt.SetParameter(3, (short)parms[2]);
							if ( (bool)parms[3] )
							{
								stmt.setNull( 4 , SqlDbType.Text );
							}
							else
							{
								stmt.SetParameterLVChar(4, (String)parms[4]);
							}
							stmt.SetParameterChar(5, (String)parms[5]);
							stmt.SetParameterChar(6, (String)parms[6]);
							return;
			}
		}

	}

}
