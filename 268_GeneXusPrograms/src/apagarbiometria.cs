/*
 * Removes a stored biometric entry for a reader code after checking that the current operator may
 * modify readers, and reports the outcome as a message. execute runs the work synchronously and
 * returns Gx_msg, while executeSubmit runs it on a fresh instance on the thread pool.
 * executePrivate checks the right through validaacessoaodireito and pgsp029, reads the first row
 * of cursor 0 for the code, and, when that row's annotation is non-empty, runs cursor 1 with the
 * row's key and writes a log entry. cleanup commits on every path.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class apagarbiometria : GXProcedure
	{
		public apagarbiometria( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public apagarbiometria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmUsbCod ,
                           out string aP1_Gx_msg )
		{
			this.AV8ParmUsbCod = aP0_ParmUsbCod;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( string aP0_ParmUsbCod )
		{
			// The aP1_Gx_msg field only receives the out value here; the result is returned from
			// Gx_msg.
			execute(aP0_ParmUsbCod, out aP1_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_ParmUsbCod ,
                                 out string aP1_Gx_msg )
		{
			apagarbiometria objapagarbiometria;
			objapagarbiometria = new apagarbiometria();
			objapagarbiometria.AV8ParmUsbCod = aP0_ParmUsbCod;
			objapagarbiometria.Gx_msg = "" ;
			objapagarbiometria.context.SetSubmitInitialConfig(context);
			objapagarbiometria.initialize();
			// The queued copy runs independently, so aP1_Gx_msg gets this instance's Gx_msg rather
			// than the worker's result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapagarbiometria);
			aP1_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apagarbiometria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
		   new validaacessoaodireito(context ).execute(  "DIR0002", out  AV11CodOperador) ;
		   GXt_char1 = "DIR0007" ;
		   new pgsp029(context ).execute( ref  AV11CodOperador, ref  GXt_char1, ref  AV13IndPodeModificarLeitores) ;
		   // Only the exact value "S" proceeds; any other value, including empty, gives the
		   // permission message.
		   if ( StringUtil.StrCmp(AV13IndPodeModificarLeitores, "S") == 0 )
		   {
		      // Flag that stays 0 when cursor 0 yields no row (status 101), which selects the "no
		      // biometric" message below.
		      AV17GXLvl7 = 0 ;
		      /* Using cursor P01JK2 */
		      pr_default.execute(0, new Object[] {AV8ParmUsbCod});
		      while ( (pr_default.getStatus(0) != 101) )
		      {
		         // The arrays bound in initialize hold the current fetched row at index 0.
		         A1022UsnDesAnot = P01JK2_A1022UsnDesAnot[0] ;
		         A59UsnNroSeq = P01JK2_A59UsnNroSeq[0] ;
		         A52UsbCod = P01JK2_A52UsbCod[0] ;
		         AV17GXLvl7 = 1 ;
		         // A row with an empty annotation sets the flag but changes nothing, so Gx_msg
		         // stays empty.
		         if ( StringUtil.StrCmp(A1022UsnDesAnot, "") != 0 )
		         {
		            Gx_msg = "Biometria removida com sucesso" ;
		            /* Using cursor P01JK3 */
		            pr_default.execute(1, new Object[] {A52UsbCod, A59UsnNroSeq});
		            pr_default.close(1);
		            // Marks EMT014 as changed so cached reads of it are not reused after the
		            // update.
		            dsDefault.SmartCacheProvider.SetUpdated("EMT014") ;
		            new gravalog(context ).execute(  "M",  AV8ParmUsbCod,  0,  AV11CodOperador,  "UPD",  "Deletou biometria registrada") ;
		         }
		         // Only the first row returned for the code is examined.
		         break;
		      }
		      pr_default.close(0);
		      if ( AV17GXLvl7 == 0 )
		      {
		         Gx_msg = "Nenhuma biometria cadastrada para o leitor " + AV8ParmUsbCod ;
		      }
		   }
		   else
		   {
		      Gx_msg = "Operador sem permissão para modificar leitores" ;
		   }
		   cleanup();
		}

		public override void cleanup( )
		{
         context.CommitDataStores( "apagarbiometria",pr_default);
			CloseOpenCursors();
         // Only an instance built with its own context closes connections; one sharing a caller's
         // context leaves them open.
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
			AV11CodOperador = "" ;
			GXt_char1 = "" ;
			AV13IndPodeModificarLeitores = "" ;
			scmdbuf = "" ;
			P01JK2_A1022UsnDesAnot = new string[] {""} ;
			P01JK2_A59UsnNroSeq = new short[1] ;
			P01JK2_A52UsbCod = new string[] {""} ;
			A1022UsnDesAnot = "" ;
			A52UsbCod = "" ;
			// Cursor 0 writes its three columns into these arrays; cursor 1 returns no columns.
			pr_default = new DataStoreProvider(context, new apagarbiometria__default(),
				new Object[][] {
					new Object[] {
					P01JK2_A1022UsnDesAnot, P01JK2_A59UsnNroSeq, P01JK2_A52UsbCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17GXLvl7 ;
		private short A59UsnNroSeq ;
		private string AV8ParmUsbCod ;
		private string Gx_msg ;
		private string AV11CodOperador ;
		private string GXt_char1 ;
		private string AV13IndPodeModificarLeitores ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A1022UsnDesAnot ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01JK2_A1022UsnDesAnot ;
		private short[] P01JK2_A59UsnNroSeq ;
		private string[] P01JK2_A52UsbCod ;
		private string aP1_Gx_msg ;
	}

}
