/*
 * Keeps a per-month count of WhatsApp messages in the Grt003 row whose table code is 'WHATSAPMSG'
 * and whose key is the current year followed by the two-digit month. With the function argument
 * "somar" in any letter case, the count is read under a row lock, raised by one and written back.
 * When the month has no row yet, a new row holding "1" is inserted. Any other argument just reads
 * the count into the output. initialize sets today's date and creates the provider whose buffers
 * the cursors fill, and cleanup commits the change before closing.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class gravaquantidadedemensagenspormesviawhatsapp : GXProcedure
   {
      /// <summary>
      /// The output count is set only by the read branch, so a "somar" call returns 0.
      /// </summary>
      private int AV14QtdMensagemEnviada ;
      private int AV12QtdMensagem ;
      private int GX_INS78 ;
      private string AV13parmTipFuncao ;
      private string AV8Ano ;
      private string AV9Mes ;
      private string AV10Data ;
      /// <summary>
      /// "S" once the month's row was found and updated, "N" otherwise; this decides whether to
      /// insert.
      /// </summary>
      private string AV11IndExiste ;
      private int aP1_QtdMensagemEnviada ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string scmdbuf ;
      /// <summary>
      /// One-element buffers that cursor 0 fills on each fetch; cursor 3 uses the P01V35 set.
      /// </summary>
      private string[] P01V32_A162TgeCodChav ;
      private string[] P01V32_A161TgeCodTabe ;
      private string[] P01V32_A935TgeValCont ;
      private string A162TgeCodChav ;
      private string A161TgeCodTabe ;
      private string A935TgeValCont ;
      private string Gx_emsg ;
      private string[] P01V35_A162TgeCodChav ;
      private string[] P01V35_A161TgeCodTabe ;
      private string[] P01V35_A935TgeValCont ;

      public gravaquantidadedemensagenspormesviawhatsapp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // dsDefault gives access to the smart cache, which is told whenever Grt003 changes.
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravaquantidadedemensagenspormesviawhatsapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_parmTipFuncao ,
                           out int aP1_QtdMensagemEnviada )
      {
         this.AV13parmTipFuncao = aP0_parmTipFuncao;
         this.AV14QtdMensagemEnviada = 0 ;
         initialize();
         executePrivate();
         aP1_QtdMensagemEnviada=this.AV14QtdMensagemEnviada;
      }

      public int executeUdp( string aP0_parmTipFuncao )
      {
         execute(aP0_parmTipFuncao, out aP1_QtdMensagemEnviada);
         return AV14QtdMensagemEnviada ;
      }

      public void executeSubmit( string aP0_parmTipFuncao ,
                                 out int aP1_QtdMensagemEnviada )
      {
         gravaquantidadedemensagenspormesviawhatsapp objgravaquantidadedemensagenspormesviawhatsapp;
         objgravaquantidadedemensagenspormesviawhatsapp = new gravaquantidadedemensagenspormesviawhatsapp();
         objgravaquantidadedemensagenspormesviawhatsapp.AV13parmTipFuncao = aP0_parmTipFuncao;
         objgravaquantidadedemensagenspormesviawhatsapp.AV14QtdMensagemEnviada = 0 ;
         objgravaquantidadedemensagenspormesviawhatsapp.context.SetSubmitInitialConfig(context);
         objgravaquantidadedemensagenspormesviawhatsapp.initialize();
         // Runs the work on a thread-pool thread in a fresh instance and returns without waiting;
         // the count copied below is this instance's field.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravaquantidadedemensagenspormesviawhatsapp);
         aP1_QtdMensagemEnviada=this.AV14QtdMensagemEnviada;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gravaquantidadedemensagenspormesviawhatsapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Gx_date comes from initialize; without that call it would be DateTime.MinValue. For
         // month 3, Str pads to ten characters, Trim leaves "3" and PadL makes "03", so the key is
         // the trimmed year followed by "03".
         AV8Ano = StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0) ;
         AV9Mes = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") ;
         AV10Data = StringUtil.Trim( AV8Ano) + StringUtil.Trim( AV9Mes) ;
         AV14QtdMensagemEnviada = 0 ;
         // Lower lets "Somar" and "SOMAR" take this branch too.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV13parmTipFuncao), "somar") == 0 )
         {
            AV11IndExiste = "N" ;
            /* Using cursor P01V32 */
            pr_default.execute(0, new Object[] {AV10Data});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A162TgeCodChav = P01V32_A162TgeCodChav[0] ;
               A161TgeCodTabe = P01V32_A161TgeCodTabe[0] ;
               A935TgeValCont = P01V32_A935TgeValCont[0] ;
               // Increment example: a stored "41" is read as 41, becomes 42, and is formatted in a
               // six-character field and trimmed to "42".
               AV12QtdMensagem = (int)(NumberUtil.Val( A935TgeValCont, ".")) ;
               AV12QtdMensagem = (int)(AV12QtdMensagem+1) ;
               A935TgeValCont = StringUtil.Trim( StringUtil.Str( (decimal)(AV12QtdMensagem), 6, 0)) ;
               AV11IndExiste = "S" ;
               /* Using cursor P01V33 */
               pr_default.execute(1, new Object[] {A935TgeValCont, A161TgeCodTabe, A162TgeCodChav});
               pr_default.close(1);
               // Notifies the smart cache that Grt003 was changed.
               dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No row exists for this month, so the count starts at "1" with a plain insert.
            if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
            {
               A161TgeCodTabe = "WHATSAPMSG" ;
               A162TgeCodChav = AV10Data ;
               A935TgeValCont = "1" ;
               /* Using cursor P01V34 */
               pr_default.execute(2, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
               // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
               // message; otherwise both are cleared.
               if ( pr_default.getStatus(2) == 1 )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
         }
         else
         {
            /* Using cursor P01V35 */
            pr_default.execute(3, new Object[] {AV10Data});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A162TgeCodChav = P01V35_A162TgeCodChav[0] ;
               A161TgeCodTabe = P01V35_A161TgeCodTabe[0] ;
               A935TgeValCont = P01V35_A935TgeValCont[0] ;
               AV14QtdMensagemEnviada = (int)(NumberUtil.Val( A935TgeValCont, ".")) ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         // The commit makes the update or insert permanent and ends the transaction holding the
         // row lock, before any connection is closed.
         context.CommitDataStores( "gravaquantidadedemensagenspormesviawhatsapp",pr_default);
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
         AV8Ano = "" ;
         Gx_date = DateTime.MinValue ;
         AV9Mes = "" ;
         AV10Data = "" ;
         AV11IndExiste = "" ;
         scmdbuf = "" ;
         P01V32_A162TgeCodChav = new string[] {""} ;
         P01V32_A161TgeCodTabe = new string[] {""} ;
         P01V32_A935TgeValCont = new string[] {""} ;
         A162TgeCodChav = "" ;
         A161TgeCodTabe = "" ;
         A935TgeValCont = "" ;
         Gx_emsg = "" ;
         P01V35_A162TgeCodChav = new string[] {""} ;
         P01V35_A161TgeCodTabe = new string[] {""} ;
         P01V35_A935TgeValCont = new string[] {""} ;
         // The inner arrays follow the cursor numbers: 0 and 3 get the three column buffers, while
         // 1 and 2, the update and insert, return no rows and get none.
         pr_default = new DataStoreProvider(context, new gravaquantidadedemensagenspormesviawhatsapp__default(),
            new Object[][] {
                new Object[] {
               P01V32_A162TgeCodChav, P01V32_A161TgeCodTabe, P01V32_A935TgeValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01V35_A162TgeCodChav, P01V35_A161TgeCodTabe, P01V35_A935TgeValCont
               }
            }
         );
         // Today's date is read once here, so the month key stays fixed for the whole run.
         Gx_date = DateTimeUtil.Today( context) ;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0 ;
      }

   }

}
