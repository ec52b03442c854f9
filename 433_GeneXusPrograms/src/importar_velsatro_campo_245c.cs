/*
 * Builds one combined responsibility text per document from the serial-control subfield rows and
 * passes it to pmap003 and pmap001. executePrivate first loads every key of COMISerialControl into
 * memory in document order. It then reads, for each key, the matching COMISerialControlSubsidA
 * row, resolves the entity name with pmap025 and gathers field 45 and field 143 entries into a
 * list of responsibilities grouped by function. When the document number changes, and once after
 * the last row, S111 sorts that list, joins it into one text, hands it to S131 and clears it. S121
 * adds one secondary authority; the list, its counters and the pending flag are fields shared by
 * these routines. The __default helper defines the two SQL cursors and copies their columns into
 * the buffers made by initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs with its own context when built with no arguments, or inside a caller's context
   /// otherwise; IsMain decides whether cleanup closes the connections.
   /// </summary>
   public class importar_velsatro_campo_245c : GXProcedure
   {
      public importar_velsatro_campo_245c( )
      {
         // A fresh context means this instance owns its connections, which is why IsMain is set to
         // true and cleanup later closes them.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public importar_velsatro_campo_245c( IGxContext context )
      {
         // Shares the caller's context and connections; IsMain false keeps cleanup from closing
         // connections the caller still uses.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates the collections and the
      /// cursor buffers that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a pool thread with a separate instance, so the caller returns at once
      /// and the two instances share no field state; the new instance takes the submit settings
      /// from this context before it is initialized.
      /// </summary>
      public void executeSubmit( )
      {
         importar_velsatro_campo_245c objimportar_velsatro_campo_245c;
         objimportar_velsatro_campo_245c = new importar_velsatro_campo_245c();
         objimportar_velsatro_campo_245c.context.SetSubmitInitialConfig(context);
         objimportar_velsatro_campo_245c.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objimportar_velsatro_campo_245c);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importar_velsatro_campo_245c)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Gx_time was read in initialize, so this message shows when this run started.
         GX_msglist.addItem("Início as "+Gx_time);
         // With the debug flag fixed at false, every debug message below is skipped; setting it to
         // true traces rows and list contents.
         AV46IndDebug = false;
         // Item and article numbers stay zero for the whole run and are passed as part of the
         // target key in S131.
         AV10CedNroItem = (int)(0) ;
         AV9CedNroArtigo = 0;
         if ( AV46IndDebug )
         {
            GX_msglist.addItem("Entrei na procedure");
         }
         // The first pass copies every key of COMISerialControl into memory and closes that cursor
         // before the second cursor is opened for each key.
         AV48SdtRolSubcampos.Clear();
         /* Using cursor P01U12 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor's rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A243CedNroSeqC = P01U12_A243CedNroSeqC[0];
            A242CedNroArti = P01U12_A242CedNroArti[0];
            A241CedNroItem = P01U12_A241CedNroItem[0];
            A248ScdTipEnti = P01U12_A248ScdTipEnti[0];
            A247ScdNroRepS = P01U12_A247ScdNroRepS[0];
            A246ScdNroSeqS = P01U12_A246ScdNroSeqS[0];
            A245ScdNroAgru = P01U12_A245ScdNroAgru[0];
            A244CedNroRepC = P01U12_A244CedNroRepC[0];
            A5DocNro = P01U12_A5DocNro[0];
            // Only the six key columns are kept; the article, item and entity type read by P01U12
            // are not stored.
            AV49SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
            AV49SdtItemSubcampos.gxTpr_Nrodocumento = A5DocNro;
            AV49SdtItemSubcampos.gxTpr_Nroseqcampo = A243CedNroSeqC;
            AV49SdtItemSubcampos.gxTpr_Nrorepcampo = A244CedNroRepC;
            AV49SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos = A245ScdNroAgru;
            AV49SdtItemSubcampos.gxTpr_Nroseqsubcampo = A246ScdNroSeqS;
            AV49SdtItemSubcampos.gxTpr_Nrorepsubcampo = A247ScdNroRepS;
            AV48SdtRolSubcampos.Add(AV49SdtItemSubcampos, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV46IndDebug )
         {
            GX_msglist.addItem("Qtd. itens no sdt: "+StringUtil.Str( (decimal)(AV48SdtRolSubcampos.Count), 9, 0));
         }
         // Per-document state for the second pass; S111 resets the list and both counters again
         // after each document, and IndPrimeiraVez 'S' lets the first row set the document number
         // without causing a break.
         AV34SdtRolResponsabilidades.Clear();
         AV36NroSequenciaResponsabilidade = (short)(0) ;
         AV44NroSequenciaGeral = (short)(0) ;
         AV39IndTemAutorSecundarioPendente = false;
         AV19IndPrimeiraVez = "S";
         AV54GXV1 = 1;
         // The collection is one-based, so the index runs from 1 to Count.
         while ( AV54GXV1 <= AV48SdtRolSubcampos.Count )
         {
            AV49SdtItemSubcampos = ((SdtSdtSubcamposParaCatalogacaoDocumentos)AV48SdtRolSubcampos.Item(AV54GXV1));
            /* Using cursor P01U13 */
            pr_default.execute(1, new Object[] {AV49SdtItemSubcampos.gxTpr_Nrodocumento, AV49SdtItemSubcampos.gxTpr_Nroseqcampo, AV49SdtItemSubcampos.gxTpr_Nrorepcampo, AV49SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos, AV49SdtItemSubcampos.gxTpr_Nroseqsubcampo, AV49SdtItemSubcampos.gxTpr_Nrorepsubcampo});
            // The body ends with an unconditional break, so at most one subsidiary row is
            // processed per key, and a key with no such row is skipped.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A247ScdNroRepS = P01U13_A247ScdNroRepS[0];
               A246ScdNroSeqS = P01U13_A246ScdNroSeqS[0];
               A245ScdNroAgru = P01U13_A245ScdNroAgru[0];
               A244CedNroRepC = P01U13_A244CedNroRepC[0];
               A243CedNroSeqC = P01U13_A243CedNroSeqC[0];
               A242CedNroArti = P01U13_A242CedNroArti[0];
               A241CedNroItem = P01U13_A241CedNroItem[0];
               A5DocNro = P01U13_A5DocNro[0];
               A249ScdCodEnti = P01U13_A249ScdCodEnti[0];
               A248ScdTipEnti = P01U13_A248ScdTipEnti[0];
               GXt_char1 = A1208ScdNomEnti;
               // pmap025 turns the entity type and code into the entity's name; GXt_char1 only
               // carries the out value back.
               new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  GXt_char1) ;
               A1208ScdNomEnti = GXt_char1;
               if ( AV46IndDebug )
               {
                  GX_msglist.addItem("Li o documento "+StringUtil.Str( (decimal)(A5DocNro), 6, 0)+", campo "+StringUtil.Str( (decimal)(A243CedNroSeqC), 4, 0)+", subcampo "+StringUtil.Str( (decimal)(A246ScdNroSeqS), 3, 0));
               }
               // On the very first row there is no previous document, so the current one is taken
               // as previous and no break occurs.
               if ( StringUtil.StrCmp(AV19IndPrimeiraVez, "S") == 0 )
               {
                  AV37NroDocumentoAnterior = A5DocNro;
                  AV19IndPrimeiraVez = "N";
               }
               // The break must run before this row is handled, otherwise the new document's first
               // entry would be joined into the previous document's text. Rows of one document
               // arrive together because P01U12 is ordered by DocNro first.
               if ( A5DocNro != AV37NroDocumentoAnterior )
               {
                  S111 ();
                  // returnInSub lets a subroutine stop the whole run; the open cursor is closed
                  // and cleanup runs before leaving.
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  AV37NroDocumentoAnterior = A5DocNro;
               }
               // Field 45 subfield 1 gives the main entry: empty function key, responsibility
               // number 1 and general sequence 1. Setting the responsibility counter to 1 here
               // makes the first new function from field 143 get number 2.
               if ( ( A243CedNroSeqC == 45 ) && ( A246ScdNroSeqS == 1 ) )
               {
                  AV35SdtItemResponsabilidades = new SdtSdtTemporarioGeral(context);
                  AV35SdtItemResponsabilidades.gxTpr_Valchave = "";
                  AV36NroSequenciaResponsabilidade = (short)(1) ;
                  AV35SdtItemResponsabilidades.gxTpr_Valnumero = (int)(AV36NroSequenciaResponsabilidade);
                  GXt_char1 = "";
                  // The trimmed name is cut to its first 200 characters before
                  // invertenomesobrenomedeautor rearranges it.
                  new invertenomesobrenomedeautor(context ).execute( StringUtil.Substring( StringUtil.Trim( A1208ScdNomEnti), 1, 200), out  GXt_char1) ;
                  AV35SdtItemResponsabilidades.gxTpr_Valdemaisdados = GXt_char1;
                  AV44NroSequenciaGeral = (short)(1) ;
                  // The sequence is stored as right-aligned four-character text, so sorting
                  // ValCampoLivre as text in S111 follows numeric order up to 9999.
                  AV35SdtItemResponsabilidades.gxTpr_Valcampolivre = StringUtil.PadL( StringUtil.Str( (decimal)(AV44NroSequenciaGeral), 4, 0), 4, "0");
                  AV34SdtRolResponsabilidades.Add(AV35SdtItemResponsabilidades, 0);
               }
               // Field 143 holds secondary authorities: subfield 1 starts one and subfield 5 or 22
               // gives its function code. An authority stays pending until a function arrives, the
               // next subfield 1 starts, or the document ends.
               if ( A243CedNroSeqC == 143 )
               {
                  if ( A246ScdNroSeqS == 1 )
                  {
                     // A previous authority that got no function is stored now with an empty
                     // function name; in S121 that empty key matches the field-45 entry, if one
                     // exists, so it shares number 1.
                     if ( AV39IndTemAutorSecundarioPendente )
                     {
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        AV39IndTemAutorSecundarioPendente = false;
                     }
                  }
                  if ( A246ScdNroSeqS == 1 )
                  {
                     GXt_char1 = AV40NomAutoridade;
                     new invertenomesobrenomedeautor(context ).execute( StringUtil.Substring( StringUtil.Trim( A1208ScdNomEnti), 1, 200), out  GXt_char1) ;
                     AV40NomAutoridade = GXt_char1;
                     // The function is cleared so that, if no subfield 5 or 22 follows, the
                     // authority is stored without a function.
                     AV41NomeFuncaoAutoria = "";
                     AV39IndTemAutorSecundarioPendente = true;
                  }
                  if ( ( A246ScdNroSeqS == 5 ) || ( A246ScdNroSeqS == 22 ) )
                  {
                     // Only the first function subfield after a name is used; the flag is cleared
                     // afterwards, so a second subfield 5 or 22 for the same authority is ignored.
                     if ( AV39IndTemAutorSecundarioPendente )
                     {
                        // The entity code holds the function code as text; it is parsed and
                        // narrowed to short for the lookup.
                        AV47FunCod = (short)(NumberUtil.Val( A249ScdCodEnti, "."));
                        GXt_char1 = AV41NomeFuncaoAutoria;
                        new retornanomecompletodafuncaodeautoria(context ).execute( AV47FunCod, out  GXt_char1) ;
                        AV41NomeFuncaoAutoria = GXt_char1;
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        AV39IndTemAutorSecundarioPendente = false;
                     }
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed on each pass because the next key reopens it with new
            // parameters.
            pr_default.close(1);
            AV54GXV1 = (int)(AV54GXV1+1);
         }
         // Flushes the last document, which no break followed. With no rows at all the list is
         // empty, so S111 builds no text and writes nothing.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         GX_msglist.addItem("Carga do campo 245c efetuada com sucesso!");
         cleanup();
      }

      /// <summary>
      /// Closes the current document: stores any pending authority, sorts the list, joins it into
      /// one text, passes it to S131 for the number in NroDocumentoAnterior, then resets the list
      /// and counters.
      /// </summary>
      protected void S111( )
      {
         /* 'SUB QUEBRA DE DOCUMENTO' Routine */
         if ( AV46IndDebug )
         {
            GX_msglist.addItem("Sub quebra de documento. IndTemAutorSecundarioPendente =  "+StringUtil.BoolToStr( AV39IndTemAutorSecundarioPendente));
         }
         if ( AV39IndTemAutorSecundarioPendente )
         {
            S121 ();
            if (returnInSub) return;
            AV39IndTemAutorSecundarioPendente = false;
         }
         // Sorting by responsibility number, then by general sequence, puts entries with the same
         // function next to each other in reading order, which the grouping below depends on.
         AV34SdtRolResponsabilidades.Sort("ValNumero,ValCampoLivre");
         AV13CvdValConteudo = "";
         // Starts at 1 so the first entry, usually the number-1 main entry, counts as a
         // continuation and adds no leading function name when its key is empty.
         AV45NroAnterior = (short)(1) ;
         AV56GXV2 = 1;
         while ( AV56GXV2 <= AV34SdtRolResponsabilidades.Count )
         {
            AV35SdtItemResponsabilidades = ((SdtSdtTemporarioGeral)AV34SdtRolResponsabilidades.Item(AV56GXV2));
            if ( AV46IndDebug )
            {
               GX_msglist.addItem("Dentro do Sdt. "+StringUtil.Str( (decimal)(AV35SdtItemResponsabilidades.gxTpr_Valnumero), 9, 0)+" / "+StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valchave)+" / "+StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valdemaisdados));
            }
            // A new number starts a group and appends its function name after ', '; the same
            // number appends only ', '; every entry then adds its authority name after a space.
            // Example: (1,'','A'), (2,'F','B'), (2,'F','C') gives 'A', then 'A, F B', then 'A, F
            // B, C'.
            if ( AV35SdtItemResponsabilidades.gxTpr_Valnumero != AV45NroAnterior )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CvdValConteudo)) )
               {
                  AV13CvdValConteudo = StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valchave);
               }
               else
               {
                  AV13CvdValConteudo = StringUtil.Trim( AV13CvdValConteudo)+", "+StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valchave);
               }
               AV45NroAnterior = (short)(AV35SdtItemResponsabilidades.gxTpr_Valnumero);
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CvdValConteudo)) )
               {
                  AV13CvdValConteudo = StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valchave);
               }
               else
               {
                  // The trailing space of ', ' is removed by the Trim in the next step, which then
                  // adds a single space before the name.
                  AV13CvdValConteudo = StringUtil.Trim( AV13CvdValConteudo)+", ";
               }
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CvdValConteudo)) )
            {
               AV13CvdValConteudo = StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valdemaisdados);
            }
            else
            {
               AV13CvdValConteudo = StringUtil.Trim( AV13CvdValConteudo)+" "+StringUtil.Trim( AV35SdtItemResponsabilidades.gxTpr_Valdemaisdados);
            }
            AV56GXV2 = (int)(AV56GXV2+1);
         }
         // Nothing is written when the document produced no entries or only empty texts.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CvdValConteudo)) )
         {
            AV16DocNro = AV37NroDocumentoAnterior;
            // Target key for the combined text: entry 54, first repetition, subfield 3, first
            // group and repetition, entity type 'NU' and an empty code.
            AV14DicNroSequencia = 54;
            AV11CedNroRepC = 1;
            AV15DisNroSequenciaSubcampo = 3;
            AV23ScdNroAgru = 1;
            AV24ScdNroRepS = 1;
            AV25ScdTipEnti = "NU";
            AV22ScdCodEnti = "";
            S131 ();
            if (returnInSub) return;
         }
         // Reset here so the next document starts a fresh list with both counters at zero.
         AV34SdtRolResponsabilidades.Clear();
         AV36NroSequenciaResponsabilidade = (short)(0) ;
         AV44NroSequenciaGeral = (short)(0) ;
      }

      /// <summary>
      /// Adds the pending authority (AV40) with its function (AV41) to the list. Entries with the
      /// same function name share one responsibility number; a new function gets the next one,
      /// while the general sequence always grows. Example: with the main entry at 1, functions F,
      /// G, F get numbers 2, 3, 2 and sequences 2, 3, 4.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERE RESPONSABILIDADE' Routine */
         AV43IndJaExiste = false;
         short nroResponsabilidade = 0;
         AV57GXV3 = 1;
         while ( AV57GXV3 <= AV34SdtRolResponsabilidades.Count )
         {
            AV35SdtItemResponsabilidades = ((SdtSdtTemporarioGeral)AV34SdtRolResponsabilidades.Item(AV57GXV3));
            // The first entry with an equal function name decides the number; an empty name
            // matches the field-45 entry or any earlier entry stored without a function.
            if ( StringUtil.StrCmp(AV35SdtItemResponsabilidades.gxTpr_Valchave, AV41NomeFuncaoAutoria) == 0 )
            {
               nroResponsabilidade = (short)(AV35SdtItemResponsabilidades.gxTpr_Valnumero);
               AV43IndJaExiste = true;
               if (true) break;
            }
            AV57GXV3 = (int)(AV57GXV3+1);
         }
         if ( ! AV43IndJaExiste )
         {
            AV36NroSequenciaResponsabilidade = (short)(AV36NroSequenciaResponsabilidade+1);
            nroResponsabilidade = AV36NroSequenciaResponsabilidade;
         }
         AV35SdtItemResponsabilidades = new SdtSdtTemporarioGeral(context);
         AV35SdtItemResponsabilidades.gxTpr_Valchave = AV41NomeFuncaoAutoria;
         AV35SdtItemResponsabilidades.gxTpr_Valnumero = (int)(nroResponsabilidade);
         AV35SdtItemResponsabilidades.gxTpr_Valdemaisdados = AV40NomAutoridade;
         AV44NroSequenciaGeral = (short)(AV44NroSequenciaGeral+1);
         AV35SdtItemResponsabilidades.gxTpr_Valcampolivre = StringUtil.PadL( StringUtil.Str( (decimal)(AV44NroSequenciaGeral), 4, 0), 4, "0");
         AV34SdtRolResponsabilidades.Add(AV35SdtItemResponsabilidades, 0);
      }

      /// <summary>
      /// Sends the text built by S111 and its key fields to pmap003 with mode 'UPD' and then to
      /// pmap001 with mode 'INS', in that order; every argument is passed by reference, so the
      /// callees may change these fields.
      /// </summary>
      protected void S131( )
      {
         /* 'PROCESSA O CAMPO' Routine */
         AV12CedValIndi = "";
         // The mode literals go into GXt_char1 and GXt_char2 because a ref argument must be a
         // variable.
         GXt_char1 = "UPD";
         new pmap003(context ).execute( ref  GXt_char1, ref  AV16DocNro, ref  AV10CedNroItem, ref  AV9CedNroArtigo, ref  AV14DicNroSequencia, ref  AV11CedNroRepC, ref  AV12CedValIndi) ;
         GXt_char2 = "INS";
         new pmap001(context ).execute( ref  GXt_char2, ref  AV16DocNro, ref  AV10CedNroItem, ref  AV9CedNroArtigo, ref  AV14DicNroSequencia, ref  AV11CedNroRepC, ref  AV23ScdNroAgru, ref  AV15DisNroSequenciaSubcampo, ref  AV24ScdNroRepS, ref  AV13CvdValConteudo, ref  AV22ScdCodEnti, ref  AV25ScdTipEnti) ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; exitApplication
         // runs in both cases.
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
      /// Creates the collections and the one-element arrays that the data store provider fills with
      /// each fetched row; the array order in each inner block must match the buffer indexes used
      /// by getResults.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV48SdtRolSubcampos = new GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos>( context, "SdtSubcamposParaCatalogacaoDocumentos", "Multiacervo");
         scmdbuf = "";
         P01U12_A243CedNroSeqC = new short[1] ;
         P01U12_A242CedNroArti = new short[1] ;
         P01U12_A241CedNroItem = new int[1] ;
         P01U12_A248ScdTipEnti = new string[] {""} ;
         P01U12_A247ScdNroRepS = new short[1] ;
         P01U12_A246ScdNroSeqS = new short[1] ;
         P01U12_A245ScdNroAgru = new short[1] ;
         P01U12_A244CedNroRepC = new short[1] ;
         P01U12_A5DocNro = new int[1] ;
         A248ScdTipEnti = "";
         AV49SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
         AV34SdtRolResponsabilidades = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         AV19IndPrimeiraVez = "";
         P01U13_A247ScdNroRepS = new short[1] ;
         P01U13_A246ScdNroSeqS = new short[1] ;
         P01U13_A245ScdNroAgru = new short[1] ;
         P01U13_A244CedNroRepC = new short[1] ;
         P01U13_A243CedNroSeqC = new short[1] ;
         P01U13_A242CedNroArti = new short[1] ;
         P01U13_A241CedNroItem = new int[1] ;
         P01U13_A5DocNro = new int[1] ;
         P01U13_A249ScdCodEnti = new string[] {""} ;
         P01U13_A248ScdTipEnti = new string[] {""} ;
         A249ScdCodEnti = "";
         A1208ScdNomEnti = "";
         AV35SdtItemResponsabilidades = new SdtSdtTemporarioGeral(context);
         AV40NomAutoridade = "";
         AV41NomeFuncaoAutoria = "";
         AV13CvdValConteudo = "";
         AV25ScdTipEnti = "";
         AV22ScdCodEnti = "";
         AV12CedValIndi = "";
         GXt_char1 = "";
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new importar_velsatro_campo_245c__default(),
            new Object[][] {
                new Object[] {
               P01U12_A243CedNroSeqC, P01U12_A242CedNroArti, P01U12_A241CedNroItem, P01U12_A248ScdTipEnti, P01U12_A247ScdNroRepS, P01U12_A246ScdNroSeqS, P01U12_A245ScdNroAgru, P01U12_A244CedNroRepC, P01U12_A5DocNro
               }
               , new Object[] {
               P01U13_A247ScdNroRepS, P01U13_A246ScdNroSeqS, P01U13_A245ScdNroAgru, P01U13_A244CedNroRepC, P01U13_A243CedNroSeqC, P01U13_A242CedNroArti, P01U13_A241CedNroItem, P01U13_A5DocNro, P01U13_A249ScdCodEnti, P01U13_A248ScdTipEnti
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV9CedNroArtigo ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      /// <summary>
      /// Last responsibility number given out in the current document.
      /// </summary>
      private short AV36NroSequenciaResponsabilidade ;
      /// <summary>
      /// Running order of all entries of the current document, stored in ValCampoLivre.
      /// </summary>
      private short AV44NroSequenciaGeral ;
      private short AV47FunCod ;
      private short AV45NroAnterior ;
      private short AV14DicNroSequencia ;
      private short AV11CedNroRepC ;
      private short AV15DisNroSequenciaSubcampo ;
      private short AV23ScdNroAgru ;
      private short AV24ScdNroRepS ;
      private int AV10CedNroItem ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private int AV54GXV1 ;
      /// <summary>
      /// Document whose entries are being collected; S111 writes its text under this number.
      /// </summary>
      private int AV37NroDocumentoAnterior ;
      private int AV56GXV2 ;
      private int AV16DocNro ;
      private int AV57GXV3 ;
      private string Gx_time ;
      private string scmdbuf ;
      private string A248ScdTipEnti ;
      /// <summary>
      /// 'S' until the first subsidiary row has been read, then 'N'.
      /// </summary>
      private string AV19IndPrimeiraVez ;
      private string A249ScdCodEnti ;
      private string AV40NomAutoridade ;
      private string AV41NomeFuncaoAutoria ;
      private string AV25ScdTipEnti ;
      private string AV22ScdCodEnti ;
      private string AV12CedValIndi ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool AV46IndDebug ;
      /// <summary>
      /// True while a field-143 authority has been read but not yet added to the list.
      /// </summary>
      private bool AV39IndTemAutorSecundarioPendente ;
      private bool returnInSub ;
      private bool AV43IndJaExiste ;
      private string A1208ScdNomEnti ;
      private string AV13CvdValConteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers: the provider overwrites element 0 with each fetched row of P01U12.
      /// </summary>
      private short[] P01U12_A243CedNroSeqC ;
      private short[] P01U12_A242CedNroArti ;
      private int[] P01U12_A241CedNroItem ;
      private string[] P01U12_A248ScdTipEnti ;
      private short[] P01U12_A247ScdNroRepS ;
      private short[] P01U12_A246ScdNroSeqS ;
      private short[] P01U12_A245ScdNroAgru ;
      private short[] P01U12_A244CedNroRepC ;
      private int[] P01U12_A5DocNro ;
      /// <summary>
      /// Single-slot buffers overwritten with each fetched row of P01U13.
      /// </summary>
      private short[] P01U13_A247ScdNroRepS ;
      private short[] P01U13_A246ScdNroSeqS ;
      private short[] P01U13_A245ScdNroAgru ;
      private short[] P01U13_A244CedNroRepC ;
      private short[] P01U13_A243CedNroSeqC ;
      private short[] P01U13_A242CedNroArti ;
      private int[] P01U13_A241CedNroItem ;
      private int[] P01U13_A5DocNro ;
      private string[] P01U13_A249ScdCodEnti ;
      private string[] P01U13_A248ScdTipEnti ;
      /// <summary>
      /// Responsibilities of the current document, rebuilt for each document.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV34SdtRolResponsabilidades ;
      private GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos> AV48SdtRolSubcampos ;
      private SdtSdtTemporarioGeral AV35SdtItemResponsabilidades ;
      private SdtSdtSubcamposParaCatalogacaoDocumentos AV49SdtItemSubcampos ;
   }

   /// <summary>
   /// Describes the two cursors for the data store provider: their SQL, their parameters and how
   /// each result column is copied into the buffers.
   /// </summary>
   public class importar_velsatro_campo_245c__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is static, so the definitions are built on the first call and reused by later
         // instances.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by their position in the SELECT list into the buffer at the same
             // index; changing the SELECT order needs matching changes here and in initialize.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 10);
                ((string[]) buf[9])[0] = rslt.getString(10, 2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only P01U13 takes parameters, so P01U12 has no case; the casts match prmP01U13, int
             // for the document and short for the rest.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                return;
       }
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01U12;
          prmP01U12 = new Object[] {
          };
          Object[] prmP01U13;
          prmP01U13 = new Object[] {
          new ParDef("AV49SdtItemSubcampos__Nrodocumento",GXType.Int32,6,0) ,
          new ParDef("AV49SdtItemSubcampos__Nroseqcampo",GXType.Int16,4,0) ,
          new ParDef("AV49SdtItemSubcampos__Nrorepcampo",GXType.Int16,4,0) ,
          new ParDef("AV49SdtItemSubcampos__Nroseqagrupadorsubcampos",GXType.Int16,4,0) ,
          new ParDef("AV49SdtItemSubcampos__Nroseqsubcampo",GXType.Int16,3,0) ,
          new ParDef("AV49SdtItemSubcampos__Nrorepsubcampo",GXType.Int16,3,0)
          };
          // P01U12 reads the whole table ordered by document and key, which gives the document
          // grouping executePrivate relies on; P01U13 filters on the six key values.
          def= new CursorDef[] {
              new CursorDef("P01U12", "SELECT [CedNroSeqC], [CedNroArti], [CedNroItem], [ScdTipEnti], [ScdNroRepS], [ScdNroSeqS], [ScdNroAgru], [CedNroRepC], [DocNro] FROM [COMISerialControl] ORDER BY [DocNro], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,0, true, false )
             ,new CursorDef("P01U13", "SELECT [ScdNroRepS], [ScdNroSeqS], [ScdNroAgru], [CedNroRepC], [CedNroSeqC], [CedNroArti], [CedNroItem], [DocNro], [ScdCodEnti], [ScdTipEnti] FROM [COMISerialControlSubsidA] WHERE [DocNro] = ? and [CedNroSeqC] = ? and [CedNroRepC] = ? and [ScdNroAgru] = ? and [ScdNroSeqS] = ? and [ScdNroRepS] = ? ORDER BY [DocNro], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,0, true, false )
          };
       }
    }

 }

}
