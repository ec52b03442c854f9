/*
 * Reads one row through cursor P003T2 and returns six of its values as out parameters: an
 * authentication indicator, a user name, a password, an SMTP server name, a port number and a
 * protocol. execute sets the outputs to defaults, initialize builds the one-element buffers and
 * the provider, and executePrivate copies the first row, if any, into the output fields. When the
 * cursor yields no row, the outputs keep their defaults of empty strings and port 0. The
 * pgsp040__default helper supplies the cursor that fills the buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pgsp040 : GeneXus.Procedure.GXProcedure
 {
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain lets cleanup close
		/// the connections it opened.
		/// </summary>
		public pgsp040( ) {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false stops cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pgsp040( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{

		}

		/// <summary>
		/// The outputs are set to empty strings and 0 before initialize runs; these are the values
		/// returned when no row is read.
		/// </summary>
		public void execute( out string aP0_IndAutent ,
		                        out string aP1_UserName ,
		                        out string aP2_PassWord ,
		                        out string aP3_NomSmtp ,
		                        out int aP4_NroPortaSmtp ,
		                        out string aP5_TipProtocolo )
		{
			this.AV9IndAutent = "" ;
			this.AV11UserName = "" ;
			this.AV10PassWord = "" ;
			this.AV17NomSmtp = "" ;
			this.AV18NroPortaSmtp = 0 ;
			this.AV19TipProtocolo = "" ;
			initialize();
			executePrivate();
			aP0_IndAutent=this.AV9IndAutent;
			aP1_UserName=this.AV11UserName;
			aP2_PassWord=this.AV10PassWord;
			aP3_NomSmtp=this.AV17NomSmtp;
			aP4_NroPortaSmtp=this.AV18NroPortaSmtp;
			aP5_TipProtocolo=this.AV19TipProtocolo;
		}

		/// <summary>
		/// Returns the protocol value as the method result instead of as a sixth out parameter; the
		/// other five values are still returned as out parameters.
		/// </summary>
		public string executeUdp( out string aP0_IndAutent ,
		                          out string aP1_UserName ,
		                          out string aP2_PassWord ,
		                          out string aP3_NomSmtp ,
		                          out int aP4_NroPortaSmtp )
		{
			execute(out aP0_IndAutent, out aP1_UserName, out aP2_PassWord, out aP3_NomSmtp, out aP4_NroPortaSmtp, out aP5_TipProtocolo);
			return AV19TipProtocolo ;
		}

		/// <summary>
		/// Queues the read on a new instance that runs on a pool thread. The out values are copied
		/// from this instance's fields at the time of queueing, not from the queued instance.
		/// </summary>
		public void executeSubmit( out string aP0_IndAutent ,
		                           out string aP1_UserName ,
		                           out string aP2_PassWord ,
		                           out string aP3_NomSmtp ,
		                           out int aP4_NroPortaSmtp ,
		                           out string aP5_TipProtocolo )
		{
			pgsp040 objpgsp040;
			objpgsp040 = new pgsp040();
			objpgsp040.AV9IndAutent = "" ;
			objpgsp040.AV11UserName = "" ;
			objpgsp040.AV10PassWord = "" ;
			objpgsp040.AV17NomSmtp = "" ;
			objpgsp040.AV18NroPortaSmtp = 0 ;
			objpgsp040.AV19TipProtocolo = "" ;
			objpgsp040.context.SetSubmitInitialConfig(context);
			objpgsp040.initialize();
			// The new instance is the state object, so executePrivateCatch runs executePrivate on
			// that instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp040);
			aP0_IndAutent=this.AV9IndAutent;
			aP1_UserName=this.AV11UserName;
			aP2_PassWord=this.AV10PassWord;
			aP3_NomSmtp=this.AV17NomSmtp;
			aP4_NroPortaSmtp=this.AV18NroPortaSmtp;
			aP5_TipProtocolo=this.AV19TipProtocolo;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp040)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P003T2 */
			pr_default.execute(0);
			// The loop makes at most one pass: status 101 ends it at once when the cursor has no
			// rows, and the break leaves after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A290IaeTipInte = P003T2_A290IaeTipInte[0];
				A1072IaeIndRequ = P003T2_A1072IaeIndRequ[0];
				// Each n flag is read next to its column value and kept in its own field; the
				// outputs below copy only the values, not the flags.
				n1072IaeIndRequ = P003T2_n1072IaeIndRequ[0];
				A1073IaeCodUsua = P003T2_A1073IaeCodUsua[0];
				n1073IaeCodUsua = P003T2_n1073IaeCodUsua[0];
				A1074IaeValSenh = P003T2_A1074IaeValSenh[0];
				n1074IaeValSenh = P003T2_n1074IaeValSenh[0];
				A1068IaeNomServ = P003T2_A1068IaeNomServ[0];
				n1068IaeNomServ = P003T2_n1068IaeNomServ[0];
				A1069IaeNroPort = P003T2_A1069IaeNroPort[0];
				n1069IaeNroPort = P003T2_n1069IaeNroPort[0];
				A1071IaeIndProt = P003T2_A1071IaeIndProt[0];
				n1071IaeIndProt = P003T2_n1071IaeIndProt[0];
				AV9IndAutent = A1072IaeIndRequ;
				AV11UserName = A1073IaeCodUsua;
				AV10PassWord = A1074IaeValSenh;
				AV17NomSmtp = A1068IaeNomServ;
				// The port comes from an int column, so a missing row leaves the output port at
				// its default of 0.
				AV18NroPortaSmtp = A1069IaeNroPort;
				AV19TipProtocolo = A1071IaeIndProt;
				break;
			}
			pr_default.close(0);
			// cleanup runs before execute copies the output fields, and it closes connections only
			// when this instance owns its context.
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

		/// <summary>
		/// Creates one-element buffer arrays and registers them with the provider as value-and-flag
		/// pairs in the cursor's column order, after the first column, which has no flag.
		/// Reordering the list would put values into the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003T2_A290IaeTipInte = new short[1] ;
			P003T2_A1072IaeIndRequ = new string[] {""} ;
			P003T2_n1072IaeIndRequ = new bool[] {false} ;
			P003T2_A1073IaeCodUsua = new string[] {""} ;
			P003T2_n1073IaeCodUsua = new bool[] {false} ;
			P003T2_A1074IaeValSenh = new string[] {""} ;
			P003T2_n1074IaeValSenh = new bool[] {false} ;
			P003T2_A1068IaeNomServ = new string[] {""} ;
			P003T2_n1068IaeNomServ = new bool[] {false} ;
			P003T2_A1069IaeNroPort = new int[1] ;
			P003T2_n1069IaeNroPort = new bool[] {false} ;
			P003T2_A1071IaeIndProt = new string[] {""} ;
			P003T2_n1071IaeIndProt = new bool[] {false} ;
			A1072IaeIndRequ = "";
			A1073IaeCodUsua = "";
			A1074IaeValSenh = "";
			A1068IaeNomServ = "";
			A1071IaeIndProt = "";
			// The provider is rebuilt on each call, so a second execute on the same instance
			// starts with fresh buffers.
			pr_default = new DataStoreProvider(context, new pgsp040__default(),
				new Object[][] {
					new Object[] {
					P003T2_A290IaeTipInte, P003T2_A1072IaeIndRequ, P003T2_n1072IaeIndRequ, P003T2_A1073IaeCodUsua, P003T2_n1073IaeCodUsua, P003T2_A1074IaeValSenh, P003T2_n1074IaeValSenh, P003T2_A1068IaeNomServ, P003T2_n1068IaeNomServ, P003T2_A1069IaeNroPort,
					P003T2_n1069IaeNroPort, P003T2_A1071IaeIndProt, P003T2_n1071IaeIndProt
					}
				}
			);
			// The error code on the context is reset to 0 before the read runs.
			context.Gx_err = 0;
		}

		private GeneXus.Data.IGxDataStore dsDefault ;
		private short A290IaeTipInte ;
		private int A1069IaeNroPort ;
		private int AV18NroPortaSmtp ;
		private string AV19TipProtocolo ;
		private string scmdbuf ;
		private string A1072IaeIndRequ ;
		private string A1073IaeCodUsua ;
		private string A1074IaeValSenh ;
		private string A1068IaeNomServ ;
		private string A1071IaeIndProt ;
		private string AV9IndAutent ;
		private string AV11UserName ;
		private string AV10PassWord ;
		private string AV17NomSmtp ;
		private bool n1072IaeIndRequ ;
		private bool n1073IaeCodUsua ;
		private bool n1074IaeValSenh ;
		private bool n1068IaeNomServ ;
		private bool n1069IaeNroPort ;
		private bool n1071IaeIndProt ;
		private IDataStoreProvider pr_default ;
		private short[] P003T2_A290IaeTipInte ;
		private string[] P003T2_A1072IaeIndRequ ;
		private bool[] P003T2_n1072IaeIndRequ ;
		private string[] P003T2_A1073IaeCodUsua ;
		private bool[] P003T2_n1073IaeCodUsua ;
		private string[] P003T2_A1074IaeValSenh ;
		private bool[] P003T2_n1074IaeValSenh ;
		private string[] P003T2_A1068IaeNomServ ;
		private bool[] P003T2_n1068IaeNomServ ;
		private int[] P003T2_A1069IaeNroPort ;
		private bool[] P003T2_n1069IaeNroPort ;
		private string[] P003T2_A1071IaeIndProt ;
		private bool[] P003T2_n1071IaeIndProt ;
		private string aP0_IndAutent ;
		private string aP1_UserName ;
		private string aP2_PassWord ;
		private string aP3_NomSmtp ;
		private int aP4_NroPortaSmtp ;
		private string aP5_TipProtocolo ;
	}

}
