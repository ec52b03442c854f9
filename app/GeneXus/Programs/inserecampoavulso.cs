/*
 * Stores one text value as a new row of table MAT005 and hands back the number it was stored
 * under. executePrivate gets the number from pmap002 and inserts the pair through the single
 * cursor of inserecampoavulso__default. It then sets Gx_err from the insert's status and commits
 * in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class inserecampoavulso : GXProcedure
	{
		public inserecampoavulso( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public inserecampoavulso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// AV8CvdNro is reset to 0 before the run and copied to the out parameter only after
		/// executePrivate, so the caller receives the number pmap002 produced.
		/// </summary>
		public void execute( string aP0_CvdValConteudo ,
							 out int aP1_CvdNro )
		{
			this.AV9CvdValConteudo = aP0_CvdValConteudo;
			this.AV8CvdNro = 0 ;
			initialize();
			executePrivate();
			aP1_CvdNro=this.AV8CvdNro;
		}

		/// <summary>
		/// Returns the number as the result instead of through an out parameter.
		/// </summary>
		public int executeUdp( string aP0_CvdValConteudo )
		{
			execute(aP0_CvdValConteudo, out aP1_CvdNro);
			return AV8CvdNro ;
		}

		/// <summary>
		/// The work runs on a separate instance with its own context on a thread-pool thread;
		/// errors there go to the event log under "Design".
		/// </summary>
		public void executeSubmit( string aP0_CvdValConteudo ,
								   out int aP1_CvdNro )
		{
			inserecampoavulso objinserecampoavulso;
			objinserecampoavulso = new inserecampoavulso();
			objinserecampoavulso.AV9CvdValConteudo = aP0_CvdValConteudo;
			objinserecampoavulso.AV8CvdNro = 0 ;
			objinserecampoavulso.context.SetSubmitInitialConfig(context);
			objinserecampoavulso.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinserecampoavulso);
			aP1_CvdNro=this.AV8CvdNro;
		}

		private void executePrivateCatch( Object stateInfo )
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

		private void executePrivate( )
		{
			// AV8CvdNro goes in by ref as 0 and comes back as the key used for the new row.
			new GeneXus.Programs.pmap002(context ).execute( ref  AV8CvdNro) ;
			A251CvdNro = AV8CvdNro;
			A453CvdValCont = AV9CvdValConteudo;
			/* Using cursor P002Y2 */
			pr_default.execute(0, new Object[] {A251CvdNro, A453CvdValCont});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
			// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; the number
			// is still handed back to the caller in that case.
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

		/// <summary>
		/// Commits the insert, then closes connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("inserecampoavulso",pr_default);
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
			// Holds one empty buffer group, since the only cursor is an INSERT that returns no
			// rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.inserecampoavulso__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8CvdNro ;
		private int GX_INS136 ;
		private int A251CvdNro ;
		private string Gx_emsg ;
		private string AV9CvdValConteudo ;
		private string A453CvdValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002Y2;
				prmP002Y2 = new Object[] {
				new Object[] {":CvdNro",GXType.Int32,9,0} ,
				new Object[] {":CvdValCont",GXType.VarChar,2000,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P002Y2", "INSERT INTO MAT005(CvdNro, CvdValCont) VALUES(:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,prmP002Y2)
				};
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		/// <summary>
		/// Binds CvdNro as an integer and CvdValCont as text, matching the Int32 and 2000-character
		/// VarChar parameter definitions.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
