/*
 * Inserts a new T0072 row for a given AcoNro and returns its SacNro. The number comes from
 * proximasubareaconhecimento for that AcoNro, and the caller supplies SacNom and SacCampo1L.
 * execute returns the number through an out parameter, and executeUdp wraps it to return the
 * number as a value. executeSubmit instead queues a new instance on the thread pool.
 * executePrivate gets the number, copies the values into the insert variables, and runs the single
 * INSERT cursor defined in the __default helper. It then sets Gx_err and Gx_emsg from the cursor
 * status and ends in cleanup, which commits.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public class inseresubareaconhecimento : GXProcedure
	{
		public inseresubareaconhecimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public inseresubareaconhecimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_AcoNro ,
							 string aP1_SacNom ,
							 string aP2_SacCampo1Livre ,
							 out short aP3_SacNro )
		{
			this.AV9AcoNro = aP0_AcoNro;
			this.AV16SacNom = aP1_SacNom;
			this.AV17SacCampo1Livre = aP2_SacCampo1Livre;
			// SacNro is reset before the run, and execute copies it to the out parameter only
			// after executePrivate finishes.
			this.AV15SacNro = 0 ;
			initialize();
			executePrivate();
			aP3_SacNro=this.AV15SacNro;
		}

		public short executeUdp( short aP0_AcoNro ,
								 string aP1_SacNom ,
								 string aP2_SacCampo1Livre )
		{
			// The aP3_SacNro field acts only as a throwaway out target, and the result is read
			// back from AV15SacNro.
			execute(aP0_AcoNro, aP1_SacNom, aP2_SacCampo1Livre, out aP3_SacNro);
			return AV15SacNro ;
		}

		public void executeSubmit( short aP0_AcoNro ,
								   string aP1_SacNom ,
								   string aP2_SacCampo1Livre ,
								   out short aP3_SacNro )
		{
			inseresubareaconhecimento objinseresubareaconhecimento;
			objinseresubareaconhecimento = new inseresubareaconhecimento();
			objinseresubareaconhecimento.AV9AcoNro = aP0_AcoNro;
			objinseresubareaconhecimento.AV16SacNom = aP1_SacNom;
			objinseresubareaconhecimento.AV17SacCampo1Livre = aP2_SacCampo1Livre;
			objinseresubareaconhecimento.AV15SacNro = 0 ;
			// The queued instance gets its initial settings from this caller's context before it
			// is initialized.
			objinseresubareaconhecimento.context.SetSubmitInitialConfig(context);
			objinseresubareaconhecimento.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinseresubareaconhecimento);
			aP3_SacNro=this.AV15SacNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((inseresubareaconhecimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The new number is written straight into AV15SacNro, so the value inserted is the
			// same one returned to the caller.
			new proximasubareaconhecimento(context ).execute(  AV9AcoNro, out  AV15SacNro) ;
			// The A* variables are the insert values, and their order here matches positions 1 to
			// 4 in setParameters.
			A7AcoNro = AV9AcoNro;
			A8SacNro = AV15SacNro;
			A127SacNom = AV16SacNom;
			A872SacCampo1L = AV17SacCampo1Livre;
			/* Using cursor P017H2 */
			pr_default.execute(0, new Object[] {A7AcoNro, A8SacNro, A127SacNom, A872SacCampo1L});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("T0072") ;
			// A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message,
			// and any other status clears both.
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
			// cleanup commits whatever Gx_err holds.
			this.cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("inseresubareaconhecimento",pr_default);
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
			// initialize clears the insert strings and the message so that no values carry over
			// from an earlier run of the same instance.
			A127SacNom = "";
			A872SacCampo1L = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new inseresubareaconhecimento__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV9AcoNro ;
		private short AV15SacNro ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private int GX_INS59 ;
		private string AV16SacNom ;
		private string AV17SacCampo1Livre ;
		private string A127SacNom ;
		private string A872SacCampo1L ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP3_SacNro ;
	}

	public class inseresubareaconhecimento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				};
		}

		/// <summary>
		/// The definitions are static and built lazily on the first getCursors call, then shared by
		/// every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP017H2;
				 // The declared sizes are two 3-digit Int16 values, a 50-character SacNom and a
				 // 30-character SacCampo1L.
				 prmP017H2 = new Object[] {
				new Object[] {"AcoNro",GXType.Int16,3,0} ,
				new Object[] {"SacNro",GXType.Int16,3,0} ,
				new Object[] {"SacNom",GXType.Char,50,0} ,
				new Object[] {"SacCampo1L",GXType.Char,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P017H2", "INSERT INTO T0072(AcoNro, SacNro, SacNom, SacCampo1L) VALUES(:AcoNro, :SacNro, :SacNom, :SacCampo1L)", GxErrorMask.GX_NOMASK,prmP017H2)
				};
			}
		}

		/// <summary>
		/// An INSERT returns no rows, so there is nothing to read.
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
					// The numbers are bound as short through SetParameter and the strings through
					// SetParameterChar, in the order of the VALUES placeholders.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
			}
		}

	}

}
