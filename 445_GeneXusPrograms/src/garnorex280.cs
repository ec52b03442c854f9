/*
 * Reads rows through cursor 0, passing the caller's code, type, date-range, revenue-type and unit
 * arguments as its parameters. For each row it builds an ordering key chosen by the order mode in
 * AV40TipOrd. It then inserts a row holding the transaction code, that key and a description
 * through cursor 2, but only when the row qualifies: its A246CrcVal is zero, AV51UndCod is zero,
 * or cursor 1 finds a matching row for it. execute does the work on the caller's thread;
 * executeSubmit hands a fresh instance to the thread pool. initialize must run before
 * executePrivate because it creates the provider and the buffers the cursors fill, and cleanup
 * commits all inserts together at the end.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using System.Xml.Serialization;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Every piece of state for a run lives in instance fields. executeSubmit queues a separate
   /// instance, so the pool thread never shares these fields with the caller's instance.
   /// </summary>
   public class garnorex280 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context and data stores, and IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public garnorex280( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested use: borrows the caller's context, so cleanup commits on it but leaves its
      /// connections open for the caller.
      /// </summary>
      public garnorex280( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The arguments are copied into fields, initialize resets state and
      /// builds the cursors, executePrivate does the work, and the fields are copied back to the
      /// ref parameters. None of these eleven fields is assigned inside executePrivate, so the
      /// caller gets back the values it passed in.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TiuCod ,
                           ref DateTime aP2_DatEmisIni ,
                           ref DateTime aP3_DatEmisFim ,
                           ref DateTime aP4_DatBaixIni ,
                           ref DateTime aP5_DatBaixFim ,
                           ref short aP6_TipReceita ,
                           ref string aP7_TipOrdem ,
                           ref short aP8_UndCodPenalidade ,
                           ref short aP9_UndCodBaixas ,
                           ref string aP10_TrnCod )
      {
         this.AV32UsbCod = aP0_UsbCod;
         this.AV37TiuCod = aP1_TiuCod;
         this.AV30DatEmi = aP2_DatEmisIni;
         this.AV31DatEmi = aP3_DatEmisFim;
         this.AV28DatBai = aP4_DatBaixIni;
         this.AV29DatBai = aP5_DatBaixFim;
         this.AV49TipRec = aP6_TipReceita;
         this.AV40TipOrd = aP7_TipOrdem;
         this.AV50UndCod = aP8_UndCodPenalidade;
         this.AV51UndCod = aP9_UndCodBaixas;
         this.AV42TrnCod = aP10_TrnCod;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV32UsbCod;
         aP1_TiuCod=this.AV37TiuCod;
         aP2_DatEmisIni=this.AV30DatEmi;
         aP3_DatEmisFim=this.AV31DatEmi;
         aP4_DatBaixIni=this.AV28DatBai;
         aP5_DatBaixFim=this.AV29DatBai;
         aP6_TipReceita=this.AV49TipRec;
         aP7_TipOrdem=this.AV40TipOrd;
         aP8_UndCodPenalidade=this.AV50UndCod;
         aP9_UndCodBaixas=this.AV51UndCod;
         aP10_TrnCod=this.AV42TrnCod;
      }

      /// <summary>
      /// Returns without waiting for the work. The queued instance is built with the parameterless
      /// constructor, so it has its own context and closes its own connections. Any failure in it
      /// is only logged by executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_TiuCod ,
                                 ref DateTime aP2_DatEmisIni ,
                                 ref DateTime aP3_DatEmisFim ,
                                 ref DateTime aP4_DatBaixIni ,
                                 ref DateTime aP5_DatBaixFim ,
                                 ref short aP6_TipReceita ,
                                 ref string aP7_TipOrdem ,
                                 ref short aP8_UndCodPenalidade ,
                                 ref short aP9_UndCodBaixas ,
                                 ref string aP10_TrnCod )
      {
         garnorex280 objpabp280;
         objpabp280 = new garnorex280();
         objpabp280.AV32UsbCod = aP0_UsbCod;
         objpabp280.AV37TiuCod = aP1_TiuCod;
         objpabp280.AV30DatEmi = aP2_DatEmisIni;
         objpabp280.AV31DatEmi = aP3_DatEmisFim;
         objpabp280.AV28DatBai = aP4_DatBaixIni;
         objpabp280.AV29DatBai = aP5_DatBaixFim;
         objpabp280.AV49TipRec = aP6_TipReceita;
         objpabp280.AV40TipOrd = aP7_TipOrdem;
         objpabp280.AV50UndCod = aP8_UndCodPenalidade;
         objpabp280.AV51UndCod = aP9_UndCodBaixas;
         objpabp280.AV42TrnCod = aP10_TrnCod;
         // initialize has to run here, before queuing, because executePrivateCatch goes straight
         // to executePrivate without calling it.
         objpabp280.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp280.executePrivateCatch ));
         aP0_UsbCod=this.AV32UsbCod;
         aP1_TiuCod=this.AV37TiuCod;
         aP2_DatEmisIni=this.AV30DatEmi;
         aP3_DatEmisFim=this.AV31DatEmi;
         aP4_DatBaixIni=this.AV28DatBai;
         aP5_DatBaixFim=this.AV29DatBai;
         aP6_TipReceita=this.AV49TipRec;
         aP7_TipOrdem=this.AV40TipOrd;
         aP8_UndCodPenalidade=this.AV50UndCod;
         aP9_UndCodBaixas=this.AV51UndCod;
         aP10_TrnCod=this.AV42TrnCod;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            // Runs on a pool thread. The exception is written to the event log and not
            // rethrown, since an exception left unhandled on a pool thread would end the
            // whole process.
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under the source name Multiacervo, and the run simply ends
            // without cleanup.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // The sequence counts every row read by cursor 0, including rows later skipped, so the
         // sequence part of the keys can have gaps.
         AV48NroSeq = 0 ;
         /* Using cursor P006V2 */
         pr_default.execute(0, new Object[] {AV30DatEmi, AV28DatBai, AV29DatBai, AV50UndCod, AV32UsbCod, AV37TiuCod, AV49TipRec, AV31DatEmi});
         // Status 101 is the value the cursor status takes when no row is left, and it ends the
         // loop. With zero rows nothing is inserted, but cleanup still runs and commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A256CrcNro = P006V2_A256CrcNro[0] ;
            A144TiuCod = P006V2_A144TiuCod[0] ;
            n144TiuCod = P006V2_n144TiuCod[0] ;
            A253CrcCod = P006V2_A253CrcCod[0] ;
            n253CrcCod = P006V2_n253CrcCod[0] ;
            A252CrcTip = P006V2_A252CrcTip[0] ;
            n252CrcTip = P006V2_n252CrcTip[0] ;
            A245CrcDat = P006V2_A245CrcDat[0] ;
            n245CrcDat = P006V2_n245CrcDat[0] ;
            A242CrcDat = P006V2_A242CrcDat[0] ;
            n242CrcDat = P006V2_n242CrcDat[0] ;
            A148UsbNom = P006V2_A148UsbNom[0] ;
            n148UsbNom = P006V2_n148UsbNom[0] ;
            A70UsbCod = P006V2_A70UsbCod[0] ;
            n70UsbCod = P006V2_n70UsbCod[0] ;
            A166UsbTur = P006V2_A166UsbTur[0] ;
            n166UsbTur = P006V2_n166UsbTur[0] ;
            A249CrcNro = P006V2_A249CrcNro[0] ;
            n249CrcNro = P006V2_n249CrcNro[0] ;
            A153UsbNom = P006V2_A153UsbNom[0] ;
            n153UsbNom = P006V2_n153UsbNom[0] ;
            A246CrcVal = P006V2_A246CrcVal[0] ;
            n246CrcVal = P006V2_n246CrcVal[0] ;
            A144TiuCod = P006V2_A144TiuCod[0] ;
            n144TiuCod = P006V2_n144TiuCod[0] ;
            A148UsbNom = P006V2_A148UsbNom[0] ;
            n148UsbNom = P006V2_n148UsbNom[0] ;
            A166UsbTur = P006V2_A166UsbTur[0] ;
            n166UsbTur = P006V2_n166UsbTur[0] ;
            A153UsbNom = P006V2_A153UsbNom[0] ;
            n153UsbNom = P006V2_n153UsbNom[0] ;
            AV48NroSeq = (short)(AV48NroSeq+1);
            // The key modes by AV40TipOrd, compared after trimming trailing spaces, are B, N, A,
            // U, C, T and R. Any other value leaves AV43G01Cod holding the previous row's key, or
            // empty on the first row.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "B")) == 0 )
            {
               // Str right-aligns a number within the given width, so each part has a fixed
               // length: 4 for the year, 2 for the month, 2 for the day and 4 for the sequence, 12
               // characters in all. Keys therefore sort by A245CrcDat first and then by read
               // order.
               AV44DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( A245CrcDat)), 2, 0);
               AV45MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( A245CrcDat)), 2, 0);
               AV44DiaChr = StringUtil.PadR( AV44DiaChr, 2, "0");
               AV45MesChr = StringUtil.PadR( AV45MesChr, 2, "0");
               AV43G01Cod = StringUtil.Str( (decimal)(DateTimeUtil.Year( A245CrcDat)), 4, 0) + AV45MesChr + AV44DiaChr + StringUtil.PadR( StringUtil.Str( (decimal)(AV48NroSeq), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "N")) == 0 )
            {
               // Example: A256CrcNro 123 gives four spaces followed by 123, seven characters.
               AV43G01Cod = StringUtil.PadR( StringUtil.Str( (decimal)(A256CrcNro), 7, 0), 7, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "A")) == 0 )
            {
               // Takes up to 28 characters of A148UsbNom, then the 4-wide sequence; for sequence 7
               // the tail is three spaces followed by 7.
               AV43G01Cod = StringUtil.Substring( A148UsbNom, 1, 28) + StringUtil.PadR( StringUtil.Str( (decimal)(AV48NroSeq), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "U")) == 0 )
            {
               // Only A70UsbCod is cut, to 11 characters; A166UsbTur is used at full length,
               // upper-cased.
               AV43G01Cod = StringUtil.Upper( A166UsbTur) + StringUtil.Substring( A70UsbCod, 1, 11) + StringUtil.PadR( StringUtil.Str( (decimal)(AV48NroSeq), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "C")) == 0 )
            {
               // A70UsbCod is used whole here, followed by the 7-wide A256CrcNro and no sequence.
               AV43G01Cod = A70UsbCod + StringUtil.PadR( StringUtil.Str( (decimal)(A256CrcNro), 7, 0), 7, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "T")) == 0 )
            {
               // A249CrcNro, not A256CrcNro, fills the first six characters in this mode.
               AV43G01Cod = StringUtil.PadR( StringUtil.Str( (decimal)(A249CrcNro), 6, 0), 6, "0") + StringUtil.PadR( StringUtil.Str( (decimal)(AV48NroSeq), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), StringUtil.RTrim( "R")) == 0 )
            {
               // garnorex086 takes the upper-cased name in AV46TxtAux and returns, in AV47TxtAux, the
               // text whose first 21 characters lead the key.
               AV46TxtAux = StringUtil.Upper( A153UsbNom);
               new garnorex086(context ).execute( ref  AV46TxtAux, ref  AV47TxtAux) ;
               // The parts are at most 21, 10 and 4 characters, so the key is at most 35
               // characters.
               AV43G01Cod = StringUtil.Substring( AV47TxtAux, 1, 21) + StringUtil.Substring( A148UsbNom, 1, 10) + StringUtil.PadR( StringUtil.Str( (decimal)(AV48NroSeq), 4, 0), 4, "0");
            }
            // A zero A246CrcVal or a zero AV51UndCod includes the row at once; cursor 1 decides
            // only when both are non-zero.
            if ( Convert.ToDecimal(0) == A246CrcVal )
            {
               AV52IndReg = "S";
            }
            else
            {
               if ( 0 == AV51UndCod )
               {
                  AV52IndReg = "S";
               }
               else
               {
                  // AV53IndTem starts at N for each row and becomes S only if cursor 1 returns at
                  // least one row.
                  AV53IndTem = "N";
                  /* Using cursor P006V3 */
                  pr_default.execute(1, new Object[] {A256CrcNro, AV51UndCod, n144TiuCod, A144TiuCod, AV37TiuCod});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A907CrbCod = P006V3_A907CrbCod[0] ;
                     n907CrbCod = P006V3_n907CrbCod[0] ;
                     A904CrbInd = P006V3_A904CrbInd[0] ;
                     n904CrbInd = P006V3_n904CrbInd[0] ;
                     A908CrbNro = P006V3_A908CrbNro[0] ;
                     AV53IndTem = "S";
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Cursor 1 is closed on every row so it can be executed again for the next one.
                  pr_default.close(1);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV53IndTem), StringUtil.RTrim( "S")) == 0 )
                  {
                     AV52IndReg = "S";
                  }
                  else
                  {
                     AV52IndReg = "N";
                  }
               }
            }
            // The insert goes through cursor 2 with A583G01Trn, A584G01Cod and A582G01Des. Setting
            // n582G01Des to false passes A582G01Des as a non-null value.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV52IndReg), StringUtil.RTrim( "S")) == 0 )
            {
               A583G01Trn = AV42TrnCod;
               A584G01Cod = AV43G01Cod;
               // Example: A256CrcNro 123 gives four spaces, 123, two spaces and 0, ten characters
               // in all.
               A582G01Des = StringUtil.Str( (decimal)(A256CrcNro), 7, 0) + "  0";
               n582G01Des = false;
               /* Using cursor P006V4 */
               pr_default.execute(2, new Object[] {A583G01Trn, A584G01Cod, n582G01Des, A582G01Des});
               pr_default.close(2);
               // Status 1 is handled as a failed insert: Gx_err and Gx_emsg are set, but the loop
               // carries on. The next insert that runs overwrites both, so only the last insert's
               // outcome remains.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Advances cursor 0 and refills the P006V2_ buffers for the next pass.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup, and with it the commit, runs only if the loop ends normally; an exception from
         // any cursor or from garnorex086 skips it.
         cleanup();
      }

      protected void cleanup( )
      {
         // A single commit covers every insert of the run.
         context.CommitDataStores("GarnoRex280");
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context in the
         // parameterless constructor.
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
      /// Resets every field and builds the one-element buffers, then the provider. The arrays
      /// passed are the outputs of cursors 0, 1 and 2 in that order, and the empty third list
      /// matches cursor 2, which returns no columns. This must run before executePrivate, because
      /// pr_default is created only here.
      /// </summary>
      public override void initialize( )
      {
         AV48NroSeq = 0 ;
         scmdbuf = "" ;
         P006V2_A256CrcNro = new int[1] ;
         P006V2_A144TiuCod = new string[] {""} ;
         P006V2_n144TiuCod = new bool[] {false} ;
         P006V2_A253CrcCod = new short[1] ;
         P006V2_n253CrcCod = new bool[] {false} ;
         P006V2_A252CrcTip = new short[1] ;
         P006V2_n252CrcTip = new bool[] {false} ;
         P006V2_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
         P006V2_n245CrcDat = new bool[] {false} ;
         P006V2_A242CrcDat = new DateTime[] {DateTime.MinValue} ;
         P006V2_n242CrcDat = new bool[] {false} ;
         P006V2_A148UsbNom = new string[] {""} ;
         P006V2_n148UsbNom = new bool[] {false} ;
         P006V2_A70UsbCod = new string[] {""} ;
         P006V2_n70UsbCod = new bool[] {false} ;
         P006V2_A166UsbTur = new string[] {""} ;
         P006V2_n166UsbTur = new bool[] {false} ;
         P006V2_A249CrcNro = new int[1] ;
         P006V2_n249CrcNro = new bool[] {false} ;
         P006V2_A153UsbNom = new string[] {""} ;
         P006V2_n153UsbNom = new bool[] {false} ;
         P006V2_A246CrcVal = new decimal[1] ;
         P006V2_n246CrcVal = new bool[] {false} ;
         A256CrcNro = 0 ;
         A144TiuCod = "" ;
         n144TiuCod = false ;
         A253CrcCod = 0 ;
         n253CrcCod = false ;
         A252CrcTip = 0 ;
         n252CrcTip = false ;
         A245CrcDat = DateTime.MinValue ;
         n245CrcDat = false ;
         A242CrcDat = DateTime.MinValue ;
         n242CrcDat = false ;
         A148UsbNom = "" ;
         n148UsbNom = false ;
         A70UsbCod = "" ;
         n70UsbCod = false ;
         A166UsbTur = "" ;
         n166UsbTur = false ;
         A249CrcNro = 0 ;
         n249CrcNro = false ;
         A153UsbNom = "" ;
         n153UsbNom = false ;
         A246CrcVal = 0 ;
         n246CrcVal = false ;
         AV44DiaChr = "" ;
         AV45MesChr = "" ;
         AV43G01Cod = "" ;
         AV46TxtAux = "" ;
         AV47TxtAux = "" ;
         AV52IndReg = "" ;
         AV53IndTem = "" ;
         P006V3_A256CrcNro = new int[1] ;
         P006V3_A907CrbCod = new short[1] ;
         P006V3_n907CrbCod = new bool[] {false} ;
         P006V3_A904CrbInd = new string[] {""} ;
         P006V3_n904CrbInd = new bool[] {false} ;
         P006V3_A908CrbNro = new short[1] ;
         A907CrbCod = 0 ;
         n907CrbCod = false ;
         A904CrbInd = "" ;
         n904CrbInd = false ;
         A908CrbNro = 0 ;
         GX_INS91 = 0 ;
         A583G01Trn = "" ;
         A584G01Cod = "" ;
         A582G01Des = "" ;
         n582G01Des = false ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new garnorex280__default(),
            new Object[][] {
                new Object[] {
               P006V2_A256CrcNro, P006V2_A144TiuCod, P006V2_n144TiuCod, P006V2_A253CrcCod, P006V2_n253CrcCod, P006V2_A252CrcTip, P006V2_n252CrcTip, P006V2_A245CrcDat, P006V2_n245CrcDat, P006V2_A242CrcDat,
               P006V2_n242CrcDat, P006V2_A148UsbNom, P006V2_n148UsbNom, P006V2_A70UsbCod, P006V2_n70UsbCod, P006V2_A166UsbTur, P006V2_n166UsbTur, P006V2_A249CrcNro, P006V2_n249CrcNro, P006V2_A153UsbNom,
               P006V2_n153UsbNom, P006V2_A246CrcVal, P006V2_n246CrcVal
               }
               , new Object[] {
               P006V3_A256CrcNro, P006V3_A907CrbCod, P006V3_n907CrbCod, P006V3_A904CrbInd, P006V3_n904CrbInd, P006V3_A908CrbNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV49TipRec and AV50UndCod reach only cursor 0, while AV51UndCod both goes to cursor 1 and
      /// decides whether cursor 1 is consulted at all.
      /// </summary>
      private short AV49TipRec ;
      private short AV50UndCod ;
      private short AV51UndCod ;
      /// <summary>
      /// Short counter that resets per run; it feeds the 4-wide sequence part of the keys.
      /// </summary>
      private short AV48NroSeq ;
      private short A253CrcCod ;
      private short A252CrcTip ;
      private short A907CrbCod ;
      private short A908CrbNro ;
      private int A256CrcNro ;
      private int A249CrcNro ;
      private int GX_INS91 ;
      private decimal A246CrcVal ;
      private String AV32UsbCod ;
      private String AV37TiuCod ;
      private String AV40TipOrd ;
      private String AV42TrnCod ;
      private String scmdbuf ;
      private String A144TiuCod ;
      private String A148UsbNom ;
      private String A70UsbCod ;
      private String A166UsbTur ;
      private String A153UsbNom ;
      private String AV44DiaChr ;
      private String AV45MesChr ;
      /// <summary>
      /// The key built for the current row; it carries over to the next row if AV40TipOrd matches
      /// no mode.
      /// </summary>
      private String AV43G01Cod ;
      private String AV46TxtAux ;
      private String AV47TxtAux ;
      /// <summary>
      /// S or N for the current row; S means the row is inserted.
      /// </summary>
      private String AV52IndReg ;
      private String AV53IndTem ;
      private String A904CrbInd ;
      private String A583G01Trn ;
      private String A584G01Cod ;
      private String A582G01Des ;
      private String Gx_emsg ;
      private DateTime AV30DatEmi ;
      private DateTime AV31DatEmi ;
      private DateTime AV28DatBai ;
      private DateTime AV29DatBai ;
      private DateTime A245CrcDat ;
      private DateTime A242CrcDat ;
      /// <summary>
      /// Null flags, each paired with the A field of the same suffix and filled by the same cursor.
      /// </summary>
      private bool n144TiuCod ;
      private bool n253CrcCod ;
      private bool n252CrcTip ;
      private bool n245CrcDat ;
      private bool n242CrcDat ;
      private bool n148UsbNom ;
      private bool n70UsbCod ;
      private bool n166UsbTur ;
      private bool n249CrcNro ;
      private bool n153UsbNom ;
      private bool n246CrcVal ;
      private bool n907CrbCod ;
      private bool n904CrbInd ;
      private bool n582G01Des ;
      private IGxDataStore dsDefault ;
      private String aP0_UsbCod ;
      private String aP1_TiuCod ;
      private DateTime aP2_DatEmisIni ;
      private DateTime aP3_DatEmisFim ;
      private DateTime aP4_DatBaixIni ;
      private DateTime aP5_DatBaixFim ;
      private short aP6_TipReceita ;
      private String aP7_TipOrdem ;
      private short aP8_UndCodPenalidade ;
      private short aP9_UndCodBaixas ;
      private String aP10_TrnCod ;
      private IDataReader P006V2 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider writes into; index 0 holds the current row's value
      /// for cursor 0.
      /// </summary>
      private int[] P006V2_A256CrcNro ;
      private String[] P006V2_A144TiuCod ;
      private bool[] P006V2_n144TiuCod ;
      private short[] P006V2_A253CrcCod ;
      private bool[] P006V2_n253CrcCod ;
      private short[] P006V2_A252CrcTip ;
      private bool[] P006V2_n252CrcTip ;
      private DateTime[] P006V2_A245CrcDat ;
      private bool[] P006V2_n245CrcDat ;
      private DateTime[] P006V2_A242CrcDat ;
      private bool[] P006V2_n242CrcDat ;
      private String[] P006V2_A148UsbNom ;
      private bool[] P006V2_n148UsbNom ;
      private String[] P006V2_A70UsbCod ;
      private bool[] P006V2_n70UsbCod ;
      private String[] P006V2_A166UsbTur ;
      private bool[] P006V2_n166UsbTur ;
      private int[] P006V2_A249CrcNro ;
      private bool[] P006V2_n249CrcNro ;
      private String[] P006V2_A153UsbNom ;
      private bool[] P006V2_n153UsbNom ;
      private decimal[] P006V2_A246CrcVal ;
      private bool[] P006V2_n246CrcVal ;
      private IDataReader P006V3 ;
      /// <summary>
      /// Buffers for cursor 1; only whether a row arrives matters to the inclusion check.
      /// </summary>
      private int[] P006V3_A256CrcNro ;
      private short[] P006V3_A907CrbCod ;
      private bool[] P006V3_n907CrbCod ;
      private String[] P006V3_A904CrbInd ;
      private bool[] P006V3_n904CrbInd ;
      private short[] P006V3_A908CrbNro ;
   }

}
