/*
 * Builds a list of name/value text pairs for one row read through cursor P01VG2 and hands the list
 * back to the caller. The row is chosen by the document, depositary unit, copy, item and tomo
 * numbers passed in. executePrivate copies the row's columns into fields. It calls helper
 * procedures for organization data, label configuration flags, call-number parts and extra text
 * lookups, and derives formatted strings such as titles cut to fixed lengths, acquisition text and
 * volume, tomo and issue descriptions. Each pair is staged in AV15NomeCampo and
 * AV16ValConteudoCampo, and S111 appends it to AV8ParmSdtRolDadosEtiquetasLombada. initialize must
 * run before executePrivate, because it creates the cursor provider and the buffers that the loop
 * reads.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.Application;
   using System;
   using System.Xml.Serialization;
   /// <summary>
   /// Every variable of a run lives in instance fields, so one instance serves one run;
   /// executeSubmit creates a second instance rather than reusing this one.
   /// </summary>
   public class retornadadosparaetiquetalombada : GXProcedure
   {
      /// <summary>
      /// Standalone use: the object creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public retornadadosparaetiquetalombada( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: the caller's context and its connections are shared, so IsMain = false keeps
      /// cleanup from closing connections the caller still needs.
      /// </summary>
      public retornadadosparaetiquetalombada( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Holds nothing to free; cursors and connections are released in cleanup, which
      /// executePrivate calls itself.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the five keys in fields and creates the result
      /// collection before initialize, which does not touch that field. It then runs the query and
      /// passes out the same collection object that S111 filled.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           short aP1_ParmNroUnidadeDepositaria ,
                           short aP2_ParmNroExemplar ,
                           int aP3_ParmNroItem ,
                           short aP4_ParmNroTomo ,
                           out GXBaseCollection<SdtSdtTemporarioGeral> aP5_ParmSdtRolDadosEtiquetasLombada )
      {
         this.AV10ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV11ParmNroUnidadeDepositaria = aP1_ParmNroUnidadeDepositaria;
         this.AV12ParmNroExemplar = aP2_ParmNroExemplar;
         this.AV13ParmNroItem = aP3_ParmNroItem;
         this.AV14ParmNroTomo = aP4_ParmNroTomo;
         this.AV8ParmSdtRolDadosEtiquetasLombada = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo") ;
         initialize();
         executePrivate();
         aP5_ParmSdtRolDadosEtiquetasLombada=this.AV8ParmSdtRolDadosEtiquetasLombada;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the filled collection directly instead of
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtSdtTemporarioGeral> executeUdp( int aP0_ParmNroDocumento ,
                                                                 short aP1_ParmNroUnidadeDepositaria ,
                                                                 short aP2_ParmNroExemplar ,
                                                                 int aP3_ParmNroItem ,
                                                                 short aP4_ParmNroTomo )
      {
         // The out argument lands in the field aP5_ParmSdtRolDadosEtiquetasLombada, and the value
         // returned is AV8ParmSdtRolDadosEtiquetasLombada, which execute has just filled.
         execute(aP0_ParmNroDocumento, aP1_ParmNroUnidadeDepositaria, aP2_ParmNroExemplar, aP3_ParmNroItem, aP4_ParmNroTomo, out aP5_ParmSdtRolDadosEtiquetasLombada);
         return AV8ParmSdtRolDadosEtiquetasLombada ;
      }

      /// <summary>
      /// Asynchronous entry point. A separate instance gets the keys, its own empty collection and
      /// the caller's submit configuration. It is initialized here and then queued, so this method
      /// returns without waiting for the query.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 short aP1_ParmNroUnidadeDepositaria ,
                                 short aP2_ParmNroExemplar ,
                                 int aP3_ParmNroItem ,
                                 short aP4_ParmNroTomo ,
                                 out GXBaseCollection<SdtSdtTemporarioGeral> aP5_ParmSdtRolDadosEtiquetasLombada )
      {
         retornadadosparaetiquetalombada objretornadadosparaetiquetalombada;
         objretornadadosparaetiquetalombada = new retornadadosparaetiquetalombada();
         objretornadadosparaetiquetalombada.AV10ParmNroDocumento = aP0_ParmNroDocumento;
         objretornadadosparaetiquetalombada.AV11ParmNroUnidadeDepositaria = aP1_ParmNroUnidadeDepositaria;
         objretornadadosparaetiquetalombada.AV12ParmNroExemplar = aP2_ParmNroExemplar;
         objretornadadosparaetiquetalombada.AV13ParmNroItem = aP3_ParmNroItem;
         objretornadadosparaetiquetalombada.AV14ParmNroTomo = aP4_ParmNroTomo;
         objretornadadosparaetiquetalombada.AV8ParmSdtRolDadosEtiquetasLombada = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo") ;
         // The new instance was built with the default constructor and has its own context; this
         // copies the caller's submit settings onto it before initialize runs.
         objretornadadosparaetiquetalombada.context.SetSubmitInitialConfig(context);
         objretornadadosparaetiquetalombada.initialize();
         // The queued instance is passed as the callback state, so the worker thread runs
         // executePrivate on that object's fields, not on this one's.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornadadosparaetiquetalombada);
         aP5_ParmSdtRolDadosEtiquetasLombada=this.AV8ParmSdtRolDadosEtiquetasLombada;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the instance queued by executeSubmit; the cast relies on that.
         try
         {
            ((retornadadosparaetiquetalombada)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Reads at most one row and emits its pairs in a fixed sequence. Helper calls that fill a
      /// local must run before the pair that uses it, because S111 copies only the values staged at
      /// the moment it is called.
      /// </summary>
      private void executePrivate( )
      {
         // pcop031 fills five values by reference; only the organization name is read later, cut
         // to 45 characters on the next line.
         new pcop031(context ).execute( ref  AV242StpNom50Organizacao, ref  AV241EmpNomFant, ref  AV244IndViolado, ref  AV245TipValid, ref  AV243DatUltUpgr) ;
         AV195StpNom45Organizacao = StringUtil.Substring( AV242StpNom50Organizacao, 1, 45);
         // The form type is always "M" here, so both StrCmp(AV179ParTipForm, "M") branches below
         // always run.
         AV179ParTipForm = "M";
         // Empties the collection so a run adds only this run's pairs.
         AV8ParmSdtRolDadosEtiquetasLombada.Clear();
         /* Using cursor P01VG2 */
         pr_default.execute(0, new Object[] {AV10ParmNroDocumento, AV11ParmNroUnidadeDepositaria, AV12ParmNroExemplar, AV13ParmNroItem, AV14ParmNroTomo});
         // The loop ends either at status 101 or at the unconditional break at its bottom, so at
         // most one row is processed. If the cursor returns no row, no pair is added and control
         // goes straight to the close and cleanup after the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies column values out of the one-element buffers that the cursor filled; the
            // n-prefixed flags come from the same buffers.
            A19TpaCod = P01VG2_A19TpaCod[0];
            A24CaeCod = P01VG2_A24CaeCod[0];
            A1340SupNroSequ = P01VG2_A1340SupNroSequ[0];
            n1340SupNroSequ = P01VG2_n1340SupNroSequ[0];
            A23DvoNroTomo = P01VG2_A23DvoNroTomo[0];
            A22DvoNroVolu = P01VG2_A22DvoNroVolu[0];
            A17DoeNroSequ = P01VG2_A17DoeNroSequ[0];
            A16UndCod = P01VG2_A16UndCod[0];
            A5DocNro = P01VG2_A5DocNro[0];
            A952TidValConf = P01VG2_A952TidValConf[0];
            A1TidCod = P01VG2_A1TidCod[0];
            A27DvoNroTomb = P01VG2_A27DvoNroTomb[0];
            A32DvoNroPatr = P01VG2_A32DvoNroPatr[0];
            n32DvoNroPatr = P01VG2_n32DvoNroPatr[0];
            A988UndNomSigl = P01VG2_A988UndNomSigl[0];
            A987UndNomComp = P01VG2_A987UndNomComp[0];
            A1341SupNom = P01VG2_A1341SupNom[0];
            A487DitNroVolu = P01VG2_A487DitNroVolu[0];
            A486DitNroTomo = P01VG2_A486DitNroTomo[0];
            A489DitValExte = P01VG2_A489DitValExte[0];
            A483DitAnoEdic = P01VG2_A483DitAnoEdic[0];
            A485DitNroEdic = P01VG2_A485DitNroEdic[0];
            A945TidIndModo = P01VG2_A945TidIndModo[0];
            A1063TpaDsc = P01VG2_A1063TpaDsc[0];
            n1063TpaDsc = P01VG2_n1063TpaDsc[0];
            A522DoeCodProp = P01VG2_A522DoeCodProp[0];
            A18ForCod = P01VG2_A18ForCod[0];
            n18ForCod = P01VG2_n18ForCod[0];
            A645ForNomAbre = P01VG2_A645ForNomAbre[0];
            A1143DvoValUnit = P01VG2_A1143DvoValUnit[0];
            n1143DvoValUnit = P01VG2_n1143DvoValUnit[0];
            A527DoeDesMoed = P01VG2_A527DoeDesMoed[0];
            A28DvoDatEfet = P01VG2_A28DvoDatEfet[0];
            A500DocDesL1Ti = P01VG2_A500DocDesL1Ti[0];
            A1119UndTipNome = P01VG2_A1119UndTipNome[0];
            n1119UndTipNome = P01VG2_n1119UndTipNome[0];
            A951TidTxtEtqL = P01VG2_A951TidTxtEtqL[0];
            // These lines read the same buffer slots a second time, so every field keeps the value
            // it already got above.
            A392CaeDesText = P01VG2_A392CaeDesText[0];
            A392CaeDesText = P01VG2_A392CaeDesText[0];
            A1341SupNom = P01VG2_A1341SupNom[0];
            A988UndNomSigl = P01VG2_A988UndNomSigl[0];
            A987UndNomComp = P01VG2_A987UndNomComp[0];
            A1119UndTipNome = P01VG2_A1119UndTipNome[0];
            n1119UndTipNome = P01VG2_n1119UndTipNome[0];
            A1TidCod = P01VG2_A1TidCod[0];
            A500DocDesL1Ti = P01VG2_A500DocDesL1Ti[0];
            A952TidValConf = P01VG2_A952TidValConf[0];
            A945TidIndModo = P01VG2_A945TidIndModo[0];
            A951TidTxtEtqL = P01VG2_A951TidTxtEtqL[0];
            A19TpaCod = P01VG2_A19TpaCod[0];
            A522DoeCodProp = P01VG2_A522DoeCodProp[0];
            A18ForCod = P01VG2_A18ForCod[0];
            n18ForCod = P01VG2_n18ForCod[0];
            A527DoeDesMoed = P01VG2_A527DoeDesMoed[0];
            A1063TpaDsc = P01VG2_A1063TpaDsc[0];
            n1063TpaDsc = P01VG2_n1063TpaDsc[0];
            A645ForNomAbre = P01VG2_A645ForNomAbre[0];
            A487DitNroVolu = P01VG2_A487DitNroVolu[0];
            A486DitNroTomo = P01VG2_A486DitNroTomo[0];
            A489DitValExte = P01VG2_A489DitValExte[0];
            A483DitAnoEdic = P01VG2_A483DitAnoEdic[0];
            A485DitNroEdic = P01VG2_A485DitNroEdic[0];
            // The type's configuration text is cut to 50 characters and split into flags. Of these
            // flags, only AV120IndExe1, AV146IndVol1, AV104ImprimeDocumento, AV31CodSubcampo1 and
            // AV32CodSubcampo2 are read later in this method.
            AV34Configura = StringUtil.Substring( A952TidValConf, 1, 50);
            new desfrangalhaconfiguracoesetiquetaslombadabarras(context ).execute( AV34Configura, out  AV107IndAtrib11, out  AV108IndAtrib12, out  AV109IndAtrib21, out  AV110IndAtrib22, out  AV111IndAtrib31, out  AV112IndAtrib32, out  AV113IndAtrib41, out  AV114IndAtrib42, out  AV115IndAtrib51, out  AV116IndAtrib52, out  AV125IndNeg1, out  AV126IndNeg2, out  AV127IndNeg3, out  AV128IndNeg4, out  AV129IndNeg5, out  AV120IndExe1, out  AV146IndVol1, out  AV105ImpTomNulo, out  AV119IndEstilo, out  AV104ImprimeDocumento, out  AV31CodSubcampo1, out  AV32CodSubcampo2, out  AV123IndLombadaNegAgru, out  AV124IndModeloIndiv, out  AV210TipComplementoEtiqueta, out  AV212TipFormulario) ;
            // Pattern repeated for every entry: stage the label in AV15NomeCampo and the text in
            // AV16ValConteudoCampo, then call S111.
            AV15NomeCampo = "Número documento";
            // This value comes from the input parameter, not from the row. Str pads to width 6 and
            // Trim removes the padding, so 1234 becomes "1234".
            AV16ValConteudoCampo = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ParmNroDocumento), 6, 0));
            S111 ();
            // If returnInSub is set, the method closes cursor 0 and runs cleanup before returning,
            // just as the normal exit after the loop does.
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Código tipo documento";
            AV16ValConteudoCampo = A1TidCod;
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // The two calls below fill the five line settings and the left margin, but none of
            // these values is added to the list in this method.
            AV17TidCod = A1TidCod;
            new retornaconfiguracoesetiquetabarrasdotipodocumento(context ).execute( AV17TidCod, out  AV227ValLinha1NivelB, out  AV228ValLinha2NivelB, out  AV229ValLinha3NivelB, out  AV230ValLinha4NivelB, out  AV231ValLinha5NivelB) ;
            new retornamargemesquerdaetiquetasdaunidadedepositaria(context ).execute( AV222UndCodAux, out  AV232ValMargemEsquerda) ;
            AV15NomeCampo = "Número tombo regular";
            // Same Str/Trim step with width 9; tombo 4567 gives "4567".
            AV16ValConteudoCampo = StringUtil.Trim( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0));
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // garnorex033 takes the tombo by reference and returns a character form in
            // AV169NroTombChr, which becomes the next entry.
            AV170NroTombo = A27DvoNroTomb;
            new garnorex033(context ).execute( ref  AV170NroTombo, ref  AV169NroTombChr) ;
            AV15NomeCampo = "Número tombo barras";
            AV16ValConteudoCampo = StringUtil.Trim( AV169NroTombChr);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Número patrimônio";
            // Only the text is used here; the null flag n32DvoNroPatr is not checked, so a null
            // column yields whatever text the buffer holds.
            AV16ValConteudoCampo = StringUtil.Trim( A32DvoNroPatr);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Sigla unidade depositária";
            AV16ValConteudoCampo = StringUtil.Trim( A988UndNomSigl);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Nome unidade depositária";
            AV16ValConteudoCampo = StringUtil.Trim( A987UndNomComp);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Nome tipo suporte";
            AV16ValConteudoCampo = StringUtil.Trim( A1341SupNom);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Returns the call-number text and its parts for the row's document number, A5DocNro,
            // not for the input parameter.
            new retornachamadadivididaejuntodedocumento(context ).execute( A5DocNro, out  AV62DscChamada, out  AV48DocCodAssunto, out  AV49DocCodAutor, out  AV53DocDscComplemento, out  AV54DocDscOutrasIndicacoes) ;
            // Joins the subject and author codes with one space, so "869.3" and "A12" give "869.3
            // A12". If both are empty the result is a single space, which the Trim in the "Código
            // assunto e autor" entry turns into "".
            AV26CodAssuntoAutor = StringUtil.Trim( AV48DocCodAssunto) + " " + StringUtil.Trim( AV49DocCodAutor);
            AV15NomeCampo = "Chamada";
            AV16ValConteudoCampo = StringUtil.Trim( AV62DscChamada);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Código assunto";
            AV16ValConteudoCampo = StringUtil.Trim( AV48DocCodAssunto);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Complemento chamada";
            AV16ValConteudoCampo = StringUtil.Trim( AV53DocDscComplemento);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Outras indicações chamada";
            AV16ValConteudoCampo = StringUtil.Trim( AV54DocDscOutrasIndicacoes);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Código assunto e autor";
            AV16ValConteudoCampo = StringUtil.Trim( AV26CodAssuntoAutor);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // These two flags go to garnorex275 by reference together with the row's volume, tomo,
            // extent, year, edition and mode values, and AV102IdItem comes back as the item text.
            AV121IndImprimeNroItem = "N";
            AV122IndImprimePeriodo = "S";
            new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  A945TidIndModo, ref  AV102IdItem, ref  AV121IndImprimeNroItem, ref  AV122IndImprimePeriodo) ;
            AV15NomeCampo = "Especificação item";
            AV16ValConteudoCampo = StringUtil.Trim( AV102IdItem);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // GXt_char1 serves as a temporary for the out argument. The returned text is kept in
            // AV219TxtAux250 and cut to its first 40 characters for the author entry.
            GXt_char1 = AV219TxtAux250;
            new garnorex308(context ).execute( A5DocNro, AV179ParTipForm, out  GXt_char1) ;
            AV219TxtAux250 = GXt_char1;
            AV154NomAutor = StringUtil.Substring( AV219TxtAux250, 1, 40);
            AV15NomeCampo = "Nome autor";
            AV16ValConteudoCampo = StringUtil.Trim( AV154NomAutor);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Aquisição documento";
            // Acquisition entries carry fixed prefixes: document 1234 gives "d.1234", tombo 4567
            // gives "t.4567". An empty acquisition type still yields "aq.".
            AV16ValConteudoCampo = "d." + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Aquisição tombo";
            AV16ValConteudoCampo = "t." + StringUtil.Trim( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0));
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Aquisição tipo aquisição";
            AV16ValConteudoCampo = "aq." + StringUtil.Trim( A1063TpaDsc);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Aquisição proprietário";
            AV16ValConteudoCampo = StringUtil.Trim( A522DoeCodProp);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // A supplier code of 0 gives an empty supplier entry; otherwise the row's abbreviated
            // supplier name is used.
            if ( 0 == A18ForCod )
            {
               AV71EaqNomFornecedor = "";
            }
            else
            {
               AV71EaqNomFornecedor = A645ForNomAbre;
            }
            AV15NomeCampo = "Aquisição fornecedor";
            AV16ValConteudoCampo = StringUtil.Trim( AV71EaqNomFornecedor);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // A unit value of zero gives an empty entry. Otherwise the entry is the currency text,
            // a space, and the amount formatted with the picture ZZ,ZZZ,ZZ9.99, so currency "USD"
            // and 1234.5 give "USD 1,234.50" when the locale's separators match the picture.
            if ( Convert.ToDecimal(0) == A1143DvoValUnit )
            {
               AV75EaqValAquisicao = "";
            }
            else
            {
               AV75EaqValAquisicao = StringUtil.Trim( A527DoeDesMoed) + " " + StringUtil.Trim( context.localUtil.Format( A1143DvoValUnit, "ZZ,ZZZ,ZZ9.99"));
               AV75EaqValAquisicao = StringUtil.Trim( AV75EaqValAquisicao);
            }
            AV15NomeCampo = "Aquisição valor unitário";
            AV16ValConteudoCampo = StringUtil.Trim( AV75EaqValAquisicao);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Aquisição data aquisição";
            // GXt_char1 starts as the current staged text and pgsp070 replaces it with the text
            // form of the effective date.
            GXt_char1 = AV16ValConteudoCampo;
            new pgsp070(context ).execute( A28DvoDatEfet, out  GXt_char1) ;
            AV16ValConteudoCampo = GXt_char1;
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Two title lengths are cut from the same first title line: AV55DocDscTitulo70 at 70
            // characters and AV51DocDesTitu at 37.
            AV55DocDscTitulo70 = StringUtil.Substring( A500DocDesL1Ti, 1, 70);
            AV51DocDesTitu = StringUtil.Substring( A500DocDesL1Ti, 1, 37);
            if ( StringUtil.StrCmp(AV179ParTipForm, "M") == 0 )
            {
               // With form type "M", pmap023 is asked for codes "245" and "b". If it returns
               // non-blank text, that text is joined to the title with " : " and both title
               // lengths are cut again from the joined string.
               new pmap023(context ).execute( A5DocNro, "245", "b", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219TxtAux250)) )
               {
                  AV51DocDesTitu = StringUtil.Substring( StringUtil.Concat( A500DocDesL1Ti, AV219TxtAux250, " : "), 1, 37);
                  AV55DocDscTitulo70 = StringUtil.Substring( StringUtil.Concat( A500DocDesL1Ti, AV219TxtAux250, " : "), 1, 70);
               }
            }
            // The 33-character title is cut before the document-number prefix below, so it never
            // carries that prefix.
            AV52DocDesTitulo33 = StringUtil.Substring( AV51DocDesTitu, 1, 33);
            // When the configuration asks for the document number, it is placed in front: document
            // 1234 and title "Abc" give "1234. Abc". Only the first 32 or 62 characters of the
            // earlier text are kept after the prefix.
            if ( StringUtil.StrCmp(AV104ImprimeDocumento, "S") == 0 )
            {
               AV51DocDesTitu = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". " + StringUtil.Substring( AV51DocDesTitu, 1, 32);
               AV55DocDscTitulo70 = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". " + StringUtil.Substring( AV55DocDscTitulo70, 1, 62);
            }
            AV15NomeCampo = "Título com 70 caracteres";
            AV16ValConteudoCampo = StringUtil.Trim( AV55DocDscTitulo70);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Título com 33 caracteres";
            AV16ValConteudoCampo = StringUtil.Trim( AV52DocDesTitulo33);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Título com 37 caracteres";
            AV16ValConteudoCampo = StringUtil.Trim( AV51DocDesTitu);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Unit type "U" takes the company names from the unit's full name; any other value
            // uses the organization name. In both cases the longer name is cut to 40 characters
            // and the shorter to 30.
            if ( StringUtil.StrCmp(A1119UndTipNome, "U") == 0 )
            {
               AV156NomEmpresa45 = StringUtil.Substring( A987UndNomComp, 1, 40);
               AV155NomEmpresa30 = StringUtil.Substring( A987UndNomComp, 1, 30);
            }
            else
            {
               AV156NomEmpresa45 = StringUtil.Substring( AV195StpNom45Organizacao, 1, 40);
               AV155NomEmpresa30 = StringUtil.Substring( AV195StpNom45Organizacao, 1, 30);
            }
            // With an owner code, pgrp001 is called with "RECUPER", table "PROPRIETAR" and the
            // code as key. Non-blank returned content overrides both names: characters 41 to 75
            // become the long name, and its first 30 characters become the short name.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( A522DoeCodProp)) )
            {
               AV206TgeCodTabe = "PROPRIETAR";
               AV205TgeCodChav = A522DoeCodProp;
               GXt_char1 = "RECUPER";
               new pgrp001(context ).execute( ref  GXt_char1, ref  AV206TgeCodTabe, ref  AV205TgeCodChav, ref  AV207TgeValCont) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207TgeValCont)) )
               {
                  AV156NomEmpresa45 = StringUtil.Substring( AV207TgeValCont, 41, 35);
                  AV155NomEmpresa30 = StringUtil.Substring( AV156NomEmpresa45, 1, 30);
               }
            }
            AV15NomeCampo = "Empresa com 30 caracteres";
            AV16ValConteudoCampo = StringUtil.Trim( AV155NomEmpresa30);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Empresa com 40 caracteres";
            AV16ValConteudoCampo = StringUtil.Trim( AV156NomEmpresa45);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Texto tipo de documento";
            AV16ValConteudoCampo = StringUtil.Trim( A951TidTxtEtqL);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Cleared here; only the "M" branch below fills AV23CduSubdivisao and adds it as an
            // entry.
            AV23CduSubdivisao = "";
            AV15NomeCampo = "Código proprietário";
            AV16ValConteudoCampo = StringUtil.Trim( A522DoeCodProp);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Copy 3 gives "ex.3". When the configuration flag AV120IndExe1 is "N", copy 1 gives
            // an empty entry.
            AV60DoeNroExem = "ex." + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0));
            if ( ( StringUtil.StrCmp(AV120IndExe1, "N") == 0 ) && ( A17DoeNroSequ == 1 ) )
            {
               AV60DoeNroExem = "";
            }
            AV15NomeCampo = "Número exemplar";
            AV16ValConteudoCampo = StringUtil.Trim( AV60DoeNroExem);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // This value is not read before it is reset to "" ahead of the issue-description logic
            // further down.
            AV167NroPeri = " ";
            // "----" means no free subfield is configured, and AV239ValSubcampo1 then keeps its
            // earlier value, "" after initialize. Otherwise pmip097 splits the code into field and
            // subfield, pmap023 fetches the text, and the first 60 characters are kept.
            if ( StringUtil.StrCmp(AV31CodSubcampo1, "----") != 0 )
            {
               new pmip097(context ).execute( AV31CodSubcampo1, out  AV28CodCampo, out  AV30CodSubCampo) ;
               new pmap023(context ).execute( A5DocNro, AV28CodCampo, AV30CodSubCampo, out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV239ValSubcampo1 = StringUtil.Substring( AV219TxtAux250, 1, 60);
            }
            AV15NomeCampo = "Subcampo livre 1";
            AV16ValConteudoCampo = StringUtil.Trim( AV239ValSubcampo1);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Same rule as the first free subfield, applied to the second configured code.
            if ( StringUtil.StrCmp(AV32CodSubcampo2, "----") != 0 )
            {
               new pmip097(context ).execute( AV32CodSubcampo2, out  AV28CodCampo, out  AV30CodSubCampo) ;
               new pmap023(context ).execute( A5DocNro, AV28CodCampo, AV30CodSubCampo, out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV240ValSubcampo2 = StringUtil.Substring( AV219TxtAux250, 1, 60);
            }
            AV15NomeCampo = "Subcampo livre 2";
            AV16ValConteudoCampo = StringUtil.Trim( AV240ValSubcampo2);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // Always taken, since the form type is fixed to "M" above. Six pmap023 lookups, for
            // 260/c, 250/a, 080/x and 090 a to d, are each cut to 30 characters and emitted in
            // that order as separate entries.
            if ( StringUtil.StrCmp(AV179ParTipForm, "M") == 0 )
            {
               new pmap023(context ).execute( A5DocNro, "260", "c", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV47DocAnoEdic = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "250", "a", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV50DocDesEdic = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "080", "x", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV23CduSubdivisao = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "090", "a", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV235ValSubcampo090a = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "090", "b", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV236ValSubcampo090b = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "090", "c", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV237ValSubcampo090c = StringUtil.Substring( AV219TxtAux250, 1, 30);
               new pmap023(context ).execute( A5DocNro, "090", "d", out  AV219TxtAux250, out  AV211TipEntid, out  AV29CodEntid) ;
               AV238ValSubcampo090d = StringUtil.Substring( AV219TxtAux250, 1, 30);
               AV15NomeCampo = "Ano edição";
               AV16ValConteudoCampo = StringUtil.Trim( AV47DocAnoEdic);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Número edição";
               AV16ValConteudoCampo = StringUtil.Trim( AV50DocDesEdic);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Subdivisao CDU";
               AV16ValConteudoCampo = StringUtil.Trim( AV23CduSubdivisao);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Subcampo 090a";
               AV16ValConteudoCampo = StringUtil.Trim( AV235ValSubcampo090a);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Subcampo 090b";
               AV16ValConteudoCampo = StringUtil.Trim( AV236ValSubcampo090b);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Subcampo 090c";
               AV16ValConteudoCampo = StringUtil.Trim( AV237ValSubcampo090c);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV15NomeCampo = "Subcampo 090d";
               AV16ValConteudoCampo = StringUtil.Trim( AV238ValSubcampo090d);
               S111 ();
               if (returnInSub) {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            // Volume "2" gives "v.2". If AV146IndVol1 is "N" and the volume text is numerically 1
            // or is "I" in any case, the volume part is dropped. A non-blank tomo is then added,
            // so "v.2" with tomo "3" gives "v.2 t.3", and tomo "3" alone gives "t.3".
            AV46DevNroVol = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
            {
               AV46DevNroVol = "v." + StringUtil.Trim( A487DitNroVolu);
            }
            if ( StringUtil.StrCmp(AV146IndVol1, "N") == 0 )
            {
               if ( NumberUtil.Val( A487DitNroVolu, ".") == Convert.ToDecimal( 1 ) || ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( A487DitNroVolu)), "I") == 0 ) )
               {
                  AV46DevNroVol = "";
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A486DitNroTomo)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46DevNroVol)) )
               {
                  AV46DevNroVol = StringUtil.Trim( AV46DevNroVol) + " t." + StringUtil.Trim( A486DitNroTomo);
               }
               else
               {
                  AV46DevNroVol = "t." + StringUtil.Trim( A486DitNroTomo);
               }
            }
            AV15NomeCampo = "Número volume e tomo";
            AV16ValConteudoCampo = StringUtil.Trim( AV46DevNroVol);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Extensão";
            AV16ValConteudoCampo = StringUtil.Trim( A489DitValExte);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // The item formation joins the volume and tomo text and the extent with a space. When
            // there is no volume or tomo text it is the extent alone.
            AV68DvoValExtensao = A489DitValExte;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46DevNroVol)) )
            {
               AV66DvoDscEspecificacao = StringUtil.Trim( AV68DvoValExtensao);
            }
            else
            {
               AV66DvoDscEspecificacao = StringUtil.Trim( AV46DevNroVol) + " " + StringUtil.Trim( AV68DvoValExtensao);
            }
            AV15NomeCampo = "Formação item";
            AV16ValConteudoCampo = StringUtil.Trim( AV66DvoDscEspecificacao);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Texto categoria empréstimo";
            AV16ValConteudoCampo = StringUtil.Trim( A392CaeDesText);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // garnorex257 builds the volume description from the row's keys by reference.
            // GetLineWrap with arguments 1 and 30 keeps the first line of that text wrapped at 30
            // characters.
            new garnorex257(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu, ref  A23DvoNroTomo, ref  AV65DvoDesVolume) ;
            AV42DesExemp = LVCharUtil.GetLineWrap( AV65DvoDesVolume, 1, (short)(30));
            AV15NomeCampo = "Descrição volume";
            AV16ValConteudoCampo = StringUtil.Trim( AV42DesExemp);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // The blank value is overwritten at once by the extent text, which becomes the
            // "Período fascículo" entry.
            AV44DesPeriodoFasc = " ";
            AV44DesPeriodoFasc = A489DitValExte;
            // The prefixes are added even when the column is blank, so an empty year yields the
            // entry "ano" after Trim, and empty volume and number yield "v." and "n.".
            AV41DesAnoFasciculo = "ano " + StringUtil.Trim( A483DitAnoEdic);
            AV45DesVolumeFasciculo = "v." + StringUtil.Trim( A487DitNroVolu);
            AV43DesNroFasciculo = "n." + StringUtil.Trim( A485DitNroEdic);
            // Only a tomo above zero gives a duplicate text: tomo 3 gives "dup.3", and zero or a
            // negative value gives "".
            if ( A23DvoNroTomo > 0 )
            {
               AV64DscNroDuplicata = "dup." + StringUtil.Trim( StringUtil.Str( (decimal)(A23DvoNroTomo), 2, 0));
            }
            else
            {
               AV64DscNroDuplicata = "";
            }
            // Year, volume and number are joined with ", " in that order, each only when its
            // column is non-blank. Year 2001, volume 5 and number 2 give "ano 2001, v.5, n.2";
            // number 2 alone gives "n.2"; all blank gives "".
            AV167NroPeri = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A483DitAnoEdic)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
               {
                  AV167NroPeri = StringUtil.Trim( AV41DesAnoFasciculo) + ", " + StringUtil.Trim( AV45DesVolumeFasciculo);
               }
               else
               {
                  AV167NroPeri = StringUtil.Trim( AV41DesAnoFasciculo);
               }
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
            {
               AV167NroPeri = StringUtil.Trim( AV45DesVolumeFasciculo);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A485DitNroEdic)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167NroPeri)) )
               {
                  AV167NroPeri = StringUtil.Trim( AV167NroPeri) + ", " + StringUtil.Trim( AV43DesNroFasciculo);
               }
               else
               {
                  AV167NroPeri = StringUtil.Trim( AV43DesNroFasciculo);
               }
            }
            AV15NomeCampo = "Período fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV44DesPeriodoFasc);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Ano fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV41DesAnoFasciculo);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Volume fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV45DesVolumeFasciculo);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Número fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV43DesNroFasciculo);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Duplicata fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV64DscNroDuplicata);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            AV15NomeCampo = "Descrição fascículo";
            AV16ValConteudoCampo = StringUtil.Trim( AV167NroPeri);
            S111 ();
            if (returnInSub) {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Normal exit: close cursor 0 before cleanup so cleanup never runs with the cursor still
         // open.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Adds one entry built from the currently staged pair. A new SdtSdtTemporarioGeral is made
      /// on each call, so entries never share an object, and AV15NomeCampo and AV16ValConteudoCampo
      /// must be set just before every call.
      /// </summary>
      protected void S111( )
      {
         AV9SdtItemDadosEtiquetasLombada = new SdtSdtTemporarioGeral(context);
         AV9SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre = AV15NomeCampo;
         AV9SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados = AV16ValConteudoCampo;
         AV8ParmSdtRolDadosEtiquetasLombada.Add(AV9SdtItemDadosEtiquetasLombada, 0);
      }

      /// <summary>
      /// Closes connections only when this object created its own context (IsMain), then calls
      /// exitApplication. executePrivate calls cleanup on every exit path.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Holds no cursor handling; executePrivate closes cursor 0 itself before each cleanup call.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field for a fresh run and creates the one-element buffers that the cursor
      /// writes into. It binds those buffers to cursor 0 through pr_default, so it must run before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV242StpNom50Organizacao = "";
         AV241EmpNomFant = "";
         AV244IndViolado = "";
         AV245TipValid = "";
         AV243DatUltUpgr = DateTime.MinValue;
         AV195StpNom45Organizacao = "";
         AV179ParTipForm = "";
         scmdbuf = "";
         P01VG2_A19TpaCod = new string[] {""} ;
         P01VG2_A24CaeCod = new short[1] ;
         P01VG2_A1340SupNroSequ = new short[1] ;
         P01VG2_n1340SupNroSequ = new bool[] {false} ;
         P01VG2_A23DvoNroTomo = new short[1] ;
         P01VG2_A22DvoNroVolu = new int[1] ;
         P01VG2_A17DoeNroSequ = new short[1] ;
         P01VG2_A16UndCod = new short[1] ;
         P01VG2_A5DocNro = new int[1] ;
         P01VG2_A952TidValConf = new string[] {""} ;
         P01VG2_A1TidCod = new string[] {""} ;
         P01VG2_A27DvoNroTomb = new int[1] ;
         P01VG2_A32DvoNroPatr = new string[] {""} ;
         P01VG2_n32DvoNroPatr = new bool[] {false} ;
         P01VG2_A988UndNomSigl = new string[] {""} ;
         P01VG2_A987UndNomComp = new string[] {""} ;
         P01VG2_A1341SupNom = new string[] {""} ;
         P01VG2_A487DitNroVolu = new string[] {""} ;
         P01VG2_A486DitNroTomo = new string[] {""} ;
         P01VG2_A489DitValExte = new string[] {""} ;
         P01VG2_A483DitAnoEdic = new string[] {""} ;
         P01VG2_A485DitNroEdic = new string[] {""} ;
         P01VG2_A945TidIndModo = new string[] {""} ;
         P01VG2_A1063TpaDsc = new string[] {""} ;
         P01VG2_n1063TpaDsc = new bool[] {false} ;
         P01VG2_A522DoeCodProp = new string[] {""} ;
         P01VG2_A18ForCod = new int[1] ;
         P01VG2_n18ForCod = new bool[] {false} ;
         P01VG2_A645ForNomAbre = new string[] {""} ;
         P01VG2_A1143DvoValUnit = new decimal[1] ;
         P01VG2_n1143DvoValUnit = new bool[] {false} ;
         P01VG2_A527DoeDesMoed = new string[] {""} ;
         P01VG2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01VG2_A500DocDesL1Ti = new string[] {""} ;
         P01VG2_A1119UndTipNome = new string[] {""} ;
         P01VG2_n1119UndTipNome = new bool[] {false} ;
         P01VG2_A951TidTxtEtqL = new string[] {""} ;
         P01VG2_A392CaeDesText = new string[] {""} ;
         A19TpaCod = "";
         A952TidValConf = "";
         A1TidCod = "";
         A32DvoNroPatr = "";
         A988UndNomSigl = "";
         A987UndNomComp = "";
         A1341SupNom = "";
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A945TidIndModo = "";
         A1063TpaDsc = "";
         A522DoeCodProp = "";
         A645ForNomAbre = "";
         A527DoeDesMoed = "";
         A28DvoDatEfet = DateTime.MinValue;
         A500DocDesL1Ti = "";
         A1119UndTipNome = "";
         A951TidTxtEtqL = "";
         A392CaeDesText = "";
         AV34Configura = "";
         AV107IndAtrib11 = "";
         AV108IndAtrib12 = "";
         AV109IndAtrib21 = "";
         AV110IndAtrib22 = "";
         AV111IndAtrib31 = "";
         AV112IndAtrib32 = "";
         AV113IndAtrib41 = "";
         AV114IndAtrib42 = "";
         AV115IndAtrib51 = "";
         AV116IndAtrib52 = "";
         AV125IndNeg1 = "";
         AV126IndNeg2 = "";
         AV127IndNeg3 = "";
         AV128IndNeg4 = "";
         AV129IndNeg5 = "";
         AV120IndExe1 = "";
         AV146IndVol1 = "";
         AV105ImpTomNulo = "";
         AV119IndEstilo = "";
         AV104ImprimeDocumento = "";
         AV31CodSubcampo1 = "";
         AV32CodSubcampo2 = "";
         AV123IndLombadaNegAgru = "";
         AV124IndModeloIndiv = "";
         AV210TipComplementoEtiqueta = "";
         AV212TipFormulario = "";
         AV15NomeCampo = "";
         AV16ValConteudoCampo = "";
         AV17TidCod = "";
         AV227ValLinha1NivelB = "";
         AV228ValLinha2NivelB = "";
         AV229ValLinha3NivelB = "";
         AV230ValLinha4NivelB = "";
         AV231ValLinha5NivelB = "";
         AV169NroTombChr = "";
         AV62DscChamada = "";
         AV48DocCodAssunto = "";
         AV49DocCodAutor = "";
         AV53DocDscComplemento = "";
         AV54DocDscOutrasIndicacoes = "";
         AV26CodAssuntoAutor = "";
         AV121IndImprimeNroItem = "";
         AV122IndImprimePeriodo = "";
         AV102IdItem = "";
         AV219TxtAux250 = "";
         AV154NomAutor = "";
         AV71EaqNomFornecedor = "";
         AV75EaqValAquisicao = "";
         AV55DocDscTitulo70 = "";
         AV51DocDesTitu = "";
         AV211TipEntid = "";
         AV29CodEntid = "";
         AV52DocDesTitulo33 = "";
         AV156NomEmpresa45 = "";
         AV155NomEmpresa30 = "";
         AV206TgeCodTabe = "";
         AV205TgeCodChav = "";
         GXt_char1 = "";
         AV207TgeValCont = "";
         AV23CduSubdivisao = "";
         AV60DoeNroExem = "";
         AV167NroPeri = "";
         AV28CodCampo = "";
         AV30CodSubCampo = "";
         AV239ValSubcampo1 = "";
         AV240ValSubcampo2 = "";
         AV47DocAnoEdic = "";
         AV50DocDesEdic = "";
         AV235ValSubcampo090a = "";
         AV236ValSubcampo090b = "";
         AV237ValSubcampo090c = "";
         AV238ValSubcampo090d = "";
         AV46DevNroVol = "";
         AV68DvoValExtensao = "";
         AV66DvoDscEspecificacao = "";
         AV65DvoDesVolume = "";
         AV42DesExemp = "";
         AV44DesPeriodoFasc = "";
         AV41DesAnoFasciculo = "";
         AV45DesVolumeFasciculo = "";
         AV43DesNroFasciculo = "";
         AV64DscNroDuplicata = "";
         // Placeholder item only; S111 replaces it with a new object on every call.
         AV9SdtItemDadosEtiquetasLombada = new SdtSdtTemporarioGeral(context);
         // The buffers are bound by position in this array, so the position of each array in the
         // list decides which cursor column fills it. Adding or moving a column means changing
         // this list in step.
         pr_default = new DataStoreProvider(context, new retornadadosparaetiquetalombada__default(),
            new Object[][] {
                new Object[] {
               P01VG2_A19TpaCod, P01VG2_A24CaeCod, P01VG2_A1340SupNroSequ, P01VG2_n1340SupNroSequ, P01VG2_A23DvoNroTomo, P01VG2_A22DvoNroVolu, P01VG2_A17DoeNroSequ, P01VG2_A16UndCod, P01VG2_A5DocNro, P01VG2_A952TidValConf,
               P01VG2_A1TidCod, P01VG2_A27DvoNroTomb, P01VG2_A32DvoNroPatr, P01VG2_n32DvoNroPatr, P01VG2_A988UndNomSigl, P01VG2_A987UndNomComp, P01VG2_A1341SupNom, P01VG2_A487DitNroVolu, P01VG2_A486DitNroTomo, P01VG2_A489DitValExte,
               P01VG2_A483DitAnoEdic, P01VG2_A485DitNroEdic, P01VG2_A945TidIndModo, P01VG2_A1063TpaDsc, P01VG2_n1063TpaDsc, P01VG2_A522DoeCodProp, P01VG2_A18ForCod, P01VG2_n18ForCod, P01VG2_A645ForNomAbre, P01VG2_A1143DvoValUnit,
               P01VG2_n1143DvoValUnit, P01VG2_A527DoeDesMoed, P01VG2_A28DvoDatEfet, P01VG2_A500DocDesL1Ti, P01VG2_A1119UndTipNome, P01VG2_n1119UndTipNome, P01VG2_A951TidTxtEtqL, P01VG2_A392CaeDesText
               }
            }
         );
         // Clears the context's error code so the run starts with no error left over from earlier
         // work.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The five key parameters, stored by the entry points and passed to cursor 0 in
      /// executePrivate.
      /// </summary>
      private short AV11ParmNroUnidadeDepositaria ;
      private short AV12ParmNroExemplar ;
      private short AV14ParmNroTomo ;
      /// <summary>
      /// Fields prefixed with A hold the current row's column values, copied from the P01VG2
      /// buffers at the top of the loop.
      /// </summary>
      private short A24CaeCod ;
      private short A1340SupNroSequ ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      /// <summary>
      /// Never assigned in this class, so it is passed to the margin lookup with its default of 0.
      /// </summary>
      private short AV222UndCodAux ;
      private short AV232ValMargemEsquerda ;
      private int AV10ParmNroDocumento ;
      private int AV13ParmNroItem ;
      private int A22DvoNroVolu ;
      private int A5DocNro ;
      private int A27DvoNroTomb ;
      private int A18ForCod ;
      private int AV170NroTombo ;
      private decimal A1143DvoValUnit ;
      private string AV242StpNom50Organizacao ;
      private string AV241EmpNomFant ;
      private string AV244IndViolado ;
      private string AV245TipValid ;
      private string AV195StpNom45Organizacao ;
      private string AV179ParTipForm ;
      private string scmdbuf ;
      private string A19TpaCod ;
      private string A952TidValConf ;
      private string A1TidCod ;
      private string A32DvoNroPatr ;
      private string A988UndNomSigl ;
      private string A987UndNomComp ;
      private string A1341SupNom ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A945TidIndModo ;
      private string A1063TpaDsc ;
      private string A522DoeCodProp ;
      private string A645ForNomAbre ;
      private string A527DoeDesMoed ;
      private string A500DocDesL1Ti ;
      private string A1119UndTipNome ;
      private string A951TidTxtEtqL ;
      private string A392CaeDesText ;
      private string AV34Configura ;
      private string AV107IndAtrib11 ;
      private string AV108IndAtrib12 ;
      private string AV109IndAtrib21 ;
      private string AV110IndAtrib22 ;
      private string AV111IndAtrib31 ;
      private string AV112IndAtrib32 ;
      private string AV113IndAtrib41 ;
      private string AV114IndAtrib42 ;
      private string AV115IndAtrib51 ;
      private string AV116IndAtrib52 ;
      private string AV125IndNeg1 ;
      private string AV126IndNeg2 ;
      private string AV127IndNeg3 ;
      private string AV128IndNeg4 ;
      private string AV129IndNeg5 ;
      private string AV120IndExe1 ;
      private string AV146IndVol1 ;
      private string AV105ImpTomNulo ;
      private string AV119IndEstilo ;
      private string AV104ImprimeDocumento ;
      private string AV31CodSubcampo1 ;
      private string AV32CodSubcampo2 ;
      private string AV123IndLombadaNegAgru ;
      private string AV124IndModeloIndiv ;
      private string AV210TipComplementoEtiqueta ;
      private string AV212TipFormulario ;
      /// <summary>
      /// Staging pair read by S111: the entry label and its text value.
      /// </summary>
      private string AV15NomeCampo ;
      private string AV16ValConteudoCampo ;
      private string AV17TidCod ;
      private string AV227ValLinha1NivelB ;
      private string AV228ValLinha2NivelB ;
      private string AV229ValLinha3NivelB ;
      private string AV230ValLinha4NivelB ;
      private string AV231ValLinha5NivelB ;
      private string AV169NroTombChr ;
      private string AV62DscChamada ;
      private string AV48DocCodAssunto ;
      private string AV49DocCodAutor ;
      private string AV53DocDscComplemento ;
      private string AV54DocDscOutrasIndicacoes ;
      private string AV26CodAssuntoAutor ;
      private string AV121IndImprimeNroItem ;
      private string AV122IndImprimePeriodo ;
      private string AV102IdItem ;
      /// <summary>
      /// Shared scratch text reused by several helper calls in sequence; each use reads it right
      /// after the call that filled it.
      /// </summary>
      private string AV219TxtAux250 ;
      private string AV154NomAutor ;
      private string AV71EaqNomFornecedor ;
      private string AV75EaqValAquisicao ;
      private string AV55DocDscTitulo70 ;
      private string AV51DocDesTitu ;
      private string AV211TipEntid ;
      private string AV29CodEntid ;
      private string AV52DocDesTitulo33 ;
      private string AV156NomEmpresa45 ;
      private string AV155NomEmpresa30 ;
      private string AV206TgeCodTabe ;
      private string AV205TgeCodChav ;
      private string GXt_char1 ;
      private string AV207TgeValCont ;
      private string AV23CduSubdivisao ;
      private string AV60DoeNroExem ;
      private string AV167NroPeri ;
      private string AV28CodCampo ;
      private string AV30CodSubCampo ;
      private string AV239ValSubcampo1 ;
      private string AV240ValSubcampo2 ;
      private string AV47DocAnoEdic ;
      private string AV50DocDesEdic ;
      private string AV235ValSubcampo090a ;
      private string AV236ValSubcampo090b ;
      private string AV237ValSubcampo090c ;
      private string AV238ValSubcampo090d ;
      private string AV46DevNroVol ;
      private string AV68DvoValExtensao ;
      private string AV66DvoDscEspecificacao ;
      private string AV42DesExemp ;
      private string AV44DesPeriodoFasc ;
      private string AV41DesAnoFasciculo ;
      private string AV45DesVolumeFasciculo ;
      private string AV43DesNroFasciculo ;
      private string AV64DscNroDuplicata ;
      private DateTime AV243DatUltUpgr ;
      private DateTime A28DvoDatEfet ;
      /// <summary>
      /// The n-prefixed flags are the null indicators the cursor returns with the matching column
      /// values.
      /// </summary>
      private bool n1340SupNroSequ ;
      private bool n32DvoNroPatr ;
      private bool n1063TpaDsc ;
      private bool n18ForCod ;
      private bool n1143DvoValUnit ;
      private bool n1119UndTipNome ;
      /// <summary>
      /// Checked after every S111 call; when true, executePrivate closes the cursor, runs cleanup
      /// and returns.
      /// </summary>
      private bool returnInSub ;
      private string AV65DvoDesVolume ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0; created in initialize and closed in executePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the cursor fills for the current row; element 0 is the only slot
      /// read.
      /// </summary>
      private string[] P01VG2_A19TpaCod ;
      private short[] P01VG2_A24CaeCod ;
      private short[] P01VG2_A1340SupNroSequ ;
      private bool[] P01VG2_n1340SupNroSequ ;
      private short[] P01VG2_A23DvoNroTomo ;
      private int[] P01VG2_A22DvoNroVolu ;
      private short[] P01VG2_A17DoeNroSequ ;
      private short[] P01VG2_A16UndCod ;
      private int[] P01VG2_A5DocNro ;
      private string[] P01VG2_A952TidValConf ;
      private string[] P01VG2_A1TidCod ;
      private int[] P01VG2_A27DvoNroTomb ;
      private string[] P01VG2_A32DvoNroPatr ;
      private bool[] P01VG2_n32DvoNroPatr ;
      private string[] P01VG2_A988UndNomSigl ;
      private string[] P01VG2_A987UndNomComp ;
      private string[] P01VG2_A1341SupNom ;
      private string[] P01VG2_A487DitNroVolu ;
      private string[] P01VG2_A486DitNroTomo ;
      private string[] P01VG2_A489DitValExte ;
      private string[] P01VG2_A483DitAnoEdic ;
      private string[] P01VG2_A485DitNroEdic ;
      private string[] P01VG2_A945TidIndModo ;
      private string[] P01VG2_A1063TpaDsc ;
      private bool[] P01VG2_n1063TpaDsc ;
      private string[] P01VG2_A522DoeCodProp ;
      private int[] P01VG2_A18ForCod ;
      private bool[] P01VG2_n18ForCod ;
      private string[] P01VG2_A645ForNomAbre ;
      private decimal[] P01VG2_A1143DvoValUnit ;
      private bool[] P01VG2_n1143DvoValUnit ;
      private string[] P01VG2_A527DoeDesMoed ;
      private DateTime[] P01VG2_A28DvoDatEfet ;
      private string[] P01VG2_A500DocDesL1Ti ;
      private string[] P01VG2_A1119UndTipNome ;
      private bool[] P01VG2_n1119UndTipNome ;
      private string[] P01VG2_A951TidTxtEtqL ;
      private string[] P01VG2_A392CaeDesText ;
      private GXBaseCollection<SdtSdtTemporarioGeral> aP5_ParmSdtRolDadosEtiquetasLombada ;
      /// <summary>
      /// Result list returned by execute and executeUdp; created by the entry points and filled
      /// only through S111.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV8ParmSdtRolDadosEtiquetasLombada ;
      private SdtSdtTemporarioGeral AV9SdtItemDadosEtiquetasLombada ;
   }

}
