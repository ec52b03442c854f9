/*
 * Reads one stored configuration value through pgrp001 and splits it into eight connection
 * settings: application name, host, port, base URL, secure flag, authentication flag, user and
 * password. execute clears the output fields, runs initialize and then executePrivate on the
 * calling thread, and copies the fields into its out parameters. executePrivate passes three fixed
 * codes to pgrp001, which fills AV13TgeVal, and then hands that string to
 * separadadosintegracaofinanceira. pgrp005 calls this with its own context and uses the results to
 * configure its service location.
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
using System.Web.Security;
namespace GeneXus.Programs
{
   public class pgrp004 : GXProcedure
   {

      /// <summary>
      /// Own context and data stores; IsMain true makes cleanup close the connections afterwards.
      /// </summary>
      public pgrp004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Keeps the caller's context open after the run; pgrp005 uses this constructor.
      /// </summary>
      public pgrp004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_NomAplicativo ,
                           out string aP1_NomHost ,
                           out short aP2_NroPorta ,
                           out string aP3_BaseURL ,
                           out string aP4_IndProtocoloSeguro ,
                           out string aP5_IndRequerAutenticacao ,
                           out string aP6_CodUsuarioAutenticacao ,
                           out string aP7_ValSenhaAutenticacao )
      {
         // Gives every output an empty or zero start; initialize leaves these eight fields alone
         // and resets only the working strings.
         this.AV21NomApl = "" ;
         this.AV22NomHos = "" ;
         this.AV23NroPor = 0 ;
         this.AV31BaseUR = "" ;
         this.AV32IndPro = "" ;
         this.AV20IndReq = "" ;
         this.AV19CodUsu = "" ;
         this.AV24ValSen = "" ;
         initialize();
         executePrivate();
         aP0_NomAplicativo=this.AV21NomApl;
         aP1_NomHost=this.AV22NomHos;
         aP2_NroPorta=this.AV23NroPor;
         aP3_BaseURL=this.AV31BaseUR;
         aP4_IndProtocoloSeguro=this.AV32IndPro;
         aP5_IndRequerAutenticacao=this.AV20IndReq;
         aP6_CodUsuarioAutenticacao=this.AV19CodUsu;
         aP7_ValSenhaAutenticacao=this.AV24ValSen;
      }

      public void executeSubmit( out string aP0_NomAplicativo ,
                                 out string aP1_NomHost ,
                                 out short aP2_NroPorta ,
                                 out string aP3_BaseURL ,
                                 out string aP4_IndProtocoloSeguro ,
                                 out string aP5_IndRequerAutenticacao ,
                                 out string aP6_CodUsuarioAutenticacao ,
                                 out string aP7_ValSenhaAutenticacao )
      {
         pgrp004 objpgrp004;
         // The queued work runs on a new instance with its own context, so its connections close
         // when that work ends.
         objpgrp004 = new pgrp004();
         objpgrp004.AV21NomApl = "" ;
         objpgrp004.AV22NomHos = "" ;
         objpgrp004.AV23NroPor = 0 ;
         objpgrp004.AV31BaseUR = "" ;
         objpgrp004.AV32IndPro = "" ;
         objpgrp004.AV20IndReq = "" ;
         objpgrp004.AV19CodUsu = "" ;
         objpgrp004.AV24ValSen = "" ;
         objpgrp004.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpgrp004.executePrivateCatch);
         aP0_NomAplicativo=this.AV21NomApl;
         aP1_NomHost=this.AV22NomHos;
         aP2_NroPorta=this.AV23NroPor;
         aP3_BaseURL=this.AV31BaseUR;
         aP4_IndProtocoloSeguro=this.AV32IndPro;
         aP5_IndRequerAutenticacao=this.AV20IndReq;
         aP6_CodUsuarioAutenticacao=this.AV19CodUsu;
         aP7_ValSenhaAutenticacao=this.AV24ValSen;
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
         /* GeneXus formulas */
         AV30TgeCod = "INTEGRAPLI";
         AV29TgeCod = "DADOS";
         // The three codes go by ref, and C# cannot pass a literal by ref, so "RECUPER" is placed
         // in the temporary GXt_char1 first.
         GXt_char1 = "RECUPER";
         new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV30TgeCod, ref  AV29TgeCod, ref  AV13TgeVal) ;
         // separadadosintegracaofinanceira splits the single stored value into the separate connection fields. If nothing
         // is stored, an empty string is passed and the outputs take whatever separadadosintegracaofinanceira gives for
         // it.
         new GeneXus.Programs.separadadosintegracaofinanceira(context ).execute(  AV13TgeVal, out  AV21NomApl, out  AV22NomHos, out  AV23NroPor, out  AV31BaseUR, out  AV32IndPro, out  AV20IndReq, out  AV19CodUsu, out  AV24ValSen) ;
         // On a caller's context this leaves the connections open; only an instance with its own
         // context closes them.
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

      /// <summary>
      /// Clears the three lookup codes and the stored value, so a reused instance does not carry
      /// the previous lookup into the next call.
      /// </summary>
      public override void initialize( )
      {
         AV30TgeCod = "";
         AV29TgeCod = "";
         GXt_char1 = "";
         AV13TgeVal = "";
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private short AV23NroPor ;
      private string AV30TgeCod ;
      private string AV29TgeCod ;
      private string GXt_char1 ;
      private string AV13TgeVal ;
      private string AV21NomApl ;
      private string AV22NomHos ;
      private string AV31BaseUR ;
      private string AV32IndPro ;
      private string AV20IndReq ;
      private string AV19CodUsu ;
      private string AV24ValSen ;
      private string aP0_NomAplicativo ;
      private string aP1_NomHost ;
      private short aP2_NroPorta ;
      private string aP3_BaseURL ;
      private string aP4_IndProtocoloSeguro ;
      private string aP5_IndRequerAutenticacao ;
      private string aP6_CodUsuarioAutenticacao ;
      private string aP7_ValSenhaAutenticacao ;
   }

}
