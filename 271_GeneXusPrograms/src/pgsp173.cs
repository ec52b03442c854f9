/*
 * Parses a filter text made of identifier=content pairs separated by commas into up to 99 parallel
 * entries: field sequence, subfield sequence, entity type and content. executePrivate walks the
 * text one character at a time and buffers characters. An '=' hands the buffer to S121, which
 * checks the identifier against MAT001 and MAT002 and opens a new entry. A ',' or the end of the
 * text hands the buffer to S111, which fills the latest entry's content. Both routines report
 * failures through AV15TemErro and Gx_msg and stop the scan. Finally, entries of entity type 'NU'
 * are moved after the others.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pgsp173 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor owns its context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pgsp173( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, which cleanup leaves open because IsMain is false.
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
      /// Only the first aP5_QtdCampos entries of the four 99-slot arrays carry data. On failure
      /// aP6_TemErro is 'S' and aP7_Gx_msg holds the reason, while entries parsed before the
      /// failure stay in the arrays and in the count.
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
         this.AV16Vt3NroSeqCampo = new short[99] ;
         this.AV13Vt3NroSeqSubcampo = new short[99] ;
         this.AV29Vt3TipEntidade = new string[99] ;
         // The string arrays are filled with empty strings so that unused slots are never null.
         // The short arrays start at zero from allocation.
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV29Vt3TipEntidade[GX_I-1] = "";
         }
         this.AV17Vt3ValConteudo = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV17Vt3ValConteudo[GX_I-1] = "";
         }
         this.AV14QtdCampos = 0 ;
         this.AV15TemErro = "" ;
         this.Gx_msg = "" ;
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
      /// Same as execute, except that the message is returned rather than passed out. The field
      /// aP7_Gx_msg only holds the out slot.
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

      /// <summary>
      /// Like execute, but the parse runs later on a thread pool thread, on a new instance with its
      /// own context. The out arguments are set from this instance's fields, not from that run.
      /// </summary>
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
         objpgsp173.AV16Vt3NroSeqCampo = new short[99] ;
         objpgsp173.AV13Vt3NroSeqSubcampo = new short[99] ;
         objpgsp173.AV29Vt3TipEntidade = new string[99] ;
         // GX_I is this instance's field, used here only to count while filling the new instance's
         // arrays.
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp173.AV29Vt3TipEntidade[GX_I-1] = "";
         }
         objpgsp173.AV17Vt3ValConteudo = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp173.AV17Vt3ValConteudo[GX_I-1] = "";
         }
         objpgsp173.AV14QtdCampos = 0 ;
         objpgsp173.AV15TemErro = "" ;
         objpgsp173.Gx_msg = "" ;
         objpgsp173.context.SetSubmitInitialConfig(context);
         objpgsp173.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp173);
         aP1_Vt3NroSeqCampo=this.AV16Vt3NroSeqCampo;
         aP2_Vt3NroSeqSubcampo=this.AV13Vt3NroSeqSubcampo;
         aP3_Vt3TipEntidade=this.AV29Vt3TipEntidade;
         aP4_Vt3ValConteudo=this.AV17Vt3ValConteudo;
         aP5_QtdCampos=this.AV14QtdCampos;
         aP6_TemErro=this.AV15TemErro;
         aP7_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp173)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // All 99 slots are cleared, not only those that will be used, so unused slots read as
         // zero or empty.
         AV9i = 1 ;
         while ( AV9i <= 99 )
         {
            AV13Vt3NroSeqSubcampo[AV9i-1] = 0;
            AV16Vt3NroSeqCampo[AV9i-1] = 0;
            AV17Vt3ValConteudo[AV9i-1] = "";
            AV29Vt3TipEntidade[AV9i-1] = "";
            AV9i = (int)(AV9i+1);
         }
         AV15TemErro = "N";
         AV14QtdCampos = 0 ;
         AV18RolTextosAux = AV12RolTextos;
         AV10ValChar = "";
         // Parsing starts in the identifier stage. The stage flips to CONTEUDO after each '=' and
         // back to SUBCAMPO after each ','. Example with '245a=abc,650 x=y': '245a' is buffered
         // and the '=' makes S121 create entry 1. Then 'abc' is buffered and the ',' makes S111
         // store its converted form in entry 1. Next '650 x' becomes entry 2 once its spaces are
         // removed, and 'y' is stored by the final S111 call after the loop.
         AV26IndEtapa = "SUBCAMPO";
         AV27TamConteudo = 0 ;
         AV8TamCampo = StringUtil.Len(AV12RolTextos);
         AV9i = 1 ;
         // S111 and S121 set AV9i to AV8TamCampo on any error, so the increment at the bottom ends
         // this loop after the current character.
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV18RolTextosAux, AV9i, 1);
            if ( StringUtil.StrCmp(AV11CharLido, "=") == 0 )
            {
               // An '=' closes the identifier. A second '=' inside content reaches S121 in stage
               // CONTEUDO and is reported as a syntax error.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV26IndEtapa = "CONTEUDO";
            }
            else
            {
               if ( StringUtil.StrCmp(AV11CharLido, ",") == 0 )
               {
                  // A ',' closes the latest entry's content. A comma right after an identifier,
                  // with no '=' between them, is rejected by S111 because the stage is still
                  // SUBCAMPO.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV26IndEtapa = "SUBCAMPO";
               }
               else
               {
                  // The buffer is cut to the AV27TamConteudo characters counted so far before the
                  // new character is appended. The counter therefore decides what is kept, and it
                  // restarts at zero after each token.
                  AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV27TamConteudo) + AV11CharLido;
                  AV27TamConteudo = (int)(AV27TamConteudo+1);
               }
            }
            AV9i = (int)(AV9i+1);
         }
         // The text after the last "=" has no trailing comma, so it is closed here. An empty or
         // blank tail after a "," is skipped, which means a trailing "," is accepted without
         // error; after an "=" it is reported as missing content.
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) || ( StringUtil.StrCmp(AV26IndEtapa, "CONTEUDO") == 0 ) )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // Exchange sort on AV30Vt3ValOrdem. Whenever an entry has a lower key than the one
            // before it, the pair is swapped in all five arrays and the scan restarts. Only
            // adjacent pairs with a strictly lower key move, so entries with equal keys keep their
            // parsed order. Example: keys 1,0,0 become 0,1,0 and then 0,0,1. With fewer than two
            // entries nothing runs.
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
                  // Set to 1 so that the increment below restarts the scan at the second entry.
                  AV9i = 1;
               }
               AV9i = (int)(AV9i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the content of the entry opened by the latest '='. Each check runs only if nothing
      /// has failed yet, in this order: blank buffer, wrong stage, then no entry at all. The last
      /// check also guards the AV14QtdCampos-1 index below.
      /// </summary>
      protected void S111( )
      {
         /* 'ENCERRA TRATAMENTO DE ALFA' Routine */
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado falta de conteúdo após sinal de igualdade";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV26IndEtapa, "CONTEUDO") != 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            if ( AV14QtdCampos == 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado falta de sinal de igualdade";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            // The content is trimmed and upper-cased before pmip050, and only the first 50
            // characters of its result are kept. The buffer and its counter are then reset for the
            // next token.
            AV10ValChar = StringUtil.Upper( StringUtil.Trim( AV10ValChar));
            GXt_char1 = AV34TxtAux250;
            new pmip050(context ).execute(  AV10ValChar, out  GXt_char1) ;
            AV34TxtAux250 = GXt_char1;
            AV17Vt3ValConteudo[AV14QtdCampos-1] = StringUtil.Substring( AV34TxtAux250, 1, 50);
            AV10ValChar = "";
            AV27TamConteudo = 0 ;
         }
      }

      /// <summary>
      /// Closes an identifier. It must arrive in stage SUBCAMPO and be at most four characters once
      /// all spaces are removed. It must also name a field with a MAT001 row and a subfield of that
      /// field with a MAT002 row, both under type 'GER'. Characters 1 to 3 are the field code and
      /// character 4 is the subfield code.
      /// </summary>
      protected void S121( )
      {
         /* 'ENCERRA TRATAMENTO DE ENTIDADE' Routine */
         AV10ValChar = StringUtil.Trim( AV10ValChar);
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV26IndEtapa, "SUBCAMPO") != 0 )
            {
               AV15TemErro = "S";
               Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            AV10ValChar = StringUtil.StringReplace( AV10ValChar, " ", "");
            AV19TamIdentificacao = StringUtil.Len( AV10ValChar);
            if ( AV19TamIdentificacao > 4 )
            {
               AV15TemErro = "S";
               Gx_msg = "Identificação de campo/subcampo incorreta";
               AV9i = AV8TamCampo;
            }
         }
         if ( StringUtil.StrCmp(AV15TemErro, "N") == 0 )
         {
            AV22CodCampo = StringUtil.Substring( AV10ValChar, 1, 3);
            AV21IndExiste = "N";
            /* Using cursor P00RH2 */
            pr_default.execute(0, new Object[] {AV22CodCampo});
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
            // The fixed arrays hold at most 99 entries. The 100th identifier is reported as an
            // error rather than silently dropped.
            if ( AV14QtdCampos < 99 )
            {
               AV14QtdCampos = (int)(AV14QtdCampos+1);
               AV16Vt3NroSeqCampo[AV14QtdCampos-1] = AV23DicNroSequencia;
               AV13Vt3NroSeqSubcampo[AV14QtdCampos-1] = AV25DisNroSequenciaSubcampo;
               AV29Vt3TipEntidade[AV14QtdCampos-1] = AV28DisTipEntidadeExterna;
               // With this sort key, entity type 'NU' is placed after all other entries once
               // parsing ends.
               if ( StringUtil.StrCmp(AV28DisTipEntidadeExterna, "NU") == 0 )
               {
                  AV30Vt3ValOrdem[AV14QtdCampos-1] = 1;
               }
               else
               {
                  AV30Vt3ValOrdem[AV14QtdCampos-1] = 0;
               }
               // The content starts empty and is filled by S111 when a ',' or the end of the text
               // closes it.
               AV17Vt3ValConteudo[AV14QtdCampos-1] = "";
               AV10ValChar = "";
               AV27TamConteudo = 0 ;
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
      /// Connections are closed only when this instance made its own context, so a shared context
      /// stays open for the caller.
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

      public override void initialize( )
      {
         AV18RolTextosAux = "";
         AV10ValChar = "";
         AV26IndEtapa = "";
         AV11CharLido = "";
         AV30Vt3ValOrdem = new short[99] ;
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
         // The buffer order for each cursor must match the buf indexes getResults writes: four
         // buffers for the field lookup and six for the subfield lookup.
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
         context.Gx_err = 0;
      }

      private short[] AV13Vt3NroSeqSubcampo ;
      private short[] AV16Vt3NroSeqCampo ;
      /// <summary>
      /// Sort key for each entry: 1 for entity type 'NU' and 0 otherwise. It is filled by S121 and
      /// read only by the final sort.
      /// </summary>
      private short[] AV30Vt3ValOrdem ;
      private short AV23DicNroSequencia ;
      private short AV25DisNroSequenciaSubcampo ;
      private short AV33ValOrdem ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private int GX_I ;
      /// <summary>
      /// Scan position shared with S111 and S121, which move it to the end to stop the scan. It is
      /// later reused as the sort index.
      /// </summary>
      private int AV9i ;
      private int AV14QtdCampos ;
      /// <summary>
      /// Number of characters buffered in AV10ValChar since the last '=' or ','.
      /// </summary>
      private int AV27TamConteudo ;
      private int AV8TamCampo ;
      private int AV31iAnt ;
      private int AV19TamIdentificacao ;
      private string AV12RolTextos ;
      private string[] AV29Vt3TipEntidade ;
      private string[] AV17Vt3ValConteudo ;
      private string Gx_msg ;
      /// <summary>
      /// 'N' while parsing succeeds and 'S' once any check fails. Every later check is skipped once
      /// it is 'S'.
      /// </summary>
      private string AV15TemErro ;
      private string AV18RolTextosAux ;
      private string AV10ValChar ;
      /// <summary>
      /// SUBCAMPO while an identifier is being read, CONTEUDO while its content is being read.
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
    /// Static, so the definitions are built on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00RH2;
          prmP00RH2 = new Object[] {
          new Object[] {"AV22CodCampo",GeneXus.Data.GXType.Char,3,0}
          } ;
          Object[] prmP00RH3;
          prmP00RH3 = new Object[] {
          new Object[] {"AV23DicNroSequencia",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"AV24CodSubcampo",GeneXus.Data.GXType.Char,1,0}
          } ;
          // Both queries filter to DicTipMate 'GER', and the outer rownum filter keeps at most one
          // row.
          def= new CursorDef[] {
              new CursorDef("P00RH2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicIndAtiv, DicNroSequ FROM MAT001 WHERE DicTipMate = 'GER' and DicNroEtiq = :AV22CodCampo ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00RH3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisIndAtiv, DisNroSequ, DisTipEnti FROM MAT002 WHERE DicTipMate = 'GER' and DicNroSequ = :AV23DicNroSequencia and DisCodSubc = :AV24CodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RH3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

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
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
             case 1 :
                // The field sequence binds as a short and the subfield code as a Char parameter,
                // in the order of the placeholders in P00RH3.
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                break;
       }
    }

 }

}
