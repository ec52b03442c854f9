/*
 * Inserts one row into table T0033 built from a type code, a number and a description, plus a
 * second text derived from the description by pgsp036 and an occurrence count of zero. execute
 * copies its ref arguments into fields, initialize creates the data store provider bound to the
 * garnorex113__default cursor helper, and executePrivate runs the insert, records success or
 * failure in the context error code, and calls cleanup, which commits before closing. The ref
 * arguments come back with the values passed in, since executePrivate never assigns the fields
 * they are copied from.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex113 : GXProcedure
	{
		public garnorex113( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex113( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_PlrTip ,
							 ref int aP1_PlrNro ,
							 ref string aP2_PlrDes )
		{
			this.AV10PlrTip = aP0_PlrTip;
			this.AV9PlrNro = aP1_PlrNro;
			this.AV8PlrDes = aP2_PlrDes;
			// Must run before executePrivate because it creates pr_default, which the insert uses.
			initialize();
			executePrivate();
			aP0_PlrTip=this.AV10PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
			aP2_PlrDes=this.AV8PlrDes;
		}

		public string executeUdp( ref string aP0_PlrTip ,
								  ref int aP1_PlrNro )
		{
			execute(ref aP0_PlrTip, ref aP1_PlrNro, ref aP2_PlrDes);
			return AV8PlrDes ;
		}

		public void executeSubmit( ref string aP0_PlrTip ,
								   ref int aP1_PlrNro ,
								   ref string aP2_PlrDes )
		{
			garnorex113 objpabp113;
			objpabp113 = new garnorex113();
			objpabp113.AV10PlrTip = aP0_PlrTip;
			objpabp113.AV9PlrNro = aP1_PlrNro;
			objpabp113.AV8PlrDes = aP2_PlrDes;
			objpabp113.context.SetSubmitInitialConfig(context);
			objpabp113.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp113);
			aP0_PlrTip=this.AV10PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
			aP2_PlrDes=this.AV8PlrDes;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex113)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV11PalaNormal = StringUtil.Trim( AV8PlrDes);
			AV12PalaInvert = " ";
			// pgsp036 receives the trimmed description and a single-space second value by
			// reference; only the second value is read afterwards.
			new pgsp036(context ).execute(  ref  AV11PalaNormal,  ref  AV12PalaInvert) ;
			/* Using cursor P007T2 */
			A83PlrTip = AV10PlrTip;
			A84PlrNro = AV9PlrNro;
			A85PlrDes = StringUtil.Trim( AV8PlrDes);
			// Cut to the first 40 characters before trimming, matching the 40-character PlrDesInve
			// parameter.
			A86PlrDesInve = StringUtil.Trim( StringUtil.Substring( AV12PalaInvert, 1, 40));
			A1275PlrQtdOcor = 0;
			// The array order matches setParameters, where element 0 binds parameter 1 through
			// element 4 binding parameter 5.
			pr_default.execute(0, new Object[] {A83PlrTip, A84PlrNro, A85PlrDes, A86PlrDesInve, A1275PlrQtdOcor});
			pr_default.close(0);
			// Marks T0033 as changed in the smart cache, done whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("T0033");
			// A status of 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message; any
			// other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
			// Commits pending work on pr_default before cursors and connections are closed.
			context.CommitDataStores("garnorex113", pr_default);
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
			AV11PalaNormal = "";
			AV12PalaInvert = "";
			A83PlrTip = "";
			A85PlrDes = "";
			A86PlrDesInve = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new garnorex113__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		private int AV9PlrNro ;
		private int GX_INS30 ;
		private int A84PlrNro ;
		private int A1275PlrQtdOcor ;
		private string AV10PlrTip ;
		private string AV8PlrDes ;
		private string AV11PalaNormal ;
		private string AV12PalaInvert ;
		private string A83PlrTip ;
		private string A85PlrDes ;
		private string A86PlrDesInve ;
		private string Gx_emsg ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		private String aP0_PlrTip ;
		private int aP1_PlrNro ;
		private String aP2_PlrDes ;
	}

	public class garnorex113__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once on the first getCursors call and shared
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP007T2;
				 prmP007T2 = new Object[] {
				new Object[] {"PlrTip",GXType.Char,1,0} ,
				new Object[] {"PlrNro",GXType.Int32,7,0} ,
				new Object[] {"PlrDes",GXType.Char,40,0} ,
				new Object[] {"PlrDesInve",GXType.Char,40,0} ,
				new Object[] {"PlrQtdOcor",GXType.Int32,8,0}
				} ;
				 def= new CursorDef[] {
					 new CursorDef("P007T2", "INSERT INTO T0033(PlrTip, PlrNro, PlrDes, PlrDesInve, PlrQtdOcor) VALUES(:PlrTip, :PlrNro, :PlrDes, :PlrDesInve, :PlrQtdOcor)", GxErrorMask.GX_NOMASK, prmP007T2)
				 };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert and returns no rows.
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
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
			}
		}

	}

}
