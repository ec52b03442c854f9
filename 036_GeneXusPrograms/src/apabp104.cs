/*
 * Reads rows from two nested cursors and writes one row into table GST018 for each row whose date
 * A579EpiDatDevP fits the window set by the emission type. execute or executeSubmit copies the
 * seven parameters into fields, initialize allocates the buffers the cursors fill, and
 * executePrivate does the work, ending in cleanup, which commits. The emission date becomes two
 * time bounds, the comma-separated reader-type list becomes up to seven three-character codes, and
 * cursor P00EH2 drives cursor P00EH3, whose rows are filtered and inserted through cursor P00EH5.
 * All working state lives in instance fields shared by these methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class apabp104 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets the theme. IsMain
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public apabp104( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("MultiAcervo");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain false leaves the connections open for the caller,
      /// while cleanup still commits on that shared context.
      /// </summary>
      public apabp104( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. The inputs are set before initialize because initialize resets
      /// only the working fields, not these parameters.
      /// </summary>
      public void execute( string aP0_UsbCod ,
                           DateTime aP1_DatEmiss ,
                           string aP2_IndTipEmis ,
                           short aP3_UndCod ,
                           short aP4_LocCod ,
                           string aP5_TrnCod ,
                           string aP6_RolTipoLeitores )
      {
         this.AV38UsbCod = aP0_UsbCod;
         this.AV14DatEmiss = aP1_DatEmiss;
         this.AV22IndTipEmis = aP2_IndTipEmis;
         this.AV37UndCod = aP3_UndCod;
         this.AV23LocCod = aP4_LocCod;
         this.AV36TrnCod = aP5_TrnCod;
         this.AV28RolTipoLeitores = aP6_RolTipoLeitores;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Does the work on a thread-pool thread, using a fresh instance with its own context, so the
      /// caller returns at once. SetSubmitInitialConfig carries the caller's context settings over
      /// to that context.
      /// </summary>
      public void executeSubmit( string aP0_UsbCod ,
                                 DateTime aP1_DatEmiss ,
                                 string aP2_IndTipEmis ,
                                 short aP3_UndCod ,
                                 short aP4_LocCod ,
                                 string aP5_TrnCod ,
                                 string aP6_RolTipoLeitores )
      {
         apabp104 objapabp104;
         objapabp104 = new apabp104();
         objapabp104.AV38UsbCod = aP0_UsbCod;
         objapabp104.AV14DatEmiss = aP1_DatEmiss;
         objapabp104.AV22IndTipEmis = aP2_IndTipEmis;
         objapabp104.AV37UndCod = aP3_UndCod;
         objapabp104.AV23LocCod = aP4_LocCod;
         objapabp104.AV36TrnCod = aP5_TrnCod;
         objapabp104.AV28RolTipoLeitores = aP6_RolTipoLeitores;
         objapabp104.context.SetSubmitInitialConfig(context);
         objapabp104.initialize();
         // The callback is bound to this instance but receives the new object as its state, and
         // executePrivateCatch runs that object.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapabp104);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process. Cleanup is not reached, so
         // nothing is committed.
         try
         {
            ((apabp104)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The emission date is reset to midnight and given to pgsp163 with hour 23 and minute 59.
         // pgsp165 then derives AV19DthEmisZeroHora from that result, and both bounds feed the row
         // test below.
         AV18DthEmisMeiaNoite = DateTimeUtil.ResetTime( AV14DatEmiss ) ;
         GXt_dtime1 = AV18DthEmisMeiaNoite;
         new pgsp163(context ).execute(  AV18DthEmisMeiaNoite,  23,  59, out  GXt_dtime1) ;
         AV18DthEmisMeiaNoite = GXt_dtime1;
         GXt_dtime1 = AV19DthEmisZeroHora;
         new pgsp165(context ).execute(  AV18DthEmisMeiaNoite, out  GXt_dtime1) ;
         AV19DthEmisZeroHora = GXt_dtime1;
         AV11DataNula = DateTime.MinValue;
         // The stored notice configuration comes back as one string. In mode "Desfrangalha" it is
         // split by ref into the separate fields, of which only the minimum and maximum days
         // overdue are read here.
         new retornaconfiguracao_avisos_aut(context ).execute( out  AV41CfgValConteudo) ;
         new desfrangalhaconfiguracaoavisos_aut(context ).execute(  "Desfrangalha", ref  AV41CfgValConteudo, ref  AV45CfgNroMensagemAvisoAtraso, ref  AV48CfgTipAvisoVencimento, ref  AV44CfgNroMensagemAniversariantes, ref  AV47CfgQtdMinimaDiasAtraso, ref  AV46CfgQtdMaximaDiasAtraso, ref  AV42CfgIndEnviarMulta, ref  AV43CfgIndIncluirLinkRenovacao) ;
         // Sets the inclusive window for AV26QtdDiaReal. M-ATRA takes the configured bounds, and
         // every other type gets 0..0, so only rows whose day difference is exactly 0 are written.
         // Example: configured 3 and 15 let M-ATRA rows with a difference of 3 through 15 pass.
         if ( StringUtil.StrCmp(AV22IndTipEmis, "M-ATRA") == 0 )
         {
            AV49QtdDiasAtrasoMinimo = AV47CfgQtdMinimaDiasAtraso;
            AV50QtdDiasAtrasoMaximo = AV46CfgQtdMaximaDiasAtraso;
         }
         else
         {
            if ( StringUtil.StrCmp(AV22IndTipEmis, "M-VENC") == 0 )
            {
               AV49QtdDiasAtrasoMinimo = 0;
               AV50QtdDiasAtrasoMaximo = 0;
            }
            else
            {
               AV49QtdDiasAtrasoMinimo = 0;
               AV50QtdDiasAtrasoMaximo = 0;
            }
         }
         // Clears the ten code slots, so slots past this run's count hold empty strings.
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV40VetTiuCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         GXt_int2 = AV27QtdTiposLeitores;
         // pgsp060 splits the list on commas into AV39VetTextos and returns the entry count, which
         // passes through the int GXt_int2 and is narrowed to short.
         new pgsp060(context ).execute(  AV28RolTipoLeitores,  ",", out  AV39VetTextos, out  GXt_int2, out  AV21IndRolComErro, out  Gx_msg) ;
         AV27QtdTiposLeitores = Convert.ToInt16(GXt_int2);
         AV20i = 1;
         while ( ( AV20i <= AV27QtdTiposLeitores ) )
         {
            AV40VetTiuCod[AV20i - 1] = StringUtil.Trim( AV39VetTextos[AV20i-1]) + StringUtil.Space( 2);
            // Keeps only the first three characters of each entry and replaces the trimmed, padded
            // value stored just before. Example: "PROF" becomes "PRO".
            AV40VetTiuCod[AV20i - 1] = StringUtil.Substring( AV39VetTextos[AV20i-1], 1, 3);
            // The first seven codes are also copied to scalar fields, because cursor P00EH3 takes
            // them, together with the count, as separate parameters.
            if ( AV20i == 1 )
            {
               AV29TiuCod1 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 2 )
            {
               AV30TiuCod2 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 3 )
            {
               AV31TiuCod3 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 4 )
            {
               AV32TiuCod4 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 5 )
            {
               AV33TiuCod5 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 6 )
            {
               AV34TiuCod6 = AV40VetTiuCod[AV20i - 1];
            }
            if ( AV20i == 7 )
            {
               AV35TiuCod7 = AV40VetTiuCod[AV20i - 1];
            }
            AV20i = (short)(AV20i+1);
         }
         /* Using cursor P00EH2 */
         pr_default.execute(0, new Object[] {AV37UndCod});
         // Status 101 means the cursor has no more rows. Each unit row reopens the inner cursor
         // with its own unit code and the same filter values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16UndCod = P00EH2_A16UndCod[0];
            A987UndNomComp = P00EH2_A987UndNomComp[0];
            /* Using cursor P00EH3 */
            pr_default.execute(1, new Object[] {A16UndCod, AV38UsbCod, AV23LocCod, AV27QtdTiposLeitores, AV29TiuCod1, AV30TiuCod2, AV31TiuCod3, AV32TiuCod4, AV33TiuCod5, AV34TiuCod6, AV35TiuCod7});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current row out of the length-one buffers that the provider overwrites
               // on each fetch.
               A17DoeNroSequ = P00EH3_A17DoeNroSequ[0];
               A22DvoNroVolu = P00EH3_A22DvoNroVolu[0];
               A23DvoNroTomo = P00EH3_A23DvoNroTomo[0];
               A61EptNroSequ = P00EH3_A61EptNroSequ[0];
               A63EpiNroTomb = P00EH3_A63EpiNroTomb[0];
               A52UsbCod = P00EH3_A52UsbCod[0];
               A581EpiTipPraz = P00EH3_A581EpiTipPraz[0];
               A24CaeCod = P00EH3_A24CaeCod[0];
               A5DocNro = P00EH3_A5DocNro[0];
               A25LocCod = P00EH3_A25LocCod[0];
               A1131EpiTipEmpr = P00EH3_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = P00EH3_n1131EpiTipEmpr[0];
               A51TiuCod = P00EH3_A51TiuCod[0];
               A66EpiIndDevo = P00EH3_A66EpiIndDevo[0];
               A579EpiDatDevP = P00EH3_A579EpiDatDevP[0];
               A52UsbCod = P00EH3_A52UsbCod[0];
               A51TiuCod = P00EH3_A51TiuCod[0];
               A24CaeCod = P00EH3_A24CaeCod[0];
               A25LocCod = P00EH3_A25LocCod[0];
               // For types other than M-VENC, a row passes when A579EpiDatDevP is before 23:59 of
               // the emission day. For M-VENC, a row must match the emission day instead. With
               // EpiTipEmpr "H", the date must lie between AV19DthEmisZeroHora and the 23:59
               // bound. With any other EpiTipEmpr value, the date pgsp168 derives from it must
               // equal AV14DatEmiss.
               if ( ( ( A579EpiDatDevP < AV18DthEmisMeiaNoite ) || ( StringUtil.StrCmp(AV22IndTipEmis, "M-VENC") == 0 ) ) && ( ( ( ( A579EpiDatDevP >= AV19DthEmisZeroHora ) && ( A579EpiDatDevP <= AV18DthEmisMeiaNoite ) && ( StringUtil.StrCmp(A1131EpiTipEmpr, "H") == 0 ) ) || ( new pgsp168(context).executeUdp(  A579EpiDatDevP) == AV14DatEmiss ) && ( StringUtil.StrCmp(A1131EpiTipEmpr, "H") != 0 ) ) || ( StringUtil.StrCmp(AV22IndTipEmis, "M-VENC") != 0 ) ) )
               {
                  GXt_date3 = AV13DatDevPrevistaAux;
                  new pgsp168(context ).execute(  A579EpiDatDevP, out  GXt_date3) ;
                  AV13DatDevPrevistaAux = GXt_date3;
                  // DDiff counts the days from the derived date to the emission date. Example:
                  // emission on the 10th and a derived date on the 5th give 5, which passes an
                  // M-ATRA window of 3..15 but not the 0..0 window.
                  AV26QtdDiaReal = (short)(DateTimeUtil.DDiff(AV14DatEmiss,AV13DatDevPrevistaAux));
                  if ( ( AV26QtdDiaReal >= AV49QtdDiasAtrasoMinimo ) && ( AV26QtdDiaReal <= AV50QtdDiasAtrasoMaximo ) )
                  {
                     GXt_date3 = AV17DatRetiradaAux;
                     new pgsp168(context ).execute(  A579EpiDatDevP, out  GXt_date3) ;
                     AV17DatRetiradaAux = GXt_date3;
                     // pgsp070 turns each date into text for the stored content. The second date
                     // is A579EpiDatDevP reset to midnight.
                     new pgsp070(context ).execute(  AV17DatRetiradaAux, out  AV16DatRetiChr) ;
                     AV13DatDevPrevistaAux = DateTimeUtil.ResetTime( A579EpiDatDevP ) ;
                     new pgsp070(context ).execute(  AV13DatDevPrevistaAux, out  AV12DatDevChr) ;
                     A173G01TrnCod = AV36TrnCod;
                     // The key joins the reader code with the two numbers right-aligned in widths
                     // 9 and 10. Example: "A1", 123 and 45 give "A1", six spaces, "123", eight
                     // spaces, "45".
                     A174G01CodChav = A52UsbCod + StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0) + StringUtil.Str( (decimal)(A61EptNroSequ), 10, 0);
                     // The content concatenates the two date texts, the document number in 6
                     // columns, A24CaeCod in 3, the A581EpiTipPraz value and the unit code in 3.
                     A654G01DesCont = AV16DatRetiChr + AV12DatDevChr + StringUtil.Str( (decimal)(A5DocNro), 6, 0) + StringUtil.Str( (decimal)(A24CaeCod), 3, 0) + A581EpiTipPraz + StringUtil.Str( (decimal)(A16UndCod), 3, 0);
                     /* Using cursor P00EH5 */
                     pr_default.execute(2, new Object[] {A173G01TrnCod, A174G01CodChav, A654G01DesCont});
                     // The insert cursor is closed before its status is read, and SetUpdated marks
                     // GST018 as changed in the smart cache.
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("GST018") ;
                     // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message.
                     // The loop goes on to the next row either way, so only the outcome of the
                     // last insert is left in Gx_err.
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer one advances, so the next unit opens it
            // afresh.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // All inserts of the run stay uncommitted until this single cleanup call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every GST018 insert of the run at once, under the name garnorex104.
         // exitApplication then ends the procedure.
         context.CommitDataStores( "garnorex104", pr_default);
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
      /// Resets the working fields and sizes the arrays: ten code slots, one hundred split texts
      /// and a length-one buffer per cursor column. The buffers are bound to the cursor definitions
      /// in apabp104__default in the order the provider fills them: cursor 0 gets unit code and
      /// name, cursor 1 gets sixteen columns, and cursor 2 gets none because it is the insert.
      /// </summary>
      public override void initialize( )
      {
         AV18DthEmisMeiaNoite = (DateTime)(DateTime.MinValue);
         AV19DthEmisZeroHora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV11DataNula = (DateTime)(DateTime.MinValue);
         AV41CfgValConteudo = "";
         AV48CfgTipAvisoVencimento = "";
         AV42CfgIndEnviarMulta = "";
         AV43CfgIndIncluirLinkRenovacao = "";
         AV40VetTiuCod = new string[10] ;
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV40VetTiuCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV39VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV39VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV21IndRolComErro = "";
         Gx_msg = "";
         AV29TiuCod1 = "";
         AV30TiuCod2 = "";
         AV31TiuCod3 = "";
         AV32TiuCod4 = "";
         AV33TiuCod5 = "";
         AV34TiuCod6 = "";
         AV35TiuCod7 = "";
         scmdbuf = "";
         P00EH2_A16UndCod = new short[1] ;
         P00EH2_A987UndNomComp = new string[] {""} ;
         A987UndNomComp = "";
         P00EH3_A17DoeNroSequ = new short[1] ;
         P00EH3_A22DvoNroVolu = new int[1] ;
         P00EH3_A23DvoNroTomo = new short[1] ;
         P00EH3_A16UndCod = new short[1] ;
         P00EH3_A61EptNroSequ = new long[1] ;
         P00EH3_A63EpiNroTomb = new int[1] ;
         P00EH3_A52UsbCod = new string[] {""} ;
         P00EH3_A581EpiTipPraz = new string[] {""} ;
         P00EH3_A24CaeCod = new short[1] ;
         P00EH3_A5DocNro = new int[1] ;
         P00EH3_A25LocCod = new short[1] ;
         P00EH3_A1131EpiTipEmpr = new string[] {""} ;
         // Receives the null indicator that goes with the EpiTipEmpr column.
         P00EH3_n1131EpiTipEmpr = new bool[] {false} ;
         P00EH3_A51TiuCod = new string[] {""} ;
         P00EH3_A66EpiIndDevo = new string[] {""} ;
         P00EH3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         A52UsbCod = "";
         A581EpiTipPraz = "";
         A1131EpiTipEmpr = "";
         A51TiuCod = "";
         A66EpiIndDevo = "";
         A579EpiDatDevP = (DateTime)(DateTime.MinValue);
         AV13DatDevPrevistaAux = (DateTime)(DateTime.MinValue);
         AV17DatRetiradaAux = (DateTime)(DateTime.MinValue);
         GXt_date3 = (DateTime)(DateTime.MinValue);
         AV16DatRetiChr = "";
         AV12DatDevChr = "";
         A173G01TrnCod = "";
         A174G01CodChav = "";
         A654G01DesCont = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new apabp104__default(),
            new Object[][] {
                new Object[] {
               P00EH2_A16UndCod, P00EH2_A987UndNomComp
               }
               , new Object[] {
               P00EH3_A17DoeNroSequ, P00EH3_A22DvoNroVolu, P00EH3_A23DvoNroTomo, P00EH3_A16UndCod, P00EH3_A61EptNroSequ, P00EH3_A63EpiNroTomb, P00EH3_A52UsbCod, P00EH3_A581EpiTipPraz, P00EH3_A24CaeCod, P00EH3_A5DocNro,
               P00EH3_A25LocCod, P00EH3_A1131EpiTipEmpr, P00EH3_n1131EpiTipEmpr, P00EH3_A51TiuCod, P00EH3_A66EpiIndDevo, P00EH3_A579EpiDatDevP
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV45CfgNroMensagemAvisoAtraso ;
      private short AV44CfgNroMensagemAniversariantes ;
      private short AV47CfgQtdMinimaDiasAtraso ;
      private short AV46CfgQtdMaximaDiasAtraso ;
      /// <summary>
      /// Inclusive bounds on AV26QtdDiaReal, chosen in executePrivate from the emission type.
      /// </summary>
      private short AV49QtdDiasAtrasoMinimo ;
      private short AV50QtdDiasAtrasoMaximo ;
      private short AV27QtdTiposLeitores ;
      private short AV20i ;
      private short AV37UndCod ;
      private short AV23LocCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A25LocCod ;
      private short AV26QtdDiaReal ;
      private int GX_I ;
      private int GXt_int2 ;
      private int A22DvoNroVolu ;
      private int A63EpiNroTomb ;
      private int A5DocNro ;
      private int GX_INS89 ;
      private long A61EptNroSequ ;
      private string AV38UsbCod ;
      private string AV22IndTipEmis ;
      private string AV36TrnCod ;
      private string AV28RolTipoLeitores ;
      private string AV41CfgValConteudo ;
      private string AV48CfgTipAvisoVencimento ;
      private string AV42CfgIndEnviarMulta ;
      private string AV43CfgIndIncluirLinkRenovacao ;
      /// <summary>
      /// Ten slots of three-character reader-type codes. The first seven are also copied to
      /// AV29TiuCod1 through AV35TiuCod7.
      /// </summary>
      private string[] AV40VetTiuCod ;
      /// <summary>
      /// Receives the split reader-type list from pgsp060, with room for one hundred entries.
      /// </summary>
      private string[] AV39VetTextos ;
      private string AV21IndRolComErro ;
      private string Gx_msg ;
      private string AV29TiuCod1 ;
      private string AV30TiuCod2 ;
      private string AV31TiuCod3 ;
      private string AV32TiuCod4 ;
      private string AV33TiuCod5 ;
      private string AV34TiuCod6 ;
      private string AV35TiuCod7 ;
      private string scmdbuf ;
      private string A987UndNomComp ;
      private string A52UsbCod ;
      private string A581EpiTipPraz ;
      private string A1131EpiTipEmpr ;
      private string A51TiuCod ;
      private string A66EpiIndDevo ;
      private string AV16DatRetiChr ;
      private string AV12DatDevChr ;
      private string A173G01TrnCod ;
      private string A174G01CodChav ;
      private string A654G01DesCont ;
      private string Gx_emsg ;
      /// <summary>
      /// 23:59 of the emission day, the upper bound used in the row test.
      /// </summary>
      private DateTime AV18DthEmisMeiaNoite ;
      private DateTime AV19DthEmisZeroHora ;
      private DateTime GXt_dtime1 ;
      private DateTime AV11DataNula ;
      private DateTime A579EpiDatDevP ;
      private DateTime AV14DatEmiss ;
      private DateTime AV13DatDevPrevistaAux ;
      private DateTime AV17DatRetiradaAux ;
      private DateTime GXt_date3 ;
      private bool n1131EpiTipEmpr ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Length-one fetch buffers bound to the cursors in initialize. Each fetch overwrites element
      /// 0.
      /// </summary>
      private short[] P00EH2_A16UndCod ;
      private string[] P00EH2_A987UndNomComp ;
      private short[] P00EH3_A17DoeNroSequ ;
      private int[] P00EH3_A22DvoNroVolu ;
      private short[] P00EH3_A23DvoNroTomo ;
      private short[] P00EH3_A16UndCod ;
      private long[] P00EH3_A61EptNroSequ ;
      private int[] P00EH3_A63EpiNroTomb ;
      private string[] P00EH3_A52UsbCod ;
      private string[] P00EH3_A581EpiTipPraz ;
      private short[] P00EH3_A24CaeCod ;
      private int[] P00EH3_A5DocNro ;
      private short[] P00EH3_A25LocCod ;
      private string[] P00EH3_A1131EpiTipEmpr ;
      private bool[] P00EH3_n1131EpiTipEmpr ;
      private string[] P00EH3_A51TiuCod ;
      private string[] P00EH3_A66EpiIndDevo ;
      private DateTime[] P00EH3_A579EpiDatDevP ;
   }

}
