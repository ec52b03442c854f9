/*
 * Parses a comma-separated list of filter entries of the form identifier=content, where the
 * identifier's first three characters name a field and its fourth a subfield, and returns the
 * entries as parallel arrays of at most 99 slots. executePrivate scans the text one character at a
 * time. On each '=' it calls S121, which looks the identifier up in tables MAT001 and MAT002
 * through the two cursors defined in pgsp173__default and opens a slot. On each ',' and once at
 * the end it calls S111, which stores the content of the slot just opened. Both subroutines share
 * the scan index, the gathered text and the stage flag; any failed check sets the flag to "S",
 * records a message and pushes the index to the end so the scan stops. A final pass moves entries
 * whose subfield entity type is "NU" behind all others, keeping each group's input order.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pgsp173 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pgsp173( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: shares that caller's context, and with IsMain false
      /// cleanup leaves its connections open.
      /// </summary>
      public pgsp173( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs are 99-slot arrays whose first aP5_QtdCampos entries
      /// hold one parsed entry each; aP6_TemErro is "N" on success or "S" with the reason in
      /// aP7_Gx_msg. An empty input yields zero entries and no error.
      /// </summary>
      public void execute( string aP0_RolTextos ,
                           out short[] aP1_Vt3NroSeqCampo ,
                           out short[] aP2_Vt3NroSeqSubcampo ,
                           out string[] aP3_Vt3TipEntidade ,
                           out string[] aP4_Vt3ValConteudo ,
                           out int aP5_QtdCampos ,
                           out string aP6_TemErro ,
                           out string aP7_Gx_msg )
      {
         this.AV12RolTextos = aP0_RolTextos;
         AV16Vt3NroSeqCampo = new short [99] ;
         AV13Vt3NroSeqSubcampo = new short [99] ;
         AV29Vt3TipEntidade = new string [99] ;
         // Slots are numbered 1 to 99 and stored at index slot-1, the convention used throughout.
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV29Vt3TipEntidade[GX_I-1] = "";
         }
         AV17Vt3ValConteudo = new string [99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV17Vt3ValConteudo[GX_I-1] = "";
         }
         AV14QtdCampos = 0;
         AV15TemErro = "";
         Gx_msg = "";
         // initialize must run before executePrivate because it creates the order-key array and
         // the data store provider the lookups use.
         initialize();
         executePrivate();
         aP1_Vt3NroSeqCampo=this.AV16Vt3NroSeqCampo;
         aP2_Vt3NroSeqSubcampo=this.AV13Vt3NroSeqSubcampo;
         aP3_Vt3TipEntidade=this.AV29Vt3TipEntidade;
         aP4_Vt3ValConteudo=this.AV17Vt3ValConteudo;
         aP5_QtdCampos=this.AV14QtdCampos;
         aP6_TemErro=this.AV15TemErro;
         aP7_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but hands the message back as the return value instead of as an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_RolTextos ,
                                out short[] aP1_Vt3NroSeqCampo ,
                                out short[] aP2_Vt3NroSeqSubcampo ,
                                out string[] aP3_Vt3TipEntidade ,
                                out string[] aP4_Vt3ValConteudo ,
                                out int aP5_QtdCampos ,
                                out string aP6_TemErro )
      {
         execute(aP0_RolTextos, out aP1_Vt3NroSeqCampo, out aP2_Vt3NroSeqSubcampo, out aP3_Vt3TipEntidade, out aP4_Vt3ValConteudo, out aP5_QtdCampos, out aP6_TemErro, out aP7_Gx_msg);
         return Gx_msg ;
      }

      public void executeSubmit( string aP0_RolTextos ,
                                 out short[] aP1_Vt3NroSeqCampo ,
                                 out short[] aP2_Vt3NroSeqSubcampo ,
                                 out string[] aP3_Vt3TipEntidade ,
                                 out string[] aP4_Vt3ValConteudo ,
                                 out int aP5_QtdCampos ,
                                 out string aP6_TemErro ,
                                 out string aP7_Gx_msg )
      {
         pgsp173 objpgsp173;
         objpgsp173 = new pgsp173();
         objpgsp173.AV12RolTextos = aP0_RolTextos;
         objpgsp173.AV16Vt3NroSeqCampo = new short [99] ;
         objpgsp173.AV13Vt3NroSeqSubcampo = new short [99] ;
         objpgsp173.AV29Vt3TipEntidade = new string [99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp173.AV29Vt3TipEntidade[GX_I-1] = "";
         }
         objpgsp173.AV17Vt3ValConteudo = new string [99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp173.AV17Vt3ValConteudo[GX_I-1] = "";
         }
         objpgsp173.AV14QtdCampos = 0;
         objpgsp173.AV15TemErro = "";
         objpgsp173.Gx_msg = "";
         // Gives the new instance's context the caller's submit configuration before initialize
         // builds its data store provider from that context.
         objpgsp173.context.SetSubmitInitialConfig(context);
         objpgsp173.initialize();
         // Runs the parsing for the separate instance on a thread pool thread with the culture
         // propagated, and returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp173);
         aP1_Vt3NroSeqCampo=this.AV16Vt3NroSeqCampo;
         aP2_Vt3NroSeqSubcampo=this.AV13Vt3NroSeqSubcampo;
         aP3_Vt3TipEntidade=this.AV29Vt3TipEntidade;
         aP4_Vt3ValConteudo=this.AV17Vt3ValConteudo;
         aP5_QtdCampos=this.AV14QtdCampos;
         aP6_TemErro=this.AV15TemErro;
         aP7_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp173)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the scan, the final store and the reordering; the later stages are skipped once an
      /// earlier one has set the error flag.
      /// </summary>
      private void executePrivate( )
      {
         // Clears all 99 slots, so entries past the returned count are zero or empty.
         AV9i = 1;
         while ( AV9i <= 99 )
         {
            AV13Vt3NroSeqSubcampo[AV9i-1] = 0;
            AV16Vt3NroSeqCampo[AV9i-1] = 0;
            AV17Vt3ValConteudo[AV9i-1] = "";
            AV29Vt3TipEntidade[AV9i-1] = "";
            AV9i = (int)(AV9i+1);
         }
         AV15TemErro = "N";
         AV14QtdCampos = 0;
         AV18RolTextosAux = AV12RolTextos;
         AV10ValChar = "";
         // The stage starts at SUBCAMPO, meaning an identifier is expected before the next '=';
         // after '=' it becomes CONTEUDO, meaning content is expected before the next ',' or the
         // end of the text.
         AV26IndEtapa = "SUBCAMPO";
         AV27TamConteudo = 0;
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV9i = 1;
         // Example: "245a=Silva, 100b=x" meets '=' after "245a", ',' after "Silva", '=' after "
         // 100b" (S121 strips the space), and the last content "x" is stored after the loop. An
         // error sets AV9i to the text length, so the increment below ends the loop after the
         // current character.
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV18RolTextosAux, AV9i, 1);
            if ( StringUtil.StrCmp(AV11CharLido, "=") == 0 )
            {
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The stage switches even when S121 reported an error; the scan still ends because
               // the index was moved to the end.
               AV26IndEtapa = "CONTEUDO";
            }
            else if ( StringUtil.StrCmp(AV11CharLido, ",") == 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV26IndEtapa = "SUBCAMPO";
            }
            else
            {
               // Keeps exactly the characters gathered so far, by count, and appends the new one,
               // so inner spaces are kept.
               AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV27TamConteudo) + AV11CharLido;
               AV27TamConteudo = (int)(AV27TamConteudo+1);
            }
            AV9i = (int)(AV9i+1);
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // The last entry has no trailing comma, so S111 runs once more when text remains or
            // '=' was the last separator. Input ending in a comma finishes in SUBCAMPO with
            // nothing gathered and adds nothing; "245a=" arrives here in CONTEUDO with empty text
            // and fails the missing-content check.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) || ( StringUtil.StrCmp(AV26IndEtapa, "CONTEUDO") == 0 ) )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // Adjacent-swap sort on the order key: when an entry's key is below its predecessor's,
            // all five parallel arrays are swapped together and AV9i is set to 1, so the increment
            // restarts the pass at 2. Example: keys [1,0,0] become [0,1,0] and then [0,0,1]. Only
            // strictly smaller keys swap, so entries with equal keys keep their input order.
            AV9i = 2;
            while ( AV9i <= AV14QtdCampos )
            {
               AV31iAnt = (int)(AV9i-1);
               if ( AV30Vt3ValOrdem[AV9i-1] < AV30Vt3ValOrdem[AV31iAnt-1] )
               {
                  AV23DicNroSequencia = AV16Vt3NroSeqCampo[AV9i-1];
                  AV25DisNroSequenciaSubcampo = AV13Vt3NroSeqSubcampo[AV9i-1];
                  AV28DisTipEntidadeExterna = AV29Vt3TipEntidade[AV9i-1];
                  AV32ValConteudo = AV17Vt3ValConteudo[AV9i-1];
                  AV33ValOrdem = AV30Vt3ValOrdem[AV9i-1];
                  AV16Vt3NroSeqCampo[AV9i-1] = AV16Vt3NroSeqCampo[AV31iAnt-1];
                  AV13Vt3NroSeqSubcampo[AV9i-1] = AV13Vt3NroSeqSubcampo[AV31iAnt-1];
                  AV29Vt3TipEntidade[AV9i-1] = AV29Vt3TipEntidade[AV31iAnt-1];
                  AV17Vt3ValConteudo[AV9i-1] = AV17Vt3ValConteudo[AV31iAnt-1];
                  AV30Vt3ValOrdem[AV9i-1] = AV30Vt3ValOrdem[AV31iAnt-1];
                  AV16Vt3NroSeqCampo[AV31iAnt-1] = AV23DicNroSequencia;
                  AV13Vt3NroSeqSubcampo[AV31iAnt-1] = AV25DisNroSequenciaSubcampo;
                  AV29Vt3TipEntidade[AV31iAnt-1] = AV28DisTipEntidadeExterna;
                  AV17Vt3ValConteudo[AV31iAnt-1] = AV32ValConteudo;
                  AV30Vt3ValOrdem[AV31iAnt-1] = AV33ValOrdem;
                  AV9i = 1;
               }
               AV9i = (int)(AV9i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the current entry: checks the gathered content, then stores it in the slot the last
      /// S121 opened. The checks run in order and stop at the first failure.
      /// </summary>
      protected void S111( )
      {
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // A comma right after '=', or an '=' with nothing after it at the end of the text,
            // fails here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado falta de conteúdo após sinal de igualdade";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // A comma while still in SUBCAMPO means an entry had no '=', for example "245a,".
            if ( StringUtil.StrCmp(AV26IndEtapa, "CONTEUDO") != 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // QtdCampos-1 below must be a valid slot, so at least one entry must have been opened.
            if ( AV14QtdCampos == 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado falta de sinal de igualdade";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // Content is trimmed and uppercased before being passed to pmip050; only the first 50
            // characters of its result are kept.
            AV10ValChar = StringUtil.Upper( StringUtil.Trim( AV10ValChar));
            GXt_char1 = AV34TxtAux250;
            new pmip050(context ).execute(  AV10ValChar, out  GXt_char1) ;
            AV34TxtAux250 = GXt_char1;
            AV17Vt3ValConteudo[AV14QtdCampos-1] = StringUtil.Substring( AV34TxtAux250, 1, 50);
            // Reset so the next identifier starts from empty text.
            AV10ValChar = "";
            AV27TamConteudo = 0;
         }
      }

      /// <summary>
      /// Opens a new entry from the identifier gathered before '=': validates its form, looks the
      /// field and then the subfield up, and appends a slot whose content stays empty until S111
      /// fills it.
      /// </summary>
      protected void S121( )
      {
         AV10ValChar = StringUtil.Trim( AV10ValChar);
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // A second '=' before a comma, for example "245a=x=y", fails here.
            if ( StringUtil.StrCmp(AV26IndEtapa, "SUBCAMPO") != 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // All spaces are removed, so " 24 5a" becomes "245a"; more than four remaining
            // characters is an error, while shorter identifiers go on to the lookups.
            AV10ValChar = StringUtil.StringReplace( AV10ValChar, " ", "");
            AV19TamIdentificacao = (int)(StringUtil.Len( AV10ValChar));
            if ( AV19TamIdentificacao > 4 )
            {
               AV15TemErro = "S";
               Gx_msg = "Identificação de campo/subcampo incorreta";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // The first three characters are the field code, bound to cursor 0, which selects at
            // most one MAT001 row of type 'GER'.
            AV22CodCampo = StringUtil.Substring( AV10ValChar, 1, 3);
            AV21IndExiste = "N";
            /* Using cursor P00RH2 */
            pr_default.execute(0, new Object[] {AV22CodCampo});
            // The loop runs while the cursor has a row (status other than 101) and breaks after
            // the first, so only that row's sequence number is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A201DicNroEtiq = P00RH2_A201DicNroEtiq[0];
               A198DicTipMate = P00RH2_A198DicTipMate[0];
               A467DicIndAtiv = P00RH2_A467DicIndAtiv[0];
               A199DicNroSequ = P00RH2_A199DicNroSequ[0];
               AV21IndExiste = "S";
               AV23DicNroSequencia = A199DicNroSequ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed on both the found and the not-found path before the error
            // check.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Campo " + AV22CodCampo + " não encontrado no dicionário geral de campos Marc";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // The fourth character is the subfield code, looked up in MAT002 under the field
            // sequence number found by the previous query.
            AV24CodSubcampo = StringUtil.Substring( AV10ValChar, 4, 1);
            AV21IndExiste = "N";
            /* Using cursor P00RH3 */
            pr_default.execute(1, new Object[] {AV23DicNroSequencia, AV24CodSubcampo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A203DisCodSubc = P00RH3_A203DisCodSubc[0];
               A199DicNroSequ = P00RH3_A199DicNroSequ[0];
               A198DicTipMate = P00RH3_A198DicTipMate[0];
               A475DisIndAtiv = P00RH3_A475DisIndAtiv[0];
               A202DisNroSequ = P00RH3_A202DisNroSequ[0];
               A204DisTipEnti = P00RH3_A204DisTipEnti[0];
               AV25DisNroSequenciaSubcampo = A202DisNroSequ;
               AV28DisTipEntidadeExterna = A204DisTipEnti;
               AV21IndExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Subcampo " + AV22CodCampo + AV24CodSubcampo + " não encontrado no dicionário geral de campos Marc";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // Appends only while fewer than 99 slots are used, matching the array sizes.
            if ( AV14QtdCampos < 99 )
            {
               AV14QtdCampos = (int)(AV14QtdCampos+1);
               AV16Vt3NroSeqCampo[AV14QtdCampos-1] = AV23DicNroSequencia;
               AV13Vt3NroSeqSubcampo[AV14QtdCampos-1] = AV25DisNroSequenciaSubcampo;
               AV29Vt3TipEntidade[AV14QtdCampos-1] = AV28DisTipEntidadeExterna;
               // Entity type "NU" gets order key 1 and any other type 0, so the final sort moves
               // NU entries after the rest.
               if ( StringUtil.StrCmp(AV28DisTipEntidadeExterna, "NU") == 0 )
               {
                  AV30Vt3ValOrdem[AV14QtdCampos-1] = 1;
               }
               else
               {
                  AV30Vt3ValOrdem[AV14QtdCampos-1] = 0;
               }
               // Reset so the content gathered after '=' starts fresh.
               AV17Vt3ValConteudo[AV14QtdCampos-1] = "";
               AV10ValChar = "";
               AV27TamConteudo = 0;
            }
            else
            {
               AV15TemErro = "S";
               Gx_msg = "Encontrados mais de 99 repetições de campos";
               AV9i = AV8TamCampo;
            }
         }
      }

      /// <summary>
      /// Ends the run: closes connections only for a standalone instance, then calls
      /// exitApplication. executePrivate calls it when it finishes.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the working fields and the one-element buffers the cursors fill, then creates
      /// the data store provider with one buffer list per cursor, in the order of the cursor
      /// numbers 0 and 1 that pr_default.execute uses.
      /// </summary>
      public override void initialize( )
      {
         AV18RolTextosAux = "";
         AV10ValChar = "";
         AV26IndEtapa = "";
         AV11CharLido = "";
         AV30Vt3ValOrdem = new short [99] ;
         AV28DisTipEntidadeExterna = "";
         AV32ValConteudo = "";
         AV34TxtAux250 = "";
         GXt_char1 = "";
         AV22CodCampo = "";
         AV21IndExiste = "";
         scmdbuf = "";
         P00RH2_A201DicNroEtiq = new string[] {""} ;
         P00RH2_A198DicTipMate = new string[] {""} ;
         P00RH2_A467DicIndAtiv = new string[] {""} ;
         P00RH2_A199DicNroSequ = new short[1] ;
         A201DicNroEtiq = "";
         A198DicTipMate = "";
         A467DicIndAtiv = "";
         AV24CodSubcampo = "";
         P00RH3_A203DisCodSubc = new string[] {""} ;
         P00RH3_A199DicNroSequ = new short[1] ;
         P00RH3_A198DicTipMate = new string[] {""} ;
         P00RH3_A475DisIndAtiv = new string[] {""} ;
         P00RH3_A202DisNroSequ = new short[1] ;
         P00RH3_A204DisTipEnti = new string[] {""} ;
         A203DisCodSubc = "";
         A475DisIndAtiv = "";
         A204DisTipEnti = "";
         pr_default = new DataStoreProvider(context, new pgsp173__default(),
            new Object[][] {
                new Object[] {
               P00RH2_A201DicNroEtiq, P00RH2_A198DicTipMate, P00RH2_A467DicIndAtiv, P00RH2_A199DicNroSequ
               }
               , new Object[] {
               P00RH3_A203DisCodSubc, P00RH3_A199DicNroSequ, P00RH3_A198DicTipMate, P00RH3_A475DisIndAtiv, P00RH3_A202DisNroSequ, P00RH3_A204DisTipEnti
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row values copied from the cursor buffers; the sequence numbers and the entity type feed
      /// the slots.
      /// </summary>
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short[] AV13Vt3NroSeqSubcampo ;
      private short[] AV16Vt3NroSeqCampo ;
      /// <summary>
      /// Per-slot sort key, 0 or 1, set in S121; it is not returned.
      /// </summary>
      private short[] AV30Vt3ValOrdem ;
      private short AV23DicNroSequencia ;
      private short AV25DisNroSequenciaSubcampo ;
      private short AV33ValOrdem ;
      private int GX_I ;
      /// <summary>
      /// Scan and sort index shared by executePrivate, S111 and S121; the subroutines set it to the
      /// text length to stop the scan.
      /// </summary>
      private int AV9i ;
      private int AV14QtdCampos ;
      private int AV27TamConteudo ;
      private int AV8TamCampo ;
      private int AV31iAnt ;
      private int AV19TamIdentificacao ;
      private string AV12RolTextos ;
      private string[] AV29Vt3TipEntidade ;
      private string[] AV17Vt3ValConteudo ;
      private string Gx_msg ;
      /// <summary>
      /// Error flag, "N" until a check fails and then "S"; each later check tests it.
      /// </summary>
      private string AV15TemErro ;
      private string AV18RolTextosAux ;
      private string AV10ValChar ;
      /// <summary>
      /// Parsing stage, SUBCAMPO or CONTEUDO, used by both subroutines to reject separators out of
      /// order.
      /// </summary>
      private string AV26IndEtapa ;
      private string AV11CharLido ;
      private string AV28DisTipEntidadeExterna ;
      private string AV32ValConteudo ;
      private string AV34TxtAux250 ;
      private string GXt_char1 ;
      private string AV22CodCampo ;
      private string AV21IndExiste ;
      private string scmdbuf ;
      private string A201DicNroEtiq ;
      private string A198DicTipMate ;
      private string A467DicIndAtiv ;
      private string AV24CodSubcampo ;
      private string A203DisCodSubc ;
      private string A475DisIndAtiv ;
      private string A204DisTipEnti ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00RH2_A201DicNroEtiq ;
      private string[] P00RH2_A198DicTipMate ;
      private string[] P00RH2_A467DicIndAtiv ;
      private short[] P00RH2_A199DicNroSequ ;
      private string[] P00RH3_A203DisCodSubc ;
      private short[] P00RH3_A199DicNroSequ ;
      private string[] P00RH3_A198DicTipMate ;
      private string[] P00RH3_A475DisIndAtiv ;
      private short[] P00RH3_A202DisNroSequ ;
      private string[] P00RH3_A204DisTipEnti ;
      private short[] aP1_Vt3NroSeqCampo ;
      private short[] aP2_Vt3NroSeqSubcampo ;
      private string[] aP3_Vt3TipEntidade ;
      private string[] aP4_Vt3ValConteudo ;
      private int aP5_QtdCampos ;
      private string aP6_TemErro ;
      private string aP7_Gx_msg ;
   }

   /// <summary>
   /// Describes the two lookup queries for the data store provider: cursor 0 finds a field in
   /// MAT001 and cursor 1 a subfield in MAT002, both of type 'GER'.
   /// </summary>
   public class pgsp173__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built by the first getCursors call and shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00RH2;
          prmP00RH2 = new Object[] {
          new ParDef("AV22CodCampo",GXType.NChar,3,0)
          };
          Object[] prmP00RH3;
          prmP00RH3 = new Object[] {
          new ParDef("AV23DicNroSequencia",GXType.Int16,4,0) ,
          new ParDef("AV24CodSubcampo",GXType.NChar,1,0)
          };
          // Each query wraps an ordered select in rownum <= 1, so at most one row comes back.
          def= new CursorDef[] {
              new CursorDef("P00RH2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicIndAtiv, DicNroSequ FROM MAT001 WHERE DicTipMate = 'GER' and DicNroEtiq = :AV22CodCampo ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSUBFILELOOP, false, this,prmP00RH2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00RH3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisIndAtiv, DisNroSequ, DisTipEnti FROM MAT002 WHERE DicTipMate = 'GER' and DicNroSequ = :AV23DicNroSequencia and DisCodSubc = :AV24CodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSUBFILELOOP, false, this,prmP00RH3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers given in initialize; column positions and lengths
    /// follow each select list, for example the field code as 3 characters and the entity type as
    /// 2.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                return;
       }
    }

    /// <summary>
    /// Binds the values passed to pr_default.execute: the 3-character field code for cursor 0, and
    /// the field sequence number and 1-character subfield code for cursor 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
       }
    }

 }

}
