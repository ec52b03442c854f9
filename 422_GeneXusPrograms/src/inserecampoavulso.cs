/*
 * Adds one row to MAT005 that holds a text value, and passes back the number of that row.
 * `execute` copies the value into fields and runs `initialize`, which builds the data store
 * provider over the single cursor of `inserecampoavulso__default`. `executePrivate` then gets the
 * row number from `pmap002` and runs the insert with that number and the value. It marks MAT005 as
 * changed in the smart cache, sets `Gx_err` from the cursor status and calls `cleanup` to commit.
 * `executeSubmit` does the same work on a new instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class inserecampoavulso : GXProcedure
	{
		public inserecampoavulso( )
		{
			// Owns its context: it loads the data stores itself, and IsMain = true makes cleanup
			// close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context. With IsMain = false, cleanup still commits but leaves the
		/// caller's connections open.
		/// </summary>
		public inserecampoavulso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CvdValConteudo ,
							 out int aP1_CvdNro )
		{
			this.AV9CvdValConteudo = aP0_CvdValConteudo;
			this.AV8CvdNro = 0 ;
			// initialize must run before executePrivate because it creates pr_default, which the
			// insert uses.
			initialize();
			executePrivate();
			aP1_CvdNro=this.AV8CvdNro;
		}

		public int executeUdp( string aP0_CvdValConteudo )
		{
			// The out argument goes into a field that is used only here; the return value is read
			// from AV8CvdNro, which execute filled.
			execute(aP0_CvdValConteudo, out aP1_CvdNro);
			return AV8CvdNro ;
		}

		public void executeSubmit( string aP0_CvdValConteudo ,
								   out int aP1_CvdNro )
		{
			inserecampoavulso objinserecampoavulso;
			objinserecampoavulso = new inserecampoavulso();
			objinserecampoavulso.AV9CvdValConteudo = aP0_CvdValConteudo;
			objinserecampoavulso.AV8CvdNro = 0 ;
			objinserecampoavulso.context.SetSubmitInitialConfig(context);
			objinserecampoavulso.initialize();
			// Queues the work and returns without waiting; any exception from the queued run is
			// logged by executePrivateCatch instead of reaching the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objinserecampoavulso);
			aP1_CvdNro=this.AV8CvdNro;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((inserecampoavulso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// pmap002 receives AV8CvdNro by reference. The number left there becomes the key of
			// the new row and also the value handed back to the caller.
			new pmap002(context ).execute( ref  AV8CvdNro );
			A251CvdNro = AV8CvdNro ;
			A453CvdValCont = AV9CvdValConteudo ;
			/* Using cursor P00GO2 */
			pr_default.execute(0, new Object[] {A251CvdNro, A453CvdValCont});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
			// A cursor status of 1 means the insert failed: Gx_err becomes 1 with the GXM_noupdate
			// message. Any other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits under this procedure's name before the cursors and connections are closed.
			context.CommitDataStores( "inserecampoavulso", pr_default);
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
			A453CvdValCont = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new inserecampoavulso__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV8CvdNro ;
		private int GX_INS136 ;
		private int A251CvdNro ;
		private string Gx_emsg ;
		private string AV9CvdValConteudo ;
		private string A453CvdValCont ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private int aP1_CvdNro ;
	}

	public class inserecampoavulso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once, on the first getCursors call, and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GO2 ;
				prmP00GO2 = new Object[] {
				new ParDef("CvdNro",GXType.Int32,8,0) ,
				new ParDef("CvdValCont",GXType.LongVarChar,36864,250)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00GO2", "INSERT INTO MAT005(CvdNro, CvdValCont) VALUES(:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,prmP00GO2)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameter 1 is the int key and parameter 2 the long text, in the same order
					// as the array passed by executePrivate.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterLVChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
