/*
 * Checks whether a text range of numbers yields at least one positive number and reports the
 * outcome as a flag plus a message. Each run stores the input, prepares a 9999-slot array in
 * initialize, and has desfrangalhafaixanumeros fill that array and a count from the range text.
 * The filled entries are then scanned: the flag is "S" with a message when none is positive, and
 * "N" with an empty message otherwise. executeSubmit instead runs a separately initialized
 * instance on a thread-pool thread.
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
	public class validafaixadenumeros : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and marks itself main, so cleanup also
		/// closes the connections.
		/// </summary>
		public validafaixadenumeros( )
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves its
		/// connections open.
		/// </summary>
		public validafaixadenumeros( IGxContext context )
		{
				this.context = context;
				IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Gives back the message as the return value, while the error flag comes through the out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_ParmValFaixaValores ,
                            out string aP1_ParmTemErro )
		{
			execute(aP0_ParmValFaixaValores, out aP1_ParmTemErro, out aP2_ParmMsgRetorno);
			return AV15ParmMsgRetorno ;
		}

		public void executeSubmit( string aP0_ParmValFaixaValores ,
                                  out string aP1_ParmTemErro ,
                                  out string aP2_ParmMsgRetorno )
		{
			validafaixadenumeros objvalidafaixadenumeros;
			objvalidafaixadenumeros = new validafaixadenumeros();
			objvalidafaixadenumeros.AV9ParmValFaixaValores = aP0_ParmValFaixaValores;
			objvalidafaixadenumeros.AV17ParmTemErro = "" ;
			objvalidafaixadenumeros.AV15ParmMsgRetorno = "" ;
			objvalidafaixadenumeros.context.SetSubmitInitialConfig(context);
			objvalidafaixadenumeros.initialize();
			// The queued instance runs on a pool thread, and this call returns without waiting for
			// it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvalidafaixadenumeros);
			aP1_ParmTemErro=this.AV17ParmTemErro;
			aP2_ParmMsgRetorno=this.AV15ParmMsgRetorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validafaixadenumeros)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
                // The exception is written to the event log and not rethrown, since an
                // exception left unhandled on a pool thread would end the whole process.
                GXUtil.SaveToEventLog("Design", e);
			}
		}

		public void execute( string aP0_ParmValFaixaValores ,
                          out string aP1_ParmTemErro ,
                          out string aP2_ParmMsgRetorno )
		{
			AV9ParmValFaixaValores = aP0_ParmValFaixaValores;
			AV17ParmTemErro = "" ;
			AV15ParmMsgRetorno = "" ;
			initialize();
			executePrivate();
			aP1_ParmTemErro=this.AV17ParmTemErro;
			aP2_ParmMsgRetorno=this.AV15ParmMsgRetorno;
		}

		void executePrivate( )
		{
			AV17ParmTemErro = "N";
			AV15ParmMsgRetorno = "";
			new desfrangalhafaixanumeros(context ).execute( AV9ParmValFaixaValores, out  AV11Vt1Nro, out  AV12QtdNumeros) ;
			AV13IndRetornouNumeroPositivo = "N";
			AV14i = 1;
			// The index starts at 1, so entry i sits at slot i-1; a count of 3 reads slots 0, 1
			// and 2. A count of zero or less skips the loop and leaves the indicator at "N".
			while ( AV14i <= AV12QtdNumeros )
			{
				if ( AV11Vt1Nro[AV14i-1] > 0 )
				{
					AV13IndRetornouNumeroPositivo = "S";
				}
				AV14i = (short)(AV14i+1);
			}
			// For example, values 0 and -4 leave the indicator "N", giving flag "S"; values 0 and
			// 7 set it to "S", keeping flag "N".
			if ( StringUtil.StrCmp(AV13IndRetornouNumeroPositivo, "N") == 0 )
			{
				AV17ParmTemErro = "S";
				AV15ParmMsgRetorno = "Faixa de tombos / documentos não retorna números válidos";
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
         AV11Vt1Nro = new int [9999] ;
         AV13IndRetornouNumeroPositivo = "" ;
         context.Gx_err = 0;
      }

      private short AV14i ;
      private int[] AV11Vt1Nro ;
      private int AV12QtdNumeros ;
      private string AV9ParmValFaixaValores ;
      private string AV15ParmMsgRetorno ;
      private string AV17ParmTemErro ;
      private string AV13IndRetornouNumeroPositivo ;
      private string aP1_ParmTemErro ;
      private string aP2_ParmMsgRetorno ;
   }

}
