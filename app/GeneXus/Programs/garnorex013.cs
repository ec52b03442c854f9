/*
 * Checks whether a tombo number is already recorded in table T0050 and reports the outcome through
 * TemErro and a message. A zero number is rejected at once with TemErro "S". Otherwise the cursor
 * lists every matching row, and the message names each row's document number. TemErro becomes "S"
 * if at least one row was found and stays "N" if none was. The procedure only reads, and cleanup
 * commits nothing. garnorex013__default defines the SELECT and copies each fetched row into the
 * one-element arrays set up in initialize.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Threading;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class garnorex013 : GXProcedure
	{
		public garnorex013( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All three arguments are ref: their values go in, and the possibly changed fields are
		/// copied back after executePrivate ends.
		/// </summary>
		public void execute( ref int aP0_NroTombo ,
							 ref string aP1_TemErro ,
							 ref string aP2_Gx_msg )
		{
			this.AV8NroTombo = aP0_NroTombo;
			this.AV12TemErro = aP1_TemErro;
			this.Gx_msg = aP2_Gx_msg;
			initialize();
			executePrivate();
			aP0_NroTombo=this.AV8NroTombo;
			aP1_TemErro=this.AV12TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same check, returning the message instead of a third ref argument.
		/// </summary>
		public String executeUdp( ref int aP0_NroTombo ,
								  ref string aP1_TemErro )
		{
			execute(ref aP0_NroTombo, ref aP1_TemErro, ref aP2_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// The check runs on a new instance from the thread pool. The values written back to the
		/// ref arguments come from this instance, so they don't carry the queued check's result.
		/// </summary>
		public void executeSubmit( ref int aP0_NroTombo ,
								   ref string aP1_TemErro ,
								   ref string aP2_Gx_msg )
		{
			garnorex013 objpabp013;
			objpabp013 = new garnorex013();
			objpabp013.AV8NroTombo = aP0_NroTombo;
			objpabp013.AV12TemErro = aP1_TemErro;
			objpabp013.Gx_msg = aP2_Gx_msg;
			objpabp013.context.SetSubmitInitialConfig(context);
			objpabp013.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpabp013);
			aP0_NroTombo=this.AV8NroTombo;
			aP1_TemErro=this.AV12TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex013)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Defaults to no error and zero matches before any check.
			AV12TemErro = "N" ;
			AV13QtdNroTomb = 0 ;
			// Zero means no number was given: the error is returned without querying.
			if ( AV8NroTombo == 0 )
			{
				AV12TemErro = "S" ;
				Gx_msg = "Número de tombo deve ser informado !" ;
				cleanup();
				return  ;
			}
			else
			{
				/* Using cursor P001V2 */
				pr_default.execute(0, new Object[] {AV8NroTombo});
				// Each pass reads the current row from the buffers; status 101 from the provider
				// ends the loop once rows run out.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A27DvoNroTomb = P001V2_A27DvoNroTomb[0];
					A5DocNro = P001V2_A5DocNro[0];
					A16UndCod = P001V2_A16UndCod[0];
					A17DoeNroSequ = P001V2_A17DoeNroSequ[0];
					A22DvoNroVolu = P001V2_A22DvoNroVolu[0];
					A23DvoNroTomo = P001V2_A23DvoNroTomo[0];
					AV13QtdNroTomb = (int)(AV13QtdNroTomb+1);
					// The first match starts the message, and each further match appends " e " and
					// its document number. Documents 12 and 345 give a message ending "documento
					// 12 e 345". Str pads to width 6, and Trim removes the padding.
					if ( AV13QtdNroTomb == 1 )
					{
						Gx_msg = "Número do tombo já existe no documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) ;
					}
					else
					{
						Gx_msg = StringUtil.Trim( Gx_msg) + " e " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) ;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Any matching row counts as an error; the query has no filter on the document.
				if ( AV13QtdNroTomb > 0 )
				{
					AV12TemErro = "S" ;
				}
			}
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

		public override void initialize( )
		{
			scmdbuf = "" ;
			// Each array holds one value that getResults overwrites on every fetch. Their order in
			// the provider array below must match the buf indices in getResults.
			P001V2_A27DvoNroTomb = new int[1] ;
			P001V2_A5DocNro = new int[1] ;
			P001V2_A16UndCod = new short[1] ;
			P001V2_A17DoeNroSequ = new short[1] ;
			P001V2_A22DvoNroVolu = new int[1] ;
			P001V2_A23DvoNroTomo = new short[1] ;
			pr_default = new DataStoreProvider(context, new garnorex013__default(),
				new Object[][] {
					new Object[] {
					P001V2_A27DvoNroTomb, P001V2_A5DocNro, P001V2_A16UndCod, P001V2_A17DoeNroSequ, P001V2_A22DvoNroVolu, P001V2_A23DvoNroTomo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV8NroTombo ;
		private int AV13QtdNroTomb ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private string AV12TemErro ;
		private string Gx_msg ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private int aP0_NroTombo ;
		private string aP1_TemErro ;
		private string aP2_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private int[] P001V2_A27DvoNroTomb ;
		private int[] P001V2_A5DocNro ;
		private short[] P001V2_A16UndCod ;
		private short[] P001V2_A17DoeNroSequ ;
		private int[] P001V2_A22DvoNroVolu ;
		private short[] P001V2_A23DvoNroTomo ;
	}

	public class garnorex013__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP001V2;
			 prmP001V2 = new Object[] {
			 new Object[] {"@AV8NroTombo",SqlDbType.Int,9,0}
			};
			 // Filters on the tombo number only and sorts by unit code within it. It reads WITH
			 // (NOLOCK), so uncommitted rows from other transactions can be seen.
			 def = new CursorDef[] {
					new CursorDef("P001V2", "SELECT [DvoNroTomb], [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WITH (NOLOCK) WHERE [DvoNroTomb] = @AV8NroTombo ORDER BY [DvoNroTomb], [UndCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001V2,100, GxCacheFrequency.OFF ,false,false )
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 6 of the SELECT go into buf 0 to 5 in the same order.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Binds the tombo number to @AV8NroTombo.
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}
	}

}
