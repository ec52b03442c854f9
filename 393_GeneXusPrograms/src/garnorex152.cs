/*
 * Checks reservations day by day, from the day after the last check up to today, and returns the
 * last-check date, the filled tables and their count through ref parameters. A flag is read first
 * through pgsp019 with the key "IMP-LOGRES", and an operation code comes from pgsp170 using the
 * current time. Then garnorex036 is called once per day with the same three tables and count, so
 * each call adds to what earlier days left. Finally today is stored as text under "DATAVERRES"
 * through pgsp027. On a "WIN" environment with flag S or R, the tables go to rabr118, which is
 * loaded by name.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class garnorex152 : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes the connections when the run
      /// ends.
      /// </summary>
      public garnorex152( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex152( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread and copies every field back, so the caller sees the new
      /// last-check date, tables and count.
      /// </summary>
      public void execute( ref DateTime aP0_DatUltVeri ,
                           ref String aP1_TipAmbiente ,
                           ref int[] aP2_TabNroDocto ,
                           ref int[] aP3_TabNroReserva ,
                           ref String[] aP4_TabTipAcao ,
                           ref short aP5_QtdReservas )
      {
         this.AV8DatUltVeri = aP0_DatUltVeri;
         this.AV17TipAmbiente = aP1_TipAmbiente;
         this.AV13TabNroDocto = aP2_TabNroDocto;
         this.AV14TabNroReserva = aP3_TabNroReserva;
         this.AV15TabTipAcao = aP4_TabTipAcao;
         this.AV12QtdReservas = aP5_QtdReservas ;
         initialize();
         executePrivate();
         aP0_DatUltVeri=this.AV8DatUltVeri;
         aP1_TipAmbiente=this.AV17TipAmbiente;
         aP2_TabNroDocto=this.AV13TabNroDocto;
         aP3_TabNroReserva=this.AV14TabNroReserva;
         aP4_TabTipAcao=this.AV15TabTipAcao;
         aP5_QtdReservas=this.AV12QtdReservas;
      }

      /// <summary>
      /// The count is not passed in here but is returned as the result; the tables still come back
      /// through their refs.
      /// </summary>
      public short executeUdp( ref DateTime aP0_DatUltVeri ,
                               ref String aP1_TipAmbiente ,
                               ref int[] aP2_TabNroDocto ,
                               ref int[] aP3_TabNroReserva ,
                               ref String[] aP4_TabTipAcao )
      {
         this.AV8DatUltVeri = aP0_DatUltVeri;
         this.AV17TipAmbiente = aP1_TipAmbiente;
         this.AV13TabNroDocto = aP2_TabNroDocto;
         this.AV14TabNroReserva = aP3_TabNroReserva;
         this.AV15TabTipAcao = aP4_TabTipAcao;
         this.AV12QtdReservas = aP5_QtdReservas ;
         initialize();
         executePrivate();
         aP0_DatUltVeri=this.AV8DatUltVeri;
         aP1_TipAmbiente=this.AV17TipAmbiente;
         aP2_TabNroDocto=this.AV13TabNroDocto;
         aP3_TabNroReserva=this.AV14TabNroReserva;
         aP4_TabTipAcao=this.AV15TabTipAcao;
         aP5_QtdReservas=this.AV12QtdReservas;
         return AV12QtdReservas ;
      }

      /// <summary>
      /// A new instance gets the inputs and runs on the thread pool, and this method returns
      /// without waiting. The outputs are copied from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_DatUltVeri ,
                                 ref String aP1_TipAmbiente ,
                                 ref int[] aP2_TabNroDocto ,
                                 ref int[] aP3_TabNroReserva ,
                                 ref String[] aP4_TabTipAcao ,
                                 ref short aP5_QtdReservas )
      {
         garnorex152 objpabp152;
         objpabp152 = new garnorex152();
         objpabp152.AV8DatUltVeri = aP0_DatUltVeri;
         objpabp152.AV17TipAmbiente = aP1_TipAmbiente;
         objpabp152.AV13TabNroDocto = aP2_TabNroDocto;
         objpabp152.AV14TabNroReserva = aP3_TabNroReserva;
         objpabp152.AV15TabTipAcao = aP4_TabTipAcao;
         objpabp152.AV12QtdReservas = aP5_QtdReservas ;
         objpabp152.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp152.executePrivateCatch));
         aP0_DatUltVeri=this.AV8DatUltVeri;
         aP1_TipAmbiente=this.AV17TipAmbiente;
         aP2_TabNroDocto=this.AV13TabNroDocto;
         aP3_TabNroReserva=this.AV14TabNroReserva;
         aP4_TabTipAcao=this.AV15TabTipAcao;
         aP5_QtdReservas=this.AV12QtdReservas;
      }

      /// <summary>
      /// The background run has no caller to catch errors, so any exception is written to the event
      /// log under "Design".
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Checking starts on the day after the last one already verified.
         AV8DatUltVeri = DateTimeUtil.DAdd( AV8DatUltVeri, 1);
         GXt_char1 = "IMP-LOGRES";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV11CfgValConf) ;
         // Only the first character of the trimmed value is kept, in upper case: a value of " sim"
         // gives "S".
         AV16IndImprLog = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV11CfgValConf), 1, 1));
         // Indexes 0 to 4999 are written, so each table passed in needs at least 5000 elements; a
         // shorter array throws.
         GX_I = 1;
         while ( GX_I <= 5000 )
         {
            AV13TabNroDocto[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 5000 )
         {
            AV14TabNroReserva[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 5000 )
         {
            AV15TabTipAcao[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         // The count starts at zero because garnorex036 adds to it across all the days.
         AV12QtdReservas = 0;
         // The look-back is limited to eight days. If today is the 20th and the last check was the
         // 5th, the 6th is before the 12th, so the start is the 12th. If the last check was today,
         // the start is tomorrow and the loop below does not run.
         if ( AV8DatUltVeri < DateTimeUtil.DAdd( Gx_date, -8) )
         {
            AV9DatInicial = DateTimeUtil.DAdd( Gx_date, -8);
         }
         else
         {
            AV9DatInicial = AV8DatUltVeri;
         }
         // Only the exact value "WIN" gives "N"; any other value, including an empty one, gives
         // "S".
         if ( StringUtil.StrCmp(AV17TipAmbiente, "WIN") == 0 )
         {
            AV21IndAvisarOperador = "N";
         }
         else
         {
            AV21IndAvisarOperador = "S";
         }
         AV20DthAux = DateTimeUtil.Now( );
         GXt_char1 = AV19TrsCodOperacao;
         new pgsp170(context ).execute( AV20DthAux, out  GXt_char1) ;
         AV19TrsCodOperacao = GXt_char1;
         // Today is included. The range 1 to 999999 is set again each time because it is passed by
         // ref and the callee may change it.
         while ( AV9DatInicial <= Gx_date )
         {
            GXt_int2 = 1;
            GXt_int3 = 999999;
            new garnorex036(context ).execute( ref  GXt_int2, ref  GXt_int3, ref  AV9DatInicial, ref  AV16IndImprLog, ref  AV19TrsCodOperacao, ref  AV13TabNroDocto, ref  AV14TabNroReserva, ref  AV15TabTipAcao, ref  AV12QtdReservas, AV21IndAvisarOperador) ;
            AV9DatInicial = DateTimeUtil.DAdd( AV9DatInicial, 1);
         }
         // Today's date is saved as text and also returned as the new last-check date, whether or
         // not any day was processed.
         new pgsp070(context ).execute( Gx_date, out  AV10DatHojeChr) ;
         AV11CfgValConf = AV10DatHojeChr;
         new pgsp027(context ).execute( "DATAVERRES", AV11CfgValConf) ;
         AV8DatUltVeri = Gx_date;
         // Hand-off to rabr118 only happens on "WIN", and only when the flag is S or R.
         if ( ( StringUtil.StrCmp(AV17TipAmbiente, "WIN") == 0 ) && ( ( StringUtil.StrCmp(AV16IndImprLog, "S") == 0 ) || ( StringUtil.StrCmp(AV16IndImprLog, "R") == 0 ) ) )
         {
            AV18CodPrograma = "rabr118";
            try
            {
               // The arguments travel in an array so values the callee changes can be read back.
               // They are copied back only when the array still has four elements.
               args = new Object[] {AV13TabNroDocto,AV14TabNroReserva,AV15TabTipAcao,AV12QtdReservas} ;
               ClassLoader.WebExecute(AV18CodPrograma,"GeneXus.Programs."+AV18CodPrograma.ToLower(), new Object[] {context }, "execute" ,args);
               if ( ( args != null ) && ( args.Length == 4 ) )
               {
                  AV13TabNroDocto = (int[])(args[0]) ;
                  AV14TabNroReserva = (int[])(args[1]) ;
                  AV15TabTipAcao = (String[])(args[2]) ;
                  AV12QtdReservas = (short)(args[3]) ;
               }
            }
            catch (GxClassLoaderException)
            {
               // When the class cannot be loaded, a redirect location is set instead. ".aspx" is
               // added only when the name has no dot.
               if ( AV18CodPrograma.IndexOf(".") == -1 )
               {
                  context.wjLoc = AV18CodPrograma + ".aspx?" + AV13TabNroDocto + "," + AV14TabNroReserva + "," + AV15TabTipAcao + "," + GXUtil.UrlEncode( "" + AV12QtdReservas);
               }
               else
               {
                  context.wjLoc = AV18CodPrograma + "?" + AV13TabNroDocto + "," + AV14TabNroReserva + "," + AV15TabTipAcao + "," + GXUtil.UrlEncode( "" + AV12QtdReservas);
               }
            }
         }
         // Closes connections only when this instance owns its context.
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
      /// Gx_date is taken once here, so a run that crosses midnight still uses the day it started
      /// for every comparison.
      /// </summary>
      public override void initialize( )
      {
         AV11CfgValConf = "";
         AV16IndImprLog = "";
         Gx_date = DateTime.MinValue;
         AV9DatInicial = DateTime.MinValue;
         AV21IndAvisarOperador = "";
         AV20DthAux = DateTime.MinValue;
         AV19TrsCodOperacao = "";
         AV10DatHojeChr = "";
         AV18CodPrograma = "";
         GXt_char1 = "";
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      private short AV12QtdReservas ;
      private short aP5_QtdReservas ;
      private int GX_I ;
      private int GXt_int2 ;
      private int GXt_int3 ;
      private int[] AV13TabNroDocto ;
      private int[] AV14TabNroReserva ;
      private string[] AV15TabTipAcao ;
      private string AV17TipAmbiente ;
      private string AV11CfgValConf ;
      private string AV16IndImprLog ;
      private string AV21IndAvisarOperador ;
      private string AV19TrsCodOperacao ;
      private string AV10DatHojeChr ;
      private string AV18CodPrograma ;
      private string GXt_char1 ;
      private DateTime AV20DthAux ;
      private DateTime AV8DatUltVeri ;
      private DateTime Gx_date ;
      private DateTime AV9DatInicial ;
      private Object[] args ;
   }

}
