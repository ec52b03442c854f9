/*
 * Collects, for one unit code, the loan-item rows that pass a set of filters and returns each
 * row's sequence number with a per-row sort key in caller-supplied arrays. execute and
 * executeSubmit copy the nineteen ref arguments into AV fields, then executePrivate opens cursor
 * P007B2 for the unit. For each unit row it opens P007B3 with all the filters, appends one entry
 * per returned row to the three arrays and counts the entries in AV154QtdTo. The text stored as
 * the key depends on the ordering mode in AV168TipOr. garnorex296__default supplies both SQL
 * statements and copies their columns into the one-element buffers that initialize hands to
 * DataStoreProvider.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose AV fields carry the call's arguments and whose A and n fields hold the
   /// current row of each cursor; initialize resets all of them before each run of execute.
   /// </summary>
   public class garnorex296 : GXProcedure
   {
      /// <summary>
      /// Standalone form: builds its own context and loads the data stores, and IsMain = true makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public garnorex296( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested form: shares the caller's context, so IsMain = false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public garnorex296( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The arrays in aP16 to aP18 are filled in place, so they need room for
      /// up to 29,999 entries, and aP15 returns how many were written; its incoming value is
      /// ignored because executePrivate resets it to zero. executePrivate assigns none of the other
      /// arguments, so they come back as passed.
      /// </summary>
      public void execute( ref string aP0_UsbCodSele ,
                           ref short aP1_UndCod ,
                           ref short aP2_LocCodSele ,
                           ref string aP3_TidCodSele ,
                           ref DateTime aP4_EmpDatIni ,
                           ref DateTime aP5_EmpDatFim ,
                           ref int aP6_NroTombo ,
                           ref int aP7_DocNroSele ,
                           ref string aP8_UsbTurma ,
                           ref string aP9_TiuCod ,
                           ref short aP10_CaeCod ,
                           ref string aP11_UsuCodRetirada ,
                           ref string aP12_IndTodoMovimento ,
                           ref string aP13_TipMovimento ,
                           ref string aP14_TipOrdem ,
                           ref int aP15_QtdTombos ,
                           ref long[] aP16_VetEptNroSequencia ,
                           ref int[] aP17_VetEpiNroTombo ,
                           ref string[] aP18_VetValOrdem )
      {
         this.AV175UsbCo = aP0_UsbCodSele;
         this.AV165UndCo = aP1_UndCod;
         this.AV172LocCo = aP2_LocCodSele;
         this.AV173TidCo = aP3_TidCodSele;
         this.AV171EmpDa = aP4_EmpDatIni;
         this.AV170EmpDa = aP5_EmpDatFim;
         this.AV159NroTo = aP6_NroTombo;
         this.AV177DocNr = aP7_DocNroSele;
         this.AV176UsbTu = aP8_UsbTurma;
         this.AV174TiuCo = aP9_TiuCod;
         this.AV169CaeCo = aP10_CaeCod;
         this.AV183UsuCo = aP11_UsuCodRetirada;
         this.AV179IndTo = aP12_IndTodoMovimento;
         this.AV186TipMo = aP13_TipMovimento;
         this.AV168TipOr = aP14_TipOrdem;
         this.AV154QtdTo = aP15_QtdTombos;
         this.AV181VetEp = aP16_VetEptNroSequencia;
         this.AV180VetEp = aP17_VetEpiNroTombo;
         this.AV167VetVa = aP18_VetValOrdem;
         // initialize must run before executePrivate: it allocates the row buffers and creates
         // pr_default, which every cursor call needs.
         initialize();
         executePrivate();
         // Copy-back after the run; only AV154QtdTo and the contents of the three arrays can
         // differ from what came in.
         aP0_UsbCodSele=this.AV175UsbCo;
         aP1_UndCod=this.AV165UndCo;
         aP2_LocCodSele=this.AV172LocCo;
         aP3_TidCodSele=this.AV173TidCo;
         aP4_EmpDatIni=this.AV171EmpDa;
         aP5_EmpDatFim=this.AV170EmpDa;
         aP6_NroTombo=this.AV159NroTo;
         aP7_DocNroSele=this.AV177DocNr;
         aP8_UsbTurma=this.AV176UsbTu;
         aP9_TiuCod=this.AV174TiuCo;
         aP10_CaeCod=this.AV169CaeCo;
         aP11_UsuCodRetirada=this.AV183UsuCo;
         aP12_IndTodoMovimento=this.AV179IndTo;
         aP13_TipMovimento=this.AV186TipMo;
         aP14_TipOrdem=this.AV168TipOr;
         aP15_QtdTombos=this.AV154QtdTo;
         aP16_VetEptNroSequencia=this.AV181VetEp;
         aP17_VetEpiNroTombo=this.AV180VetEp;
         aP18_VetValOrdem=this.AV167VetVa;
      }

      /// <summary>
      /// Asynchronous entry: a fresh instance with its own context receives the arguments and is
      /// initialized, then executePrivateCatch runs it on a thread-pool thread.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCodSele ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_LocCodSele ,
                                 ref string aP3_TidCodSele ,
                                 ref DateTime aP4_EmpDatIni ,
                                 ref DateTime aP5_EmpDatFim ,
                                 ref int aP6_NroTombo ,
                                 ref int aP7_DocNroSele ,
                                 ref string aP8_UsbTurma ,
                                 ref string aP9_TiuCod ,
                                 ref short aP10_CaeCod ,
                                 ref string aP11_UsuCodRetirada ,
                                 ref string aP12_IndTodoMovimento ,
                                 ref string aP13_TipMovimento ,
                                 ref string aP14_TipOrdem ,
                                 ref int aP15_QtdTombos ,
                                 ref long[] aP16_VetEptNroSequencia ,
                                 ref int[] aP17_VetEpiNroTombo ,
                                 ref string[] aP18_VetValOrdem )
      {
         garnorex296 objpabp296;
         objpabp296 = new garnorex296();
         objpabp296.AV175UsbCo = aP0_UsbCodSele;
         objpabp296.AV165UndCo = aP1_UndCod;
         objpabp296.AV172LocCo = aP2_LocCodSele;
         objpabp296.AV173TidCo = aP3_TidCodSele;
         objpabp296.AV171EmpDa = aP4_EmpDatIni;
         objpabp296.AV170EmpDa = aP5_EmpDatFim;
         objpabp296.AV159NroTo = aP6_NroTombo;
         objpabp296.AV177DocNr = aP7_DocNroSele;
         objpabp296.AV176UsbTu = aP8_UsbTurma;
         objpabp296.AV174TiuCo = aP9_TiuCod;
         objpabp296.AV169CaeCo = aP10_CaeCod;
         objpabp296.AV183UsuCo = aP11_UsuCodRetirada;
         objpabp296.AV179IndTo = aP12_IndTodoMovimento;
         objpabp296.AV186TipMo = aP13_TipMovimento;
         objpabp296.AV168TipOr = aP14_TipOrdem;
         objpabp296.AV154QtdTo = aP15_QtdTombos;
         objpabp296.AV181VetEp = aP16_VetEptNroSequencia;
         objpabp296.AV180VetEp = aP17_VetEpiNroTombo;
         objpabp296.AV167VetVa = aP18_VetValOrdem;
         objpabp296.initialize();
         // These assignments run before the queued work starts, so aP15 comes back with the value
         // passed in. The arrays are the same objects the worker writes into, so their contents
         // are filled later by the pool thread.
         aP0_UsbCodSele=objpabp296.AV175UsbCo;
         aP1_UndCod=objpabp296.AV165UndCo;
         aP2_LocCodSele=objpabp296.AV172LocCo;
         aP3_TidCodSele=objpabp296.AV173TidCo;
         aP4_EmpDatIni=objpabp296.AV171EmpDa;
         aP5_EmpDatFim=objpabp296.AV170EmpDa;
         aP6_NroTombo=objpabp296.AV159NroTo;
         aP7_DocNroSele=objpabp296.AV177DocNr;
         aP8_UsbTurma=objpabp296.AV176UsbTu;
         aP9_TiuCod=objpabp296.AV174TiuCo;
         aP10_CaeCod=objpabp296.AV169CaeCo;
         aP11_UsuCodRetirada=objpabp296.AV183UsuCo;
         aP12_IndTodoMovimento=objpabp296.AV179IndTo;
         aP13_TipMovimento=objpabp296.AV186TipMo;
         aP14_TipOrdem=objpabp296.AV168TipOr;
         aP15_QtdTombos=objpabp296.AV154QtdTo;
         aP16_VetEptNroSequencia=objpabp296.AV181VetEp;
         aP17_VetEpiNroTombo=objpabp296.AV180VetEp;
         aP18_VetValOrdem=objpabp296.AV167VetVa;
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback( objpabp296.executePrivateCatch ));
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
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

      /// <summary>
      /// Two nested cursor loops: for each Unidade row matching AV165UndCo, P007B3 is opened with
      /// that row's UndCod and every filter argument, and each row it returns becomes one array
      /// entry.
      /// </summary>
      private void executePrivate( )
      {
         AV132DataN = DateTime.MinValue;
         // The count restarts at zero, so entries always begin at index 0 whatever aP15 held.
         AV154QtdTo = 0;
         /* Using cursor P007B2 */
         pr_default.execute(0, new Object[] {AV165UndCo});
         // Runs until getStatus(0) returns 101; readNext(0) at the bottom of the body moves to the
         // next unit row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copy the buffered row into the A fields. n109UndCod keeps the false set in
            // initialize, because no null-flag buffer is registered for cursor 0's first column.
            A109UndCod = P007B2_A109UndCod[0];
            n109UndCod = P007B2_n109UndCod[0];
            A297UndNom = P007B2_A297UndNom[0];
            n297UndNom = P007B2_n297UndNom[0];
            // Pads the class filter to 20 characters with '%' for the LIKE test: "A1" becomes "A1"
            // followed by 18 '%' characters and matches any UsbTur starting with A1, while a blank
            // value gives 20 '%' and matches every non-null UsbTur.
            lV176UsbTu = StringUtil.PadR( StringUtil.RTrim( AV176UsbTu), 20, "%");
            /* Using cursor P007B3 */
            pr_default.execute(1, new Object[] {n109UndCod, A109UndCod, AV171EmpDa, AV172LocCo, AV169CaeCo, AV173TidCo, AV177DocNr, AV174TiuCo, AV175UsbCo, lV176UsbTu, AV179IndTo, AV159NroTo, AV183UsuCo, AV186TipMo, AV170EmpDa});
            // Rows arrive ordered by EptNro and then EpiDat, so within each unit the arrays fill
            // in that order.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Columns 15 and 21 of the query are both T3.EptNro, so A189EptNro and A190EpiNro
               // hold the same number as long and int; columns 14 and 22 are both T2.EpiDat.
               A70UsbCod = P007B3_A70UsbCod[0];
               n70UsbCod = P007B3_n70UsbCod[0];
               A110DoeNro = P007B3_A110DoeNro[0];
               n110DoeNro = P007B3_n110DoeNro[0];
               A111DvoNro = P007B3_A111DvoNro[0];
               n111DvoNro = P007B3_n111DvoNro[0];
               A182DvoNro = P007B3_A182DvoNro[0];
               n182DvoNro = P007B3_n182DvoNro[0];
               A306LocCod = P007B3_A306LocCod[0];
               n306LocCod = P007B3_n306LocCod[0];
               A145CaeCod = P007B3_A145CaeCod[0];
               n145CaeCod = P007B3_n145CaeCod[0];
               A20TidCod = P007B3_A20TidCod[0];
               n20TidCod = P007B3_n20TidCod[0];
               A144TiuCod = P007B3_A144TiuCod[0];
               n144TiuCod = P007B3_n144TiuCod[0];
               A187EpiCod = P007B3_A187EpiCod[0];
               n187EpiCod = P007B3_n187EpiCod[0];
               A188EpiInd = P007B3_A188EpiInd[0];
               n188EpiInd = P007B3_n188EpiInd[0];
               A179EptCod = P007B3_A179EptCod[0];
               n179EptCod = P007B3_n179EptCod[0];
               A181EptTip = P007B3_A181EptTip[0];
               n181EptTip = P007B3_n181EptTip[0];
               A184EpiDat = P007B3_A184EpiDat[0];
               n184EpiDat = P007B3_n184EpiDat[0];
               A189EptNro = P007B3_A189EptNro[0];
               // getResults puts the DocCodA column into A74DocCodA and the DocCodB column into
               // A73DocCodA.
               A74DocCodA = P007B3_A74DocCodA[0];
               n74DocCodA = P007B3_n74DocCodA[0];
               A73DocCodA = P007B3_A73DocCodA[0];
               n73DocCodA = P007B3_n73DocCodA[0];
               A68DocNro = P007B3_A68DocNro[0];
               n68DocNro = P007B3_n68DocNro[0];
               A148UsbNom = P007B3_A148UsbNom[0];
               n148UsbNom = P007B3_n148UsbNom[0];
               A166UsbTur = P007B3_A166UsbTur[0];
               n166UsbTur = P007B3_n166UsbTur[0];
               A190EpiNro = P007B3_A190EpiNro[0];
               A185EpiDat = P007B3_A185EpiDat[0];
               n185EpiDat = P007B3_n185EpiDat[0];
               // The check runs before appending, so at most 29,999 entries are written, at
               // indexes 0 to 29,998. When a further row arrives, the inner cursor is closed, a
               // message saying processing stopped and asking for another run is queued, and the
               // method returns the partial results and count.
               if ( AV154QtdTo >= 29999 )
               {
                  Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
                  GX_msglist.addItem(Gx_msg);
                  pr_default.close(1);
                  // cleanup runs here because the normal ending at the bottom of the method is
                  // skipped on this path.
                  cleanup();
                  if (true) return;
               }
               // Increment first, then write at AV154QtdTo-1: the first row goes to index 0, and
               // the count always equals the number of filled slots.
               AV154QtdTo = (int)(AV154QtdTo+1);
               AV180VetEp[AV154QtdTo-1] = A190EpiNro;
               AV181VetEp[AV154QtdTo-1] = A189EptNro;
               // The key starts empty, so an AV168TipOr that matches none of the modes below
               // leaves "" in this slot.
               AV167VetVa[AV154QtdTo-1] = "";
               // Zero-filled six-digit item number: Str right-aligns in width 6, so 42 gives "
               // 42", and the replace turns it into "000042", keeping string order equal to
               // numeric order.
               AV185NroTo = StringUtil.Str( (decimal)(A190EpiNro), 6, 0);
               AV185NroTo = StringUtil.StringReplace( AV185NroTo, " ", "0");
               // pgsp169 turns EpiDat into the string AV182DatRe used by the date-based keys; it
               // runs for every row, whichever mode is chosen.
               new GeneXus.Programs.pgsp169(context ).execute(  A185EpiDat, out  AV182DatRe) ;
               // Mode names are compared after RTrim on both sides, so trailing spaces in
               // AV168TipOr are ignored, but the '#' characters belong to the names and must be
               // passed exactly as written.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "TOMBO####")) == 0 )
               {
                  // Key is the item number, then the date text, for example "000042" followed by
                  // the pgsp169 result.
                  AV167VetVa[AV154QtdTo-1] = AV185NroTo + AV182DatRe;
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "CHAMADA##")) == 0 )
                  {
                     // Key is the DocCodB column, a space, then the DocCodA column, each trimmed.
                     AV167VetVa[AV154QtdTo-1] = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "RETIRADA#")) == 0 )
                     {
                        // Same two parts as the TOMBO mode in reverse order, so the date text
                        // leads.
                        AV167VetVa[AV154QtdTo-1] = AV182DatRe + AV185NroTo;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "DOCUMENTO")) == 0 )
                        {
                           // The document number is not zero-filled: 123 gives "   123", so the
                           // key for item 42 starts "   123000042" and is then followed by the
                           // date text.
                           AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(A68DocNro), 6, 0) + AV185NroTo + AV182DatRe;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "USUARIO##")) == 0 )
                           {
                              // Key is UsbNom as read from the row.
                              AV167VetVa[AV154QtdTo-1] = A148UsbNom;
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), StringUtil.RTrim( "TURMA####")) == 0 )
                              {
                                 // Key is UsbTur followed by the first 15 characters of UsbNom;
                                 // the Substring start position here is 1-based.
                                 AV167VetVa[AV154QtdTo-1] = A166UsbTur + StringUtil.Substring( A148UsbNom, 1, 15);
                              }
                           }
                        }
                     }
                  }
               }
               // Advance the inner cursor; the loop condition ends the scan once no row remains.
               pr_default.readNext(1);
            }
            // Closing cursor 1 before readNext(0) lets it be executed again with the next unit's
            // code.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Normal end: cleanup hands the results to the aP fields and closes connections for a
         // standalone instance.
         cleanup();
      }

      /// <summary>
      /// Copies the AV values into the aP fields, closes connections only when IsMain is set, then
      /// calls exitApplication. It runs once per execution, from whichever exit path executePrivate
      /// takes.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_UsbCodSele = AV175UsbCo;
         this.aP1_UndCod = AV165UndCo;
         this.aP2_LocCodSele = AV172LocCo;
         this.aP3_TidCodSele = AV173TidCo;
         this.aP4_EmpDatIni = AV171EmpDa;
         this.aP5_EmpDatFim = AV170EmpDa;
         this.aP6_NroTombo = AV159NroTo;
         this.aP7_DocNroSele = AV177DocNr;
         this.aP8_UsbTurma = AV176UsbTu;
         this.aP9_TiuCod = AV174TiuCo;
         this.aP10_CaeCod = AV169CaeCo;
         this.aP11_UsuCodRetirada = AV183UsuCo;
         this.aP12_IndTodoMovimento = AV179IndTo;
         this.aP13_TipMovimento = AV186TipMo;
         this.aP14_TipOrdem = AV168TipOr;
         this.aP15_QtdTombos = AV154QtdTo;
         this.aP16_VetEptNroSequencia = AV181VetEp;
         this.aP17_VetEpiNroTombo = AV180VetEp;
         this.aP18_VetValOrdem = AV167VetVa;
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
      /// Resets all state and allocates the one-element arrays that the data store fills on each
      /// fetch. The order of the buffers in each Object[] below must match the buf indexes that
      /// getResults uses for that cursor, or values land in the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         AV132DataN = DateTime.MinValue;
         scmdbuf = "";
         P007B2_A109UndCod = new short[1] ;
         // Not listed among cursor 0's buffers, so it stays false.
         P007B2_n109UndCod = new bool[] {false} ;
         P007B2_A297UndNom = new string[] {""} ;
         P007B2_n297UndNom = new bool[] {false} ;
         A109UndCod = 0;
         n109UndCod = false;
         A297UndNom = "";
         n297UndNom = false;
         lV176UsbTu = "";
         P007B3_A70UsbCod = new string[] {""} ;
         P007B3_n70UsbCod = new bool[] {false} ;
         P007B3_A110DoeNro = new short[1] ;
         P007B3_n110DoeNro = new bool[] {false} ;
         P007B3_A111DvoNro = new int[1] ;
         P007B3_n111DvoNro = new bool[] {false} ;
         P007B3_A182DvoNro = new short[1] ;
         P007B3_n182DvoNro = new bool[] {false} ;
         P007B3_A109UndCod = new short[1] ;
         P007B3_n109UndCod = new bool[] {false} ;
         P007B3_A306LocCod = new short[1] ;
         P007B3_n306LocCod = new bool[] {false} ;
         P007B3_A145CaeCod = new short[1] ;
         P007B3_n145CaeCod = new bool[] {false} ;
         P007B3_A20TidCod = new string[] {""} ;
         P007B3_n20TidCod = new bool[] {false} ;
         P007B3_A144TiuCod = new string[] {""} ;
         P007B3_n144TiuCod = new bool[] {false} ;
         P007B3_A187EpiCod = new string[] {""} ;
         P007B3_n187EpiCod = new bool[] {false} ;
         P007B3_A188EpiInd = new string[] {""} ;
         P007B3_n188EpiInd = new bool[] {false} ;
         P007B3_A179EptCod = new string[] {""} ;
         P007B3_n179EptCod = new bool[] {false} ;
         P007B3_A181EptTip = new string[] {""} ;
         P007B3_n181EptTip = new bool[] {false} ;
         P007B3_A184EpiDat = new DateTime[] {DateTime.MinValue} ;
         P007B3_n184EpiDat = new bool[] {false} ;
         P007B3_A189EptNro = new long[1] ;
         P007B3_A74DocCodA = new string[] {""} ;
         P007B3_n74DocCodA = new bool[] {false} ;
         P007B3_A73DocCodA = new string[] {""} ;
         P007B3_n73DocCodA = new bool[] {false} ;
         P007B3_A68DocNro = new int[1] ;
         P007B3_n68DocNro = new bool[] {false} ;
         P007B3_A148UsbNom = new string[] {""} ;
         P007B3_n148UsbNom = new bool[] {false} ;
         P007B3_A166UsbTur = new string[] {""} ;
         P007B3_n166UsbTur = new bool[] {false} ;
         P007B3_A190EpiNro = new int[1] ;
         P007B3_A185EpiDat = new DateTime[] {DateTime.MinValue} ;
         P007B3_n185EpiDat = new bool[] {false} ;
         A70UsbCod = "";
         n70UsbCod = false;
         A110DoeNro = 0;
         n110DoeNro = false;
         A111DvoNro = 0;
         n111DvoNro = false;
         A182DvoNro = 0;
         n182DvoNro = false;
         A306LocCod = 0;
         n306LocCod = false;
         A145CaeCod = 0;
         n145CaeCod = false;
         A20TidCod = "";
         n20TidCod = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A187EpiCod = "";
         n187EpiCod = false;
         A188EpiInd = "";
         n188EpiInd = false;
         A179EptCod = "";
         n179EptCod = false;
         A181EptTip = "";
         n181EptTip = false;
         A184EpiDat = DateTime.MinValue;
         n184EpiDat = false;
         A189EptNro = 0;
         A74DocCodA = "";
         n74DocCodA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A68DocNro = 0;
         n68DocNro = false;
         A148UsbNom = "";
         n148UsbNom = false;
         A166UsbTur = "";
         n166UsbTur = false;
         A190EpiNro = 0;
         A185EpiDat = DateTime.MinValue;
         n185EpiDat = false;
         Gx_msg = "";
         AV185NroTo = "";
         AV182DatRe = "";
         GXt_char1 = "";
         // DataStoreProvider ties cursor 0 to the first buffer group and cursor 1 to the second,
         // taking the SQL and the column mapping from garnorex296__default.
         pr_default = new DataStoreProvider(context, new garnorex296__default(),
            new Object[][] {
                new Object[] {
               P007B2_A109UndCod, P007B2_A297UndNom, P007B2_n297UndNom
               }
               , new Object[] {
               P007B3_A70UsbCod, P007B3_n70UsbCod, P007B3_A110DoeNro, P007B3_n110DoeNro, P007B3_A111DvoNro, P007B3_n111DvoNro, P007B3_A182DvoNro, P007B3_n182DvoNro, P007B3_A109UndCod, P007B3_n109UndCod,
               P007B3_A306LocCod, P007B3_n306LocCod, P007B3_A145CaeCod, P007B3_n145CaeCod, P007B3_A20TidCod, P007B3_n20TidCod, P007B3_A144TiuCod, P007B3_n144TiuCod, P007B3_A187EpiCod, P007B3_n187EpiCod,
               P007B3_A188EpiInd, P007B3_n188EpiInd, P007B3_A179EptCod, P007B3_n179EptCod, P007B3_A181EptTip, P007B3_n181EptTip, P007B3_A184EpiDat, P007B3_n184EpiDat, P007B3_A189EptNro, P007B3_A74DocCodA,
               P007B3_n74DocCodA, P007B3_A73DocCodA, P007B3_n73DocCodA, P007B3_A68DocNro, P007B3_n68DocNro, P007B3_A148UsbNom, P007B3_n148UsbNom, P007B3_A166UsbTur, P007B3_n166UsbTur, P007B3_A190EpiNro,
               P007B3_A185EpiDat, P007B3_n185EpiDat
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Filter arguments for unit, location and CaeCod; a CaeCod of 0 turns that filter off in the
      /// query.
      /// </summary>
      private short AV165UndCo ;
      private short AV172LocCo ;
      private short AV169CaeCo ;
      private short A109UndCod ;
      private short A110DoeNro ;
      private short A182DvoNro ;
      private short A306LocCod ;
      private short A145CaeCod ;
      /// <summary>
      /// AV159NroTo is compared with EptNro in the query; an AV177DocNr of 0 turns the document
      /// filter off.
      /// </summary>
      private int AV159NroTo ;
      private int AV177DocNr ;
      /// <summary>
      /// Number of entries written to the three arrays, and the value checked against the 29,999
      /// limit.
      /// </summary>
      private int AV154QtdTo ;
      /// <summary>
      /// AV180VetEp (int) and AV181VetEp (long) receive EptNro for each entry, and AV167VetVa
      /// receives that entry's sort key at the same index.
      /// </summary>
      private int[] AV180VetEp ;
      private int A111DvoNro ;
      private int A68DocNro ;
      private int A190EpiNro ;
      private long[] AV181VetEp ;
      private long A189EptNro ;
      private string AV175UsbCo ;
      private string AV173TidCo ;
      private string AV176UsbTu ;
      private string AV174TiuCo ;
      private string AV183UsuCo ;
      private string AV179IndTo ;
      private string AV186TipMo ;
      /// <summary>
      /// Ordering mode that selects how the key in AV167VetVa is built.
      /// </summary>
      private string AV168TipOr ;
      private string[] AV167VetVa ;
      private string scmdbuf ;
      private string A297UndNom ;
      /// <summary>
      /// LIKE pattern built from AV176UsbTu in executePrivate.
      /// </summary>
      private string lV176UsbTu ;
      private string A70UsbCod ;
      private string A20TidCod ;
      private string A144TiuCod ;
      private string A187EpiCod ;
      private string A188EpiInd ;
      private string A179EptCod ;
      private string A181EptTip ;
      private string A74DocCodA ;
      private string A73DocCodA ;
      private string A148UsbNom ;
      private string A166UsbTur ;
      private string Gx_msg ;
      /// <summary>
      /// Zero-filled six-character form of the current item number.
      /// </summary>
      private string AV185NroTo ;
      /// <summary>
      /// Date text returned by pgsp169 for the current row.
      /// </summary>
      private string AV182DatRe ;
      private string GXt_char1 ;
      private DateTime AV171EmpDa ;
      private DateTime AV170EmpDa ;
      private DateTime A184EpiDat ;
      private DateTime A185EpiDat ;
      private DateTime AV132DataN ;
      /// <summary>
      /// Each n flag records whether its column was NULL in the last fetched row.
      /// </summary>
      private bool n109UndCod ;
      private bool n297UndNom ;
      private bool n70UsbCod ;
      private bool n110DoeNro ;
      private bool n111DvoNro ;
      private bool n182DvoNro ;
      private bool n306LocCod ;
      private bool n145CaeCod ;
      private bool n20TidCod ;
      private bool n144TiuCod ;
      private bool n187EpiCod ;
      private bool n188EpiInd ;
      private bool n179EptCod ;
      private bool n181EptTip ;
      private bool n184EpiDat ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n68DocNro ;
      private bool n148UsbNom ;
      private bool n166UsbTur ;
      private bool n185EpiDat ;
      /// <summary>
      /// Default data store taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The aP fields receive the results in cleanup.
      /// </summary>
      private string aP0_UsbCodSele ;
      private short aP1_UndCod ;
      private short aP2_LocCodSele ;
      private string aP3_TidCodSele ;
      private DateTime aP4_EmpDatIni ;
      private DateTime aP5_EmpDatFim ;
      private int aP6_NroTombo ;
      private int aP7_DocNroSele ;
      private string aP8_UsbTurma ;
      private string aP9_TiuCod ;
      private short aP10_CaeCod ;
      private string aP11_UsuCodRetirada ;
      private string aP12_IndTodoMovimento ;
      private string aP13_TipMovimento ;
      private string aP14_TipOrdem ;
      private int aP15_QtdTombos ;
      private long[] aP16_VetEptNroSequencia ;
      private int[] aP17_VetEpiNroTombo ;
      private string[] aP18_VetValOrdem ;
      private IDataReader P007B2 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults writes for cursor 0; the P007B3 group below does the
      /// same for cursor 1.
      /// </summary>
      private short[] P007B2_A109UndCod ;
      private bool[] P007B2_n109UndCod ;
      private string[] P007B2_A297UndNom ;
      private bool[] P007B2_n297UndNom ;
      private IDataReader P007B3 ;
      private string[] P007B3_A70UsbCod ;
      private bool[] P007B3_n70UsbCod ;
      private short[] P007B3_A110DoeNro ;
      private bool[] P007B3_n110DoeNro ;
      private int[] P007B3_A111DvoNro ;
      private bool[] P007B3_n111DvoNro ;
      private short[] P007B3_A182DvoNro ;
      private bool[] P007B3_n182DvoNro ;
      private short[] P007B3_A109UndCod ;
      private bool[] P007B3_n109UndCod ;
      private short[] P007B3_A306LocCod ;
      private bool[] P007B3_n306LocCod ;
      private short[] P007B3_A145CaeCod ;
      private bool[] P007B3_n145CaeCod ;
      private string[] P007B3_A20TidCod ;
      private bool[] P007B3_n20TidCod ;
      private string[] P007B3_A144TiuCod ;
      private bool[] P007B3_n144TiuCod ;
      private string[] P007B3_A187EpiCod ;
      private bool[] P007B3_n187EpiCod ;
      private string[] P007B3_A188EpiInd ;
      private bool[] P007B3_n188EpiInd ;
      private string[] P007B3_A179EptCod ;
      private bool[] P007B3_n179EptCod ;
      private string[] P007B3_A181EptTip ;
      private bool[] P007B3_n181EptTip ;
      private DateTime[] P007B3_A184EpiDat ;
      private bool[] P007B3_n184EpiDat ;
      private long[] P007B3_A189EptNro ;
      private string[] P007B3_A74DocCodA ;
      private bool[] P007B3_n74DocCodA ;
      private string[] P007B3_A73DocCodA ;
      private bool[] P007B3_n73DocCodA ;
      private int[] P007B3_A68DocNro ;
      private bool[] P007B3_n68DocNro ;
      private string[] P007B3_A148UsbNom ;
      private bool[] P007B3_n148UsbNom ;
      private string[] P007B3_A166UsbTur ;
      private bool[] P007B3_n166UsbTur ;
      private int[] P007B3_A190EpiNro ;
      private DateTime[] P007B3_A185EpiDat ;
      private bool[] P007B3_n185EpiDat ;
   }

   /// <summary>
   /// Holds the SQL text, the parameter definitions and the column-to-buffer mapping for the two
   /// cursors used by garnorex296.
   /// </summary>
   public class garnorex296__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and returns one ForEachCursor per definition, in the
      /// index order pr_default uses: 0 for P007B2 and 1 for P007B3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
          };
      }

      /// <summary>
      /// Static, so the definitions are built once and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007B2;
            // A single Int16 parameter for the unit code.
            prmP007B2 = new Object[] {
            new ParDef("AV165UndCo",GXType.Int16,2,0)
            } ;
            Object[] prmP007B3;
            // Filters in P007B3: EpiDat must equal AV171EmpDa and be at most AV170EmpDa. A CaeCo
            // or DocNr of 0 turns its test off, and a UsuCo of '%' turns its LIKE off. TipMo 'E'
            // or 'D' selects that EptTip, while 'T' accepts any. A row is returned only when
            // AV179IndTo is 'M' and EptNro equals AV159NroTo.
            prmP007B3 = new Object[] {
            new ParDef("UndCod",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("AV171EmpDa",GXType.Date,8,0) ,
            new ParDef("AV172LocCo",GXType.Int16,4,0) ,
            new ParDef("AV169CaeCo",GXType.Int16,4,0) ,
            new ParDef("AV173TidCo",GXType.NChar,2,0) ,
            new ParDef("AV177DocNr",GXType.Int32,6,0) ,
            new ParDef("AV174TiuCo",GXType.NChar,2,0) ,
            new ParDef("AV175UsbCo",GXType.NChar,20,0) ,
            new ParDef("lV176UsbTu",GXType.NChar,20,0) ,
            new ParDef("AV179IndTo",GXType.NChar,1,0) ,
            new ParDef("AV159NroTo",GXType.Int32,6,0) ,
            new ParDef("AV183UsuCo",GXType.NChar,20,0) ,
            new ParDef("AV186TipMo",GXType.NChar,1,0) ,
            new ParDef("AV170EmpDa",GXType.Date,8,0)
            } ;
            // Both statements use NOLOCK, so they read without taking shared locks and can see
            // uncommitted rows. They also use OPTIMIZE FOR UNKNOWN, so SQL Server plans them
            // without the actual parameter values.
            def= new CursorDef[] {
                new CursorDef("P007B2", "SELECT [UndCod], [UndNom] FROM [Unidade] WITH (NOLOCK) WHERE [UndCod] = @AV165UndCo ORDER BY [UndCod]  OPTIMIZE FOR UNKNOWN",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007B2,1, GxCacheFrequency.IMMUTABLE ,true,false )
               ,new CursorDef("P007B3", "SELECT T2.[UsbCod], T1.[DoeNro], T1.[DvoNro], T2.[DvoNro], T2.[UndCod], T1.[LocCod], T1.[CaeCod], T1.[TidCod], T1.[TiuCod], T1.[EpiCod], T1.[EpiInd], T1.[EptCod], T1.[EptTip], T2.[EpiDat], T3.[EptNro], T1.[DocCodA], T1.[DocCodB], T4.[DocNro], T2.[UsbNom], T2.[UsbTur], T3.[EptNro] AS EpiNro, T2.[EpiDat] FROM ((([EmprestimoItem] T1 WITH (NOLOCK) INNER JOIN [Emprestimo] T2 WITH (NOLOCK) ON T2.[UndCod] = T1.[UndCod] AND T2.[DoeNro] = T1.[DoeNro] AND T2.[DvoNro] = T1.[DvoNro]) INNER JOIN [EmprestimoTombo] T3 WITH (NOLOCK) ON T3.[UndCod] = T1.[UndCod] AND T3.[LocCod] = T1.[LocCod] AND T3.[CaeCod] = T1.[CaeCod] AND T3.[TidCod] = T1.[TidCod] AND T3.[DocNro] = T1.[DocNro] AND T3.[TiuCod] = T1.[TiuCod] AND T3.[UsbCod] = T2.[UsbCod] AND T3.[EpiCod] = T1.[EpiCod] AND T3.[EpiInd] = T1.[EpiInd] AND T3.[EptCod] = T1.[EptCod] AND T3.[EptTip] = T1.[EptTip] AND T3.[DvoNro] = T1.[DvoNro] AND T3.[EptHorApa] = T2.[EptHorApa]) INNER JOIN [DocOrigem] T4 WITH (NOLOCK) ON T4.[DocCodA] = T1.[DocCodA] AND T4.[DocCod] = T1.[DocCodB] AND T4.[DocNro] = T1.[DocNro]) WHERE (T2.[UndCod] = @UndCod) AND (T2.[EpiDat] = @AV171EmpDa) AND (T1.[LocCod] = @AV172LocCo) AND (@AV169CaeCo = convert(int, 0) or T1.[CaeCod] = @AV169CaeCo) AND (T1.[TidCod] = @AV173TidCo) AND (@AV177DocNr = convert(int, 0) or T1.[DocNro] = @AV177DocNr) AND (T1.[TiuCod] = @AV174TiuCo) AND (T2.[UsbCod] = @AV175UsbCo) AND (T2.[UsbTur] like @lV176UsbTu) AND (( @AV179IndTo = 'M' and T3.[EptNro] = @AV159NroTo)) AND (@AV183UsuCo = '%' or T2.[UsbCod] like @AV183UsuCo) AND (@AV186TipMo = 'E' and T3.[EptTip] = 'E' or @AV186TipMo = 'D' and T3.[EptTip] = 'D' or @AV186TipMo = 'T') AND (T2.[EpiDat] <= @AV170EmpDa) ORDER BY T3.[EptNro], T2.[EpiDat]  OPTIMIZE FOR UNKNOWN",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007B3,1, GxCacheFrequency.IMMUTABLE ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the buffers initialize registered, where
      /// buf[i] is the i-th array in that cursor's group. Column numbers are 1-based and follow the
      /// SELECT list, and the second argument of getString is the field length.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: UndCod, then UndNom with its null flag; UndCod gets no null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Cursor 1 reads columns 1 to 22 of the SELECT. The two EptNro columns, 15 and 21,
               // are read without null flags into buf[28] and buf[39].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 2);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 2);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getString(10, 10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getString(13, 1);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((long[]) buf[28])[0] = rslt.getLong(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 6);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 2);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((int[]) buf[33])[0] = rslt.getInt(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 60);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  break;
         }
      }

   }
}
