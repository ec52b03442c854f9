/*
 * Reads one receivable row by its sequence number, works out its open balance, and passes that
 * balance with an emission date and a due date to one of three generation procedures, picked by
 * the configured application name. execute stores the sequence number, resets state through
 * initialize and runs executePrivate, while executeSubmit does the same on a fresh instance queued
 * to the thread pool. executePrivate fetches the configuration for integration type 1, calls S111
 * to copy the row into AV fields, derives the due date and hands off. The helper class at the end
 * defines the parameterized SELECT and maps its columns into the buffer arrays that initialize
 * registers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class integrapenalidadecomsistemafinanceiro : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and default data store, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public integrapenalidadecomsistemafinanceiro( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public integrapenalidadecomsistemafinanceiro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the sequence number must be stored before initialize and executePrivate,
      /// because S111 binds it as the cursor parameter.
      /// </summary>
      public void execute( int aP0_CrcNroSeq )
      {
         this.AV8CrcNroSeq = aP0_CrcNroSeq;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread through a new instance made by the
      /// parameterless constructor, so it has its own context; SetSubmitInitialConfig takes
      /// settings from the caller's context, and the method returns without waiting for the work to
      /// finish.
      /// </summary>
      public void executeSubmit( int aP0_CrcNroSeq )
      {
         integrapenalidadecomsistemafinanceiro objintegrapenalidadecomsistemafinanceiro;
         objintegrapenalidadecomsistemafinanceiro = new integrapenalidadecomsistemafinanceiro();
         objintegrapenalidadecomsistemafinanceiro.AV8CrcNroSeq = aP0_CrcNroSeq;
         objintegrapenalidadecomsistemafinanceiro.context.SetSubmitInitialConfig(context);
         objintegrapenalidadecomsistemafinanceiro.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objintegrapenalidadecomsistemafinanceiro);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((integrapenalidadecomsistemafinanceiro)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Integration type 1 is the key passed to retornaconfiguracoesservidor; of its outputs,
         // only the application name drives the branching below.
         AV17IaeTipIntegracao = 1;
         new retornaconfiguracoesservidor(context ).execute(  AV17IaeTipIntegracao, out  AV14IaeNomAplicacao, out  AV15IaeNomServidor, out  AV16IaeNroPorta, out  AV13IaeIndRequerAutenticacao, out  AV18IaeTipMetodoAutenticacao, out  AV19IaeValBaseUrlDominio, out  AV12IaeIndProtocoloSeguro, out  AV10IaeCodUsuario, out  AV20IaeValSenha, out  AV11IaeIndDebugar, out  AV35IaeCampo1Livre, out  AV36IaeCampo2Livre, out  AV37IaeInd2Livre, out  AV38IaeDscIdentificacao, out  AV39IaeInd3Livre, out  AV40IaeInd4Livre, out  AV41IaeDscEndereco, out  AV42IaeDscTipoIntegracao) ;
         // The name is trimmed before the literal comparisons, so surrounding spaces don't stop a
         // match; a name matching none of the three branches generates nothing and goes straight
         // to cleanup.
         AV14IaeNomAplicacao = StringUtil.Trim( AV14IaeNomAplicacao);
         if ( StringUtil.StrCmp(AV14IaeNomAplicacao, "MENTOR") == 0 )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The unit code loaded by S111 is passed by ref, so the callee may replace it; the
            // returned free-text field is then split into values, and only the day count is used
            // here.
            new pimp026(context ).execute( ref  AV26UndCod, out  AV25UndCampo1Livre) ;
            new desfrangalhacampolivredeunidadedepositaria(context ).execute(  AV25UndCampo1Livre, out  AV24QtdDiasVencimentoMulta, out  AV31CodLocalizacaoDe, out  AV32CodLocalizacaoPara, out  AV34UndIndEmprestimoVencPendencia) ;
            // Write-off and deduction amounts are passed as zero, so the generation step receives
            // only the open balance from S111.
            AV28CrbValBaixa = 0;
            AV29CrbValDeducao = 0;
            // Due date is the emission date plus the unit's day count; an emission date with a
            // count of 15 gives a date fifteen days later.
            AV9DatVencimento = DateTimeUtil.DAdd( AV33DatEmiss, (int)(AV24QtdDiasVencimentoMulta));
            new pgrp007(context ).execute(  "GERAR",  AV8CrcNroSeq,  AV27UsbCod,  AV33DatEmiss,  AV9DatVencimento,  AV30CrcValRece,  AV28CrbValBaixa,  AV29CrbValDeducao) ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV14IaeNomAplicacao, "MENTOR2") == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               new pimp026(context ).execute( ref  AV26UndCod, out  AV25UndCampo1Livre) ;
               new desfrangalhacampolivredeunidadedepositaria(context ).execute(  AV25UndCampo1Livre, out  AV24QtdDiasVencimentoMulta, out  AV31CodLocalizacaoDe, out  AV32CodLocalizacaoPara, out  AV34UndIndEmprestimoVencPendencia) ;
               AV28CrbValBaixa = 0;
               AV29CrbValDeducao = 0;
               AV9DatVencimento = DateTimeUtil.DAdd( AV33DatEmiss, (int)(AV24QtdDiasVencimentoMulta));
               // Same flow as the MENTOR branch; the only difference is that pgrp009 is called in
               // place of pgrp007.
               new pgrp009(context ).execute(  "GERAR",  AV8CrcNroSeq,  AV27UsbCod,  AV33DatEmiss,  AV9DatVencimento,  AV30CrcValRece,  AV28CrbValBaixa,  AV29CrbValDeducao) ;
            }
            else
            {
               if ( StringUtil.StrCmp(AV14IaeNomAplicacao, "ADVICE") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // ADVICE uses a fixed one-day offset instead of the unit's day count and sends
                  // no write-off or deduction amounts.
                  AV9DatVencimento = DateTimeUtil.DAdd( AV33DatEmiss, 1);
                  new pgrp008(context ).execute(  "GERAR",  AV8CrcNroSeq,  AV27UsbCod,  AV33DatEmiss,  AV9DatVencimento,  AV30CrcValRece) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Loads the receivable matching AV8CrcNroSeq into the AV fields read by executePrivate. With
      /// no matching row, those fields keep their earlier values, which on a fresh instance are the
      /// ones set by initialize or the type defaults.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P003D2 */
         pr_default.execute(0, new Object[] {AV8CrcNroSeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The cursor fills element 0 of each P003D2 buffer array, in the column order set in
            // getResults.
            A77CrcNroSeq = P003D2_A77CrcNroSeq[0];
            A79CrcDatEmis = P003D2_A79CrcDatEmis[0];
            A52UsbCod = P003D2_A52UsbCod[0];
            A441CrcCodUnid = P003D2_A441CrcCodUnid[0];
            A445CrcValBaix = P003D2_A445CrcValBaix[0];
            A447CrcValRece = P003D2_A447CrcValRece[0];
            // Balance is received minus written off, floored at zero: 150.00 received and 40.00
            // written off gives 110.00, while 150.00 received and 200.00 written off gives 0.
            if ( A447CrcValRece >= A445CrcValBaix )
            {
               A448CrcValSald = (decimal)(A447CrcValRece-A445CrcValBaix);
            }
            else
            {
               A448CrcValSald = 0;
            }
            AV33DatEmiss = A79CrcDatEmis;
            AV27UsbCod = A52UsbCod;
            AV30CrcValRece = A448CrcValSald;
            AV26UndCod = A441CrcCodUnid;
            // Only the first matching row is used; the break ends the loop after one pass.
            break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes open cursors, closes connections only when this instance owns its context, then
      /// ends the procedure through exitApplication.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and builds the data store provider. The buffer arrays are
      /// passed in the same order that getResults writes buf[0] to buf[5], so a column added to the
      /// query needs a matching array here and in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV14IaeNomAplicacao = "";
         AV15IaeNomServidor = "";
         AV13IaeIndRequerAutenticacao = "";
         AV18IaeTipMetodoAutenticacao = "";
         AV19IaeValBaseUrlDominio = "";
         AV12IaeIndProtocoloSeguro = "";
         AV10IaeCodUsuario = "";
         AV20IaeValSenha = "";
         AV11IaeIndDebugar = "";
         AV35IaeCampo1Livre = "";
         AV36IaeCampo2Livre = "";
         AV37IaeInd2Livre = "";
         AV38IaeDscIdentificacao = "";
         AV39IaeInd3Livre = "";
         AV40IaeInd4Livre = "";
         AV41IaeDscEndereco = "";
         AV42IaeDscTipoIntegracao = "";
         AV25UndCampo1Livre = "";
         AV34UndIndEmprestimoVencPendencia = "";
         AV9DatVencimento = DateTime.MinValue;
         AV33DatEmiss = DateTime.MinValue;
         AV27UsbCod = "";
         scmdbuf = "";
         P003D2_A77CrcNroSeq = new int[1] ;
         P003D2_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         P003D2_A52UsbCod = new string[] {""} ;
         P003D2_A441CrcCodUnid = new short[1] ;
         P003D2_A445CrcValBaix = new decimal[1] ;
         P003D2_A447CrcValRece = new decimal[1] ;
         A79CrcDatEmis = DateTime.MinValue;
         A52UsbCod = "";
         pr_default = new DataStoreProvider(context, new integrapenalidadecomsistemafinanceiro__default(),
            new Object[][] {
                new Object[] {
               P003D2_A77CrcNroSeq, P003D2_A79CrcDatEmis, P003D2_A52UsbCod, P003D2_A441CrcCodUnid, P003D2_A445CrcValBaix, P003D2_A447CrcValRece
               }
            }
         );
         // Clears the context error code before the run begins.
         context.Gx_err = 0;
      }

      private short AV17IaeTipIntegracao ;
      private short AV26UndCod ;
      private short AV24QtdDiasVencimentoMulta ;
      private short AV31CodLocalizacaoDe ;
      private short AV32CodLocalizacaoPara ;
      private short A441CrcCodUnid ;
      private int AV8CrcNroSeq ;
      private int AV16IaeNroPorta ;
      private int A77CrcNroSeq ;
      private decimal AV28CrbValBaixa ;
      private decimal AV29CrbValDeducao ;
      private decimal AV30CrcValRece ;
      private decimal A445CrcValBaix ;
      private decimal A447CrcValRece ;
      private decimal A448CrcValSald ;
      private string AV14IaeNomAplicacao ;
      private string AV15IaeNomServidor ;
      private string AV13IaeIndRequerAutenticacao ;
      private string AV18IaeTipMetodoAutenticacao ;
      private string AV19IaeValBaseUrlDominio ;
      private string AV12IaeIndProtocoloSeguro ;
      private string AV10IaeCodUsuario ;
      private string AV20IaeValSenha ;
      private string AV11IaeIndDebugar ;
      private string AV35IaeCampo1Livre ;
      private string AV36IaeCampo2Livre ;
      private string AV37IaeInd2Livre ;
      private string AV38IaeDscIdentificacao ;
      private string AV39IaeInd3Livre ;
      private string AV40IaeInd4Livre ;
      private string AV42IaeDscTipoIntegracao ;
      private string AV25UndCampo1Livre ;
      private string AV34UndIndEmprestimoVencPendencia ;
      private string AV27UsbCod ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private DateTime AV9DatVencimento ;
      private DateTime AV33DatEmiss ;
      private DateTime A79CrcDatEmis ;
      private bool returnInSub ;
      private string AV41IaeDscEndereco ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P003D2_A77CrcNroSeq ;
      private DateTime[] P003D2_A79CrcDatEmis ;
      private string[] P003D2_A52UsbCod ;
      private short[] P003D2_A441CrcCodUnid ;
      private decimal[] P003D2_A445CrcValBaix ;
      private decimal[] P003D2_A447CrcValRece ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the binding of parameters and results for the provider
   /// built in initialize; cursor index 0 is the one used by S111.
   /// </summary>
   public class integrapenalidadecomsistemafinanceiro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built on the first call only, so every instance shares the same cursor
      /// definition.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003D2;
            // One Int32 parameter of length 7 is declared, matching the :AV8CrcNroSeq placeholder
            // in the query.
            prmP003D2 = new Object[] {
            new Object[] {"AV8CrcNroSeq",GXType.Int32,7,0}
            };
            def = new CursorDef[] {
                new CursorDef("P003D2", "SELECT CrcNroSeq, CrcDatEmis, UsbCod, CrcCodUnid, CrcValBaix, CrcValRece FROM Abt035 WHERE CrcNroSeq = :AV8CrcNroSeq ORDER BY CrcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003D2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the six selected columns, in SELECT order, into the buffer arrays; UsbCod
               // is read with a length of 14.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds parms[0], which is AV8CrcNroSeq as passed by S111, to the first and only
                  // query parameter.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
