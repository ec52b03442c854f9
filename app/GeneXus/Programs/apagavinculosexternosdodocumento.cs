/*
 * Deletes a document's rows from table T0062, either for one item or for all its items, then marks
 * T0062 as updated in the smart cache and records a history log entry. Callers use execute to run
 * on the calling thread, or executeSubmit to run a separate instance on a pool thread. initialize
 * must run before executePrivate, because it resets the working strings and builds pr_default from
 * the two delete cursors in the __default helper. cleanup then commits the data store and closes
 * connections when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class apagavinculosexternosdodocumento : GXProcedure {
		int AV13DocNro ;
		/// <summary>
		/// Zero selects the whole-document delete. Any other value, even a negative one, goes
		/// through the per-item cursor, but only positive values are added to the log text.
		/// </summary>
		int AV8DviNroItem ;
		string AV14UsuCod ;
		string AV16HstTipEntidade ;
		string AV17IpStation ;
		string GXt_char1 ;
		string AV15HstCodEstacao ;
		string AV18HstDscLog ;
		IDataStoreProvider pr_default ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public apagavinculosexternosdodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public apagavinculosexternosdodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
							 int aP1_DviNroItem ,
							 string aP2_UsuCod )
		{
			this.AV13DocNro = aP0_DocNro;
			this.AV8DviNroItem = aP1_DviNroItem;
			this.AV14UsuCod = aP2_UsuCod;
			// Must follow the field assignments and precede executePrivate, since initialize
			// creates pr_default, which the deletes need.
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_DocNro ,
								   int aP1_DviNroItem ,
								   string aP2_UsuCod )
		{
			apagavinculosexternosdodocumento objapagavinculosexternosdodocumento;
			objapagavinculosexternosdodocumento = new apagavinculosexternosdodocumento();
			objapagavinculosexternosdodocumento.AV13DocNro = aP0_DocNro;
			objapagavinculosexternosdodocumento.AV8DviNroItem = aP1_DviNroItem;
			objapagavinculosexternosdodocumento.AV14UsuCod = aP2_UsuCod;
			// Carries the caller's context settings into the new instance's own context before it
			// is queued.
			objapagavinculosexternosdodocumento.context.SetSubmitInitialConfig(context);
			objapagavinculosexternosdodocumento.initialize();
			// Runs on a pool thread with a separate instance. A failure of the queued run is
			// written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapagavinculosexternosdodocumento);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apagavinculosexternosdodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Deletes the rows of the given item, or, with item 0, every row of the document. This
			// must precede the cache stamp below.
			if ( AV8DviNroItem == 0 )
			{
				pr_default.execute(1, new Object[] {AV13DocNro});
				pr_default.close(1);
			}
			else
			{
				pr_default.execute(0, new Object[] {AV13DocNro, AV8DviNroItem});
				pr_default.close(0);
			}
			dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
			AV16HstTipEntidade = "D";
			GXt_char1 = AV17IpStation;
			new pgsp071(context ).execute( out  GXt_char1) ;
			AV17IpStation = GXt_char1;
			// Substring is 1-based here, so this keeps at most the first 15 characters of the
			// value returned by pgsp071.
			AV15HstCodEstacao = StringUtil.Substring( AV17IpStation, 1, 15);
			AV18HstDscLog = "Eliminou vínculos externos em lote via rotina de intercâmbio.";
			if ( AV8DviNroItem > 0 )
			{
				// For item 7, Str gives "     7" and Trim gives "7". The base text already ends in
				// a period, so the result ends "intercâmbio.. Item: 7".
				AV18HstDscLog = StringUtil.Trim( AV18HstDscLog) + ". Item: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8DviNroItem), 6, 0));
			}
			// Logged with entity type "D" and action "UPD" against the document number and the
			// given user.
			new gravalog(context ).execute(  AV16HstTipEntidade,  "",  AV13DocNro,  AV14UsuCod,  "UPD",  AV18HstDscLog) ;
			// Commits only here, after the log call. An exception thrown earlier skips this
			// commit.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "apagavinculosexternosdodocumento", pr_default);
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

		public override void initialize( )
		{
			AV16HstTipEntidade = "";
			AV17IpStation = "";
			GXt_char1 = "";
			AV15HstCodEstacao = "";
			AV18HstDscLog = "";
			pr_default = new DataStoreProvider(context, new apagavinculosexternosdodocumento__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class apagavinculosexternosdodocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and filled on the first call only, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01NK2 ;
				 prmP01NK2 = new Object[] {
				new Object[] {"AV13DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV8DviNroItem",GeneXus.Data.GXType.Int32,6,0}
				} ;
				 Object[] prmP01NK3 ;
				 prmP01NK3 = new Object[] {
				new Object[] {"AV13DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				// Array position is the cursor number: 0 is the item delete and 1 is the
				// whole-document delete, matching executePrivate and setParameters.
				def= new CursorDef[] {
					new CursorDef("P01NK2", "DELETE FROM T0062  WHERE DocNro = :AV13DocNro and DviNroItem = :AV8DviNroItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NK2)
					,new CursorDef("P01NK3", "DELETE FROM T0062  WHERE DocNro = :AV13DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NK3)
				 };
			 }
		}

		/// <summary>
		/// Left empty because both cursors are DELETE statements that return no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds values by position from the array passed to pr_default.execute. Cursor 0 takes
		/// document and item, cursor 1 takes the document only.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			int cursorEnum = (int)(cursor);
			if ( cursorEnum == 0 )
			{
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				return;
			}
			if ( cursorEnum == 1 )
			{
				stmt.SetParameter(1, (int)parms[0]);
				return;
			}
		}

	}

}
