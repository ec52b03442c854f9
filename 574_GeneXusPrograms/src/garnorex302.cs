/*
 * Writes one audit entry to the key/value table named "LOG-USBCOD" for a given code, operator and
 * action message. The code is padded and cut to 14 characters. Rows stored under that code are
 * then read through cursor 0 to find the current sequence number. That number is incremented and
 * appended to the code to form the new key. The entry text, holding the date, time, operator and
 * message, is passed to pgrp001 with the function "INSERIR". Callers set the fields, then call
 * initialize, then executePrivate, because initialize builds the data provider and captures the
 * date and time.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GeneXus.Programs{
	public class garnorex302 : GeneXus.Procedure.GXProcedure{
		private int AV11NroSequencia;
		private string AV8UsuCod;
		private string AV22UsbCodParm;
		private string AV21DscMensagem;
		private string AV10TgeCodTabela;
		private string AV20UsbCod;
		private string scmdbuf;
		private string A858TgeCodChav;
		private string A859TgeCodTabe;
		private string A860TgeValCont;
		private string AV14TgeCodChave;
		private string AV12TgeValConteudo;
		private string Gx_time;
		private string AV13TipFuncao;
		private DateTime Gx_date;
		private IGxDataStore dsDefault;
		private string aP0_UsuCod;
		private string aP1_UsbCodParm;
		private string aP2_DscMensagem;
		private IDataStoreProvider pr_default;
		private string[] P000Y2_A858TgeCodChav;
		private string[] P000Y2_A859TgeCodTabe;
		private string[] P000Y2_A860TgeValCont;
		public garnorex302( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public garnorex302( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields and runs the procedure on the calling thread, then
		/// copies the fields back into the ref arguments.
		/// </summary>
		public void execute( ref string aP0_UsuCod ,
							 ref string aP1_UsbCodParm ,
							 ref string aP2_DscMensagem )
		{
			this.AV8UsuCod = aP0_UsuCod;
			this.AV22UsbCodParm = aP1_UsbCodParm;
			this.AV21DscMensagem = aP2_DscMensagem;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV8UsuCod;
			aP1_UsbCodParm=this.AV22UsbCodParm;
			aP2_DscMensagem=this.AV21DscMensagem;
		}

		public string executeUdp( ref string aP0_UsuCod ,
								  ref string aP1_UsbCodParm )
		{
			this.AV8UsuCod = aP0_UsuCod;
			this.AV22UsbCodParm = aP1_UsbCodParm;
			this.AV21DscMensagem = aP2_DscMensagem;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV8UsuCod;
			aP1_UsbCodParm=this.AV22UsbCodParm;
			aP2_DscMensagem=this.AV21DscMensagem;
			return AV21DscMensagem ;
		}

		/// <summary>
		/// Builds a separate instance that uses its own new context and queues its run on the
		/// thread pool, so the caller does not wait for the insert.
		/// </summary>
		public void executeSubmit( ref string aP0_UsuCod ,
								   ref string aP1_UsbCodParm ,
								   ref string aP2_DscMensagem )
		{
			garnorex302 objpabp302;
			objpabp302 = new garnorex302();
			objpabp302.AV8UsuCod = aP0_UsuCod;
			objpabp302.AV22UsbCodParm = aP1_UsbCodParm;
			objpabp302.AV21DscMensagem = aP2_DscMensagem;
			objpabp302.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp302.executePrivateCatch));
			aP0_UsuCod=this.AV8UsuCod;
			aP1_UsbCodParm=this.AV22UsbCodParm;
			aP2_DscMensagem=this.AV21DscMensagem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV10TgeCodTabela = "LOG-USBCOD";
			// Appending 14 spaces before taking the first 14 characters makes the code exactly 14
			// characters long, for example "ABC" becomes "ABC" followed by 11 spaces. Longer codes
			// are cut to 14.
			AV22UsbCodParm = StringUtil.Trim( AV22UsbCodParm) + StringUtil.Space( 14);
			AV20UsbCod = StringUtil.Substring( AV22UsbCodParm, 1, 14);
			AV11NroSequencia = 0;
			/* Using cursor P000Y2 */
			pr_default.execute(0, new Object[] {AV10TgeCodTabela, AV20UsbCod});
			// Status 101 marks the end of the cursor, so a code with no rows skips the loop and
			// keeps the sequence at 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A858TgeCodChav = P000Y2_A858TgeCodChav[0];
				A859TgeCodTabe = P000Y2_A859TgeCodTabe[0];
				A860TgeValCont = P000Y2_A860TgeValCont[0];
				// Each pass overwrites the number, so the row read last decides it. Characters 15
				// to 20 of a key hold the six-digit number written below, for example "     7"
				// parses as 7.
				AV11NroSequencia = (int)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 15, 6), "."));
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The new key continues the sequence: 7 becomes 8, and an unused code starts at 1.
			AV11NroSequencia = (int)(AV11NroSequencia+1);
			// Str with length 6 and no decimals right-aligns the number in six characters, which
			// keeps the 20-character key layout that the parsing above reads.
			AV14TgeCodChave = AV20UsbCod+StringUtil.Str( (decimal)(AV11NroSequencia), 6, 0);
			AV12TgeValConteudo = "Data: "+context.localUtil.DToC( Gx_date, 2, "/")+". Hora: "+Gx_time+". Operador: "+AV8UsuCod+". Ação: "+AV21DscMensagem;
			AV13TipFuncao = "INSERIR";
			new pgrp001(context ).execute( ref AV13TipFuncao, ref AV10TgeCodTabela, ref AV14TgeCodChave, ref AV12TgeValConteudo) ;
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context, so a context
			// passed in by a caller stays open.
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
		/// Must run before executePrivate, because it creates the data provider that fills the
		/// P000Y2 buffers and takes the date and time written into the entry.
		/// </summary>
		public override void initialize( )
		{
			AV10TgeCodTabela = "";
			AV20UsbCod = "";
			scmdbuf = "";
			P000Y2_A858TgeCodChav = new string[] {""} ;
			P000Y2_A859TgeCodTabe = new string[] {""} ;
			P000Y2_A860TgeValCont = new string[] {""} ;
			A858TgeCodChav = "";
			A859TgeCodTabe = "";
			A860TgeValCont = "";
			AV14TgeCodChave = "";
			AV12TgeValConteudo = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV13TipFuncao = "";
			pr_default = new DataStoreProvider(context, new garnorex302__default(),
				new Object[][] {
					new Object[] {
					P000Y2_A858TgeCodChav, P000Y2_A859TgeCodTabe, P000Y2_A860TgeValCont
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}
	}

}
