/*
 * Calls geramulta, baixamulta or estornamulta on an integration service proxy for one receivable
 * record, after pointing a service location at the connection settings that pgrp004 returns.
 * execute runs the work on the calling thread. executeSubmit copies the eight arguments into a new
 * instance and queues that instance on the thread pool. In both paths initialize must run before
 * executePrivate, because it creates the location and proxy objects that executePrivate configures
 * and calls. The function code picks which operation runs, and its numeric result is kept in
 * AV43CodRet.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
namespace GeneXus.Programs {
   public class pgrp005 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public pgrp005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves closing connections to the caller.
      /// </summary>
      public pgrp005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TipFuncao ,
                           int aP1_CrcNroSeq ,
                           string aP2_UsbCod ,
                           DateTime aP3_DatEmiss ,
                           DateTime aP4_DatVencimento ,
                           decimal aP5_CrcValReceber ,
                           decimal aP6_CrbValBaixa ,
                           decimal aP7_CrbValDeducao )
      {
         this.AV41TipFun = aP0_TipFuncao;
         this.AV37CrcNro = aP1_CrcNroSeq;
         this.AV40UsbCod = aP2_UsbCod;
         this.AV38DatEmi = aP3_DatEmiss;
         this.AV39DatVen = aP4_DatVencimento;
         this.AV42CrcVal = aP5_CrcValReceber;
         this.AV35CrbVal = aP6_CrbValBaixa;
         this.AV36CrbVal = aP7_CrbValDeducao;
         // initialize does not touch the eight argument fields, so assigning them first keeps them
         // while the location and proxy are rebuilt.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_TipFuncao ,
                                 int aP1_CrcNroSeq ,
                                 string aP2_UsbCod ,
                                 DateTime aP3_DatEmiss ,
                                 DateTime aP4_DatVencimento ,
                                 decimal aP5_CrcValReceber ,
                                 decimal aP6_CrbValBaixa ,
                                 decimal aP7_CrbValDeducao )
      {
         pgrp005 objpgrp005;
         objpgrp005 = new pgrp005();
         objpgrp005.AV41TipFun = aP0_TipFuncao;
         objpgrp005.AV37CrcNro = aP1_CrcNroSeq;
         objpgrp005.AV40UsbCod = aP2_UsbCod;
         objpgrp005.AV38DatEmi = aP3_DatEmiss;
         objpgrp005.AV39DatVen = aP4_DatVencimento;
         objpgrp005.AV42CrcVal = aP5_CrcValReceber;
         objpgrp005.AV35CrbVal = aP6_CrbValBaixa;
         objpgrp005.AV36CrbVal = aP7_CrbValDeducao;
         objpgrp005.initialize();
         // Returns as soon as the work is queued; an exception in the queued work goes to the
         // event log through executePrivateCatch, not to this caller.
         System.Threading.ThreadPool.QueueUserWorkItem(objpgrp005.executePrivateCatch);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // pgrp004 runs on this same context, and its IsMain is false, so its cleanup leaves these
         // connections open.
         new GeneXus.Programs.pgrp004(context ).execute( out  AV21NomApl, out  AV22NomHos, out  AV23NroPor, out  AV31BaseUR, out  AV32IndPro, out  AV20IndReq, out  AV19CodUsu, out  AV24ValSen) ;
         // The lines after this overwrite the location's host and base URL, and change port,
         // security and credentials only when their conditions hold.
         AV33Host = GeneXus.Locations.SoapParm.getlocation( context, "98_8085_82_86_201BRILARO_ICO_services_IntegBiblioFinanceiroWS_IntegBiblioFinanceiroWSService");
         AV33Host.Host = StringUtil.Trim( AV22NomHos);
         // A port of zero or less leaves the port the location already had.
         if ( AV23NroPor > 0 )
         {
            AV33Host.Port = (int)(AV23NroPor);
         }
         AV33Host.BaseUrl = StringUtil.Trim( AV31BaseUR);
         // Only "S", compared after trimming trailing blanks, turns Secure on; any other value
         // leaves it unchanged.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndPro), StringUtil.RTrim( "S")) == 0 )
         {
            AV33Host.Secure = 1;
         }
         // The same "S" test sets authentication on, with method 0 and the trimmed user and
         // password.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV20IndReq), StringUtil.RTrim( "S")) == 0 )
         {
            AV33Host.Authentication = 1;
            AV33Host.AuthenticationMethod = 0;
            AV33Host.AuthenticationUser = StringUtil.Trim( AV19CodUsu);
            AV33Host.AuthenticationPassword = StringUtil.Trim( AV24ValSen);
         }
         // Codes are matched after trimming trailing blanks, so "GERAR  " selects geramulta; an
         // unknown code calls nothing and AV43CodRet keeps the 0 from initialize.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV41TipFun), StringUtil.RTrim( "GERAR")) == 0 )
         {
            AV43CodRet = (short)(AV34Integr.geramulta(AV37CrcNro, AV40UsbCod, AV38DatEmi, AV39DatVen, AV42CrcVal, AV35CrbVal, AV36CrbVal));
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( AV41TipFun), StringUtil.RTrim( "BAIXA")) == 0 )
         {
            // baixamulta receives neither the due date nor the receivable value, and estornamulta
            // below receives only the first of the two amounts.
            AV43CodRet = (short)(AV34Integr.baixamulta(AV37CrcNro, AV40UsbCod, AV38DatEmi, AV35CrbVal, AV36CrbVal));
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( AV41TipFun), StringUtil.RTrim( "ESTORNO")) == 0 )
         {
            AV43CodRet = (short)(AV34Integr.estornamulta(AV37CrcNro, AV40UsbCod, AV38DatEmi, AV35CrbVal));
         }
         // Reached only when every call above returns normally; an exception skips cleanup.
         cleanup();
      }

      protected void cleanup( )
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
         AV21NomApl = "";
         AV22NomHos = "";
         AV23NroPor = 0;
         AV31BaseUR = "";
         AV32IndPro = "";
         AV20IndReq = "";
         AV19CodUsu = "";
         AV24ValSen = "";
         AV33Host = new GeneXus.Utils.GxLocation();
         AV43CodRet = 0;
         AV34Integr = new Sdt98_8085_82_86_201BRILARO_ICO_services_IntegBiblioFinanceiroWS_IntegBiblioFinanceiroWSService(context);
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private short AV23NroPor ;
      private short AV43CodRet ;
      private int AV37CrcNro ;
      private decimal AV42CrcVal ;
      private decimal AV35CrbVal ;
      private decimal AV36CrbVal ;
      private string AV41TipFun ;
      private string AV40UsbCod ;
      private string AV21NomApl ;
      private string AV22NomHos ;
      private string AV31BaseUR ;
      private string AV32IndPro ;
      private string AV20IndReq ;
      private string AV19CodUsu ;
      private string AV24ValSen ;
      private DateTime AV38DatEmi ;
      private DateTime AV39DatVen ;
      private GeneXus.Utils.GxLocation AV33Host ;
      private Sdt98_8085_82_86_201BRILARO_ICO_services_IntegBiblioFinanceiroWS_IntegBiblioFinanceiroWSService AV34Integr ;
   }

}
