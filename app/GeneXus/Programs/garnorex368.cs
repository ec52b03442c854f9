/*
 * Decides whether a reader record may be accepted without clashing with another reader, and
 * returns an S/N indicator and a message. The mode comes from pgsp091. Name checks are done by
 * garnorex151 and CPF/CNPJ checks by garnorex369, and both are told which reader code to leave
 * out. AV19IndPodeContinuar gates each stage, so once a stage settles the outcome, the later
 * stages are skipped. Mode N skips all checks, M checks the name, C checks the number, O checks
 * the name and then the number, and A rejects only when both match. Any other mode returns S with
 * an empty message.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
public class garnorex368 : GXProcedure
{
    public garnorex368( )
    {
       context = new GxContext(  );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo");
    }

    public garnorex368( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_CodLeitorADesconsiderar ,
                         string aP1_UsbNomSemAcento ,
                         long aP2_UsbNroCPF ,
                         out string aP3_IndOk ,
                         out string aP4_MsgDuplicidade )
    {
       this.AV11CodLeitorADesconsiderar = aP0_CodLeitorADesconsiderar;
       this.AV13UsbNomSemAcento = aP1_UsbNomSemAcento;
       this.AV14UsbNroCPF = aP2_UsbNroCPF;
       this.AV8IndOk = "" ;
       this.AV15MsgDuplicidade = "" ;
       initialize();
       executePrivate();
       aP3_IndOk=this.AV8IndOk;
       aP4_MsgDuplicidade=this.AV15MsgDuplicidade;
    }

    /// <summary>
    /// Returns the message and gives the indicator through aP3_IndOk.
    /// </summary>
    public string executeUdp( string aP0_CodLeitorADesconsiderar ,
                              string aP1_UsbNomSemAcento ,
                              long aP2_UsbNroCPF ,
                              out string aP3_IndOk )
    {
       execute(aP0_CodLeitorADesconsiderar, aP1_UsbNomSemAcento, aP2_UsbNroCPF, out aP3_IndOk, out aP4_MsgDuplicidade);
       return AV15MsgDuplicidade ;
    }

    /// <summary>
    /// Runs the checks on a new instance from the thread pool. Both out values are read from this
    /// instance's fields at once, and a failure in the queued run only reaches the event log.
    /// </summary>
    public void executeSubmit( string aP0_CodLeitorADesconsiderar ,
                               string aP1_UsbNomSemAcento ,
                               long aP2_UsbNroCPF ,
                               out string aP3_IndOk ,
                               out string aP4_MsgDuplicidade )
    {
       garnorex368 objpabp368;
       objpabp368 = new garnorex368();
       objpabp368.AV11CodLeitorADesconsiderar = aP0_CodLeitorADesconsiderar;
       objpabp368.AV13UsbNomSemAcento = aP1_UsbNomSemAcento;
       objpabp368.AV14UsbNroCPF = aP2_UsbNroCPF;
       objpabp368.AV8IndOk = "" ;
       objpabp368.AV15MsgDuplicidade = "" ;
       objpabp368.context.SetSubmitInitialConfig(context);
       objpabp368.initialize();
       System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp368);
       aP3_IndOk=this.AV8IndOk;
       aP4_MsgDuplicidade=this.AV15MsgDuplicidade;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((garnorex368)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
      // Reads the mode; only the literals N, M, O, C and A are acted on below.
      new pgsp091(context ).execute( out  AV12ParTipVerificacaoDuplicidade) ;
      // The indicator starts as S with an empty message, so mode N, an unknown mode, or a check
      // that finds nothing all end as accepted.
      AV19IndPodeContinuar = true;
      AV8IndOk = "S";
      AV15MsgDuplicidade = "";
      // The flag is always true at this point; it matters from the next stage on.
      if ( AV19IndPodeContinuar )
      {
         if ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "N") == 0 )
         {
            AV8IndOk = "S";
            AV19IndPodeContinuar = false;
         }
      }
      if ( AV19IndPodeContinuar )
      {
         if ( ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "M") == 0 ) || ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "O") == 0 ) )
         {
            // Code and name are passed by ref, so the values garnorex151 leaves in these fields
            // are the ones the CPF check in mode O uses next. An N in AV8IndOk is treated as a
            // name clash.
            new garnorex151(context ).execute( ref  AV11CodLeitorADesconsiderar, ref  AV13UsbNomSemAcento, ref  AV8IndOk) ;
            if ( StringUtil.StrCmp(AV8IndOk, "N") == 0 )
            {
               AV15MsgDuplicidade = "Já existe outro leitor com mesmo nome";
               AV19IndPodeContinuar = false;
            }
         }
      }
      if ( AV19IndPodeContinuar )
      {
         if ( ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "C") == 0 ) || ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "O") == 0 ) )
         {
            // A number of zero or less skips the lookup and keeps the current indicator.
            if ( AV14UsbNroCPF > 0 )
            {
               // On a clash, garnorex369 sets N and the clashing reader's code. That code is
               // stored in AV16CodLeitorExistente but is not returned to the caller.
               new garnorex369(context ).execute(  AV11CodLeitorADesconsiderar,  AV14UsbNroCPF, out  AV8IndOk, out  AV16CodLeitorExistente) ;
               if ( StringUtil.StrCmp(AV8IndOk, "N") == 0 )
               {
                  AV15MsgDuplicidade = "Já existe outro leitor com este CPF / CNPJ";
                  AV19IndPodeContinuar = false;
               }
            }
         }
      }
      if ( AV19IndPodeContinuar )
      {
         // Mode A collects both results before deciding, so a name match alone or a number match
         // alone is accepted. Example: same name with a different CPF gives S and an empty
         // message.
         if ( StringUtil.StrCmp(AV12ParTipVerificacaoDuplicidade, "A") == 0 )
         {
            new garnorex151(context ).execute( ref  AV11CodLeitorADesconsiderar, ref  AV13UsbNomSemAcento, ref  AV8IndOk) ;
            if ( StringUtil.StrCmp(AV8IndOk, "N") == 0 )
            {
               AV17IndExisteMesmoNome = true;
            }
            else
            {
               AV17IndExisteMesmoNome = false;
            }
            // Reset before the optional lookup, so a number of zero counts as no match.
            AV18IndExisteMesmoCPF = false;
            if ( AV14UsbNroCPF > 0 )
            {
               new garnorex369(context ).execute(  AV11CodLeitorADesconsiderar,  AV14UsbNroCPF, out  AV8IndOk, out  AV16CodLeitorExistente) ;
               if ( StringUtil.StrCmp(AV8IndOk, "N") == 0 )
               {
                  AV18IndExisteMesmoCPF = true;
               }
            }
            if ( AV18IndExisteMesmoCPF && AV17IndExisteMesmoNome )
            {
               AV8IndOk = "N";
               AV15MsgDuplicidade = "Não aceito pois existe outro leitor com mesmo nome e mesmo cpf";
               AV19IndPodeContinuar = false;
            }
            else
            {
               // Overwrites any N that either lookup left in AV8IndOk.
               AV8IndOk = "S";
               AV15MsgDuplicidade = "";
            }
         }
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

    /// <summary>
    /// Clears the mode and the existing-code fields on each run, and resets the context error code.
    /// </summary>
    public override void initialize( )
    {
      AV12ParTipVerificacaoDuplicidade = "";
      AV16CodLeitorExistente = "";
      context.Gx_err = 0;
   }

   private long AV14UsbNroCPF ;
   private string AV11CodLeitorADesconsiderar ;
   private string AV13UsbNomSemAcento ;
   private string AV15MsgDuplicidade ;
   private string AV12ParTipVerificacaoDuplicidade ;
   private string AV8IndOk ;
   private string AV16CodLeitorExistente ;
   private bool AV19IndPodeContinuar ;
   private bool AV17IndExisteMesmoNome ;
   private bool AV18IndExisteMesmoCPF ;
   private string aP3_IndOk ;
   private string aP4_MsgDuplicidade ;
}

}
