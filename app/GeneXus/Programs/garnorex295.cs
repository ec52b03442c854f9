/*
 * Reads rows from two nested database cursors, the outer one keyed by a unit code and the inner
 * one applying the caller's filters, and fills three caller-supplied parallel arrays. For each row
 * it stores a tombo number, a sequence number and an ordering string. Every public entry point
 * first copies its ref arguments into fields, then calls initialize to build the data store
 * provider and its fetch buffers, and then runs executePrivate, which does the reading. execute
 * and executeUdp do this work on the calling thread, while executeSubmit hands it to a separate
 * instance on a thread-pool thread. The ordering string is built from the row's columns according
 * to the order-type argument, and reading stops with a message once 29,999 rows have been stored.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// All state lives in fields: the AV fields hold arguments and results, the A fields hold the
   /// current cursor row, and the P00D62_ and P00D63_ arrays are the fetch buffers that the
   /// provider fills.
   /// </summary>
   public class garnorex295 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads its data stores, and sets IsMain to true
      /// so that cleanup closes the connections this context opened.
      /// </summary>
      public garnorex295( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Use from another program: shares the caller's context, and IsMain false stops cleanup from
      /// closing that context's connections.
      /// </summary>
      public garnorex295( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Every field is copied back to its ref argument, so the caller
      /// receives the row count and the filled arrays. The three arrays are written in place and
      /// must have at least as many elements as rows to be stored (at most 29,999), or the indexed
      /// writes in executePrivate throw IndexOutOfRangeException. The incoming count is ignored,
      /// since executePrivate resets it to 0.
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
                           ref DateTime aP12_DatDevPrevIni ,
                           ref DateTime aP13_DatDevPrevFim ,
                           ref string aP14_TipMovimento ,
                           ref string aP15_TipOrdem ,
                           ref int aP16_QtdTombos ,
                           ref long[] aP17_VetEptNroSequencia ,
                           ref int[] aP18_VetEpiNroTombo ,
                           ref string[] aP19_VetValOrdem )
      {
         this.AV25UsbCodSele = aP0_UsbCodSele;
         this.AV24UndCod = aP1_UndCod;
         this.AV18LocCodSele = aP2_LocCodSele;
         this.AV21TidCodSele = aP3_TidCodSele;
         this.AV16EmpDatIni = aP4_EmpDatIni;
         this.AV15EmpDatFim = aP5_EmpDatFim;
         this.AV19NroTombo = aP6_NroTombo;
         this.AV14DocNroSele = aP7_DocNroSele;
         this.AV26UsbTurma = aP8_UsbTurma;
         this.AV23TiuCod = aP9_TiuCod;
         this.AV11CaeCod = aP10_CaeCod;
         this.AV32UsuCodRetirada = aP11_UsuCodRetirada;
         this.AV31DatDevPrevIni = aP12_DatDevPrevIni;
         this.AV30DatDevPrevFim = aP13_DatDevPrevFim;
         this.AV34TipMovimento = aP14_TipMovimento;
         this.AV22TipOrdem = aP15_TipOrdem;
         this.AV20QtdTombos = aP16_QtdTombos;
         this.AV28VetEptNroSequencia = aP17_VetEptNroSequencia;
         this.AV27VetEpiNroTombo = aP18_VetEpiNroTombo;
         this.AV29VetValOrdem = aP19_VetValOrdem;
         // initialize must run after the copy-in and before executePrivate: it creates pr_default,
         // which executePrivate reads through, and it resets only working fields, not the
         // arguments just stored.
         initialize();
         executePrivate();
         aP0_UsbCodSele=this.AV25UsbCodSele;
         aP1_UndCod=this.AV24UndCod;
         aP2_LocCodSele=this.AV18LocCodSele;
         aP3_TidCodSele=this.AV21TidCodSele;
         aP4_EmpDatIni=this.AV16EmpDatIni;
         aP5_EmpDatFim=this.AV15EmpDatFim;
         aP6_NroTombo=this.AV19NroTombo;
         aP7_DocNroSele=this.AV14DocNroSele;
         aP8_UsbTurma=this.AV26UsbTurma;
         aP9_TiuCod=this.AV23TiuCod;
         aP10_CaeCod=this.AV11CaeCod;
         aP11_UsuCodRetirada=this.AV32UsuCodRetirada;
         aP12_DatDevPrevIni=this.AV31DatDevPrevIni;
         aP13_DatDevPrevFim=this.AV30DatDevPrevFim;
         aP14_TipMovimento=this.AV34TipMovimento;
         aP15_TipOrdem=this.AV22TipOrdem;
         aP16_QtdTombos=this.AV20QtdTombos;
         aP17_VetEptNroSequencia=this.AV28VetEptNroSequencia;
         aP18_VetEpiNroTombo=this.AV27VetEpiNroTombo;
         aP19_VetValOrdem=this.AV29VetValOrdem;
      }

      /// <summary>
      /// Works like execute but takes no ordering-array argument: it allocates that array itself
      /// and returns it, along with the usual ref results.
      /// </summary>
      public string[] executeUdp( ref string aP0_UsbCodSele ,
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
                                  ref DateTime aP12_DatDevPrevIni ,
                                  ref DateTime aP13_DatDevPrevFim ,
                                  ref string aP14_TipMovimento ,
                                  ref string aP15_TipOrdem ,
                                  ref int aP16_QtdTombos ,
                                  ref long[] aP17_VetEptNroSequencia ,
                                  ref int[] aP18_VetEpiNroTombo )
      {
         this.AV25UsbCodSele = aP0_UsbCodSele;
         this.AV24UndCod = aP1_UndCod;
         this.AV18LocCodSele = aP2_LocCodSele;
         this.AV21TidCodSele = aP3_TidCodSele;
         this.AV16EmpDatIni = aP4_EmpDatIni;
         this.AV15EmpDatFim = aP5_EmpDatFim;
         this.AV19NroTombo = aP6_NroTombo;
         this.AV14DocNroSele = aP7_DocNroSele;
         this.AV26UsbTurma = aP8_UsbTurma;
         this.AV23TiuCod = aP9_TiuCod;
         this.AV11CaeCod = aP10_CaeCod;
         this.AV32UsuCodRetirada = aP11_UsuCodRetirada;
         this.AV31DatDevPrevIni = aP12_DatDevPrevIni;
         this.AV30DatDevPrevFim = aP13_DatDevPrevFim;
         this.AV34TipMovimento = aP14_TipMovimento;
         this.AV22TipOrdem = aP15_TipOrdem;
         this.AV20QtdTombos = aP16_QtdTombos;
         this.AV28VetEptNroSequencia = aP17_VetEptNroSequencia;
         this.AV27VetEpiNroTombo = aP18_VetEpiNroTombo;
         // Sized from the tombo array, so both arrays have the same length; for example, a
         // 500-element tombo array gives 500 ordering slots.
         this.AV29VetValOrdem = new string[aP18_VetEpiNroTombo.Length];
         initialize();
         executePrivate();
         aP0_UsbCodSele=this.AV25UsbCodSele;
         aP1_UndCod=this.AV24UndCod;
         aP2_LocCodSele=this.AV18LocCodSele;
         aP3_TidCodSele=this.AV21TidCodSele;
         aP4_EmpDatIni=this.AV16EmpDatIni;
         aP5_EmpDatFim=this.AV15EmpDatFim;
         aP6_NroTombo=this.AV19NroTombo;
         aP7_DocNroSele=this.AV14DocNroSele;
         aP8_UsbTurma=this.AV26UsbTurma;
         aP9_TiuCod=this.AV23TiuCod;
         aP10_CaeCod=this.AV11CaeCod;
         aP11_UsuCodRetirada=this.AV32UsuCodRetirada;
         aP12_DatDevPrevIni=this.AV31DatDevPrevIni;
         aP13_DatDevPrevFim=this.AV30DatDevPrevFim;
         aP14_TipMovimento=this.AV34TipMovimento;
         aP15_TipOrdem=this.AV22TipOrdem;
         aP16_QtdTombos=this.AV20QtdTombos;
         aP17_VetEptNroSequencia=this.AV28VetEptNroSequencia;
         aP18_VetEpiNroTombo=this.AV27VetEpiNroTombo;
         aP19_VetValOrdem=this.AV29VetValOrdem;
         return AV29VetValOrdem ;
      }

      /// <summary>
      /// Asynchronous entry point: a new instance, with its own context from the parameterless
      /// constructor, receives the arguments and is queued on the thread pool. This method returns
      /// without waiting for that run to finish.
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
                                 ref DateTime aP12_DatDevPrevIni ,
                                 ref DateTime aP13_DatDevPrevFim ,
                                 ref string aP14_TipMovimento ,
                                 ref string aP15_TipOrdem ,
                                 ref int aP16_QtdTombos ,
                                 ref long[] aP17_VetEptNroSequencia ,
                                 ref int[] aP18_VetEpiNroTombo ,
                                 ref string[] aP19_VetValOrdem )
      {
         garnorex295 objpabp295;
         objpabp295 = new garnorex295();
         objpabp295.AV25UsbCodSele = aP0_UsbCodSele;
         objpabp295.AV24UndCod = aP1_UndCod;
         objpabp295.AV18LocCodSele = aP2_LocCodSele;
         objpabp295.AV21TidCodSele = aP3_TidCodSele;
         objpabp295.AV16EmpDatIni = aP4_EmpDatIni;
         objpabp295.AV15EmpDatFim = aP5_EmpDatFim;
         objpabp295.AV19NroTombo = aP6_NroTombo;
         objpabp295.AV14DocNroSele = aP7_DocNroSele;
         objpabp295.AV26UsbTurma = aP8_UsbTurma;
         objpabp295.AV23TiuCod = aP9_TiuCod;
         objpabp295.AV11CaeCod = aP10_CaeCod;
         objpabp295.AV32UsuCodRetirada = aP11_UsuCodRetirada;
         objpabp295.AV31DatDevPrevIni = aP12_DatDevPrevIni;
         objpabp295.AV30DatDevPrevFim = aP13_DatDevPrevFim;
         objpabp295.AV34TipMovimento = aP14_TipMovimento;
         objpabp295.AV22TipOrdem = aP15_TipOrdem;
         objpabp295.AV20QtdTombos = aP16_QtdTombos;
         // Arrays are assigned by reference, so the queued instance writes into the caller's own
         // arrays, possibly after this method has returned.
         objpabp295.AV28VetEptNroSequencia = aP17_VetEptNroSequencia;
         objpabp295.AV27VetEpiNroTombo = aP18_VetEpiNroTombo;
         objpabp295.AV29VetValOrdem = aP19_VetValOrdem;
         // initialize runs here on the calling thread, so the provider already exists when the
         // queued callback starts executePrivate.
         objpabp295.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp295.executePrivateCatch ));
         aP0_UsbCodSele=this.AV25UsbCodSele;
         aP1_UndCod=this.AV24UndCod;
         aP2_LocCodSele=this.AV18LocCodSele;
         aP3_TidCodSele=this.AV21TidCodSele;
         aP4_EmpDatIni=this.AV16EmpDatIni;
         aP5_EmpDatFim=this.AV15EmpDatFim;
         aP6_NroTombo=this.AV19NroTombo;
         aP7_DocNroSele=this.AV14DocNroSele;
         aP8_UsbTurma=this.AV26UsbTurma;
         aP9_TiuCod=this.AV23TiuCod;
         aP10_CaeCod=this.AV11CaeCod;
         aP11_UsuCodRetirada=this.AV32UsuCodRetirada;
         aP12_DatDevPrevIni=this.AV31DatDevPrevIni;
         aP13_DatDevPrevFim=this.AV30DatDevPrevFim;
         aP14_TipMovimento=this.AV34TipMovimento;
         aP15_TipOrdem=this.AV22TipOrdem;
         aP16_QtdTombos=this.AV20QtdTombos;
         aP17_VetEptNroSequencia=this.AV28VetEptNroSequencia;
         aP18_VetEpiNroTombo=this.AV27VetEpiNroTombo;
         aP19_VetValOrdem=this.AV29VetValOrdem;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. The exception is written to the event log
      /// and not rethrown, since an exception left unhandled on a pool thread would end the
      /// whole process.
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
         AV12DataNula = DateTime.MinValue;
         // The counter starts at 0 whatever the caller passed. It is both the number of rows
         // stored and, minus one, the index of the latest row.
         AV20QtdTombos = 0;
         /* Using cursor P00D62 */
         pr_default.execute(0, new Object[] {AV24UndCod});
         // Each cursor loop runs until getStatus returns 101; the readNext call at the end of the
         // loop body moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A922UndCod = P00D62_A922UndCod[0];
            A926UndNomSigl = P00D62_A926UndNomSigl[0];
            // Right-pads the trimmed class text with '%' characters to 20 characters. For example,
            // "A1" becomes "A1" followed by 18 '%' characters, and that value is what the inner
            // cursor receives.
            lV26UsbTurma = StringUtil.PadR( StringUtil.RTrim( AV26UsbTurma), 20, "%");
            /* Using cursor P00D63 */
            pr_default.execute(1, new Object[] {A922UndCod, AV18LocCodSele, AV11CaeCod, AV21TidCodSele, AV14DocNroSele, AV23TiuCod, AV25UsbCodSele, lV26UsbTurma, AV16EmpDatIni, AV15EmpDatFim, AV31DatDevPrevIni, AV30DatDevPrevFim, AV19NroTombo, AV32UsuCodRetirada, AV34TipMovimento});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Each buffer holds one element, so [0] is the current row's value for that column.
               A787UsbCod = P00D63_A787UsbCod[0];
               A281DoeNroSequ = P00D63_A281DoeNroSequ[0];
               A317DvoNroVolu = P00D63_A317DvoNroVolu[0];
               A316DvoNroTomo = P00D63_A316DvoNroTomo[0];
               A509LocCod = P00D63_A509LocCod[0];
               A79CaeCod = P00D63_A79CaeCod[0];
               A863TidCod = P00D63_A863TidCod[0];
               A883TiuCod = P00D63_A883TiuCod[0];
               A353EpiCodBibU = P00D63_A353EpiCodBibU[0];
               A355EpiDatDevP = P00D63_A355EpiDatDevP[0];
               A361EptCodUsua = P00D63_A361EptCodUsua[0];
               A365EptTipEmpr = P00D63_A365EptTipEmpr[0];
               A354EpiDatDevE = P00D63_A354EpiDatDevE[0];
               A364EptNroSequ = P00D63_A364EptNroSequ[0];
               A356EpiDatReti = P00D63_A356EpiDatReti[0];
               A235DocCodAuto = P00D63_A235DocCodAuto[0];
               A234DocCodAssu = P00D63_A234DocCodAssu[0];
               A258DocNro = P00D63_A258DocNro[0];
               A948UsbNomSemA = P00D63_A948UsbNomSemA[0];
               A960UsbTurma = P00D63_A960UsbTurma[0];
               A359EpiNroTomb = P00D63_A359EpiNroTomb[0];
               A358EpiIndDevo = P00D63_A358EpiIndDevo[0];
               A787UsbCod = P00D63_A787UsbCod[0];
               A361EptCodUsua = P00D63_A361EptCodUsua[0];
               A365EptTipEmpr = P00D63_A365EptTipEmpr[0];
               A883TiuCod = P00D63_A883TiuCod[0];
               A948UsbNomSemA = P00D63_A948UsbNomSemA[0];
               A960UsbTurma = P00D63_A960UsbTurma[0];
               A863TidCod = P00D63_A863TidCod[0];
               A235DocCodAuto = P00D63_A235DocCodAuto[0];
               A234DocCodAssu = P00D63_A234DocCodAssu[0];
               A509LocCod = P00D63_A509LocCod[0];
               A79CaeCod = P00D63_A79CaeCod[0];
               // Checked before the increment. Once 29,999 rows are stored, the next row read
               // triggers the stop and the message; if exactly 29,999 rows match, the loops end
               // normally and no message is added.
               if ( AV20QtdTombos >= 29999 )
               {
                  Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
                  GX_msglist.addItem(Gx_msg);
                  // The inner cursor is closed before cleanup, and the method returns without
                  // storing the row in hand.
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               // For the first row the count becomes 1, so the writes go to index 0. One index per
               // row keeps the three arrays aligned.
               AV20QtdTombos = (int)(AV20QtdTombos+1);
               AV27VetEpiNroTombo[AV20QtdTombos-1] = A359EpiNroTomb;
               AV28VetEptNroSequencia[AV20QtdTombos-1] = A364EptNroSequ;
               // Cleared first, so an order code not handled below leaves an empty string instead
               // of whatever the caller's array held at that index.
               AV29VetValOrdem[AV20QtdTombos-1] = "";
               // Str right-aligns the tombo in 6 characters, and replacing the spaces with zeros
               // pads it. For example, 1234 gives "  1234", then "001234". For values of up to six
               // digits this fixed width makes the strings compare in numeric order as text.
               AV33NroTomboChr = StringUtil.Str( (decimal)(A359EpiNroTomb), 6, 0);
               AV33NroTomboChr = StringUtil.StringReplace( AV33NroTomboChr, " ", "0");
               // pgsp169 writes the text form of A356EpiDatReti into AV13DatRetirChr, which three
               // of the keys below use.
               new pgsp169(context ).execute(  A356EpiDatReti, out  AV13DatRetirChr) ;
               // The order codes are nine-character literals padded with '#'. Each code joins its
               // parts in a different order; TOMBO#### puts the padded tombo before the date text,
               // and RETIRADA# reverses that.
               if ( StringUtil.StrCmp(AV22TipOrdem, "TOMBO####") == 0 )
               {
                  AV29VetValOrdem[AV20QtdTombos-1] = AV33NroTomboChr+AV13DatRetirChr;
               }
               else if ( StringUtil.StrCmp(AV22TipOrdem, "CHAMADA##") == 0 )
               {
                  // Both parts are trimmed and joined by one space; for example, "ABC " and " X1"
                  // give "ABC X1".
                  AV29VetValOrdem[AV20QtdTombos-1] = StringUtil.Trim( A234DocCodAssu)+" "+StringUtil.Trim( A235DocCodAuto);
               }
               else if ( StringUtil.StrCmp(AV22TipOrdem, "RETIRADA#") == 0 )
               {
                  AV29VetValOrdem[AV20QtdTombos-1] = AV13DatRetirChr+AV33NroTomboChr;
               }
               else if ( StringUtil.StrCmp(AV22TipOrdem, "DOCUMENTO") == 0 )
               {
                  // Unlike the tombo, the document number keeps Str's leading spaces. For example,
                  // document 42 with tombo 1234 gives "    42001234" followed by the date text.
                  AV29VetValOrdem[AV20QtdTombos-1] = StringUtil.Str( (decimal)(A258DocNro), 6, 0)+AV33NroTomboChr+AV13DatRetirChr;
               }
               else if ( StringUtil.StrCmp(AV22TipOrdem, "USUARIO##") == 0 )
               {
                  AV29VetValOrdem[AV20QtdTombos-1] = A948UsbNomSemA;
               }
               else if ( StringUtil.StrCmp(AV22TipOrdem, "TURMA####") == 0 )
               {
                  // Substring starts at position 1 and takes 15 characters, so only the first 15
                  // characters of A948UsbNomSemA follow the class text.
                  AV29VetValOrdem[AV20QtdTombos-1] = A960UsbTurma+StringUtil.Substring( A948UsbNomSemA, 1, 15);
               }
               pr_default.readNext(1);
            }
            // The inner cursor is closed for each outer row so that it can be opened again with
            // the next unit code.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Reached only when both loops end normally; the 29,999-row stop calls cleanup on its own
         // path.
         cleanup();
      }

      /// <summary>
      /// Shared end of a run: closes cursors, closes connections only for the instance that owns
      /// its context, and then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes connections, because a
         // shared context belongs to the calling program.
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
      /// Resets working fields, allocates one-element fetch buffers and builds pr_default over
      /// them. Every entry point calls it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV12DataNula = DateTime.MinValue;
         scmdbuf = "";
         // Each buffer holds a single element because the provider delivers one row at a time into
         // element [0].
         P00D62_A922UndCod = new short[1] ;
         P00D62_A926UndNomSigl = new string[] {""} ;
         A926UndNomSigl = "";
         lV26UsbTurma = "";
         P00D63_A787UsbCod = new string[] {""} ;
         P00D63_A281DoeNroSequ = new short[1] ;
         P00D63_A317DvoNroVolu = new int[1] ;
         P00D63_A316DvoNroTomo = new short[1] ;
         P00D63_A922UndCod = new short[1] ;
         P00D63_A509LocCod = new short[1] ;
         P00D63_A79CaeCod = new short[1] ;
         P00D63_A863TidCod = new string[] {""} ;
         P00D63_A883TiuCod = new string[] {""} ;
         P00D63_A353EpiCodBibU = new string[] {""} ;
         P00D63_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P00D63_A361EptCodUsua = new string[] {""} ;
         P00D63_A365EptTipEmpr = new string[] {""} ;
         P00D63_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P00D63_A364EptNroSequ = new long[1] ;
         P00D63_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P00D63_A235DocCodAuto = new string[] {""} ;
         P00D63_A234DocCodAssu = new string[] {""} ;
         P00D63_A258DocNro = new int[1] ;
         P00D63_A948UsbNomSemA = new string[] {""} ;
         P00D63_A960UsbTurma = new string[] {""} ;
         P00D63_A359EpiNroTomb = new int[1] ;
         P00D63_A358EpiIndDevo = new string[] {""} ;
         A787UsbCod = "";
         A863TidCod = "";
         A883TiuCod = "";
         A353EpiCodBibU = "";
         A355EpiDatDevP = DateTime.MinValue;
         A361EptCodUsua = "";
         A365EptTipEmpr = "";
         A354EpiDatDevE = DateTime.MinValue;
         A356EpiDatReti = DateTime.MinValue;
         A235DocCodAuto = "";
         A234DocCodAssu = "";
         A948UsbNomSemA = "";
         A960UsbTurma = "";
         A358EpiIndDevo = "";
         Gx_msg = "";
         AV33NroTomboChr = "";
         AV13DatRetirChr = "";
         GXt_char1 = "";
         // The buffer groups are positional. Group 0 serves cursor P00D62 and group 1 serves
         // P00D63, matching the numbers passed to pr_default.execute. Within a group, the buffers
         // must stay in the column order of the matching cursor in garnorex295__default, or values
         // land in the wrong fields.
         pr_default = new DataStoreProvider(context, new garnorex295__default(),
            new Object[][] {
                new Object[] {
               P00D62_A922UndCod, P00D62_A926UndNomSigl
               }
               , new Object[] {
               P00D63_A787UsbCod, P00D63_A281DoeNroSequ, P00D63_A317DvoNroVolu, P00D63_A316DvoNroTomo, P00D63_A922UndCod, P00D63_A509LocCod, P00D63_A79CaeCod, P00D63_A863TidCod, P00D63_A883TiuCod, P00D63_A353EpiCodBibU,
               P00D63_A355EpiDatDevP, P00D63_A361EptCodUsua, P00D63_A365EptTipEmpr, P00D63_A354EpiDatDevE, P00D63_A364EptNroSequ, P00D63_A356EpiDatReti, P00D63_A235DocCodAuto, P00D63_A234DocCodAssu, P00D63_A258DocNro, P00D63_A948UsbNomSemA,
               P00D63_A960UsbTurma, P00D63_A359EpiNroTomb, P00D63_A358EpiIndDevo
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV24UndCod is the only parameter of the outer cursor; the other AV filter fields are bound
      /// to the inner cursor.
      /// </summary>
      private short AV24UndCod ;
      private short AV18LocCodSele ;
      private short AV11CaeCod ;
      /// <summary>
      /// A fields are copies of the current row's columns, refreshed from the fetch buffers on
      /// every iteration.
      /// </summary>
      private short A922UndCod ;
      private short A281DoeNroSequ ;
      private short A316DvoNroTomo ;
      private short A509LocCod ;
      private short A79CaeCod ;
      private int AV19NroTombo ;
      private int AV14DocNroSele ;
      /// <summary>
      /// Number of rows stored so far; it is written back to the caller's count argument.
      /// </summary>
      private int AV20QtdTombos ;
      /// <summary>
      /// The caller's result arrays, filled in parallel at index count minus one.
      /// </summary>
      private int[] AV27VetEpiNroTombo ;
      private int A317DvoNroVolu ;
      private int A258DocNro ;
      private int A359EpiNroTomb ;
      private long[] AV28VetEptNroSequencia ;
      private long A364EptNroSequ ;
      private string AV25UsbCodSele ;
      private string AV21TidCodSele ;
      private string AV26UsbTurma ;
      private string AV23TiuCod ;
      private string AV32UsuCodRetirada ;
      private string AV34TipMovimento ;
      private string AV22TipOrdem ;
      private string[] AV29VetValOrdem ;
      private string scmdbuf ;
      private string A926UndNomSigl ;
      /// <summary>
      /// Class text padded with '%' to 20 characters; recomputed for each outer row and passed to
      /// the inner cursor.
      /// </summary>
      private string lV26UsbTurma ;
      private string A787UsbCod ;
      private string A863TidCod ;
      private string A883TiuCod ;
      private string A353EpiCodBibU ;
      private string A361EptCodUsua ;
      private string A365EptTipEmpr ;
      private string A235DocCodAuto ;
      private string A234DocCodAssu ;
      private string A948UsbNomSemA ;
      private string A960UsbTurma ;
      private string A358EpiIndDevo ;
      private string Gx_msg ;
      /// <summary>
      /// Tombo number as six zero-padded characters, reused by the TOMBO####, RETIRADA# and
      /// DOCUMENTO keys.
      /// </summary>
      private string AV33NroTomboChr ;
      private string AV13DatRetirChr ;
      private string GXt_char1 ;
      private DateTime AV16EmpDatIni ;
      private DateTime AV15EmpDatFim ;
      private DateTime AV31DatDevPrevIni ;
      private DateTime AV30DatDevPrevFim ;
      private DateTime A355EpiDatDevP ;
      private DateTime A354EpiDatDevE ;
      private DateTime A356EpiDatReti ;
      private DateTime AV12DataNula ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// In any method that declares a parameter with the same name as one of these fields, that
      /// parameter hides the field.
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
      private DateTime aP12_DatDevPrevIni ;
      private DateTime aP13_DatDevPrevFim ;
      private string aP14_TipMovimento ;
      private string aP15_TipOrdem ;
      private int aP16_QtdTombos ;
      private long[] aP17_VetEptNroSequencia ;
      private int[] aP18_VetEpiNroTombo ;
      private string[] aP19_VetValOrdem ;
      /// <summary>
      /// Created in initialize; cursor 0 is P00D62 and cursor 1 is P00D63.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor P00D62 (group 0).
      /// </summary>
      private short[] P00D62_A922UndCod ;
      private string[] P00D62_A926UndNomSigl ;
      /// <summary>
      /// Fetch buffers for cursor P00D63 (group 1), in the column order listed in initialize.
      /// </summary>
      private string[] P00D63_A787UsbCod ;
      private short[] P00D63_A281DoeNroSequ ;
      private int[] P00D63_A317DvoNroVolu ;
      private short[] P00D63_A316DvoNroTomo ;
      private short[] P00D63_A922UndCod ;
      private short[] P00D63_A509LocCod ;
      private short[] P00D63_A79CaeCod ;
      private string[] P00D63_A863TidCod ;
      private string[] P00D63_A883TiuCod ;
      private string[] P00D63_A353EpiCodBibU ;
      private DateTime[] P00D63_A355EpiDatDevP ;
      private string[] P00D63_A361EptCodUsua ;
      private string[] P00D63_A365EptTipEmpr ;
      private DateTime[] P00D63_A354EpiDatDevE ;
      private long[] P00D63_A364EptNroSequ ;
      private DateTime[] P00D63_A356EpiDatReti ;
      private string[] P00D63_A235DocCodAuto ;
      private string[] P00D63_A234DocCodAssu ;
      private int[] P00D63_A258DocNro ;
      private string[] P00D63_A948UsbNomSemA ;
      private string[] P00D63_A960UsbTurma ;
      private int[] P00D63_A359EpiNroTomb ;
      private string[] P00D63_A358EpiIndDevo ;
   }

}
