/*
 * Selects rows from the database that match up to fifteen filter values and fills three
 * caller-supplied parallel arrays. For each row it stores the EpiNro, the EptNro and a text key
 * built according to the requested ordering code. A call to execute copies the ref arguments into
 * fields and runs initialize, which allocates the one-row buffers and binds them to the data store
 * provider. It then runs executePrivate, which opens cursor P007C2 from garnorex297__default,
 * walks it row by row and leaves the entry count in the count argument. For each fetched row,
 * getResults fills the buffers, and executePrivate copies them into A-prefixed fields before
 * building the entry. executeSubmit does the same work on a thread-pool thread, using a separate
 * instance with its own context.
 */
using System;
using System.Data;
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// Holds the call's arguments in AV-prefixed fields, the current row in A-prefixed fields with
   /// n-prefixed null flags, and the provider's one-element fetch buffers in P007C2_ fields; all of
   /// these are per instance, so one instance serves one run at a time.
   /// </summary>
   public class garnorex297 : GXProcedure {
      /// <summary>
      /// Used for standalone runs and by executeSubmit: it creates and loads its own context, and
      /// IsMain set to true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public garnorex297( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain set to false keeps cleanup from closing that
      /// context's connections.
      /// </summary>
      public garnorex297( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the query synchronously. The three arrays are stored by reference, so executePrivate
      /// writes straight into the caller's arrays; each must have room for as many entries as the
      /// query returns, up to 29999, or the write past the end throws. On return aP15_QtdTombos
      /// holds the number of filled entries, while the scalar arguments come back as they were
      /// passed, since executePrivate only reads them.
      /// </summary>
      public void execute( ref string aP0_UsbCodSele ,
                           ref short aP1_UndCod ,
                           ref short aP2_LocCodSele ,
                           ref string aP3_TidCodSele ,
                           ref DateTime aP4_DevDatIni ,
                           ref DateTime aP5_DevDatFim ,
                           ref int aP6_NroTombo ,
                           ref int aP7_DocNroSele ,
                           ref string aP8_UsbTurma ,
                           ref string aP9_TiuCod ,
                           ref short aP10_CaeCod ,
                           ref string aP11_UsuCodRetirada ,
                           ref string aP12_UsuCodDevolucao ,
                           ref string aP13_TipMovimento ,
                           ref string aP14_TipOrdem ,
                           ref int aP15_QtdTombos ,
                           ref string aP16_IndSelAtrasado ,
                           ref long[] aP17_VetEptNroSequencia ,
                           ref int[] aP18_VetEpiNroTombo ,
                           ref string[] aP19_VetValOrdem )
      {
         this.AV175UsbCo = aP0_UsbCodSele;
         this.AV165UndCo = aP1_UndCod;
         this.AV172LocCo = aP2_LocCodSele;
         this.AV173TidCo = aP3_TidCodSele;
         this.AV171DevDa = aP4_DevDatIni;
         this.AV170DevDa = aP5_DevDatFim;
         this.AV180NroTo = aP6_NroTombo;
         this.AV177DocNr = aP7_DocNroSele;
         this.AV176UsbTu = aP8_UsbTurma;
         this.AV174TiuCo = aP9_TiuCod;
         this.AV169CaeCo = aP10_CaeCod;
         this.AV186UsuCo = aP11_UsuCodRetirada;
         this.AV185UsuCo = aP12_UsuCodDevolucao;
         this.AV189TipMo = aP13_TipMovimento;
         this.AV168TipOr = aP14_TipOrdem;
         this.AV154QtdTo = aP15_QtdTombos;
         this.AV184IndSe = aP16_IndSelAtrasado;
         this.AV182VetEp = aP17_VetEptNroSequencia;
         this.AV181VetEp = aP18_VetEpiNroTombo;
         this.AV167VetVa = aP19_VetValOrdem;
         // initialize must run before executePrivate, because it creates pr_default and the fetch
         // buffers that the loop reads.
         initialize();
         executePrivate();
         aP0_UsbCodSele=this.AV175UsbCo;
         aP1_UndCod=this.AV165UndCo;
         aP2_LocCodSele=this.AV172LocCo;
         aP3_TidCodSele=this.AV173TidCo;
         aP4_DevDatIni=this.AV171DevDa;
         aP5_DevDatFim=this.AV170DevDa;
         aP6_NroTombo=this.AV180NroTo;
         aP7_DocNroSele=this.AV177DocNr;
         aP8_UsbTurma=this.AV176UsbTu;
         aP9_TiuCod=this.AV174TiuCo;
         aP10_CaeCod=this.AV169CaeCo;
         aP11_UsuCodRetirada=this.AV186UsuCo;
         aP12_UsuCodDevolucao=this.AV185UsuCo;
         aP13_TipMovimento=this.AV189TipMo;
         aP14_TipOrdem=this.AV168TipOr;
         aP15_QtdTombos=this.AV154QtdTo;
         aP16_IndSelAtrasado=this.AV184IndSe;
         aP17_VetEptNroSequencia=this.AV182VetEp;
         aP18_VetEpiNroTombo=this.AV181VetEp;
         aP19_VetValOrdem=this.AV167VetVa;
      }

      /// <summary>
      /// Starts the same work in the background and returns at once. A fresh instance built with
      /// the parameterless constructor receives the arguments and runs on a thread-pool thread, so
      /// it uses and closes its own context. Because the arrays are passed by reference, the
      /// caller's arrays are filled after this method has already returned.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCodSele ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_LocCodSele ,
                                 ref string aP3_TidCodSele ,
                                 ref DateTime aP4_DevDatIni ,
                                 ref DateTime aP5_DevDatFim ,
                                 ref int aP6_NroTombo ,
                                 ref int aP7_DocNroSele ,
                                 ref string aP8_UsbTurma ,
                                 ref string aP9_TiuCod ,
                                 ref short aP10_CaeCod ,
                                 ref string aP11_UsuCodRetirada ,
                                 ref string aP12_UsuCodDevolucao ,
                                 ref string aP13_TipMovimento ,
                                 ref string aP14_TipOrdem ,
                                 ref int aP15_QtdTombos ,
                                 ref string aP16_IndSelAtrasado ,
                                 ref long[] aP17_VetEptNroSequencia ,
                                 ref int[] aP18_VetEpiNroTombo ,
                                 ref string[] aP19_VetValOrdem )
      {
         garnorex297 objpabp297;
         objpabp297 = new garnorex297();
         objpabp297.AV175UsbCo = aP0_UsbCodSele;
         objpabp297.AV165UndCo = aP1_UndCod;
         objpabp297.AV172LocCo = aP2_LocCodSele;
         objpabp297.AV173TidCo = aP3_TidCodSele;
         objpabp297.AV171DevDa = aP4_DevDatIni;
         objpabp297.AV170DevDa = aP5_DevDatFim;
         objpabp297.AV180NroTo = aP6_NroTombo;
         objpabp297.AV177DocNr = aP7_DocNroSele;
         objpabp297.AV176UsbTu = aP8_UsbTurma;
         objpabp297.AV174TiuCo = aP9_TiuCod;
         objpabp297.AV169CaeCo = aP10_CaeCod;
         objpabp297.AV186UsuCo = aP11_UsuCodRetirada;
         objpabp297.AV185UsuCo = aP12_UsuCodDevolucao;
         objpabp297.AV189TipMo = aP13_TipMovimento;
         objpabp297.AV168TipOr = aP14_TipOrdem;
         objpabp297.AV154QtdTo = aP15_QtdTombos;
         objpabp297.AV184IndSe = aP16_IndSelAtrasado;
         objpabp297.AV182VetEp = aP17_VetEptNroSequencia;
         objpabp297.AV181VetEp = aP18_VetEpiNroTombo;
         objpabp297.AV167VetVa = aP19_VetValOrdem;
         objpabp297.initialize();
         // Errors from the background run go to the event log through executePrivateCatch instead
         // of back to the caller.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp297.executePrivateCatch ));
         aP0_UsbCodSele=this.AV175UsbCo;
         aP1_UndCod=this.AV165UndCo;
         aP2_LocCodSele=this.AV172LocCo;
         aP3_TidCodSele=this.AV173TidCo;
         aP4_DevDatIni=this.AV171DevDa;
         aP5_DevDatFim=this.AV170DevDa;
         aP6_NroTombo=this.AV180NroTo;
         aP7_DocNroSele=this.AV177DocNr;
         aP8_UsbTurma=this.AV176UsbTu;
         aP9_TiuCod=this.AV174TiuCo;
         aP10_CaeCod=this.AV169CaeCo;
         aP11_UsuCodRetirada=this.AV186UsuCo;
         aP12_UsuCodDevolucao=this.AV185UsuCo;
         aP13_TipMovimento=this.AV189TipMo;
         aP14_TipOrdem=this.AV168TipOr;
         aP15_QtdTombos=this.AV154QtdTo;
         aP16_IndSelAtrasado=this.AV184IndSe;
         aP17_VetEptNroSequencia=this.AV182VetEp;
         aP18_VetEpiNroTombo=this.AV181VetEp;
         aP19_VetValOrdem=this.AV167VetVa;
      }

      /// <summary>
      /// Entry point for the thread pool. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Resets the count, opens the cursor and, for each row, appends one entry to the three
      /// output arrays until the rows run out or the 29999 cap is reached; both exits close the
      /// cursor and call cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV132DataN = DateTime.MinValue;
         // The count doubles as the next free position: after the increment, entry n is written at
         // index n-1 of every output array, which keeps the three arrays aligned.
         AV154QtdTo = 0;
         // Builds the LIKE pattern for the turma filter by padding the trimmed value with percent
         // signs to 20 characters. For example, "3A" becomes "3A" plus 18 percent signs and
         // matches every UsbTur starting with "3A"; an empty value becomes 20 percent signs and
         // matches any non-null UsbTur.
         lV176UsbTu = StringUtil.PadR( StringUtil.RTrim( AV176UsbTu), 20, "%");
         /* Using cursor P007C2 */
         pr_default.execute(0, new Object[] {AV171DevDa, AV172LocCo, AV169CaeCo, AV173TidCo, AV177DocNr, AV174TiuCo, AV175UsbCo, lV176UsbTu, AV184IndSe, AV180NroTo, AV165UndCo, AV186UsuCo, AV185UsuCo, AV189TipMo, AV170DevDa});
         // Loops until the provider reports status 101 for cursor 0; readNext at the bottom of the
         // body moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each field is copied out of the one-element buffer that getResults filled for the
            // current row; the n-prefixed flags record whether that column was NULL.
            A70UsbCod = P007C2_A70UsbCod[0];
            n70UsbCod = P007C2_n70UsbCod[0];
            A110DoeNro = P007C2_A110DoeNro[0];
            n110DoeNro = P007C2_n110DoeNro[0];
            A111DvoNro = P007C2_A111DvoNro[0];
            n111DvoNro = P007C2_n111DvoNro[0];
            A182DvoNro = P007C2_A182DvoNro[0];
            n182DvoNro = P007C2_n182DvoNro[0];
            A306LocCod = P007C2_A306LocCod[0];
            n306LocCod = P007C2_n306LocCod[0];
            A145CaeCod = P007C2_A145CaeCod[0];
            n145CaeCod = P007C2_n145CaeCod[0];
            A20TidCod = P007C2_A20TidCod[0];
            n20TidCod = P007C2_n20TidCod[0];
            A144TiuCod = P007C2_A144TiuCod[0];
            n144TiuCod = P007C2_n144TiuCod[0];
            A187EpiCod = P007C2_A187EpiCod[0];
            n187EpiCod = P007C2_n187EpiCod[0];
            A183EpiDat = P007C2_A183EpiDat[0];
            n183EpiDat = P007C2_n183EpiDat[0];
            A188EpiInd = P007C2_A188EpiInd[0];
            n188EpiInd = P007C2_n188EpiInd[0];
            A179EptCod = P007C2_A179EptCod[0];
            n179EptCod = P007C2_n179EptCod[0];
            A186EpiDes = P007C2_A186EpiDes[0];
            n186EpiDes = P007C2_n186EpiDes[0];
            A181EptTip = P007C2_A181EptTip[0];
            n181EptTip = P007C2_n181EptTip[0];
            A189EptNro = P007C2_A189EptNro[0];
            A185EpiDat = P007C2_A185EpiDat[0];
            n185EpiDat = P007C2_n185EpiDat[0];
            A74DocCodA = P007C2_A74DocCodA[0];
            n74DocCodA = P007C2_n74DocCodA[0];
            A73DocCodA = P007C2_A73DocCodA[0];
            n73DocCodA = P007C2_n73DocCodA[0];
            A68DocNro = P007C2_A68DocNro[0];
            n68DocNro = P007C2_n68DocNro[0];
            A148UsbNom = P007C2_A148UsbNom[0];
            n148UsbNom = P007C2_n148UsbNom[0];
            A166UsbTur = P007C2_A166UsbTur[0];
            n166UsbTur = P007C2_n166UsbTur[0];
            A190EpiNro = P007C2_A190EpiNro[0];
            A109UndCod = P007C2_A109UndCod[0];
            n109UndCod = P007C2_n109UndCod[0];
            A184EpiDat = P007C2_A184EpiDat[0];
            n184EpiDat = P007C2_n184EpiDat[0];
            A70UsbCod = P007C2_A70UsbCod[0];
            n70UsbCod = P007C2_n70UsbCod[0];
            A179EptCod = P007C2_A179EptCod[0];
            n179EptCod = P007C2_n179EptCod[0];
            A181EptTip = P007C2_A181EptTip[0];
            n181EptTip = P007C2_n181EptTip[0];
            A144TiuCod = P007C2_A144TiuCod[0];
            n144TiuCod = P007C2_n144TiuCod[0];
            A148UsbNom = P007C2_A148UsbNom[0];
            n148UsbNom = P007C2_n148UsbNom[0];
            A166UsbTur = P007C2_A166UsbTur[0];
            n166UsbTur = P007C2_n166UsbTur[0];
            A20TidCod = P007C2_A20TidCod[0];
            n20TidCod = P007C2_n20TidCod[0];
            A74DocCodA = P007C2_A74DocCodA[0];
            n74DocCodA = P007C2_n74DocCodA[0];
            A73DocCodA = P007C2_A73DocCodA[0];
            n73DocCodA = P007C2_n73DocCodA[0];
            A306LocCod = P007C2_A306LocCod[0];
            n306LocCod = P007C2_n306LocCod[0];
            A145CaeCod = P007C2_A145CaeCod[0];
            n145CaeCod = P007C2_n145CaeCod[0];
            // The cap is checked before storing, so at most 29999 entries are written. When the
            // 30000th row arrives the count is already 29999, so a message is queued for the user,
            // and the run ends with the count left at 29999.
            if ( AV154QtdTo >= 29999 )
            {
               Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
               GX_msglist.addItem(Gx_msg);
               pr_default.close(0);
               cleanup();
               return  ;
            }
            AV154QtdTo = (int)(AV154QtdTo+1);
            AV181VetEp[AV154QtdTo-1] = A190EpiNro;
            AV182VetEp[AV154QtdTo-1] = A189EptNro;
            // The key starts empty, so an ordering code that matches none of the branches below
            // stores an empty string instead of leaving an older value in that slot.
            AV167VetVa[AV154QtdTo-1] = "";
            // Zero-pads the EpiNro to six characters. For example, 1234 is formatted right-aligned
            // as "  1234" and the spaces become zeros, giving "001234"; for non-negative values of
            // up to six digits, text order then equals numeric order.
            AV188NroTo = StringUtil.Str( (decimal)(A190EpiNro), 6, 0);
            AV188NroTo = StringUtil.StringReplace( AV188NroTo, " ", "0");
            // pgsp169 turns the row's EpiDat into text through its out argument; GXt_char1 only
            // carries that text into AV183DatRe.
            GXt_char1 = AV183DatRe;
            new pgsp169(context ).execute(  A185EpiDat, out  GXt_char1) ;
            AV183DatRe = GXt_char1;
            // Each ordering code is compared after trailing spaces are trimmed, and the
            // nine-character codes use # as filler, so the argument must include those # signs.
            // TOMBO#### keys by tombo and then date, while RETIRADA# keys by date and then tombo.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "TOMBO####") == 0 )
            {
               AV167VetVa[AV154QtdTo-1] = AV188NroTo+AV183DatRe;
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "CHAMADA##") == 0 )
               {
                  // Joins the two DocCodA values, read from DOCUMENTOTBL and DOCUMENTOACERVOTBL,
                  // with a single space between them.
                  AV167VetVa[AV154QtdTo-1] = StringUtil.Trim( A73DocCodA)+" "+StringUtil.Trim( A74DocCodA);
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "RETIRADA#") == 0 )
                  {
                     AV167VetVa[AV154QtdTo-1] = AV183DatRe+AV188NroTo;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "DOCUMENTO") == 0 )
                     {
                        // The document number is formatted to six characters without zero padding,
                        // so 42 becomes four spaces followed by 42; the zero-padded tombo and the
                        // date text follow it.
                        AV167VetVa[AV154QtdTo-1] = StringUtil.Str( A68DocNro, 6, 0)+AV188NroTo+AV183DatRe;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "USUARIO##") == 0 )
                        {
                           // Keys by user name alone, so rows of the same user keep the cursor's
                           // date and tombo order only if the caller's sort preserves it.
                           AV167VetVa[AV154QtdTo-1] = A148UsbNom;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV168TipOr), "TURMA####") == 0 )
                           {
                              // Keys by turma followed by the first 15 characters of the user
                              // name; Substring counts from 1 here.
                              AV167VetVa[AV154QtdTo-1] = A166UsbTur+StringUtil.Substring( A148UsbNom, 1, 15);
                           }
                        }
                     }
                  }
               }
            }
            // Advances the cursor; the loop condition then checks whether a row was read.
            pr_default.readNext(0);
         }
         // Normal end, reached when the cursor has no more rows.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Ends the run for both exits of executePrivate. It closes the cursors, closes the context's
      /// connections only when this instance created the context, and then calls exitApplication
      /// from the base class.
      /// </summary>
      protected void cleanup( )
      {
         this.AV175UsbCo = AV175UsbCo;
         this.AV165UndCo = AV165UndCo;
         this.AV172LocCo = AV172LocCo;
         this.AV173TidCo = AV173TidCo;
         this.AV171DevDa = AV171DevDa;
         this.AV170DevDa = AV170DevDa;
         this.AV180NroTo = AV180NroTo;
         this.AV177DocNr = AV177DocNr;
         this.AV176UsbTu = AV176UsbTu;
         this.AV174TiuCo = AV174TiuCo;
         this.AV169CaeCo = AV169CaeCo;
         this.AV186UsuCo = AV186UsuCo;
         this.AV185UsuCo = AV185UsuCo;
         this.AV189TipMo = AV189TipMo;
         this.AV168TipOr = AV168TipOr;
         this.AV154QtdTo = AV154QtdTo;
         this.AV184IndSe = AV184IndSe;
         this.AV182VetEp = AV182VetEp;
         this.AV181VetEp = AV181VetEp;
         this.AV167VetVa = AV167VetVa;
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
      /// Allocates a one-element buffer for each fetched column, resets the row fields and builds
      /// the provider that executes the cursor defined in garnorex297__default.
      /// </summary>
      public override void initialize( )
      {
         AV132DataN = DateTime.MinValue;
         scmdbuf = "";
         lV176UsbTu = "";
         P007C2_A70UsbCod = new string[] {""} ;
         P007C2_n70UsbCod = new bool[] {false} ;
         P007C2_A110DoeNro = new short[1] ;
         P007C2_n110DoeNro = new bool[] {false} ;
         P007C2_A111DvoNro = new int[1] ;
         P007C2_n111DvoNro = new bool[] {false} ;
         P007C2_A182DvoNro = new short[1] ;
         P007C2_n182DvoNro = new bool[] {false} ;
         P007C2_A306LocCod = new short[1] ;
         P007C2_n306LocCod = new bool[] {false} ;
         P007C2_A145CaeCod = new short[1] ;
         P007C2_n145CaeCod = new bool[] {false} ;
         P007C2_A20TidCod = new string[] {""} ;
         P007C2_n20TidCod = new bool[] {false} ;
         P007C2_A144TiuCod = new string[] {""} ;
         P007C2_n144TiuCod = new bool[] {false} ;
         P007C2_A187EpiCod = new string[] {""} ;
         P007C2_n187EpiCod = new bool[] {false} ;
         P007C2_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
         P007C2_n183EpiDat = new bool[] {false} ;
         P007C2_A188EpiInd = new string[] {""} ;
         P007C2_n188EpiInd = new bool[] {false} ;
         P007C2_A179EptCod = new string[] {""} ;
         P007C2_n179EptCod = new bool[] {false} ;
         P007C2_A186EpiDes = new string[] {""} ;
         P007C2_n186EpiDes = new bool[] {false} ;
         P007C2_A181EptTip = new string[] {""} ;
         P007C2_n181EptTip = new bool[] {false} ;
         P007C2_A189EptNro = new long[1] ;
         P007C2_A185EpiDat = new DateTime[] {DateTime.MinValue} ;
         P007C2_n185EpiDat = new bool[] {false} ;
         P007C2_A74DocCodA = new string[] {""} ;
         P007C2_n74DocCodA = new bool[] {false} ;
         P007C2_A73DocCodA = new string[] {""} ;
         P007C2_n73DocCodA = new bool[] {false} ;
         P007C2_A68DocNro = new int[1] ;
         P007C2_n68DocNro = new bool[] {false} ;
         P007C2_A148UsbNom = new string[] {""} ;
         P007C2_n148UsbNom = new bool[] {false} ;
         P007C2_A166UsbTur = new string[] {""} ;
         P007C2_n166UsbTur = new bool[] {false} ;
         P007C2_A190EpiNro = new int[1] ;
         P007C2_A109UndCod = new short[1] ;
         P007C2_n109UndCod = new bool[] {false} ;
         P007C2_A184EpiDat = new DateTime[] {DateTime.MinValue} ;
         P007C2_n184EpiDat = new bool[] {false} ;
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
         A183EpiDat = DateTime.MinValue;
         n183EpiDat = false;
         A188EpiInd = "";
         n188EpiInd = false;
         A179EptCod = "";
         n179EptCod = false;
         A186EpiDes = "";
         n186EpiDes = false;
         A181EptTip = "";
         n181EptTip = false;
         A189EptNro = 0;
         A185EpiDat = DateTime.MinValue;
         n185EpiDat = false;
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
         A109UndCod = 0;
         n109UndCod = false;
         A184EpiDat = DateTime.MinValue;
         n184EpiDat = false;
         Gx_msg = "";
         AV188NroTo = "";
         AV183DatRe = "";
         GXt_char1 = "";
         // The buffers must be listed in the exact order of the buf indices used by getResults.
         // There are 46 entries, each nullable column followed by its null flag, with no flag for
         // EptNro or EpiNro. Moving or dropping one entry shifts every later column into the wrong
         // buffer, which the casts in getResults then hit.
         pr_default = new DataStoreProvider(context, new garnorex297__default(),
            new Object[][] {
                new Object[] {
               P007C2_A70UsbCod, P007C2_n70UsbCod, P007C2_A110DoeNro, P007C2_n110DoeNro, P007C2_A111DvoNro, P007C2_n111DvoNro, P007C2_A182DvoNro, P007C2_n182DvoNro, P007C2_A306LocCod, P007C2_n306LocCod,
               P007C2_A145CaeCod, P007C2_n145CaeCod, P007C2_A20TidCod, P007C2_n20TidCod, P007C2_A144TiuCod, P007C2_n144TiuCod, P007C2_A187EpiCod, P007C2_n187EpiCod, P007C2_A183EpiDat, P007C2_n183EpiDat,
               P007C2_A188EpiInd, P007C2_n188EpiInd, P007C2_A179EptCod, P007C2_n179EptCod, P007C2_A186EpiDes, P007C2_n186EpiDes, P007C2_A181EptTip, P007C2_n181EptTip, P007C2_A189EptNro, P007C2_A185EpiDat,
               P007C2_n185EpiDat, P007C2_A74DocCodA, P007C2_n74DocCodA, P007C2_A73DocCodA, P007C2_n73DocCodA, P007C2_A68DocNro, P007C2_n68DocNro, P007C2_A148UsbNom, P007C2_n148UsbNom, P007C2_A166UsbTur,
               P007C2_n166UsbTur, P007C2_A190EpiNro, P007C2_A109UndCod, P007C2_n109UndCod, P007C2_A184EpiDat, P007C2_n184EpiDat
               }
            }
         );
         // Clears any error code left on the context before the run starts.
         context.Gx_err = 0;
      }

      private short AV165UndCo ;
      private short AV172LocCo ;
      private short AV169CaeCo ;
      private short A110DoeNro ;
      private short A182DvoNro ;
      private short A306LocCod ;
      private short A145CaeCod ;
      private short A109UndCod ;
      private int AV180NroTo ;
      private int AV177DocNr ;
      /// <summary>
      /// Entry count and next write position; it is returned to the caller as aP15_QtdTombos.
      /// </summary>
      private int AV154QtdTo ;
      /// <summary>
      /// Output EpiNro per row, written in place into the caller's array.
      /// </summary>
      private int[] AV181VetEp ;
      private int A111DvoNro ;
      private int A68DocNro ;
      private int A190EpiNro ;
      /// <summary>
      /// Output EptNro per row, at the same index as the matching EpiNro.
      /// </summary>
      private long[] AV182VetEp ;
      private long A189EptNro ;
      private string AV175UsbCo ;
      private string AV173TidCo ;
      private string AV176UsbTu ;
      private string AV174TiuCo ;
      private string AV186UsuCo ;
      private string AV185UsuCo ;
      private string AV189TipMo ;
      private string AV168TipOr ;
      private string AV184IndSe ;
      /// <summary>
      /// Output text key per row, built from the ordering code in AV168TipOr.
      /// </summary>
      private string[] AV167VetVa ;
      private string scmdbuf ;
      /// <summary>
      /// LIKE pattern for UsbTur, built from AV176UsbTu in executePrivate.
      /// </summary>
      private string lV176UsbTu ;
      private string A70UsbCod ;
      private string A20TidCod ;
      private string A144TiuCod ;
      private string A187EpiCod ;
      private string A188EpiInd ;
      private string A179EptCod ;
      private string A186EpiDes ;
      private string A181EptTip ;
      private string A74DocCodA ;
      private string A73DocCodA ;
      private string A148UsbNom ;
      private string A166UsbTur ;
      private string Gx_msg ;
      private string AV188NroTo ;
      private string AV183DatRe ;
      private string GXt_char1 ;
      private DateTime AV171DevDa ;
      private DateTime AV170DevDa ;
      private DateTime A183EpiDat ;
      private DateTime A185EpiDat ;
      private DateTime A184EpiDat ;
      private DateTime AV132DataN ;
      private bool n70UsbCod ;
      private bool n110DoeNro ;
      private bool n111DvoNro ;
      private bool n182DvoNro ;
      private bool n306LocCod ;
      private bool n145CaeCod ;
      private bool n20TidCod ;
      private bool n144TiuCod ;
      private bool n187EpiCod ;
      private bool n183EpiDat ;
      private bool n188EpiInd ;
      private bool n179EptCod ;
      private bool n186EpiDes ;
      private bool n181EptTip ;
      private bool n185EpiDat ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n68DocNro ;
      private bool n148UsbNom ;
      private bool n166UsbTur ;
      private bool n109UndCod ;
      private bool n184EpiDat ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCodSele ;
      private short aP1_UndCod ;
      private short aP2_LocCodSele ;
      private string aP3_TidCodSele ;
      private DateTime aP4_DevDatIni ;
      private DateTime aP5_DevDatFim ;
      private int aP6_NroTombo ;
      private int aP7_DocNroSele ;
      private string aP8_UsbTurma ;
      private string aP9_TiuCod ;
      private short aP10_CaeCod ;
      private string aP11_UsuCodRetirada ;
      private string aP12_UsuCodDevolucao ;
      private string aP13_TipMovimento ;
      private string aP14_TipOrdem ;
      private int aP15_QtdTombos ;
      private string aP16_IndSelAtrasado ;
      private long[] aP17_VetEptNroSequencia ;
      private int[] aP18_VetEpiNroTombo ;
      private string[] aP19_VetValOrdem ;
      private IDataReader P007C2;
      /// <summary>
      /// Runs cursor 0 and fills the P007C2_ buffers it was given in initialize.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers; getResults overwrites index 0 for each row, so only the current
      /// row is ever held.
      /// </summary>
      private string[] P007C2_A70UsbCod ;
      private bool[] P007C2_n70UsbCod ;
      private short[] P007C2_A110DoeNro ;
      private bool[] P007C2_n110DoeNro ;
      private int[] P007C2_A111DvoNro ;
      private bool[] P007C2_n111DvoNro ;
      private short[] P007C2_A182DvoNro ;
      private bool[] P007C2_n182DvoNro ;
      private short[] P007C2_A306LocCod ;
      private bool[] P007C2_n306LocCod ;
      private short[] P007C2_A145CaeCod ;
      private bool[] P007C2_n145CaeCod ;
      private string[] P007C2_A20TidCod ;
      private bool[] P007C2_n20TidCod ;
      private string[] P007C2_A144TiuCod ;
      private bool[] P007C2_n144TiuCod ;
      private string[] P007C2_A187EpiCod ;
      private bool[] P007C2_n187EpiCod ;
      private DateTime[] P007C2_A183EpiDat ;
      private bool[] P007C2_n183EpiDat ;
      private string[] P007C2_A188EpiInd ;
      private bool[] P007C2_n188EpiInd ;
      private string[] P007C2_A179EptCod ;
      private bool[] P007C2_n179EptCod ;
      private string[] P007C2_A186EpiDes ;
      private bool[] P007C2_n186EpiDes ;
      private string[] P007C2_A181EptTip ;
      private bool[] P007C2_n181EptTip ;
      private long[] P007C2_A189EptNro ;
      private DateTime[] P007C2_A185EpiDat ;
      private bool[] P007C2_n185EpiDat ;
      private string[] P007C2_A74DocCodA ;
      private bool[] P007C2_n74DocCodA ;
      private string[] P007C2_A73DocCodA ;
      private bool[] P007C2_n73DocCodA ;
      private int[] P007C2_A68DocNro ;
      private bool[] P007C2_n68DocNro ;
      private string[] P007C2_A148UsbNom ;
      private bool[] P007C2_n148UsbNom ;
      private string[] P007C2_A166UsbTur ;
      private bool[] P007C2_n166UsbTur ;
      private int[] P007C2_A190EpiNro ;
      private short[] P007C2_A109UndCod ;
      private bool[] P007C2_n109UndCod ;
      private DateTime[] P007C2_A184EpiDat ;
      private bool[] P007C2_n184EpiDat ;
   }

   /// <summary>
   /// Supplies the SQL and the column mapping for the single cursor that garnorex297 runs through
   /// pr_default.
   /// </summary>
   public class garnorex297__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps the single definition in a ForEachCursor, which is the cursor that index 0 refers to
      /// in the pr_default calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built by the first call to getCursors and reused by every
      /// later one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            CursorDef[] temp = {
                new CursorDef("P007C2", "SELECT T1.[UsbCod], T1.[DoeNro], T1.[DvoNro], T4.[DvoNro] AS DvoNro, T1.[LocCod], T1.[CaeCod], T1.[TidCod], T1.[TiuCod], T1.[EpiCod], T1.[EpiDat], T1.[EpiInd], T3.[EptCod], T3.[EpiDes], T3.[EptTip], T3.[EptNro], T1.[EpiDat], T6.[DocCodA], T5.[DocCodA], T5.[DocNro], T2.[UsbNom], T2.[UsbTur], T1.[EpiNro], T7.[UndCod], T1.[EpiDat] AS EpiDat FROM ((((((([EXEMPLARTBL] T1 WITH (NOLOCK) INNER JOIN [USUARIOTBL] T2 WITH (NOLOCK) ON T2.[UsbCod] = T1.[UsbCod]) INNER JOIN [EPISODIOTBL] T3 WITH (NOLOCK) ON T3.[EptNro] = T1.[EptNro]) LEFT JOIN [DEVOLUCAOEXEMPLARTBL] T4 WITH (NOLOCK) ON T4.[DoeNro] = T1.[DoeNro] AND T4.[DvoNro] = T1.[DvoNro]) LEFT JOIN [DOCUMENTOTBL] T5 WITH (NOLOCK) ON T5.[DocNro] = T1.[DocNro]) LEFT JOIN [DOCUMENTOACERVOTBL] T6 WITH (NOLOCK) ON T6.[DocCodA] = T5.[DocCodA]) LEFT JOIN [LOCALTBL] T7 WITH (NOLOCK) ON T7.[LocCod] = T4.[LocCod]) WHERE (T1.[EpiDat] >= :AV171DevDa) AND (T1.[LocCod] = :AV172LocCo or :AV172LocCo = convert(int, 0)) AND (T1.[CaeCod] = :AV169CaeCo or :AV169CaeCo = convert(int, 0)) AND (T1.[TidCod] = ( :AV173TidCo) or ( :AV173TidCo = 'Todos')) AND (T1.[DocNro] = :AV177DocNr or :AV177DocNr = convert(int, 0)) AND (T1.[TiuCod] = ( :AV174TiuCo) or ( :AV174TiuCo = '')) AND (T1.[UsbCod] = ( :AV175UsbCo) or ( :AV175UsbCo = '')) AND (T2.[UsbTur] like :lV176UsbTu) AND ((T1.[EpiInd] = 'Disponivel' and :AV184IndSe = 'DISPONIVEL') or (T1.[EpiInd] = 'Atrasado' and :AV184IndSe = 'ATRASADO') or ((T1.[EpiInd] = 'Atrasado' or T1.[EpiInd] = 'Disponivel') and :AV184IndSe = 'TODOS')) AND (T1.[EpiNro] = :AV180NroTo or :AV180NroTo = convert(int, 0)) AND (T7.[UndCod] = :AV165UndCo or :AV165UndCo = convert(int, 0)) AND (T4.[UsuCodLib] = ( :AV186UsuCo) or ( :AV186UsuCo = '')) AND (T4.[UsuCodDev] = ( :AV185UsuCo) or ( :AV185UsuCo = '')) AND (T4.[DoeTip] = ( :AV189TipMo) or ( :AV189TipMo = '')) AND (Not ( ( :AV171DevDa = convert( DATETIME, '17530101', 112 ) or :AV170DevDa = convert( DATETIME, '17530101', 112 )) and (T1.[EpiInd] <> 'Atrasado'))) AND (T1.[EpiDat] <= :AV170DevDa) ORDER BY T1.[EpiDat], T1.[EpiNro]  OPTION (FAST 50)",true, GxErrorMask.GX_NOMASK, false, this,100,0,true)
            };
            def = temp;
         }
      }

      /// <summary>
      /// Copies the current row's 24 columns into buf by 1-based ordinal, with the maximum length
      /// for each string given to getString. The ordinals follow the SELECT list, so any change to
      /// the query's columns needs the same change here and in the buffer list in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinals 10, 16 and 24 all read T1.EpiDat, and ordinals 17 and 18 read the
               // DocCodA of the collection document and of the document, which land in A74DocCodA
               // and A73DocCodA respectively.
               case 0 :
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
                  ((string[]) buf[12])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getString(12, 15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getString(13, 254);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((long[]) buf[28])[0] = rslt.getLong(15);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDateTime(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((int[]) buf[35])[0] = rslt.getInt(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 60);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 15);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((int[]) buf[41])[0] = rslt.getInt(22);
                  ((short[]) buf[42])[0] = rslt.getShort(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[44])[0] = rslt.getGXDateTime(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  break;
         }
      }

   }

}
