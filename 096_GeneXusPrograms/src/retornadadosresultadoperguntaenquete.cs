/*
 * Builds a tally of answers for one survey question and returns it as a collection of
 * SdtSdtRespostasEnqueteQuery items, each holding a number, a text and a count. The question is
 * chosen by the "EqtNroSequencia" and "EqpNroSequencia" values held in the web session. Cursor 0
 * walks question rows and keeps only the row whose two sequence numbers match; for type "D" it
 * first seeds one zero-count item per grade from 1 to EqpQtdNota, and for type "A" it seeds "Sim"
 * as 1 and "Não" as 2. Cursor 1 then reads that question's stored responses, and each goes through
 * S1152, which adds to the item with the same number or appends a new one. The shared AV fields
 * carry the current number, text and increment into S1152, and initialize must run before
 * executePrivate because it creates the row buffers and the provider both cursors read through.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
 using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornadadosresultadoperguntaenquete : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context and loads the data stores, so IsMain
      /// is true and cleanup will close the connections.
      /// </summary>
      public retornadadosresultadoperguntaenquete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public retornadadosresultadoperguntaenquete( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: a fresh empty collection is created before initialize and
      /// executePrivate, and the filled collection is handed back through the out parameter.
      /// </summary>
      public void execute( out IGxCollection aP0_SdtRolRespostas )
      {
         this.AV8SdtRolRespostas = new GxObjectCollection( context, "SdtRespostasEnqueteQuery", "Multiacervo", "SdtSdtRespostasEnqueteQuery", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_SdtRolRespostas=this.AV8SdtRolRespostas;
      }

      /// <summary>
      /// Same steps as execute, but the collection is also returned so the procedure can be used as
      /// a function.
      /// </summary>
      public IGxCollection executeUdp( )
      {
         this.AV8SdtRolRespostas = new GxObjectCollection( context, "SdtRespostasEnqueteQuery", "Multiacervo", "SdtSdtRespostasEnqueteQuery", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_SdtRolRespostas=this.AV8SdtRolRespostas;
         return AV8SdtRolRespostas ;
      }

      /// <summary>
      /// Runs the query on a pool thread through a separate instance and returns at once without
      /// waiting; the out parameter receives this instance's AV8SdtRolRespostas field, not the
      /// collection the worker fills.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_SdtRolRespostas )
      {
         retornadadosresultadoperguntaenquete objretornadadosresultadoperguntaenquete;
         objretornadadosresultadoperguntaenquete = new retornadadosresultadoperguntaenquete();
         objretornadadosresultadoperguntaenquete.AV8SdtRolRespostas = new GxObjectCollection( context, "SdtRespostasEnqueteQuery", "Multiacervo", "SdtSdtRespostasEnqueteQuery", "GeneXus.Programs") ;
         objretornadadosresultadoperguntaenquete.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objretornadadosresultadoperguntaenquete.executePrivateCatch ));
         aP0_SdtRolRespostas=this.AV8SdtRolRespostas;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Clearing keeps a repeated run on the same instance from adding to counts left by an
         // earlier run.
         AV8SdtRolRespostas.Clear();
         /* Using cursor P01FV2 */
         pr_default.execute(0);
         // Each pass copies the current row out of the one-element buffers; the loop ends when the
         // provider reports status 101 for cursor 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1142EqpTipApre = P01FV2_A1142EqpTipApre[0];
            A1138EqpNroSequ = P01FV2_A1138EqpNroSequ[0];
            A1130EqtNroSequ = P01FV2_A1130EqtNroSequ[0];
            A1141EqpIndStat = P01FV2_A1141EqpIndStat[0];
            A1139EqpDscPerg = P01FV2_A1139EqpDscPerg[0];
            A1143EqpQtdNota = P01FV2_A1143EqpQtdNota[0];
            n1143EqpQtdNota = P01FV2_n1143EqpQtdNota[0];
            // Both filters compare against session strings parsed with '.' as the decimal
            // separator, so only the row whose survey and question numbers both match is tallied;
            // every other row is read and skipped.
            if ( (System.Convert.ToDecimal(A1130EqtNroSequ)==NumberUtil.Val( AV16WebSession.Get("EqtNroSequencia"), ".")) )
            {
               if ( (System.Convert.ToDecimal(A1138EqpNroSequ)==NumberUtil.Val( AV16WebSession.Get("EqpNroSequencia"), ".")) )
               {
                  // Type "D" seeds one zero-count item per grade so grades nobody chose still
                  // appear. Example: EqpQtdNota 5 yields items 1 to 5 with texts "1" to "5" and
                  // Qtd 0; a value below 1 seeds nothing.
                  if ( StringUtil.StrCmp(A1142EqpTipApre, "D") == 0 )
                  {
                     AV9x = 1;
                     while ( AV9x <= A1143EqpQtdNota )
                     {
                        AV12NroResposta = AV9x;
                        // Str formats to width 4 with no decimals and Trim drops the padding, so 3
                        // becomes "3".
                        AV10ValResposta = StringUtil.Trim( StringUtil.Str( (decimal)(AV9x), 4, 0));
                        AV11QtdAdicionar = 0;
                        /* Execute user subroutine: 'POPULA SDT' */
                        S1152 ();
                        // returnInSub lets the subroutine end the whole procedure; the cursor is
                        // closed and cleanup runs before returning.
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           if (true) return;
                        }
                        AV9x = (short)(AV9x+1);
                     }
                  }
                  // Type "A" seeds the two fixed choices, 1 as "Sim" and 2 as "Não", both with
                  // count 0.
                  if ( StringUtil.StrCmp(A1142EqpTipApre, "A") == 0 )
                  {
                     AV12NroResposta = 1;
                     AV10ValResposta = "Sim";
                     AV11QtdAdicionar = 0;
                     /* Execute user subroutine: 'POPULA SDT' */
                     S1152 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        this.cleanup();
                        if (true) return;
                     }
                     AV12NroResposta = 2;
                     AV10ValResposta = "Não";
                     AV11QtdAdicionar = 0;
                     /* Execute user subroutine: 'POPULA SDT' */
                     S1152 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  // Reset for each matched question; below it counts only responses whose
                  // EqvNroSequ is 1.
                  AV15QtdRespostas = 0;
                  /* Using cursor P01FV3 */
                  pr_default.execute(1, new Object[] {A1130EqtNroSequ, A1138EqpNroSequ});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1146EqrValResp = P01FV3_A1146EqrValResp[0];
                     A1145EqvDscValo = P01FV3_A1145EqvDscValo[0];
                     A1144EqvNroSequ = P01FV3_A1144EqvNroSequ[0];
                     A787UsbCod = P01FV3_A787UsbCod[0];
                     A1145EqvDscValo = P01FV3_A1145EqvDscValo[0];
                     // By default each response adds one to its item.
                     AV11QtdAdicionar = 1;
                     // For types "A" and "D" the stored response text is parsed as the item
                     // number, so "2" counts toward "Não" or grade 2; AV10ValResposta is not set
                     // on this path and keeps its last value, which S1152 uses only when it has to
                     // append a new item.
                     if ( StringUtil.StrCmp(A1142EqpTipApre, "A") == 0 )
                     {
                        AV12NroResposta = (short)(NumberUtil.Val( A1146EqrValResp, "."));
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A1142EqpTipApre, "D") == 0 )
                        {
                           AV12NroResposta = (short)(NumberUtil.Val( A1146EqrValResp, "."));
                        }
                        else
                        {
                           // Other types count by the value's sequence number and description, and
                           // a response stored as "N" after trimming adds zero, so the item still
                           // appears but its count is not raised.
                           AV12NroResposta = A1144EqvNroSequ;
                           AV10ValResposta = A1145EqvDscValo;
                           if ( StringUtil.StrCmp(StringUtil.Trim( A1146EqrValResp), "N") == 0 )
                           {
                              AV11QtdAdicionar = 0;
                           }
                        }
                     }
                     if ( A1144EqvNroSequ == 1 )
                     {
                        AV15QtdRespostas = (short)(AV15QtdRespostas+1);
                     }
                     /* Execute user subroutine: 'POPULA SDT' */
                     S1152 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                     pr_default.readNext(1);
                  }
                  // The response cursor is closed once its rows are exhausted, before cursor 0
                  // moves to its next row.
                  pr_default.close(1);
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Finds the item whose Nro equals AV12NroResposta by a linear search over the 1-based
      /// collection; on a match it adds AV11QtdAdicionar to Qtd and stops, otherwise it adds a new
      /// item built from the current number, text and increment. Example: with 1 "Sim" and 2 "Não"
      /// at 0, a response numbered 2 raises item 2 to 1, while one numbered 3 adds item 3 with
      /// count 1. Since every insertion passes through here, no two items share a number.
      /// </summary>
      protected void S1152( )
      {
         /* 'POPULA SDT' Routine */
         AV13IndExiste = "N";
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV8SdtRolRespostas.Count )
         {
            AV14SdtItemRespostas = ((SdtSdtRespostasEnqueteQuery)AV8SdtRolRespostas.Item(AV21GXV1));
            if ( AV14SdtItemRespostas.gxTpr_Nro == AV12NroResposta )
            {
               AV13IndExiste = "S";
               AV14SdtItemRespostas.gxTpr_Qtd = (short)(AV14SdtItemRespostas.gxTpr_Qtd+AV11QtdAdicionar);
               if (true) break;
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         if ( StringUtil.StrCmp(AV13IndExiste, "N") == 0 )
         {
            AV14SdtItemRespostas = new SdtSdtRespostasEnqueteQuery(context);
            AV14SdtItemRespostas.gxTpr_Nro = AV12NroResposta;
            AV14SdtItemRespostas.gxTpr_Resposta = AV10ValResposta;
            AV14SdtItemRespostas.gxTpr_Qtd = AV11QtdAdicionar;
            AV8SdtRolRespostas.Add(AV14SdtItemRespostas, 0);
         }
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication;
      /// every exit path of executePrivate goes through here.
      /// </summary>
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
      /// Creates the one-element arrays that the provider writes each fetched row into, grouped per
      /// cursor in column order, then builds the provider over both cursor definitions; the first
      /// group serves cursor 0 and the second serves cursor 1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01FV2_A1142EqpTipApre = new string[] {""} ;
         P01FV2_A1138EqpNroSequ = new short[1] ;
         P01FV2_A1130EqtNroSequ = new int[1] ;
         P01FV2_A1141EqpIndStat = new string[] {""} ;
         P01FV2_A1139EqpDscPerg = new string[] {""} ;
         P01FV2_A1143EqpQtdNota = new short[1] ;
         P01FV2_n1143EqpQtdNota = new bool[] {false} ;
         A1142EqpTipApre = "";
         A1141EqpIndStat = "";
         A1139EqpDscPerg = "";
         // The session object supplies the two sequence numbers that select the question.
         AV16WebSession = new GxWebSession( context);
         AV10ValResposta = "";
         P01FV3_A1146EqrValResp = new string[] {""} ;
         P01FV3_A1130EqtNroSequ = new int[1] ;
         P01FV3_A1138EqpNroSequ = new short[1] ;
         P01FV3_A1145EqvDscValo = new string[] {""} ;
         P01FV3_A1144EqvNroSequ = new short[1] ;
         P01FV3_A787UsbCod = new string[] {""} ;
         A1146EqrValResp = "";
         A1145EqvDscValo = "";
         A787UsbCod = "";
         AV13IndExiste = "";
         AV14SdtItemRespostas = new SdtSdtRespostasEnqueteQuery(context);
         pr_default = new DataStoreProvider(context, new retornadadosresultadoperguntaenquete__default(),
            new Object[][] {
                new Object[] {
               P01FV2_A1142EqpTipApre, P01FV2_A1138EqpNroSequ, P01FV2_A1130EqtNroSequ, P01FV2_A1141EqpIndStat, P01FV2_A1139EqpDscPerg, P01FV2_A1143EqpQtdNota, P01FV2_n1143EqpQtdNota
               }
               , new Object[] {
               P01FV3_A1146EqrValResp, P01FV3_A1130EqtNroSequ, P01FV3_A1138EqpNroSequ, P01FV3_A1145EqvDscValo, P01FV3_A1144EqvNroSequ, P01FV3_A787UsbCod
               }
            }
         );
         // The error code is reset before any cursor runs.
         context.Gx_err = 0;
      }

      private short A1138EqpNroSequ ;
      private short A1143EqpQtdNota ;
      private short AV9x ;
      private short AV12NroResposta ;
      private short AV11QtdAdicionar ;
      private short AV15QtdRespostas ;
      private short A1144EqvNroSequ ;
      private int A1130EqtNroSequ ;
      private int AV21GXV1 ;
      private string scmdbuf ;
      private string A1142EqpTipApre ;
      private string A1141EqpIndStat ;
      private string A1145EqvDscValo ;
      private string A787UsbCod ;
      private string AV13IndExiste ;
      /// <summary>
      /// Null flag for A1143EqpQtdNota, copied from the same cursor row.
      /// </summary>
      private bool n1143EqpQtdNota ;
      /// <summary>
      /// Checked after every S1152 call; when true the procedure closes the open cursor and stops
      /// early.
      /// </summary>
      private bool returnInSub ;
      private string AV10ValResposta ;
      private string A1146EqrValResp ;
      private string A1139EqpDscPerg ;
      private GeneXus.Http.GxWebSession AV16WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01FV2_A1142EqpTipApre ;
      private short[] P01FV2_A1138EqpNroSequ ;
      private int[] P01FV2_A1130EqtNroSequ ;
      private string[] P01FV2_A1141EqpIndStat ;
      private string[] P01FV2_A1139EqpDscPerg ;
      private short[] P01FV2_A1143EqpQtdNota ;
      private bool[] P01FV2_n1143EqpQtdNota ;
      private string[] P01FV3_A1146EqrValResp ;
      private int[] P01FV3_A1130EqtNroSequ ;
      private short[] P01FV3_A1138EqpNroSequ ;
      private string[] P01FV3_A1145EqvDscValo ;
      private short[] P01FV3_A1144EqvNroSequ ;
      private string[] P01FV3_A787UsbCod ;
      private IGxCollection aP0_SdtRolRespostas ;
      /// <summary>
      /// Result collection, filled in place by executePrivate and S1152 and handed out by execute
      /// and executeUdp.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtRespostasEnqueteQuery ))]
      private IGxCollection AV8SdtRolRespostas ;
      /// <summary>
      /// Scratch item that S1152 uses for the entry it finds or builds.
      /// </summary>
      private SdtSdtRespostasEnqueteQuery AV14SdtItemRespostas ;
   }

}
