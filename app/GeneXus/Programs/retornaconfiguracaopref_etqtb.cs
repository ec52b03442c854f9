/*
 * Reads the configuration text stored under the key "PREF-ETQTB" and slices it by fixed character
 * positions into four settings: a check-digit flag, a starting column to ignore, a client-specific
 * treatment number and a label complement type. executePrivate fetches the text through pgsp019
 * and parses it, forcing the two letter settings to known values. execute resets the outputs,
 * calls initialize, runs executePrivate and copies the four fields out; executeUdp returns the
 * complement type as its result. executeSubmit runs executePrivate for a new instance on the
 * thread pool and logs exceptions.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class retornaconfiguracaopref_etqtb : GXProcedure
   {
      /// <summary>
      /// Parsed from characters 2-3 of the configuration text; AV11 comes from characters 4-5.
      /// </summary>
      private short AV10NroColunaInicialParaIgnorar ;
      private short AV11NroTratamentoEspecificoClientes ;
      private string AV12TipComplementoEtiqueta ;
      /// <summary>
      /// Holds the key; it is passed by ref, so it has to be a variable and cannot be the literal
      /// itself.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Raw configuration text filled by pgsp019; all four outputs are sliced from it.
      /// </summary>
      private string AV8CfgValConteudo ;
      private string AV9IndUsaDigitoVerificador ;
      private string aP0_IndUsaDigitoVerificador ;
      private short aP1_NroColunaInicialParaIgnorar ;
      private short aP2_NroTratamentoEspecificoClientes ;
      private string aP3_TipComplementoEtiqueta ;
      public retornaconfiguracaopref_etqtb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaopref_etqtb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_IndUsaDigitoVerificador ,
                           out short aP1_NroColunaInicialParaIgnorar ,
                           out short aP2_NroTratamentoEspecificoClientes ,
                           out string aP3_TipComplementoEtiqueta )
      {
         // Outputs are reset before each run; executePrivate then overwrites all four.
         this.AV9IndUsaDigitoVerificador = "" ;
         this.AV10NroColunaInicialParaIgnorar = 0 ;
         this.AV11NroTratamentoEspecificoClientes = 0 ;
         this.AV12TipComplementoEtiqueta = "" ;
         initialize();
         executePrivate();
         aP0_IndUsaDigitoVerificador=this.AV9IndUsaDigitoVerificador;
         aP1_NroColunaInicialParaIgnorar=this.AV10NroColunaInicialParaIgnorar;
         aP2_NroTratamentoEspecificoClientes=this.AV11NroTratamentoEspecificoClientes;
         aP3_TipComplementoEtiqueta=this.AV12TipComplementoEtiqueta;
      }

      public string executeUdp( out string aP0_IndUsaDigitoVerificador ,
                                out short aP1_NroColunaInicialParaIgnorar ,
                                out short aP2_NroTratamentoEspecificoClientes )
      {
         // The fourth value only lands in the aP3 field as a discard target; the complement type
         // is returned from AV12.
         execute(out aP0_IndUsaDigitoVerificador, out aP1_NroColunaInicialParaIgnorar, out aP2_NroTratamentoEspecificoClientes, out aP3_TipComplementoEtiqueta);
         return AV12TipComplementoEtiqueta ;
      }

      public void executeSubmit( out string aP0_IndUsaDigitoVerificador ,
                                 out short aP1_NroColunaInicialParaIgnorar ,
                                 out short aP2_NroTratamentoEspecificoClientes ,
                                 out string aP3_TipComplementoEtiqueta )
      {
         retornaconfiguracaopref_etqtb objretornaconfiguracaopref_etqtb;
         objretornaconfiguracaopref_etqtb = new retornaconfiguracaopref_etqtb();
         objretornaconfiguracaopref_etqtb.AV9IndUsaDigitoVerificador = "" ;
         objretornaconfiguracaopref_etqtb.AV10NroColunaInicialParaIgnorar = 0 ;
         objretornaconfiguracaopref_etqtb.AV11NroTratamentoEspecificoClientes = 0 ;
         objretornaconfiguracaopref_etqtb.AV12TipComplementoEtiqueta = "" ;
         objretornaconfiguracaopref_etqtb.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaopref_etqtb.initialize();
         // The queued instance runs later on a pool thread, so this method returns before it has
         // parsed anything.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaopref_etqtb);
         aP0_IndUsaDigitoVerificador=this.AV9IndUsaDigitoVerificador;
         aP1_NroColunaInicialParaIgnorar=this.AV10NroColunaInicialParaIgnorar;
         aP2_NroTratamentoEspecificoClientes=this.AV11NroTratamentoEspecificoClientes;
         aP3_TipComplementoEtiqueta=this.AV12TipComplementoEtiqueta;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaopref_etqtb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Worker-thread exceptions are logged under "Design" and swallowed.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "PREF-ETQTB" ;
         // Both arguments go by ref: the key in, the stored text back in AV8.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Substring positions are 1-based with a length, so this takes the first character;
         // uppercasing makes "s" count as "S". For "S0302B" the flag is S, the column 3, the
         // treatment 2 and the complement B.
         AV9IndUsaDigitoVerificador = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
         // Any first character other than S, including none at all, becomes N, so the flag is
         // always S or N.
         if ( StringUtil.StrCmp(AV9IndUsaDigitoVerificador, "S") != 0 )
         {
            AV9IndUsaDigitoVerificador = "N" ;
         }
         // The Val result is cast to short, so these two-character fields hold values 0 to 99 when
         // they are plain digits.
         AV10NroColunaInicialParaIgnorar = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 2, 2), ".")) ;
         AV11NroTratamentoEspecificoClientes = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 4, 2), ".")) ;
         // Character 6 is the complement type.
         AV12TipComplementoEtiqueta = StringUtil.Substring( AV8CfgValConteudo, 6, 1) ;
         // Anything other than B, including an empty slice from shorter text, becomes A, so
         // callers only ever see A or B.
         if ( StringUtil.StrCmp(AV12TipComplementoEtiqueta, "B") != 0 )
         {
            AV12TipComplementoEtiqueta = "A" ;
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears the key holder and raw text and resets the context error code; called before
         // every executePrivate.
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         context.Gx_err = 0 ;
      }

   }

}
