/*
 * The five key values are held in A fields that serve both as cursor 0's parameters and as by-ref
 * arguments to garnorex275. initialize creates one-slot buffer arrays and registers them with a
 * DataStoreProvider. Each fetch writes the current row into index 0 of those arrays, and
 * executePrivate copies them into A fields before the call. execute runs the lookup synchronously
 * and returns the text through its out parameter, while executeSubmit runs a separate instance on
 * a pool thread. Both paths end in cleanup, which closes connections only for an instance that
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads the catalogue row of one volume of a document copy and has garnorex275 turn its edition
	/// fields into the printed specification text. The result is empty when no row matches.
	/// </summary>
	public class retornaespecificacaodovolume : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns a new context, loads its data stores, takes the "Default"
		/// store and sets IsMain, so cleanup closes the connections.
		/// </summary>
		public retornaespecificacaodovolume( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and gets the "Default" store from it; IsMain stays false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public retornaespecificacaodovolume(IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           out string aP5_ParmDscEspecificacaoItem )
		{
			// The key fields are set before initialize, which resets only the fetched fields,
			// buffers and flags, so the keys reach the cursor unchanged.
			this.A5DocNro = aP0_DocNro;
			this.A16UndCod = aP1_UndCod;
			this.A17DoeNroSequ = aP2_DoeNroSequ;
			this.A22DvoNroVolu = aP3_DvoNroVolu;
			this.A23DvoNroTomo = aP4_DvoNroTomo;
			this.AV8ParmDscEspecificacaoItem = "" ;
			initialize();
			executePrivate();
			aP5_ParmDscEspecificacaoItem=this.AV8ParmDscEspecificacaoItem;
		}

		/// <summary>
		/// Passes the field aP5_ParmDscEspecificacaoItem as the out target and returns
		/// AV8ParmDscEspecificacaoItem, which holds the same text after execute.
		/// </summary>
		public string executeUdp( int aP0_DocNro ,
                                short aP1_UndCod ,
                                short aP2_DoeNroSequ ,
                                int aP3_DvoNroVolu ,
                                short aP4_DvoNroTomo )
		{
			execute(aP0_DocNro, aP1_UndCod, aP2_DoeNroSequ, aP3_DvoNroVolu, aP4_DvoNroTomo, out aP5_ParmDscEspecificacaoItem);
			return AV8ParmDscEspecificacaoItem ;
		}

		public void executeSubmit( int aP0_DocNro ,
                                 short aP1_UndCod ,
                                 short aP2_DoeNroSequ ,
                                 int aP3_DvoNroVolu ,
                                 short aP4_DvoNroTomo ,
                                 out string aP5_ParmDscEspecificacaoItem )
		{
			retornaespecificacaodovolume objretornaespecificacaodovolume;
			objretornaespecificacaodovolume = new retornaespecificacaodovolume();
			objretornaespecificacaodovolume.A5DocNro = aP0_DocNro;
			objretornaespecificacaodovolume.A16UndCod = aP1_UndCod;
			objretornaespecificacaodovolume.A17DoeNroSequ = aP2_DoeNroSequ;
			objretornaespecificacaodovolume.A22DvoNroVolu = aP3_DvoNroVolu;
			objretornaespecificacaodovolume.A23DvoNroTomo = aP4_DvoNroTomo;
			objretornaespecificacaodovolume.AV8ParmDscEspecificacaoItem = "" ;
			objretornaespecificacaodovolume.context.SetSubmitInitialConfig(context);
			objretornaespecificacaodovolume.initialize();
			// The queued instance runs executePrivate on a pool thread and this method does not
			// wait, so the out parameter gets this instance's AV8ParmDscEspecificacaoItem, not the
			// queued run's text.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaespecificacaodovolume);
			aP5_ParmDscEspecificacaoItem=this.AV8ParmDscEspecificacaoItem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaespecificacaodovolume)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			this.AV8ParmDscEspecificacaoItem = "";
			/* Using cursor P004A2 */
			pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
			// Status 101 means no row is available, so with no match the body never runs and the
			// text stays as cleared above.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P004A2_A1TidCod[0];
				A27DvoNroTomb = P004A2_A27DvoNroTomb[0];
				A487DitNroVolu = P004A2_A487DitNroVolu[0];
				A486DitNroTomo = P004A2_A486DitNroTomo[0];
				A489DitValExte = P004A2_A489DitValExte[0];
				A483DitAnoEdic = P004A2_A483DitAnoEdic[0];
				A485DitNroEdic = P004A2_A485DitNroEdic[0];
				A945TidIndModo = P004A2_A945TidIndModo[0];
				A1TidCod = P004A2_A1TidCod[0];
				A945TidIndModo = P004A2_A945TidIndModo[0];
				A487DitNroVolu = P004A2_A487DitNroVolu[0];
				A486DitNroTomo = P004A2_A486DitNroTomo[0];
				A489DitValExte = P004A2_A489DitValExte[0];
				A483DitAnoEdic = P004A2_A483DitAnoEdic[0];
				A485DitNroEdic = P004A2_A485DitNroEdic[0];
				// These flags are passed by ref and set again for the row before the call, so
				// garnorex275 always starts with "N" and "S".
				this.AV9IndImprimeNroItem = "N";
				this.AV10IndImprimePeriodo = "S";
				// Every argument is by ref. garnorex275 writes the text into
				// AV8ParmDscEspecificacaoItem and can also change the key fields A22DvoNroVolu and
				// A17DoeNroSequ.
				new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  A945TidIndModo, ref  AV8ParmDscEspecificacaoItem, ref  AV9IndImprimeNroItem, ref  AV10IndImprimePeriodo) ;
				// Only the first matching row is used; any further rows are never fetched.
				break;
			}
			// Cursor 0 is closed whether or not a row was found, before cleanup runs.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors has an empty body here; cursor 0 is already closed by executePrivate
		/// before this runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		#region Initialization

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer has one slot because the provider writes a single row into index 0 on
			// each fetch.
			P004A2_A1TidCod = new string[] {""} ;
			P004A2_A5DocNro = new int[1] ;
			P004A2_A16UndCod = new short[1] ;
			P004A2_A17DoeNroSequ = new short[1] ;
			P004A2_A22DvoNroVolu = new int[1] ;
			P004A2_A23DvoNroTomo = new short[1] ;
			P004A2_A27DvoNroTomb = new int[1] ;
			P004A2_A487DitNroVolu = new string[] {""} ;
			P004A2_A486DitNroTomo = new string[] {""} ;
			P004A2_A489DitValExte = new string[] {""} ;
			P004A2_A483DitAnoEdic = new string[] {""} ;
			P004A2_A485DitNroEdic = new string[] {""} ;
			P004A2_A945TidIndModo = new string[] {""} ;
			A1TidCod = "";
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A945TidIndModo = "";
			AV9IndImprimeNroItem = "";
			AV10IndImprimePeriodo = "";
			// The provider pairs these arrays by position with cursor 0's columns, so their order
			// here must stay in step with what that cursor returns; swapping two would put values
			// into the wrong fields.
			pr_default = new DataStoreProvider(context, new retornaespecificacaodovolume__default(),
				new Object[][] {
					new Object[] {
					P004A2_A1TidCod, P004A2_A5DocNro, P004A2_A16UndCod, P004A2_A17DoeNroSequ, P004A2_A22DvoNroVolu, P004A2_A23DvoNroTomo, P004A2_A27DvoNroTomb, P004A2_A487DitNroVolu, P004A2_A486DitNroTomo, P004A2_A489DitValExte,
					P004A2_A483DitAnoEdic, P004A2_A485DitNroEdic, P004A2_A945TidIndModo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		#endregion

		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private string AV8ParmDscEspecificacaoItem ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A487DitNroVolu ;
		private string A486DitNroTomo ;
		private string A489DitValExte ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A945TidIndModo ;
		private string AV9IndImprimeNroItem ;
		private string AV10IndImprimePeriodo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004A2_A1TidCod ;
		private int[] P004A2_A5DocNro ;
		private short[] P004A2_A16UndCod ;
		private short[] P004A2_A17DoeNroSequ ;
		private int[] P004A2_A22DvoNroVolu ;
		private short[] P004A2_A23DvoNroTomo ;
		private int[] P004A2_A27DvoNroTomb ;
		private string[] P004A2_A487DitNroVolu ;
		private string[] P004A2_A486DitNroTomo ;
		private string[] P004A2_A489DitValExte ;
		private string[] P004A2_A483DitAnoEdic ;
		private string[] P004A2_A485DitNroEdic ;
		private string[] P004A2_A945TidIndModo ;
		private string aP5_ParmDscEspecificacaoItem ;
	}

}
