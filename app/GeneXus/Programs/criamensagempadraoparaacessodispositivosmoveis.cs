/*
 * Adds a default message of type "DM" to abt031 unless one already exists. executePrivate first
 * scans for any DM row. If it finds none, it takes a new number from proximonumeromensagem, fills
 * the message fields and inserts the row. The insert's status sets context.Gx_err and Gx_emsg.
 * cleanup then commits under the procedure's name and closes connections when the instance owns
 * its own context. initialize must run before executePrivate, because it creates pr_default and
 * the buffers the select fills.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class criamensagempadraoparaacessodispositivosmoveis : GXProcedure
	{
		/// <summary>
		/// Creates and owns a fresh context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public criamensagempadraoparaacessodispositivosmoveis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public criamensagempadraoparaacessodispositivosmoveis( IGxContext context )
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
		/// Runs a separate instance on a pool thread with its own context seeded from this one; the
		/// method returns without waiting, so the caller never sees the outcome.
		/// </summary>
		public void executeSubmit( )
		{
			criamensagempadraoparaacessodispositivosmoveis objcriamensagempadraoparaacessodispositivosmoveis;
			objcriamensagempadraoparaacessodispositivosmoveis = new criamensagempadraoparaacessodispositivosmoveis();
			objcriamensagempadraoparaacessodispositivosmoveis.context.SetSubmitInitialConfig(context);
			objcriamensagempadraoparaacessodispositivosmoveis.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objcriamensagempadraoparaacessodispositivosmoveis);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((criamensagempadraoparaacessodispositivosmoveis)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Reset on each run, so only rows found by this scan decide whether to insert.
			AV9IndJaExisteMensagens = false;
			/* Using cursor P01QK2 */
			pr_default.execute(0);
			// The loop ends when the cursor status is 101, after the last DM row; the fetched
			// values are copied but only the existence of a row matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1280CarTipApli = P01QK2_A1280CarTipApli[0];
				A73CarNro = P01QK2_A73CarNro[0];
				AV9IndJaExisteMensagens = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Example: on a first run with no DM rows the message is inserted, and a later run
			// finds that row and inserts nothing.
			if ( ! AV9IndJaExisteMensagens )
			{
				// The number comes from proximonumeromensagem and is used as CarNro without any
				// further check here.
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Acesso dispositivos móveis";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				A1280CarTipApli = "DM";
				A1124CarValText = "Tenha a biblioteca em suas mãos!"+"<BR>"+"Utilizando seu smartphone, tablet ou outro dispositivo móvel é possível consultar o acervo, fazer reservas, renovações e consultar seu histórico de empréstimos."+"<BR>"+"<BR>"+"Acesse http://url_da_aplicacao/servlet/mleitor"+"<BR>"+"<BR>"+"ou aponte a câmera para o QR Code abaixo.";
				// False means the text is bound as a value; setParameters would bind SQL NULL for
				// column 4 if this flag were true.
				n1124CarValText = false;
				/* Using cursor P01QK3 */
				pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				pr_default.close(1);
				// Tells the data store's smart cache that abt031 has changed.
				dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
				// The status is read after close and drives the error state: 1 sets Gx_err to 1
				// with the GXM_noupdate message, and any other value clears both.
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
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit makes the insert persist; it runs before connections close, which happens
			// only when IsMain is true.
			context.CommitDataStores("criamensagempadraoparaacessodispositivosmoveis",pr_default);
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// These single-element arrays are the buffers that getResults fills for cursor 0; the
			// empty second entry below belongs to the insert cursor, which returns no rows.
			P01QK2_A1280CarTipApli = new string[] {""} ;
			P01QK2_A73CarNro = new short[1] ;
			A1280CarTipApli = "";
			A395CarNom = "";
			A1282CarInd1 = "";
			A1124CarValText = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new criamensagempadraoparaacessodispositivosmoveis__default(),
				new Object[][] {
					new Object[] {
					P01QK2_A1280CarTipApli, P01QK2_A73CarNro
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
		private String[] P01QK2_A1280CarTipApli ;
		private short[] P01QK2_A73CarNro ;
	}

	public class criamensagempadraoparaacessodispositivosmoveis__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once per process on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01QK2;
				 prmP01QK2 = new Object[] {
				};
				 Object[] prmP01QK3;
				 prmP01QK3 = new Object[] {
				new Object[] {"CarNro",GXType.Int16,3,0} ,
				new Object[] {"CarNom",GXType.Char,30,0} ,
				new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
				new Object[] {"CarValText",GXType.Clob,921600,500} ,
				new Object[] {"CarTipApli",GXType.Char,2,0} ,
				new Object[] {"CarInd1",GXType.Char,1,0}
				};
				 // The select has 'DM' in its text, so it takes no parameters; the insert writes a
				 // space into CarDscRotu and CarCampo1L.
				 def= new CursorDef[] {
					 new CursorDef("P01QK2", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'DM' ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QK2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01QK3", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01QK3)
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
			}
		}

		public void setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						// parms carries seven entries for six columns because parms[3] is only the
						// null flag for the text; from parms[4] on, entry n binds column n.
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
