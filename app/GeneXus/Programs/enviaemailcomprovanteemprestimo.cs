/*
 * Sends a loan receipt e-mail for one loan and logs the outcome for each item. ExecuteImpl first
 * gets the message body from montatextoemailcomprovanteemprestimo. It then reads the loan row from
 * Emt012 to find the reader code and that reader's final e-mail address, and reads every item of
 * that loan from Abt019, collecting the item numbers. It sends the e-mail through garnorex380 and
 * returns its success flag. Finally it writes one record per collected item into table
 * "AVISOS-AUT" via pgrp001, each keyed by the run's date, time and a counter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
	public class enviaemailcomprovanteemprestimo : GXProcedure
   {
		/// <summary>
		/// This constructor owns a new context (IsMain true), so cleanup closes its connections.
		/// The other constructor shares the caller's context and leaves them open.
		/// </summary>
		public enviaemailcomprovanteemprestimo( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public enviaemailcomprovanteemprestimo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Release all resources used by this object.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// When aP2 equals "ONLINE", the send result message goes to the user message list. aP3
		/// reports the success flag returned by garnorex380.
		/// </summary>
		public void execute( long aP0_EptNroSequencia ,
        string aP1_UsuCodCorrente ,
        string aP2_ParmIndEnvioOnlineOuRemoto ,
        out bool aP3_ParmIndEnviouComSucesso )
		{
			this.AV33EptNroSequencia = aP0_EptNroSequencia;
			this.AV36UsuCodCorrente = aP1_UsuCodCorrente;
			this.AV59ParmIndEnvioOnlineOuRemoto = aP2_ParmIndEnvioOnlineOuRemoto;
			this.AV60ParmIndEnviouComSucesso = false ;
			initialize();
			ExecuteImpl();
			aP3_ParmIndEnviouComSucesso=this.AV60ParmIndEnviouComSucesso;
		}

		public bool executeUdp( long aP0_EptNroSequencia ,
        string aP1_UsuCodCorrente ,
        string aP2_ParmIndEnvioOnlineOuRemoto )
		{
			execute(aP0_EptNroSequencia, aP1_UsuCodCorrente, aP2_ParmIndEnvioOnlineOuRemoto, out aP3_ParmIndEnviouComSucesso);
			return AV60ParmIndEnviouComSucesso ;
		}

		/// <summary>
		/// The work runs in a separate instance on a pool thread, so aP3 is copied from this
		/// instance's field and does not reflect that later send.
		/// </summary>
		public void executeSubmit( long aP0_EptNroSequencia ,
        string aP1_UsuCodCorrente ,
        string aP2_ParmIndEnvioOnlineOuRemoto ,
        out bool aP3_ParmIndEnviouComSucesso )
		{
			enviaemailcomprovanteemprestimo objenviaemailcomprovanteemprestimo;
			objenviaemailcomprovanteemprestimo = new enviaemailcomprovanteemprestimo();
			objenviaemailcomprovanteemprestimo.AV33EptNroSequencia = aP0_EptNroSequencia;
			objenviaemailcomprovanteemprestimo.AV36UsuCodCorrente = aP1_UsuCodCorrente;
			objenviaemailcomprovanteemprestimo.AV59ParmIndEnvioOnlineOuRemoto = aP2_ParmIndEnvioOnlineOuRemoto;
			objenviaemailcomprovanteemprestimo.AV60ParmIndEnviouComSucesso = false ;
			objenviaemailcomprovanteemprestimo.context.SetSubmitInitialConfig(context);
			objenviaemailcomprovanteemprestimo.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objenviaemailcomprovanteemprestimo);
			aP3_ParmIndEnviouComSucesso=this.AV60ParmIndEnviouComSucesso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaemailcomprovanteemprestimo)stateInfo).ExecuteImpl();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void ExecuteImpl( )
		{
			AV46DscTextoEmail = "" ;
			AV49DscAssunto = "Comprovante de emprestimo da biblioteca" ;
			new montatextoemailcomprovanteemprestimo(context ).execute(  AV33EptNroSequencia,  AV36UsuCodCorrente, out  AV57SdtItemMensagem, out  AV46DscTextoEmail) ;
			// The list is cleared so that item numbers from an earlier call on the same object are
			// not logged again.
			AV63SdtRolNroTombo.Clear();
			/* Using cursor P01DD2 */
			pr_default.execute(0, new Object[] {AV33EptNroSequencia});
			// Only the first loan row is used. If no row matches, the reader code stays "" and the
			// item list stays empty, yet the e-mail is still sent and no record is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61EptNroSequ = P01DD2_A61EptNroSequ[0] ;
				A62EptDatReti = P01DD2_A62EptDatReti[0] ;
				A52UsbCod = P01DD2_A52UsbCod[0] ;
				// GXt_char1 is a scratch holder: it is preloaded with the current address, passed
				// to the callee and then copied back into A1273UsbValEmai.
				GXt_char1 = A1273UsbValEmai;
				new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
				A1273UsbValEmai = GXt_char1;
				AV48UsbCod = A52UsbCod ;
				AV61UsbValEmailFinal = A1273UsbValEmai ;
				/* Using cursor P01DD3 */
				pr_default.execute(1, new Object[] {A61EptNroSequ});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A579EpiDatDevP = P01DD3_A579EpiDatDevP[0] ;
					A63EpiNroTomb = P01DD3_A63EpiNroTomb[0] ;
					AV62SdtItemNroTombo = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
					// Item numbers are stored as trimmed text keys (123 becomes "123") and parsed
					// back with Val in the logging loop.
					AV62SdtItemNroTombo.gxTpr_Chave = StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0));
					AV63SdtRolNroTombo.Add(AV62SdtItemNroTombo, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Sending email */
			new garnorex380(context ).execute(  AV48UsbCod,  AV49DscAssunto,  AV46DscTextoEmail, out  AV50MsgRetorno, out  AV58IndEnviouComSucesso) ;
			AV60ParmIndEnviouComSucesso = AV58IndEnviouComSucesso;
			// The comparison is exact and case-sensitive; any other value leaves the message list
			// untouched.
			if ( StringUtil.StrCmp(AV59ParmIndEnvioOnlineOuRemoto, "ONLINE") == 0 )
			{
				GX_msglist.addItem(AV50MsgRetorno);
			}
			// Gx_date and Gx_time were captured in initialize, so every record of one run shares
			// the same date and hour-minute parts.
			new pgsp075(context ).execute(  Gx_date, out  AV68DataAMD) ;
			// This takes characters 1–2 and 4–5 of the time text and skips position 3, so
			// "14:05..." becomes "1405".
			AV69HoraMinuto = StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) ;
			AV71TgeCodTabela = "AVISOS-AUT" ;
			AV73TipRegistro = "C-RETI" ;
			AV80GXV1 = 1 ;
			// The collection is indexed from 1 through Count.
			while ( AV80GXV1 <= AV63SdtRolNroTombo.Count )
			{
				AV62SdtItemNroTombo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV63SdtRolNroTombo.Item(AV80GXV1));
				AV65EpiNroTombo = (int)(NumberUtil.Val( AV62SdtItemNroTombo.gxTpr_Chave, ".")) ;
				// The counter is passed by ref so the callee can supply a number for each record.
				// Since the other key parts are fixed for the run, this number is the only part
				// that can tell the keys apart.
				new retornanrodiferenciadorregistroinformativos(context ).execute( ref  AV70NroDiferenciadorRegistroInformativos) ;
				// For example, counter 42 is padded to "000042", giving a key of the date text
				// followed by "_C-RETI_1405_000042".
				AV64TgeCodChave = AV68DataAMD + "_" + AV73TipRegistro + "_" + AV69HoraMinuto + "_" + StringUtil.PadL( StringUtil.Str( (decimal)(AV70NroDiferenciadorRegistroInformativos), 6, 0), 6, "0") ;
				// Trimming before the suffix drops the trailing space after the colon, and one
				// space is added back, so the text reads "Tombo 123. Leitor X: " followed by the
				// suffix.
				AV72TgeValConteudo = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV65EpiNroTombo), 9, 0)) + ". Leitor " + StringUtil.Trim( AV48UsbCod) + ": " ;
				// A successful send logs the reader's final address; a failed one logs the message
				// returned by garnorex380.
				if ( AV58IndEnviouComSucesso )
				{
					AV72TgeValConteudo = StringUtil.Trim( AV72TgeValConteudo) + " " + AV61UsbValEmailFinal ;
				}
				else
				{
					AV72TgeValConteudo = StringUtil.Trim( AV72TgeValConteudo) + " " + StringUtil.Trim( AV50MsgRetorno) ;
				}
				// The action is reassigned on every pass because pgrp001 takes it by ref and could
				// change it.
				GXt_char1 = "INSERIR";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV71TgeCodTabela, ref  AV64TgeCodChave, ref  AV72TgeValConteudo) ;
				AV80GXV1 = (int)(AV80GXV1+1) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV25RazSocial = "" ;
			AV20Empresa = "" ;
			AV22IndViolado = "" ;
			AV26TipValid = "" ;
			AV27DatUltUpgr = DateTime.MinValue;
			AV46DscTextoEmail = "" ;
			AV49DscAssunto = "" ;
			AV57SdtItemMensagem = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
			AV63SdtRolNroTombo = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
			scmdbuf = "" ;
			P01DD2_A61EptNroSequ = new long[1] ;
			P01DD2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
			P01DD2_A52UsbCod = new string[] {""} ;
			A62EptDatReti = DateTime.MinValue;
			A52UsbCod = "" ;
			A1273UsbValEmai = "" ;
			AV48UsbCod = "" ;
			AV61UsbValEmailFinal = "" ;
			P01DD3_A61EptNroSequ = new long[1] ;
			P01DD3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P01DD3_A63EpiNroTomb = new int[1] ;
			A579EpiDatDevP = DateTime.MinValue;
			AV62SdtItemNroTombo = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			AV50MsgRetorno = "" ;
			Gx_date = DateTime.MinValue;
			AV68DataAMD = "" ;
			AV69HoraMinuto = "" ;
			Gx_time = "" ;
			AV71TgeCodTabela = "" ;
			AV73TipRegistro = "" ;
			AV64TgeCodChave = "" ;
			AV72TgeValConteudo = "" ;
			GXt_char1 = "" ;
			// Buffer groups are listed in cursor order: the first receives Emt012's three columns
			// and the second receives Abt019's.
			pr_default = new DataStoreProvider(context, new enviaemailcomprovanteemprestimo__default(),
				new Object[][] {
				new Object[] {
				P01DD2_A61EptNroSequ, P01DD2_A62EptDatReti, P01DD2_A52UsbCod
				}
				, new Object[] {
				P01DD3_A61EptNroSequ, P01DD3_A579EpiDatDevP, P01DD3_A63EpiNroTomb
				}
			}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int AV65EpiNroTombo ;
		private int AV70NroDiferenciadorRegistroInformativos ;
		private int AV80GXV1 ;
		private int A63EpiNroTomb ;
		private long AV33EptNroSequencia ;
		private long A61EptNroSequ ;
		private string AV36UsuCodCorrente ;
		private string AV59ParmIndEnvioOnlineOuRemoto ;
		private string AV25RazSocial ;
		private string AV20Empresa ;
		private string AV22IndViolado ;
		private string AV26TipValid ;
		private string AV49DscAssunto ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string AV48UsbCod ;
		private string AV68DataAMD ;
		private string AV69HoraMinuto ;
		private string Gx_time ;
		private string AV71TgeCodTabela ;
		private string AV73TipRegistro ;
		private string AV64TgeCodChave ;
		private string AV72TgeValConteudo ;
		private string GXt_char1 ;
		private string A1273UsbValEmai ;
		private string AV61UsbValEmailFinal ;
		private string AV50MsgRetorno ;
		private DateTime A62EptDatReti ;
		private DateTime A579EpiDatDevP ;
		private DateTime AV27DatUltUpgr ;
		private DateTime Gx_date ;
		private bool AV60ParmIndEnviouComSucesso ;
		private bool AV58IndEnviouComSucesso ;
		private string AV46DscTextoEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01DD2_A61EptNroSequ ;
		private DateTime[] P01DD2_A62EptDatReti ;
		private string[] P01DD2_A52UsbCod ;
		private long[] P01DD3_A61EptNroSequ ;
		private DateTime[] P01DD3_A579EpiDatDevP ;
		private int[] P01DD3_A63EpiNroTomb ;
		private bool aP3_ParmIndEnviouComSucesso ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV57SdtItemMensagem ;
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV63SdtRolNroTombo ;
		private SdtSdtTrabalhoEntidadeAlfanumerica AV62SdtItemNroTombo ;
	}

	public class enviaemailcomprovanteemprestimo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The definitions are static, built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
					 new CursorDef("P01DD2", "SELECT EptNroSequ, EptDatReti, UsbCod FROM Emt012 WHERE EptNroSequ = :AV33EptNroSequencia ORDER BY EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV33EptNroSequencia",GXType.Number,10,0}}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01DD3", "SELECT EptNroSequ, EpiDatDevP, EpiNroTomb FROM Abt019 WHERE EptNroSequ = :EptNroSequ ORDER BY EptNroSequ, EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"EptNroSequ",GXType.Number,10,0}}, 100, GxCacheFrequency.OFF ,false,false )
				 };
			 }
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
					// Slots follow the column order of the SELECT, and UsbCod is read with length
					// 14.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
			switch ( cursor )
			{
					// Both cursors bind one long: cursor 0 binds the requested sequence number,
					// and cursor 1 binds the loan row's own sequence number.
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
