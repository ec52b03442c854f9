/*
 * Inserts one row into T0040 from a name, an abbreviation and a relationship type, and returns the
 * FunCod given to it. The code comes from garnorex183, the name and abbreviation are cut to their
 * column widths, and the row goes in through the single insert cursor in
 * inserefuncaoautoria__default. Callers run it synchronously through execute or executeUdp, or in
 * the background through executeSubmit; either way initialize must create the data-store provider
 * before executePrivate uses it, and cleanup commits and ends the run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class inserefuncaoautoria : GXProcedure
	{
		public inserefuncaoautoria( )
		{
		   context = new GxContext();
		   DataStoreUtil.LoadDataStores( context);
		   dsDefault = context.GetDataStore("Default");;
		   IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use shares the caller's context, and IsMain stays false so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public inserefuncaoautoria( IGxContext context )
		{
		   this.context = context;
			IsMain = false;
		   dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FunNom ,
                           string aP1_FunDesAbreviatura ,
                           string aP2_FunTipRelacionamento ,
                           out short aP3_FunCod )
		{
			this.AV10FunNom = aP0_FunNom;
			this.AV9FunDesAbreviatura = aP1_FunDesAbreviatura;
			this.AV11FunTipRelacionamento = aP2_FunTipRelacionamento;
			this.AV8FunCod = 0 ;
			initialize();
			executePrivate();
			aP3_FunCod=this.AV8FunCod;
		}

		public short executeUdp( string aP0_FunNom ,
                                 string aP1_FunDesAbreviatura ,
                                 string aP2_FunTipRelacionamento )
		{
			execute(aP0_FunNom, aP1_FunDesAbreviatura, aP2_FunTipRelacionamento, out aP3_FunCod);
			return AV8FunCod ;
		}

		public void executeSubmit( string aP0_FunNom ,
                                 string aP1_FunDesAbreviatura ,
                                 string aP2_FunTipRelacionamento ,
                                 out short aP3_FunCod )
		{
			inserefuncaoautoria objinserefuncaoautoria;
			objinserefuncaoautoria = new inserefuncaoautoria();
			objinserefuncaoautoria.AV10FunNom = aP0_FunNom;
			objinserefuncaoautoria.AV9FunDesAbreviatura = aP1_FunDesAbreviatura;
			objinserefuncaoautoria.AV11FunTipRelacionamento = aP2_FunTipRelacionamento;
			objinserefuncaoautoria.AV8FunCod = 0 ;
			// The new instance owns its context and takes the caller's submit settings;
			// executePrivate then runs on a pool thread with the caller's culture, and this method
			// returns without waiting for it.
			objinserefuncaoautoria.context.SetSubmitInitialConfig(context);
			objinserefuncaoautoria.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objinserefuncaoautoria);
			aP3_FunCod=this.AV8FunCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((inserefuncaoautoria)(stateInfo)).executePrivate();
			}
			catch ( Exception exceptionInfo )
			{
				GXUtil.SaveToEventLog("Design", exceptionInfo);
			}
		}

		private void executePrivate( )
		{
			// The FunCod value for the new row is whatever garnorex183 leaves in AV8FunCod, which
			// starts at 0.
			new garnorex183(context ).execute( ref  AV8FunCod) ;
			A42FunCod = AV8FunCod;
			// Substring from position 1 keeps the first 30 characters, the FunNom width, so a
			// 40-character name loses its last 10; the abbreviation is cut to 12 the same way, and
			// the relationship type is passed as given.
			A92FunNom = StringUtil.Substring( AV10FunNom, 1, 30);
			A652FunDesAbre = StringUtil.Substring( AV9FunDesAbreviatura, 1, 12);
			A653FunTipRela = AV11FunTipRelacionamento;
			/* Using cursor P01TJ2 */
			pr_default.execute(0, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
			pr_default.close(0);
			// The cache entry for T0040 is marked updated before the status check, so this happens
			// whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("T0040");
			// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any other
			// status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
			context.CommitDataStores( "inserefuncaoautoria",pr_default);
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
			A92FunNom = "";
			A652FunDesAbre = "";
			A653FunTipRela = "";
			Gx_emsg = "";
			// The provider gets one empty result set because the insert cursor returns no rows;
			// executePrivate cannot run before this, since pr_default would still be null.
			pr_default = new DataStoreProvider(context, new inserefuncaoautoria__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV8FunCod ;
		private short A42FunCod ;
		private int GX_INS37 ;
		private string AV10FunNom ;
		private string AV9FunDesAbreviatura ;
		private string AV11FunTipRelacionamento ;
		private string A92FunNom ;
		private string A652FunDesAbre ;
		private string A653FunTipRela ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP3_FunCod ;
	}

	public class inserefuncaoautoria__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P01TJ2", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,new Object[] {
					new Object[]{"FunCod",GXType.Int16,4,0} ,
					new Object[]{"FunNom",GXType.NVarChar,30,0} ,
					new Object[]{"FunDesAbre",GXType.NVarChar,12,0} ,
					new Object[]{"FunTipRela",GXType.NVarChar,1,0}
					} )
				};
			}
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Parameter positions follow the VALUES list: FunCod as a short, then the
					// three text columns in order, so parms must be built in that same order.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
			}
		}

	}

}
