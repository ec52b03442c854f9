/*
 * Decides whether a document may be accessed and returns "S" or "N" through the out parameter. The
 * document's disclosure indicator drives the decision. "S" or "N" settle it at once. "R" makes the
 * document itself the base of the check. "P" uses the parent document and takes the parent's
 * indicator. When that final indicator is neither "S" nor "N", access is looked up in table
 * "DOCTIPLEIT" under a key built from the base document number and the reader type.
 * AV18IndTestesFinalizados gates each stage, so the first rule that decides the answer stops the
 * later ones.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class checapermissaoacessoadocumento : GXProcedure
   {
      public checapermissaoacessoadocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo" );
      }

      public checapermissaoacessoadocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           String aP1_ParmIndDivulgar ,
                           String aP2_ParmTipLeitor ,
                           out String aP3_ParmIndAcessoPermitido )
      {
         this.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV15ParmIndDivulgar = aP1_ParmIndDivulgar;
         this.AV16ParmTipLeitor = aP2_ParmTipLeitor;
         // The out value starts empty, and executePrivate replaces it with "N" before any rule
         // runs.
         this.AV17ParmIndAcessoPermitido = "" ;
         initialize();
         executePrivate();
         aP3_ParmIndAcessoPermitido=this.AV17ParmIndAcessoPermitido;
      }

      public String executeUdp( int aP0_ParmNroDocumento ,
                                String aP1_ParmIndDivulgar ,
                                String aP2_ParmTipLeitor )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmIndDivulgar, aP2_ParmTipLeitor, out aP3_ParmIndAcessoPermitido);
         return AV17ParmIndAcessoPermitido ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 String aP1_ParmIndDivulgar ,
                                 String aP2_ParmTipLeitor ,
                                 out String aP3_ParmIndAcessoPermitido )
      {
         checapermissaoacessoadocumento objchecapermissaoacessoadocumento;
         objchecapermissaoacessoadocumento = new checapermissaoacessoadocumento();
         objchecapermissaoacessoadocumento.AV14ParmNroDocumento = aP0_ParmNroDocumento;
         objchecapermissaoacessoadocumento.AV15ParmIndDivulgar = aP1_ParmIndDivulgar;
         objchecapermissaoacessoadocumento.AV16ParmTipLeitor = aP2_ParmTipLeitor;
         objchecapermissaoacessoadocumento.AV17ParmIndAcessoPermitido = "" ;
         objchecapermissaoacessoadocumento.context.SetSubmitInitialConfig(context);
         objchecapermissaoacessoadocumento.initialize();
         // The worker instance holds its own copy of the arguments. The out parameter below is
         // filled from this instance's field and does not wait for the queued check.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objchecapermissaoacessoadocumento);
         aP3_ParmIndAcessoPermitido=this.AV17ParmIndAcessoPermitido;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try {
            ((checapermissaoacessoadocumento)stateInfo).executePrivate();
         } catch (Exception e) {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // "N" is the default answer, and the flag value "N" means no rule has decided yet.
         AV17ParmIndAcessoPermitido = "N";
         AV18IndTestesFinalizados = "N";
         if ( StringUtil.StrCmp(AV18IndTestesFinalizados, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV15ParmIndDivulgar, "S") == 0 )
            {
               AV17ParmIndAcessoPermitido = "S";
               AV18IndTestesFinalizados = "S";
            }
         }
         // This stage runs only if the "S" rule did not already set the flag to "S".
         if ( StringUtil.StrCmp(AV18IndTestesFinalizados, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV15ParmIndDivulgar, "N") == 0 )
            {
               AV17ParmIndAcessoPermitido = "N";
               AV18IndTestesFinalizados = "S";
            }
         }
         if ( StringUtil.StrCmp(AV18IndTestesFinalizados, "N") == 0 )
         {
            // With an indicator other than "R" or "P", the base stays 0 and the final indicator
            // stays empty from initialize. The lookup below then uses a key such as "0;" plus the
            // reader type.
            AV19NroDocumentoBase = 0;
            if ( StringUtil.StrCmp(AV15ParmIndDivulgar, "R") == 0 )
            {
               AV19NroDocumentoBase = AV14ParmNroDocumento;
               AV21IndicadorDivulgarFinal = AV15ParmIndDivulgar;
            }
            else if ( StringUtil.StrCmp(AV15ParmIndDivulgar, "P") == 0 )
            {
               // For "P", the parent document's number becomes the base. The parent's own
               // indicator then replaces the child's.
               new retornadocumentoarquivisticopai(context ).execute(  AV14ParmNroDocumento, out  AV19NroDocumentoBase) ;
               new retornaindicadordivulgardeumdocumento(context ).execute(  AV19NroDocumentoBase, out  AV20IndDivulgarDoPai) ;
               AV21IndicadorDivulgarFinal = AV20IndDivulgarDoPai;
            }
            if ( StringUtil.StrCmp(AV21IndicadorDivulgarFinal, "S") == 0 )
            {
               AV17ParmIndAcessoPermitido = "S";
            }
            else if ( StringUtil.StrCmp(AV21IndicadorDivulgarFinal, "N") == 0 )
            {
               AV17ParmIndAcessoPermitido = "N";
            }
            else
            {
               AV8TgeCodTabela = "DOCTIPLEIT";
               // Str formats the number with width 6 and no decimals, and Trim removes the
               // padding. Base 1234 with reader type "A" gives the key "1234;A".
               AV9TgeCodChave = StringUtil.Trim( StringUtil.Str( (decimal)(AV19NroDocumentoBase), 6, 0)) + ";" + AV16ParmTipLeitor;
               new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV12TgeValConteudo) ;
               // Only the first character of the stored value counts. A value starting with "S"
               // grants access, and anything else, including an empty value, leaves "N".
               if ( StringUtil.StrCmp(StringUtil.Substring( AV12TgeValConteudo, 1, 1), "S") == 0 )
               {
                  AV17ParmIndAcessoPermitido = "S";
                  AV18IndTestesFinalizados = "S";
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

      public override void initialize( )
      {
         AV18IndTestesFinalizados = "";
         AV21IndicadorDivulgarFinal = "";
         AV20IndDivulgarDoPai = "";
         AV8TgeCodTabela = "";
         AV9TgeCodChave = "";
         AV12TgeValConteudo = "";
         context.Gx_err = 0;
      }

      private int AV14ParmNroDocumento ;
      private int AV19NroDocumentoBase ;
      private String AV15ParmIndDivulgar ;
      private String AV16ParmTipLeitor ;
      private String AV17ParmIndAcessoPermitido ;
      /// <summary>
      /// Holds "N" while no rule has decided the result and "S" once one has.
      /// </summary>
      private String AV18IndTestesFinalizados ;
      private String AV21IndicadorDivulgarFinal ;
      private String AV20IndDivulgarDoPai ;
      private String AV8TgeCodTabela ;
      private String AV9TgeCodChave ;
      private String AV12TgeValConteudo ;
      private String aP3_ParmIndAcessoPermitido ;
   }

}
