/*
 * Fills three caller-supplied parallel arrays with one entry per row read from a two-level cursor
 * walk. The entries are A359EpiNroTomb, A364EptNroSequ and a text key whose layout depends on
 * AV13TipOrdem. executePrivate opens cursor 0 with AV11UndCod; for each row it returns, it opens
 * cursor 1 with that row's unit code plus the caller's filters. Each execute variant copies its
 * ref arguments into fields, calls initialize to build the fetch buffers and data-store provider,
 * runs the walk, and copies the fields back. Collection stops with a message once 29,999 entries
 * are stored.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
    /// <summary>
    /// AV-prefixed fields hold the call's arguments and results, A-prefixed fields hold the current
    /// cursor row, and P00D82_/P00D83_ arrays are the one-row buffers each fetch writes into.
    /// </summary>
    public class garnorex296: GXProcedure {

      /// <summary>
      /// Standalone entry: creates and owns its own context, so IsMain is true and cleanup will
      /// close the connections.
      /// </summary>
      public garnorex296( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public garnorex296(IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

        public void release( )
        {
        }

        /// <summary>
        /// Runs the procedure synchronously. The three arrays are filled in place and must each
        /// have at least as many slots as rows stored, up to 29,999; aP15_QtdTombos comes back as
        /// the number of entries written.
        /// </summary>
        public void execute( ref String aP0_UsbCodSele ,
                             ref short aP1_UndCod ,
                             ref short aP2_LocCodSele ,
                             ref String aP3_TidCodSele ,
                             ref DateTime aP4_EmpDatIni ,
                             ref DateTime aP5_EmpDatFim ,
                             ref int aP6_NroTombo ,
                             ref int aP7_DocNroSele ,
                             ref String aP8_UsbTurma ,
                             ref String aP9_TiuCod ,
                             ref short aP10_CaeCod ,
                             ref String aP11_UsuCodRetirada ,
                             ref String aP12_IndTodoMovimento ,
                             ref String aP13_TipMovimento ,
                             ref String aP14_TipOrdem ,
                             ref int aP15_QtdTombos ,
                             ref long[] aP16_VetEptNroSequencia ,
                             ref int[] aP17_VetEpiNroTombo ,
                             ref String[] aP18_VetValOrdem )
        {
           this.AV20UsbCodSele = aP0_UsbCodSele;
           this.AV11UndCod = aP1_UndCod;
           this.AV17LocCodSele = aP2_LocCodSele;
           this.AV18TidCodSele = aP3_TidCodSele;
           this.AV16EmpDatIni = aP4_EmpDatIni;
           this.AV15EmpDatFim = aP5_EmpDatFim;
           this.AV10NroTombo = aP6_NroTombo;
           this.AV22DocNroSele = aP7_DocNroSele;
           this.AV21UsbTurma = aP8_UsbTurma;
           this.AV19TiuCod = aP9_TiuCod;
           this.AV14CaeCod = aP10_CaeCod;
           this.AV27UsuCodRetirada = aP11_UsuCodRetirada;
           this.AV23IndTodoMovimento = aP12_IndTodoMovimento;
           this.AV30TipMovimento = aP13_TipMovimento;
           this.AV13TipOrdem = aP14_TipOrdem;
           this.AV9QtdTombos = aP15_QtdTombos;
           this.AV25VetEptNroSequencia = aP16_VetEptNroSequencia;
           this.AV24VetEpiNroTombo = aP17_VetEpiNroTombo;
           this.AV12VetValOrdem = aP18_VetValOrdem;
           // initialize must run before executePrivate because it creates pr_default and the fetch
           // buffers the loops read from.
           initialize();
         executePrivate();
         aP0_UsbCodSele=this.AV20UsbCodSele;
         aP1_UndCod=this.AV11UndCod;
         aP2_LocCodSele=this.AV17LocCodSele;
         aP3_TidCodSele=this.AV18TidCodSele;
         aP4_EmpDatIni=this.AV16EmpDatIni;
         aP5_EmpDatFim=this.AV15EmpDatFim;
         aP6_NroTombo=this.AV10NroTombo;
         aP7_DocNroSele=this.AV22DocNroSele;
         aP8_UsbTurma=this.AV21UsbTurma;
         aP9_TiuCod=this.AV19TiuCod;
         aP10_CaeCod=this.AV14CaeCod;
         aP11_UsuCodRetirada=this.AV27UsuCodRetirada;
         aP12_IndTodoMovimento=this.AV23IndTodoMovimento;
         aP13_TipMovimento=this.AV30TipMovimento;
         aP14_TipOrdem=this.AV13TipOrdem;
         aP15_QtdTombos=this.AV9QtdTombos;
         aP16_VetEptNroSequencia=this.AV25VetEptNroSequencia;
         aP17_VetEpiNroTombo=this.AV24VetEpiNroTombo;
         aP18_VetValOrdem=this.AV12VetValOrdem;
      }

      /// <summary>
      /// Same as execute, but the key array is created here and returned instead of being passed
      /// in.
      /// </summary>
      public String[] executeUdp( ref String aP0_UsbCodSele ,
                                  ref short aP1_UndCod ,
                                  ref short aP2_LocCodSele ,
                                  ref String aP3_TidCodSele ,
                                  ref DateTime aP4_EmpDatIni ,
                                  ref DateTime aP5_EmpDatFim ,
                                  ref int aP6_NroTombo ,
                                  ref int aP7_DocNroSele ,
                                  ref String aP8_UsbTurma ,
                                  ref String aP9_TiuCod ,
                                  ref short aP10_CaeCod ,
                                  ref String aP11_UsuCodRetirada ,
                                  ref String aP12_IndTodoMovimento ,
                                  ref String aP13_TipMovimento ,
                                  ref String aP14_TipOrdem ,
                                  ref int aP15_QtdTombos ,
                                  ref long[] aP16_VetEptNroSequencia ,
                                  ref int[] aP17_VetEpiNroTombo )
      {
         this.AV20UsbCodSele = aP0_UsbCodSele;
         this.AV11UndCod = aP1_UndCod;
         this.AV17LocCodSele = aP2_LocCodSele;
         this.AV18TidCodSele = aP3_TidCodSele;
         this.AV16EmpDatIni = aP4_EmpDatIni;
         this.AV15EmpDatFim = aP5_EmpDatFim;
         this.AV10NroTombo = aP6_NroTombo;
         this.AV22DocNroSele = aP7_DocNroSele;
         this.AV21UsbTurma = aP8_UsbTurma;
         this.AV19TiuCod = aP9_TiuCod;
         this.AV14CaeCod = aP10_CaeCod;
         this.AV27UsuCodRetirada = aP11_UsuCodRetirada;
         this.AV23IndTodoMovimento = aP12_IndTodoMovimento;
         this.AV30TipMovimento = aP13_TipMovimento;
         this.AV13TipOrdem = aP14_TipOrdem;
         this.AV9QtdTombos = aP15_QtdTombos;
         this.AV25VetEptNroSequencia = aP16_VetEptNroSequencia;
         this.AV24VetEpiNroTombo = aP17_VetEpiNroTombo;
         // The key array gets the item array's length, e.g. 500 slots in aP17 gives 500 key slots,
         // so both arrays bound the entries that can be stored.
         this.AV12VetValOrdem = new String[aP17_VetEpiNroTombo.Length];
         initialize();
         executePrivate();
         aP0_UsbCodSele=this.AV20UsbCodSele;
         aP1_UndCod=this.AV11UndCod;
         aP2_LocCodSele=this.AV17LocCodSele;
         aP3_TidCodSele=this.AV18TidCodSele;
         aP4_EmpDatIni=this.AV16EmpDatIni;
         aP5_EmpDatFim=this.AV15EmpDatFim;
         aP6_NroTombo=this.AV10NroTombo;
         aP7_DocNroSele=this.AV22DocNroSele;
         aP8_UsbTurma=this.AV21UsbTurma;
         aP9_TiuCod=this.AV19TiuCod;
         aP10_CaeCod=this.AV14CaeCod;
         aP11_UsuCodRetirada=this.AV27UsuCodRetirada;
         aP12_IndTodoMovimento=this.AV23IndTodoMovimento;
         aP13_TipMovimento=this.AV30TipMovimento;
         aP14_TipOrdem=this.AV13TipOrdem;
         aP15_QtdTombos=this.AV9QtdTombos;
         aP16_VetEptNroSequencia=this.AV25VetEptNroSequencia;
         aP17_VetEpiNroTombo=this.AV24VetEpiNroTombo;
         aP18_VetValOrdem=this.AV12VetValOrdem;
         return AV12VetValOrdem ;
      }

      /// <summary>
      /// Sets up a fresh standalone instance with copies of the arguments and runs its walk on a
      /// thread pool thread, returning to the caller before that run starts.
      /// </summary>
      public void executeSubmit( ref String aP0_UsbCodSele ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_LocCodSele ,
                                 ref String aP3_TidCodSele ,
                                 ref DateTime aP4_EmpDatIni ,
                                 ref DateTime aP5_EmpDatFim ,
                                 ref int aP6_NroTombo ,
                                 ref int aP7_DocNroSele ,
                                 ref String aP8_UsbTurma ,
                                 ref String aP9_TiuCod ,
                                 ref short aP10_CaeCod ,
                                 ref String aP11_UsuCodRetirada ,
                                 ref String aP12_IndTodoMovimento ,
                                 ref String aP13_TipMovimento ,
                                 ref String aP14_TipOrdem ,
                                 ref int aP15_QtdTombos ,
                                 ref long[] aP16_VetEptNroSequencia ,
                                 ref int[] aP17_VetEpiNroTombo ,
                                 ref String[] aP18_VetValOrdem )
      {
         garnorex296 objpabp296;
         objpabp296 = new garnorex296();
         objpabp296.AV20UsbCodSele = aP0_UsbCodSele;
         objpabp296.AV11UndCod = aP1_UndCod;
         objpabp296.AV17LocCodSele = aP2_LocCodSele;
         objpabp296.AV18TidCodSele = aP3_TidCodSele;
         objpabp296.AV16EmpDatIni = aP4_EmpDatIni;
         objpabp296.AV15EmpDatFim = aP5_EmpDatFim;
         objpabp296.AV10NroTombo = aP6_NroTombo;
         objpabp296.AV22DocNroSele = aP7_DocNroSele;
         objpabp296.AV21UsbTurma = aP8_UsbTurma;
         objpabp296.AV19TiuCod = aP9_TiuCod;
         objpabp296.AV14CaeCod = aP10_CaeCod;
         objpabp296.AV27UsuCodRetirada = aP11_UsuCodRetirada;
         objpabp296.AV23IndTodoMovimento = aP12_IndTodoMovimento;
         objpabp296.AV30TipMovimento = aP13_TipMovimento;
         objpabp296.AV13TipOrdem = aP14_TipOrdem;
         objpabp296.AV9QtdTombos = aP15_QtdTombos;
         objpabp296.AV25VetEptNroSequencia = aP16_VetEptNroSequencia;
         objpabp296.AV24VetEpiNroTombo = aP17_VetEpiNroTombo;
         objpabp296.AV12VetValOrdem = aP18_VetValOrdem;
         // Only initialize runs before the copy-back, so the ref values handed back are the ones
         // just assigned; results appear only in the shared array objects, once the queued run
         // writes to them.
         objpabp296.initialize();
         aP0_UsbCodSele=objpabp296.AV20UsbCodSele;
         aP1_UndCod=objpabp296.AV11UndCod;
         aP2_LocCodSele=objpabp296.AV17LocCodSele;
         aP3_TidCodSele=objpabp296.AV18TidCodSele;
         aP4_EmpDatIni=objpabp296.AV16EmpDatIni;
         aP5_EmpDatFim=objpabp296.AV15EmpDatFim;
         aP6_NroTombo=objpabp296.AV10NroTombo;
         aP7_DocNroSele=objpabp296.AV22DocNroSele;
         aP8_UsbTurma=objpabp296.AV21UsbTurma;
         aP9_TiuCod=objpabp296.AV19TiuCod;
         aP10_CaeCod=objpabp296.AV14CaeCod;
         aP11_UsuCodRetirada=objpabp296.AV27UsuCodRetirada;
         aP12_IndTodoMovimento=objpabp296.AV23IndTodoMovimento;
         aP13_TipMovimento=objpabp296.AV30TipMovimento;
         aP14_TipOrdem=objpabp296.AV13TipOrdem;
         aP15_QtdTombos=objpabp296.AV9QtdTombos;
         aP16_VetEptNroSequencia=objpabp296.AV25VetEptNroSequencia;
         aP17_VetEpiNroTombo=objpabp296.AV24VetEpiNroTombo;
         aP18_VetValOrdem=objpabp296.AV12VetValOrdem;
         // executePrivateCatch matches the WaitCallback signature and ignores its state argument.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp296.executePrivateCatch ));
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
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // AV8DataNula is set here and in initialize but is not read by the walk.
         AV8DataNula = DateTime.MinValue;
         // The count starts at zero whatever the caller passed in aP15; it is both the number of
         // stored entries and the next free array slot.
         AV9QtdTombos = 0;
         /* Using cursor P00D82 */
         pr_default.execute(0, new Object[] {AV11UndCod});
         // Both loops run until getStatus returns 101, the value they treat as end of data;
         // readNext advances the cursor and updates that status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A922UndCod = P00D82_A922UndCod[0];
            A926UndNomSigl = P00D82_A926UndNomSigl[0];
            // Builds a LIKE-style pattern: the trimmed class text right-padded with "%" to 20
            // characters, e.g. "3A" becomes "3A" followed by eighteen "%".
            lV21UsbTurma = StringUtil.PadR( StringUtil.RTrim( AV21UsbTurma), 20, "%");
            /* Using cursor P00D83 */
            pr_default.execute(1, new Object[] {A922UndCod, AV16EmpDatIni, AV17LocCodSele, AV14CaeCod, AV18TidCodSele, AV22DocNroSele, AV19TiuCod, AV20UsbCodSele, lV21UsbTurma, AV23IndTodoMovimento, AV10NroTombo, AV27UsuCodRetirada, AV30TipMovimento, AV15EmpDatFim});
            // The inner cursor receives the current unit code, the date range bounds, the
            // location, class, type and document filters, and the pattern from above.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Moves the fetched row from the P00D83 buffers into the A-fields; the buffers are
               // overwritten by each readNext, so this copy must happen before advancing.
               A787UsbCod = P00D83_A787UsbCod[0];
               A281DoeNroSequ = P00D83_A281DoeNroSequ[0];
               A317DvoNroVolu = P00D83_A317DvoNroVolu[0];
               A316DvoNroTomo = P00D83_A316DvoNroTomo[0];
               A509LocCod = P00D83_A509LocCod[0];
               A79CaeCod = P00D83_A79CaeCod[0];
               A863TidCod = P00D83_A863TidCod[0];
               A883TiuCod = P00D83_A883TiuCod[0];
               A353EpiCodBibU = P00D83_A353EpiCodBibU[0];
               A358EpiIndDevo = P00D83_A358EpiIndDevo[0];
               A361EptCodUsua = P00D83_A361EptCodUsua[0];
               A365EptTipEmpr = P00D83_A365EptTipEmpr[0];
               A354EpiDatDevE = P00D83_A354EpiDatDevE[0];
               A364EptNroSequ = P00D83_A364EptNroSequ[0];
               A235DocCodAuto = P00D83_A235DocCodAuto[0];
               A234DocCodAssu = P00D83_A234DocCodAssu[0];
               A258DocNro = P00D83_A258DocNro[0];
               A948UsbNomSemA = P00D83_A948UsbNomSemA[0];
               A960UsbTurma = P00D83_A960UsbTurma[0];
               A359EpiNroTomb = P00D83_A359EpiNroTomb[0];
               A356EpiDatReti = P00D83_A356EpiDatReti[0];
               A787UsbCod = P00D83_A787UsbCod[0];
               A361EptCodUsua = P00D83_A361EptCodUsua[0];
               A365EptTipEmpr = P00D83_A365EptTipEmpr[0];
               A883TiuCod = P00D83_A883TiuCod[0];
               A948UsbNomSemA = P00D83_A948UsbNomSemA[0];
               A960UsbTurma = P00D83_A960UsbTurma[0];
               A863TidCod = P00D83_A863TidCod[0];
               A235DocCodAuto = P00D83_A235DocCodAuto[0];
               A234DocCodAssu = P00D83_A234DocCodAssu[0];
               A509LocCod = P00D83_A509LocCod[0];
               A79CaeCod = P00D83_A79CaeCod[0];
               // The check runs before storing, so at most 29,999 entries are written, e.g. a row
               // read with the count already at 29999 triggers the message and is not stored.
               if ( AV9QtdTombos >= 29999 )
               {
                  Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
                  GX_msglist.addItem(Gx_msg);
                  pr_default.close(1);
                  cleanup();
                  // Returns after cleanup, so the count and any entries already stored stay as the
                  // result.
                  if (true) return;
               }
               // The count is incremented first and used minus one as the index, so the first row
               // goes to slot 0.
               AV9QtdTombos = (int)(AV9QtdTombos+1);
               AV24VetEpiNroTombo[AV9QtdTombos-1] = A359EpiNroTomb;
               AV25VetEptNroSequencia[AV9QtdTombos-1] = A364EptNroSequ;
               // Each key starts empty, so an AV13TipOrdem value matching none of the six branches
               // below leaves "" in the key array.
               AV12VetValOrdem[AV9QtdTombos-1] = "";
               // Zero-pads the number to six characters: Str gives "  1234" for 1234, and
               // replacing spaces yields "001234", so keys compare correctly as text.
               AV29NroTomboChr = StringUtil.Str( (decimal)(A359EpiNroTomb), 6, 0);
               AV29NroTomboChr = StringUtil.StringReplace( AV29NroTomboChr, " ", "0");
               GXt_char1 = AV26DatRetirChr;
               // pgsp169 receives the date from A356EpiDatReti and returns its text form through
               // the out parameter; GXt_char1 carries it into AV26DatRetirChr.
               new pgsp169(context ).execute(  A356EpiDatReti, out  GXt_char1) ;
               AV26DatRetirChr = GXt_char1;
               // Each mode string is exactly nine characters, padded with "#"; with "TOMBO####"
               // and number 1234 the key is "001234" followed by the date text.
               if ( StringUtil.StrCmp(AV13TipOrdem, "TOMBO####") == 0 )
               {
                  AV12VetValOrdem[AV9QtdTombos-1] = AV29NroTomboChr + AV26DatRetirChr;
               }
               else if ( StringUtil.StrCmp(AV13TipOrdem, "CHAMADA##") == 0 )
               {
                  // Here the key is the trimmed A234DocCodAssu, a space, then the trimmed
                  // A235DocCodAuto, so the number and date play no part.
                  AV12VetValOrdem[AV9QtdTombos-1] = StringUtil.Trim( A234DocCodAssu) + " " + StringUtil.Trim( A235DocCodAuto);
               }
               else if ( StringUtil.StrCmp(AV13TipOrdem, "RETIRADA#") == 0 )
               {
                  // Same parts as the first mode in reverse order, so entries group by the date
                  // text first and by number within a date.
                  AV12VetValOrdem[AV9QtdTombos-1] = AV26DatRetirChr + AV29NroTomboChr;
               }
               else if ( StringUtil.StrCmp(AV13TipOrdem, "DOCUMENTO") == 0 )
               {
                  // The document number is not zero-padded, e.g. 42 gives "    42", with the
                  // padded item number and date text after it.
                  AV12VetValOrdem[AV9QtdTombos-1] = StringUtil.Str( (decimal)(A258DocNro), 6, 0) + AV29NroTomboChr + AV26DatRetirChr;
               }
               else if ( StringUtil.StrCmp(AV13TipOrdem, "USUARIO##") == 0 )
               {
                  AV12VetValOrdem[AV9QtdTombos-1] = A948UsbNomSemA;
               }
               else if ( StringUtil.StrCmp(AV13TipOrdem, "TURMA####") == 0 )
               {
                  // Substring is 1-based here: it takes up to the first 15 characters of
                  // A948UsbNomSemA after the A960UsbTurma value.
                  AV12VetValOrdem[AV9QtdTombos-1] = A960UsbTurma + StringUtil.Substring( A948UsbNomSemA, 1, 15);
               }
               // Advances the inner cursor; the next iteration sees the new row or the end-of-data
               // status.
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer one advances so it can be reopened with
            // the next unit code.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Ends the run on both the normal and the limit path; connections are closed only for a
      /// standalone instance.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element fetch buffers and empty defaults, then binds the buffers to the
      /// cursors; every execute path calls this before the walk.
      /// </summary>
      public override void initialize( )
      {
         AV8DataNula = DateTime.MinValue;
         scmdbuf = "";
         P00D82_A922UndCod = new short[1] ;
         P00D82_A926UndNomSigl = new String[] {""} ;
         A926UndNomSigl = "";
         lV21UsbTurma = "";
         P00D83_A787UsbCod = new String[] {""} ;
         P00D83_A281DoeNroSequ = new short[1] ;
         P00D83_A317DvoNroVolu = new int[1] ;
         P00D83_A316DvoNroTomo = new short[1] ;
         P00D83_A922UndCod = new short[1] ;
         P00D83_A509LocCod = new short[1] ;
         P00D83_A79CaeCod = new short[1] ;
         P00D83_A863TidCod = new String[] {""} ;
         P00D83_A883TiuCod = new String[] {""} ;
         P00D83_A353EpiCodBibU = new String[] {""} ;
         P00D83_A358EpiIndDevo = new String[] {""} ;
         P00D83_A361EptCodUsua = new String[] {""} ;
         P00D83_A365EptTipEmpr = new String[] {""} ;
         P00D83_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P00D83_A364EptNroSequ = new long[1] ;
         P00D83_A235DocCodAuto = new String[] {""} ;
         P00D83_A234DocCodAssu = new String[] {""} ;
         P00D83_A258DocNro = new int[1] ;
         P00D83_A948UsbNomSemA = new String[] {""} ;
         P00D83_A960UsbTurma = new String[] {""} ;
         P00D83_A359EpiNroTomb = new int[1] ;
         P00D83_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         A787UsbCod = "";
         A863TidCod = "";
         A883TiuCod = "";
         A353EpiCodBibU = "";
         A358EpiIndDevo = "";
         A361EptCodUsua = "";
         A365EptTipEmpr = "";
         A354EpiDatDevE = DateTime.MinValue;
         A235DocCodAuto = "";
         A234DocCodAssu = "";
         A948UsbNomSemA = "";
         A960UsbTurma = "";
         A356EpiDatReti = DateTime.MinValue;
         Gx_msg = "";
         AV29NroTomboChr = "";
         AV26DatRetirChr = "";
         GXt_char1 = "";
         // The buffer lists are positional: the first array set belongs to cursor 0 and the second
         // to cursor 1, each in the order a fetch fills its columns, so reordering them would put
         // column values in the wrong fields.
         pr_default = new DataStoreProvider(context, new garnorex296__default(),
            new Object[][] {
                new Object[] {
               P00D82_A922UndCod, P00D82_A926UndNomSigl
               }
               , new Object[] {
               P00D83_A787UsbCod, P00D83_A281DoeNroSequ, P00D83_A317DvoNroVolu, P00D83_A316DvoNroTomo, P00D83_A922UndCod, P00D83_A509LocCod, P00D83_A79CaeCod, P00D83_A863TidCod, P00D83_A883TiuCod, P00D83_A353EpiCodBibU,
               P00D83_A358EpiIndDevo, P00D83_A361EptCodUsua, P00D83_A365EptTipEmpr, P00D83_A354EpiDatDevE, P00D83_A364EptNroSequ, P00D83_A235DocCodAuto, P00D83_A234DocCodAssu, P00D83_A258DocNro, P00D83_A948UsbNomSemA, P00D83_A960UsbTurma,
               P00D83_A359EpiNroTomb, P00D83_A356EpiDatReti
               }
            }
         );
         // Clears the context error code before any cursor is executed.
         context.Gx_err = 0;
      }

      private short AV11UndCod ;
      private short AV17LocCodSele ;
      private short AV14CaeCod ;
      private short A922UndCod ;
      private short A281DoeNroSequ ;
      private short A316DvoNroTomo ;
      private short A509LocCod ;
      private short A79CaeCod ;
      private int AV10NroTombo ;
      private int AV22DocNroSele ;
      /// <summary>
      /// Both the stored-entry count returned to the caller and the limit counter checked against
      /// 29,999.
      /// </summary>
      private int AV9QtdTombos ;
      private int A317DvoNroVolu ;
      private int A258DocNro ;
      private int A359EpiNroTomb ;
      private long A364EptNroSequ ;
      private String scmdbuf ;
      private String A926UndNomSigl ;
      private String lV21UsbTurma ;
      private String A787UsbCod ;
      private String A863TidCod ;
      private String A883TiuCod ;
      private String A353EpiCodBibU ;
      private String A358EpiIndDevo ;
      private String A361EptCodUsua ;
      private String A365EptTipEmpr ;
      private String A235DocCodAuto ;
      private String A234DocCodAssu ;
      private String A948UsbNomSemA ;
      private String A960UsbTurma ;
      private String Gx_msg ;
      private String AV29NroTomboChr ;
      private String AV26DatRetirChr ;
      private String GXt_char1 ;
      private DateTime AV16EmpDatIni ;
      private DateTime AV15EmpDatFim ;
      private DateTime A354EpiDatDevE ;
      private DateTime A356EpiDatReti ;
      private DateTime AV8DataNula ;
      /// <summary>
      /// These three arrays are written by index in step, so entry i in each refers to the same
      /// fetched row.
      /// </summary>
      private int[] AV24VetEpiNroTombo ;
      private long[] AV25VetEptNroSequencia ;
      private String AV20UsbCodSele ;
      private String AV18TidCodSele ;
      private String AV21UsbTurma ;
      private String AV19TiuCod ;
      private String AV27UsuCodRetirada ;
      private String AV23IndTodoMovimento ;
      private String AV30TipMovimento ;
      private String AV13TipOrdem ;
      private String[] AV12VetValOrdem ;
      private IGxDataStore dsDefault ;
      private String aP0_UsbCodSele ;
      private short aP1_UndCod ;
      private short aP2_LocCodSele ;
      private String aP3_TidCodSele ;
      private DateTime aP4_EmpDatIni ;
      private DateTime aP5_EmpDatFim ;
      private int aP6_NroTombo ;
      private int aP7_DocNroSele ;
      private String aP8_UsbTurma ;
      private String aP9_TiuCod ;
      private short aP10_CaeCod ;
      private String aP11_UsuCodRetirada ;
      private String aP12_IndTodoMovimento ;
      private String aP13_TipMovimento ;
      private String aP14_TipOrdem ;
      private int aP15_QtdTombos ;
      private long[] aP16_VetEptNroSequencia ;
      private int[] aP17_VetEpiNroTombo ;
      private String[] aP18_VetValOrdem ;
      /// <summary>
      /// Created in initialize; execute(n), getStatus(n), readNext(n) and close(n) address cursor 0
      /// or 1 by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch targets written at index 0 by the provider on each row; they are read into the
      /// A-fields right after each fetch.
      /// </summary>
      private short[] P00D82_A922UndCod ;
      private String[] P00D82_A926UndNomSigl ;
      private String[] P00D83_A787UsbCod ;
      private short[] P00D83_A281DoeNroSequ ;
      private int[] P00D83_A317DvoNroVolu ;
      private short[] P00D83_A316DvoNroTomo ;
      private short[] P00D83_A922UndCod ;
      private short[] P00D83_A509LocCod ;
      private short[] P00D83_A79CaeCod ;
      private String[] P00D83_A863TidCod ;
      private String[] P00D83_A883TiuCod ;
      private String[] P00D83_A353EpiCodBibU ;
      private String[] P00D83_A358EpiIndDevo ;
      private String[] P00D83_A361EptCodUsua ;
      private String[] P00D83_A365EptTipEmpr ;
      private DateTime[] P00D83_A354EpiDatDevE ;
      private long[] P00D83_A364EptNroSequ ;
      private String[] P00D83_A235DocCodAuto ;
      private String[] P00D83_A234DocCodAssu ;
      private int[] P00D83_A258DocNro ;
      private String[] P00D83_A948UsbNomSemA ;
      private String[] P00D83_A960UsbTurma ;
      private int[] P00D83_A359EpiNroTomb ;
      private DateTime[] P00D83_A356EpiDatReti ;
   }

}
