/*
 * Inserts one default message row into table abt031 with type 'AC', but only when no row of that
 * type exists yet, so running it again adds nothing. executePrivate first scans the 'AC' rows with
 * cursor 0 and only records whether any came back. If none did, it gets a new number from
 * proximonumeromensagem and the message text from montatextopadraoautocadastroleitor, then inserts
 * the row with cursor 1. The helper class at the end holds both SQL statements and moves values
 * between the statements and the procedure's fields. initialize must run before executePrivate,
 * and cleanup, which executePrivate calls last, is what commits the insert.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus;
using GeneXus.Graphics;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GeneXus.Programs
{
	public class criamensagempadraoparaautocadastroleitor : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup also
		/// closes the connections when the run ends.
		/// </summary>
		public criamensagempadraoparaautocadastroleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and sets IsMain
		/// to false, so cleanup leaves the caller's connections open.
		/// </summary>
		public criamensagempadraoparaautocadastroleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come first because it creates pr_default and the result buffers that
		/// cursor 0 fills.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread-pool worker and returns at once, so the caller gets no
		/// error status; any exception from the run is only written to the event log by
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( )
		{
			criamensagempadraoparaautocadastroleitor objcriamensagempadraoparaautocadastroleitor;
			objcriamensagempadraoparaautocadastroleitor = new criamensagempadraoparaautocadastroleitor();
			objcriamensagempadraoparaautocadastroleitor.context.SetSubmitInitialConfig(context);
			objcriamensagempadraoparaautocadastroleitor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcriamensagempadraoparaautocadastroleitor);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((criamensagempadraoparaautocadastroleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The flag starts false and the loop sets it on any row, so the insert below runs only
			// when the select returns no rows at all.
			AV9IndJaExisteMensagens = false;
			/* Using cursor P01T32 */
			pr_default.execute(0);
			// A status of 101 marks the end of the cursor. The row values copied inside the loop
			// are not used afterwards, because A73CarNro is assigned again before the insert.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1280CarTipApli = P01T32_A1280CarTipApli[0];
				A73CarNro = P01T32_A73CarNro[0];
				AV9IndJaExisteMensagens = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( ! AV9IndJaExisteMensagens )
			{
				// The number returned in AV8CarNro becomes the key CarNro of the new row.
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Final autocadastro leitor";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				// This type matches the 'AC' filter of P01T32, so once the row is committed, a
				// later run finds it and skips the insert.
				A1280CarTipApli = "AC";
				GXt_char1 = A1124CarValText;
				new montatextopadraoautocadastroleitor(context ).execute( out  GXt_char1) ;
				A1124CarValText = GXt_char1;
				// With the null flag false, setParameters binds the text itself as parameter 4
				// rather than a NULL.
				n1124CarValText = false;
				/* Using cursor P01T33 */
				pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				// The insert has already run; its status is read after the close.
				pr_default.close(1);
				// Marks abt031 as changed for the smart cache, so cached reads of that table are
				// not reused after the insert.
				dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
				// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message,
				// and anything else clears them. Gx_err lives on the context, so a caller that
				// shares the context sees it.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs on both paths, so the commit and exit happen whether or not a row was inserted.
			cleanup();
		}

		public override void cleanup( )
		{
			// Nothing is persisted before this commit. exitApplication follows on every call.
			context.CommitDataStores( "criamensagempadraoparaautocadastroleitor",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The single-element arrays are handed to DataStoreProvider as cursor 0's buffers, and
		/// getResults writes each fetched row into index 0 of them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01T32_A1280CarTipApli = new string[] {""} ;
			P01T32_A73CarNro = new short[1] ;
			A1280CarTipApli = "";
			A395CarNom = "";
			A1282CarInd1 = "";
			A1124CarValText = "";
			GXt_char1 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new criamensagempadraoparaautocadastroleitor__default(),
				new Object[][] {
				new Object[] {
				P01T32_A1280CarTipApli, P01T32_A73CarNro
				}
				, new Object[] {
				}
				}
			);
			/* GeneXus formulas. */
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
		private string GXt_char1 ;
		private string Gx_emsg ;
		private bool AV9IndJaExisteMensagens ;
		private bool n1124CarValText ;
		private string A1124CarValText ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01T32_A1280CarTipApli ;
		private short[] P01T32_A73CarNro ;
	}

	public class criamensagempadraoparaautocadastroleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// This field is static, so the definitions are built once on the first getCursors call and
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01T32;
				prmP01T32 = new Object[] {
				};
				Object[] prmP01T33;
				prmP01T33 = new Object[] {
				new Object[] {"CarNro",GXType.Int16,3,0} ,
				new Object[] {"CarNom",GXType.Char,30,0} ,
				new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
				new Object[] {"CarValText",GXType.Clob,921600,500} ,
				new Object[] {"CarTipApli",GXType.Char,2,0} ,
				new Object[] {"CarInd1",GXType.Char,1,0}
				};
				 // The order of the array fixes the cursor indexes: 0 is the select and 1 is the
				 // insert, matching pr_default.execute(0) and execute(1) and the switch cases
				 // below.
				 def = new CursorDef[] {
					new CursorDef("P01T32", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AC' ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01T32,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01T33", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01T33)
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as 2 characters into buf[0] and column 2 as a short into
				// buf[1], which follows the select's column order CarTipApli, CarNro.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// parms follows the array passed in executePrivate, so it has seven entries for
				// six placeholders. parms[3] is the null flag for CarValText and parms[4] is its
				// text.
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
			}
		}

	}

}
