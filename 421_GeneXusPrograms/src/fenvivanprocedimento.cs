/*
 * Imports a bibliographic XML export into the catalogue tables, one record at a time. Each
 * record's field nodes (v001 to v999) are buffered in instance fields and a collection, and are
 * written when a later rec node closes the record. A record is written as a book (LIV), as a new
 * serial volume ("s") or as an article in an existing serial ("as"), with its field entries,
 * authorities, copies and volumes. Before the file is read, lookup rows are seeded only where
 * missing. The subroutines pass nearly all data through shared instance fields rather than
 * parameters, so each call depends on fields its caller set just before.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance holds all state for a single import run; initialize must run before
   /// executePrivate, and cleanup ends the run.
   /// </summary>
   public class fenvivanprocedimento : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Builds its own context and loads the data stores, so it owns its connections; IsMain true
      /// lets cleanup close them at the end.
      /// </summary>
      public fenvivanprocedimento( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside a caller's context and shares its data store. IsMain false keeps cleanup from
      /// closing connections the caller still uses, though cleanup still commits them.
      /// </summary>
      public fenvivanprocedimento( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import on the calling thread. initialize must come before executePrivate, because
      /// it creates the XML reader, the file object, the collection and pr_default that
      /// executePrivate uses, and it resets every buffered field to empty.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ParmNomArquivo )
      {
         this.AV162EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV426ParmNomArquivo = aP1_ParmNomArquivo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once. A separate instance with its own context, built by the parameterless
      /// constructor, gets the two arguments and initialize, and the import then runs on a
      /// thread-pool thread. The caller's instance and context are not touched, so the background
      /// run commits and closes only its own connections.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ParmNomArquivo )
      {
         fenvivanprocedimento objfenvivanprocedimento;
         objfenvivanprocedimento = new fenvivanprocedimento();
         objfenvivanprocedimento.AV162EndPastaArquivos = aP0_EndPastaArquivos;
         objfenvivanprocedimento.AV426ParmNomArquivo = aP1_ParmNomArquivo;
         objfenvivanprocedimento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objfenvivanprocedimento.executePrivateCatch) );
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Gx_time was set in initialize, so this message records when the run started.
         GX_msglist.addItem("entrei na procedure as " + Gx_time);
         // The path is a plain concatenation of the two trimmed arguments, with no separator
         // added, so the folder must end with one. For example "dados/" and "base.xml" give
         // "dados/base.xml", while "dados" and "base.xml" give "dadosbase.xml".
         AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( AV426ParmNomArquivo);
         AV15Arquivo.Source = AV161EndArquivo;
         // When the file is missing, the run stops here, before any lookup row is seeded and
         // before the reader is opened. cleanup still commits and ends the application.
         if ( ! AV15Arquivo.Exists() )
         {
            AV312TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois não foi encontrado o arquivo: " + StringUtil.Trim( AV161EndArquivo));
            cleanup();
            return;
         }
         // AV60DataNula holds DateTime.MinValue, the empty date. The serial branch of S11286
         // compares receipt dates against it to tell whether the file supplied a date.
         AV60DataNula = DateTime.MinValue;
         // garnorex017 fills AV145DvoNroTombo by ref. It is the starting value of the registration
         // counter that S171 raises before each book copy. A result of zero is replaced by 23000,
         // so the first copy then gets 23001.
         new garnorex017(context ).execute( ref  AV145DvoNroTombo) ;
         if ( AV145DvoNroTombo == 0 )
         {
            AV145DvoNroTombo = 23000;
         }
         /* Execute user subroutine: S23981 */
         S23981 ();
         // After each subroutine, a set returnInSub makes the procedure commit through cleanup and
         // stop, rather than carry on with partial state.
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: S251033 */
         S251033 ();
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: S281213 */
         S281213 ();
         if (returnInSub) { cleanup(); return; }
         /* Execute user subroutine: S301312 */
         S301312 ();
         if (returnInSub) { cleanup(); return; }
         AV400IndApagaAutoridades = "N";
         if ( StringUtil.StrCmp(AV400IndApagaAutoridades, "S") == 0 )
         {
            /* Execute user subroutine: S311368 */
            S311368 ();
            if (returnInSub) { cleanup(); return; }
         }
         AV430IndLeu = "N";
         AV161EndArquivo = StringUtil.Trim( AV161EndArquivo);
         // The path is trimmed again before Open. A nonzero ErrCode after Open means no node is
         // read and the import part is skipped.
         AV429readerxml.Open(AV161EndArquivo);
         if ( AV429readerxml.ErrCode != 0 )
         {
            // The message carries the error code, formatted to four digits, and the reader's
            // description on a new line. AV430IndLeu stays "N" on this path.
            Gx_msg = "Não abriu arquivo xml. Código: " + StringUtil.Str( (decimal)(AV429readerxml.ErrCode), 4, 0);
            Gx_msg = Gx_msg + StringUtil.NewLine( ) + " Descrição: " + StringUtil.Trim( AV429readerxml.ErrDescription);
            GX_msglist.addItem(Gx_msg);
            AV430IndLeu = "N";
         }
         else
         {
            // AV431IndInicioMfn decides what a rec node does. The first rec node after a reset
            // only flips the flag to "N". The next rec node runs S11286 to write everything
            // buffered since then, runs S22941 to clear the buffer, and sets the flag back to "S".
            // Field nodes read between those two rec nodes therefore accumulate into a single
            // written record.
            AV431IndInicioMfn = "S";
            AV429readerxml.ReadType( 1, "db");
            AV429readerxml.Read();
            // Each pass handles one node and advances with Read at the bottom of the loop.
            // AV189IndCampoIdentificado starts at "N" for every node, and any matched tag sets it
            // to "S", so only names matched by none of the tests below are reported as
            // unidentified.
            while ( ! ( AV429readerxml.EOF ) )
            {
               AV189IndCampoIdentificado = "N";
               // db, v001, v033, v034, v079, v090 and v999 are recognised only to keep them out of
               // the unidentified report; their values are not stored.
               if ( StringUtil.StrCmp(AV429readerxml.Name, "db") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               // The write at a closing rec node happens before S22941 clears the buffer, so the
               // order of the two calls below must not change.
               if ( StringUtil.StrCmp(AV429readerxml.Name, "rec") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  if ( StringUtil.StrCmp(AV431IndInicioMfn, "S") == 0 )
                  {
                     AV431IndInicioMfn = "N";
                  }
                  else
                  {
                     /* Execute user subroutine: S11286 */
                     S11286 ();
                     if (returnInSub) { cleanup(); return; }
                     AV431IndInicioMfn = "S";
                     /* Execute user subroutine: S22941 */
                     S22941 ();
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v001") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v002") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // This value is held in AV432DocDesNotGerais but is not among the fields S11286
                  // writes; S22941 clears it with the rest.
                  AV432DocDesNotGerais = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v003") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV133DscClassificacao = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v005") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // Maps the document-type code to a type: "7" to LIV and "16" to SER. Any other
                  // value only adds a message. AV315TidCod then keeps its previous value, and
                  // S11286 writes a record only when it is LIV or SER.
                  if ( StringUtil.StrCmp(AV429readerxml.Value, "7") == 0 )
                  {
                     AV315TidCod = "LIV";
                  }
                  else if ( StringUtil.StrCmp(AV429readerxml.Value, "16") == 0 )
                  {
                     AV315TidCod = "SER";
                  }
                  else
                  {
                     GX_msglist.addItem("Tipo de documento não identificado: " + AV429readerxml.Value);
                  }
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v006") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // The series kind is compared later after Lower and Trim, so " S " counts as
                  // "s". Only "s" and "as" lead to writes in the SER branch.
                  AV454IndTipoSerie = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v007") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // Repeating fields become collection entries keyed by a label ("Exemplar",
                  // "Autor Artigo", "Autor Pessoal", "Autor Coletivo", "Assunto"), with the text
                  // cut to its first 200 characters. S11286 later walks the collection once per
                  // label, so entries with the same label are handled in the order they were
                  // added.
                  AV372ValLinha = AV429readerxml.Value;
                  AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV436SdtItemTemporarioGeral.gxTpr_Valchave = "Exemplar";
                  AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV372ValLinha, 1, 200);
                  AV437SdtRolTemporarioGeral.Add(AV436SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v008") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV458DscSuporteEletronico = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v010") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV372ValLinha = AV429readerxml.Value;
                  AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV436SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Artigo";
                  AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV372ValLinha, 1, 200);
                  AV437SdtRolTemporarioGeral.Add(AV436SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v011") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // v011 and v013 both set the variant title, so whichever comes later in the
                  // record wins. v021/v031 (volume) and v181/v182 (subtitle) behave the same way.
                  AV459DscTituloArtigoVariante = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v012") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV457DscTituloArtigo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v013") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV459DscTituloArtigoVariante = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v014") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV460DscPaginacao = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v015") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // Repeated v015 nodes are appended with no separator: "Silva" then "Souza" give
                  // "SilvaSouza". S22941 empties the field between records, so values never carry
                  // over into the next record. v061 general notes follow the same rule.
                  AV472DscTradutor += AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v016") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV372ValLinha = AV429readerxml.Value;
                  AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV436SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Pessoal";
                  AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV372ValLinha, 1, 200);
                  AV437SdtRolTemporarioGeral.Add(AV436SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v017") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV372ValLinha = AV429readerxml.Value;
                  AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV436SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Coletivo";
                  AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV372ValLinha, 1, 200);
                  AV437SdtRolTemporarioGeral.Add(AV436SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v018") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV441DscTitulo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v020") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV440DscExtensao = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v021") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // The raw volume text is kept. The "s" branch cuts it to 5 characters for the
                  // item, while the "as" branch passes it whole to the item lookup.
                  AV455NroVolumeAux = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v030") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV453DscTituloSerie = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v031") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV455NroVolumeAux = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v032") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV456DscFasciculo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v033") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v034") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v038") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV442DscOutrosDetalhes = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v040") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // The language description is cut to 30 characters and resolved at once by
                  // S331425. AV180IdiCod is therefore set before S11286 runs S121, which stores it
                  // on the document.
                  AV182IdiDes = StringUtil.Substring( AV429readerxml.Value, 1, 30);
                  /* Execute user subroutine: S331425 */
                  S331425 ();
                  if (returnInSub) { cleanup(); return; }
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v061") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV443DscNotasGerais += AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v062") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV445NomEditora = AV429readerxml.Value;
                  // The publisher number is resolved as soon as the name is read, so AV158EdiNro
                  // is ready for the "ED" entry. That entry is written only when AV445NomEditora
                  // is non-empty, which is true only if a v062 node filled both fields in this
                  // record.
                  new trataimportacaoeditora(context ).execute(  AV445NomEditora, out  AV158EdiNro) ;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v063") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV134DscEdicao = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v064") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV446DscDataPublicacao = AV429readerxml.Value;
                  // Two forms are kept. The text goes out unchanged as a field entry, while the
                  // date that pgsp220 converts from it serves only as a fallback receipt date in
                  // the serial branch.
                  new pgsp220(context ).execute(  AV446DscDataPublicacao, out  AV476DatPublicacao) ;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v065") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // AV86DocDatInse becomes the document's insert date in S121. For serials it also
                  // supplies the item publication date, the registration date and the first-choice
                  // receipt date.
                  new pgsp220(context ).execute(  AV429readerxml.Value, out  AV86DocDatInse) ;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v066") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV447DscLocalPublicacao = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v069") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV448DscISBN = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v079") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v085") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // The text is read as a number with "." as decimal separator and cast to short.
                  // S121 stores it as the document's knowledge-area number.
                  AV12AcoNro = (short)(NumberUtil.Val( AV429readerxml.Value, "."));
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v086") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV449DscNotasDeConteudo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v087") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV372ValLinha = AV429readerxml.Value;
                  AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV436SdtItemTemporarioGeral.gxTpr_Valchave = "Assunto";
                  AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV372ValLinha, 1, 200);
                  AV437SdtRolTemporarioGeral.Add(AV436SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v089") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV471DscNotaAcessoRestrito = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v090") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v103") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV450DscChamada = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v141") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV461DscInformacoesDescritivas = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v181") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV451DscSubtitulo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v182") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV451DscSubtitulo = AV429readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v998") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  // The document number comes from the file. For a new serial it is replaced by
                  // garnorex004, and for series lookups it is replaced by the matched document.
                  AV108DocNro = (int)(NumberUtil.Val( AV429readerxml.Value, "."));
               }
               if ( StringUtil.StrCmp(AV429readerxml.Name, "v999") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
               }
               // Unmatched nodes are only reported; reading goes on, so a single unknown tag does
               // not stop the import.
               if ( StringUtil.StrCmp(AV189IndCampoIdentificado, "N") == 0 )
               {
                  Gx_msg = "Campo não identificado: " + AV429readerxml.Name + ": " + AV429readerxml.Value;
                  GX_msglist.addItem(Gx_msg);
               }
               // Read sits at the end of the loop because the first node was already read before
               // the loop began.
               AV429readerxml.Read();
            }
            // The reader is closed only on the successful-open path. AV430IndLeu "S" records that
            // the whole file was read.
            AV429readerxml.Close();
            Gx_msg = " Completada a leitura do " + StringUtil.Trim( AV161EndArquivo);
            GX_msglist.addItem(Gx_msg);
            AV430IndLeu = "S";
         }
         GX_msglist.addItem(".");
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         // cleanup commits everything the subroutines wrote, closes connections when this instance
         // owns them, and ends the application.
         cleanup();
      }

      /// <summary>
      /// Writes the buffered record. For LIV, S121 creates the document, then each non-empty text
      /// field becomes one entry through S131, followed by authors and subjects taken from the
      /// collection and one copy per "Exemplar" entry. For SER, "s" finds or creates the periodical
      /// and writes a volume, and "as" attaches an article to a volume of an existing periodical.
      /// Any other AV315TidCod writes nothing.
      /// </summary>
      protected void S11286( )
      {
         /* 'POESARAWMARC' Routine */
         if ( StringUtil.StrCmp(AV315TidCod, "LIV") == 0 )
         {
            // Books carry periodical number 0. S121 reads AV264PerNro, so it must be set before
            // that call.
            AV264PerNro = 0;
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) return;
            // Book entries use item 0 and article 0, with empty indicators. The "as" branch
            // instead sets item to the matched volume and article to the next free article number.
            AV41CedNroItem = 0;
            AV40CedNroArtigo = 0;
            AV44CedValIndi = "";
            // Each block sets all eight coordinate fields before calling S131, because S131 reads
            // them from shared state that earlier calls, S161 included, leave holding other
            // values. "NU" entries put the text in AV58CvdValCont and leave the entity code empty.
            // Typed entries ("ED", "LP", "AT", "PE") leave the text empty and put the linked
            // number in AV304ScdCodEnti.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV133DscClassificacao), "") != 0 )
            {
               AV70DicNroSequencia = 41;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV133DscClassificacao;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV441DscTitulo), "") != 0 )
            {
               AV70DicNroSequencia = 54;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV441DscTitulo;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV440DscExtensao), "") != 0 )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
               AV70DicNroSequencia = 67;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV440DscExtensao;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV442DscOutrosDetalhes), "") != 0 )
            {
               AV70DicNroSequencia = 67;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 2;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV442DscOutrosDetalhes;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV443DscNotasGerais), "") != 0 )
            {
               AV70DicNroSequencia = 85;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV443DscNotasGerais;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV445NomEditora), "") != 0 )
            {
               AV70DicNroSequencia = 62;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 2;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = "";
               // The publisher number is formatted to width 5 and trimmed: 42 becomes "   42",
               // then "42".
               AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV158EdiNro), 5, 0));
               AV308ScdTipEnti = "ED";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV134DscEdicao), "") != 0 )
            {
               AV70DicNroSequencia = 57;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV134DscEdicao;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            // Place (subfield 1), publisher (subfield 2) and publication date (subfield 3) share
            // field sequence 62 and repetition 1. They differ only by subfield, so they form one
            // field with three subfields.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV446DscDataPublicacao), "") != 0 )
            {
               AV70DicNroSequencia = 62;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 3;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV446DscDataPublicacao;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV472DscTradutor), "") != 0 )
            {
               // The translator text is stored under sequence 54, subfield 3, the same field as
               // title (subfield 1) and subtitle (subfield 2).
               AV70DicNroSequencia = 54;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 3;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV472DscTradutor;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV447DscLocalPublicacao), "") != 0 )
            {
               // ref parameters need variables, so the key and the length 30 pass through the GXt_
               // temporaries, and the key is copied back into AV228LpuNomSemA. garnorex016 also
               // receives AV447DscLocalPublicacao by ref, which is why AV227LpuNom is read only
               // after the call.
               GXt_char1 = AV228LpuNomSemA;
               GXt_int2 = 30;
               new garnorex016(context ).execute( ref  AV447DscLocalPublicacao, ref  GXt_int2, ref  GXt_char1) ;
               AV228LpuNomSemA = GXt_char1;
               AV227LpuNom = AV447DscLocalPublicacao;
               /* Execute user subroutine: S151 */
               S151 ();
               if (returnInSub) return;
               AV70DicNroSequencia = 62;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = "";
               AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV224LpuCod), 5, 0));
               AV308ScdTipEnti = "LP";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV448DscISBN), "") != 0 )
            {
               AV70DicNroSequencia = 7;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV448DscISBN;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV449DscNotasDeConteudo), "") != 0 )
            {
               AV70DicNroSequencia = 89;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV449DscNotasDeConteudo;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV450DscChamada), "") != 0 )
            {
               AV70DicNroSequencia = 180;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 2;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV450DscChamada;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV451DscSubtitulo), "") != 0 )
            {
               AV70DicNroSequencia = 54;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 2;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV451DscSubtitulo;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV471DscNotaAcessoRestrito), "") != 0 )
            {
               AV70DicNroSequencia = 90;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = AV471DscNotaAcessoRestrito;
               AV304ScdCodEnti = "";
               AV308ScdTipEnti = "NU";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV453DscTituloSerie), "") != 0 )
            {
               // The series title becomes, or reuses, an authority with field code "130" through
               // S161. Here the authority number is formatted to width 6 without Trim, so 42 is
               // stored as four spaces followed by "42"; the subject blocks trim it.
               AV17AtdDesIdentificacao = AV453DscTituloSerie;
               AV16AtdCodCampo = "130";
               AV20AtdNroOrigem = 0;
               /* Execute user subroutine: S161 */
               S161 ();
               if (returnInSub) return;
               AV70DicNroSequencia = 84;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV305ScdNroAgru = 1;
               AV306ScdNroRepS = 1;
               AV58CvdValCont = "";
               AV304ScdCodEnti = StringUtil.Str( (decimal)(AV18AtdNro), 6, 0);
               AV308ScdTipEnti = "AT";
               /* Execute user subroutine: S131 */
               S131 ();
               if (returnInSub) return;
            }
            // Both flags are reset for each record, so a record's first author always takes
            // sequence 45. Personal and collective authors share one ordering, taken from the
            // collection. With three authors A, B and C, A goes to 45 with repetition 1, B to 143
            // with repetition 1, and C to 143 with repetition 2.
            AV473IndJaTemCampo700 = "N";
            AV439IndJaTemCampo100 = "N";
            AV481GXV1 = 1;
            while ( AV481GXV1 <= AV437SdtRolTemporarioGeral.Count )
            {
               AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV481GXV1));
               if ( ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Pessoal") == 0 ) || ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Coletivo") == 0 ) )
               {
                  AV17AtdDesIdentificacao = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV16AtdCodCampo = "100";
                  AV20AtdNroOrigem = 0;
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if (returnInSub) return;
                  // Subfield and sequence are set again after S161, because S161's pmap092 call
                  // overwrites AV70DicNroSequencia and AV72DisNroSequenciaSubcampo whenever it
                  // creates a new authority.
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = "";
                  AV304ScdCodEnti = StringUtil.Str( (decimal)(AV18AtdNro), 6, 0);
                  AV308ScdTipEnti = "AT";
                  if ( StringUtil.StrCmp(AV439IndJaTemCampo100, "N") == 0 )
                  {
                     AV439IndJaTemCampo100 = "S";
                     AV70DicNroSequencia = 45;
                     AV42CedNroRepC = 1;
                  }
                  else
                  {
                     AV70DicNroSequencia = 143;
                     if ( StringUtil.StrCmp(AV473IndJaTemCampo700, "N") == 0 )
                     {
                        AV473IndJaTemCampo700 = "S";
                        AV42CedNroRepC = 1;
                     }
                     else
                     {
                        // The next repetition is counted up from AV42CedNroRepC as the previous
                        // S131 left it. S131 passes that field by ref, so any change made inside
                        // carries into this count.
                        AV42CedNroRepC = (short)(AV42CedNroRepC+1);
                     }
                  }
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
               AV481GXV1 = (int)(AV481GXV1+1);
            }
            // Subjects become sequence-135 entries, each repetition one higher than the last. Two
            // subjects give repetitions 1 and 2. Each subject first becomes, or reuses, an
            // authority with field code "150".
            AV244NroOcorrencia = 1;
            AV482GXV2 = 1;
            while ( AV482GXV2 <= AV437SdtRolTemporarioGeral.Count )
            {
               AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV482GXV2));
               if ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Assunto") == 0 )
               {
                  AV17AtdDesIdentificacao = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV16AtdCodCampo = "150";
                  AV20AtdNroOrigem = 0;
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if (returnInSub) return;
                  AV70DicNroSequencia = 135;
                  AV42CedNroRepC = AV244NroOcorrencia;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = "";
                  AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
                  AV308ScdTipEnti = "AT";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
                  // The next occurrence is taken from AV42CedNroRepC after S131, not from
                  // AV244NroOcorrencia, so it follows whatever value the ref call left.
                  AV244NroOcorrencia = (short)(AV42CedNroRepC+1);
               }
               AV482GXV2 = (int)(AV482GXV2+1);
            }
            // Each "Exemplar" entry becomes one copy. AV125DoeNroSequ starts each record at 0
            // (S22941), so copies are numbered 1, 2, 3 in collection order. S171 reads
            // AV372ValLinha, which is why the entry text is copied there first.
            AV483GXV3 = 1;
            while ( AV483GXV3 <= AV437SdtRolTemporarioGeral.Count )
            {
               AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV483GXV3));
               if ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Exemplar") == 0 )
               {
                  AV372ValLinha = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV125DoeNroSequ = (short)(AV125DoeNroSequ+1);
                  /* Execute user subroutine: S171 */
                  S171 ();
                  if (returnInSub) return;
               }
               AV483GXV3 = (int)(AV483GXV3+1);
            }
         }
         if ( StringUtil.StrCmp(AV315TidCod, "SER") == 0 )
         {
            // "s" means a serial volume. The periodical is looked up by an accent-free key and
            // created when missing, and an item and a volume are always written for it.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV454IndTipoSerie)), "s") == 0 )
            {
               AV41CedNroItem = 0;
               AV40CedNroArtigo = 0;
               AV44CedValIndi = "";
               // The abbreviated title is the whole series title and the long title its first 50
               // characters. The lookup key is derived from the long title with length 50, so two
               // series titles that share their first 50 characters reach the same key.
               AV258PerDesAbrevTitulo = AV453DscTituloSerie;
               AV261PerDesLongoTitulo = StringUtil.Substring( AV453DscTituloSerie, 1, 50);
               GXt_char1 = AV263PerDesSemAcentoCompleta;
               GXt_int2 = 50;
               new garnorex016(context ).execute( ref  AV261PerDesLongoTitulo, ref  GXt_int2, ref  GXt_char1) ;
               AV263PerDesSemAcentoCompleta = GXt_char1;
               AV271PrdCod = "OUT";
               AV268PerQtdDias = 0;
               AV462IndExitePeriodico = "N";
               AV125DoeNroSequ = 1;
               AV345UndCod = 1;
               // Cursor 0 returns every periodical matching the key, and for each one cursor 1
               // returns its documents. AV264PerNro and AV108DocNro end as the last row read, and
               // any row sets the existence flag. The inner cursor is closed before the outer one
               // advances, so it can be reopened for the next periodical.
               pr_default.execute(0, new Object[] {AV263PerDesSemAcentoCompleta});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A652PerNro = P01862_A652PerNro[0];
                  n652PerNro = P01862_n652PerNro[0];
                  A646PerDesSemA = P01862_A646PerDesSemA[0];
                  AV264PerNro = A652PerNro;
                  AV462IndExitePeriodico = "S";
                  pr_default.execute(1, new Object[] {n652PerNro, A652PerNro});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A259DocNroPubl = P01863_A259DocNroPubl[0];
                     A258DocNro = P01863_A258DocNro[0];
                     AV108DocNro = A258DocNro;
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               if ( StringUtil.StrCmp(AV462IndExitePeriodico, "N") == 0 )
               {
                  // A new periodical gets its number from incluiperiodico, and garnorex004
                  // replaces AV108DocNro by ref. AV264PerNro is set before S121 runs, so the new
                  // document row links to the new periodical.
                  new incluiperiodico(context ).execute(  AV258PerDesAbrevTitulo,  AV261PerDesLongoTitulo,  AV271PrdCod,  AV268PerQtdDias, out  AV264PerNro) ;
                  new garnorex004(context ).execute( ref  AV108DocNro) ;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) return;
                  // The new serial's subscription uses unit 1, sequence 1, acquisition type "C"
                  // (seeded by S301312), supplier 0, an empty owner and subscriber, situation
                  // "Corrente" and AV86DocDatInse as its start date. Its number comes back in
                  // AV466DoeNroAssinatura.
                  AV117DoeCodProp = "";
                  AV405DoeDatInicioAssinatura = AV86DocDatInse;
                  AV340TpaCod = "C";
                  AV221LocCod = 1;
                  AV167ForCod = 0;
                  AV406DoeCodAssinante = "";
                  AV474DscSituacaoAssinatura = "Corrente";
                  new crianovaassinatura(context ).execute(  AV108DocNro,  AV345UndCod,  AV125DoeNroSequ,  AV117DoeCodProp,  AV405DoeDatInicioAssinatura,  AV340TpaCod,  AV167ForCod,  AV406DoeCodAssinante,  AV474DscSituacaoAssinatura, ref  AV466DoeNroAssinatura) ;
                  AV70DicNroSequencia = 50;
                  AV42CedNroRepC = 1;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = "";
                  // The document is linked to its periodical by an entry of type "PE" whose code
                  // is the periodical number at width 5, trimmed.
                  AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV264PerNro), 5, 0));
                  AV308ScdTipEnti = "PE";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV453DscTituloSerie), "") != 0 )
                  {
                     AV70DicNroSequencia = 54;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = AV453DscTituloSerie;
                     AV304ScdCodEnti = "";
                     AV308ScdTipEnti = "NU";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV451DscSubtitulo), "") != 0 )
                  {
                     AV70DicNroSequencia = 54;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 2;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = AV451DscSubtitulo;
                     AV304ScdCodEnti = "";
                     AV308ScdTipEnti = "NU";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV440DscExtensao), "") != 0 )
                  {
                     AV70DicNroSequencia = 67;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = AV440DscExtensao;
                     AV304ScdCodEnti = "";
                     AV308ScdTipEnti = "NU";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV445NomEditora), "") != 0 )
                  {
                     AV70DicNroSequencia = 62;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 2;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = "";
                     AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV158EdiNro), 5, 0));
                     AV308ScdTipEnti = "ED";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV446DscDataPublicacao), "") != 0 )
                  {
                     AV70DicNroSequencia = 62;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 3;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = AV446DscDataPublicacao;
                     AV304ScdCodEnti = "";
                     AV308ScdTipEnti = "NU";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV447DscLocalPublicacao), "") != 0 )
                  {
                     GXt_char1 = AV228LpuNomSemA;
                     GXt_int2 = 30;
                     new garnorex016(context ).execute( ref  AV447DscLocalPublicacao, ref  GXt_int2, ref  GXt_char1) ;
                     AV228LpuNomSemA = GXt_char1;
                     AV227LpuNom = AV447DscLocalPublicacao;
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if (returnInSub) return;
                     AV70DicNroSequencia = 62;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = "";
                     AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV224LpuCod), 5, 0));
                     AV308ScdTipEnti = "LP";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV442DscOutrosDetalhes), "") != 0 )
                  {
                     AV70DicNroSequencia = 67;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 2;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = AV442DscOutrosDetalhes;
                     AV304ScdCodEnti = "";
                     AV308ScdTipEnti = "NU";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  // Subjects are written here only when the periodical was created in this run.
                  // The occurrence counter restarts at 1.
                  AV244NroOcorrencia = 1;
                  AV486GXV4 = 1;
                  while ( AV486GXV4 <= AV437SdtRolTemporarioGeral.Count )
                  {
                     AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV486GXV4));
                     if ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Assunto") == 0 )
                     {
                        AV17AtdDesIdentificacao = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                        AV16AtdCodCampo = "150";
                        AV20AtdNroOrigem = 0;
                        /* Execute user subroutine: S161 */
                        S161 ();
                        if (returnInSub) return;
                        AV70DicNroSequencia = 135;
                        AV42CedNroRepC = AV244NroOcorrencia;
                        AV72DisNroSequenciaSubcampo = 1;
                        AV305ScdNroAgru = 1;
                        AV306ScdNroRepS = 1;
                        AV58CvdValCont = "";
                        AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
                        AV308ScdTipEnti = "AT";
                        /* Execute user subroutine: S131 */
                        S131 ();
                        if (returnInSub) return;
                        AV244NroOcorrencia = (short)(AV42CedNroRepC+1);
                     }
                     AV486GXV4 = (int)(AV486GXV4+1);
                  }
               }
               // From here on the branch runs whether the periodical was found or created. The
               // item publication date and the registration date both take AV86DocDatInse, and the
               // category is 1.
               AV76DitDatPublicacao = AV86DocDatInse;
               AV33CaeCod = 1;
               AV141DvoDatCadastramento = AV86DocDatInse;
               AV128DoeValor = 0;
               AV144DvoDesVolume = "";
               GXt_int3 = AV147DvoNroVolu;
               // garnorex245 receives the document number and returns the volume number through
               // the GXt_int3 temporary, which is needed because the argument is passed by ref.
               new garnorex245(context ).execute( ref  AV108DocNro, ref  GXt_int3) ;
               AV147DvoNroVolu = GXt_int3;
               // Both texts are trimmed and then cut: volume to 5 characters, fascicle to 12. For
               // example, " 2015-A " becomes "2015-".
               AV79DitNroVolume = StringUtil.Substring( StringUtil.Trim( AV455NroVolumeAux), 1, 5);
               AV77DitNroEdicao = StringUtil.Substring( StringUtil.Trim( AV456DscFasciculo), 1, 12);
               AV81DitValExtensaoPeriodo = "";
               AV74DitAnoEdicao = "";
               AV146DvoNroTomo = 0;
               AV142DvoDatEfetivoRecebimento = AV86DocDatInse;
               // The receipt date falls back in order: AV86DocDatInse first, then
               // AV476DatPublicacao, then a fixed date. ResetTime compares date parts only, so a
               // MinValue that carries a time is still treated as empty.
               if ( DateTimeUtil.ResetTime( AV142DvoDatEfetivoRecebimento) == DateTimeUtil.ResetTime( AV60DataNula) )
               {
                  AV142DvoDatEfetivoRecebimento = AV476DatPublicacao;
               }
               if ( DateTimeUtil.ResetTime( AV142DvoDatEfetivoRecebimento) == DateTimeUtil.ResetTime( AV60DataNula) )
               {
                  AV142DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2015, 2, 13);
               }
               // With AV468IndChecar "S", S181 reuses an existing item for this document and
               // volume only when its edition and volume texts both match. Any other first row
               // leads to a new item insert.
               AV468IndChecar = "S";
               AV145DvoNroTombo = 0;
               // The registration number comes from garnorex106 for unit 1, replacing the running
               // counter used for book copies.
               new garnorex106(context ).execute(  AV345UndCod, out  AV145DvoNroTombo,  "N") ;
               /* Execute user subroutine: S181 */
               S181 ();
               if (returnInSub) return;
               /* Execute user subroutine: S191 */
               S191 ();
               if (returnInSub) return;
               AV463DviNroVinculo = 0;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV458DscSuporteEletronico), "") != 0 )
               {
                  AV469DviNroItem = AV147DvoNroVolu;
                  new garnorex180(context ).execute( ref  AV108DocNro, ref  AV469DviNroItem, ref  AV463DviNroVinculo) ;
                  AV464DviTipArquivo = "09";
                  new pgsp160(context ).execute(  AV108DocNro,  AV469DviNroItem,  AV463DviNroVinculo,  AV458DscSuporteEletronico,  AV464DviTipArquivo,  "",  0) ;
               }
            }
            // "as" means an article in a serial. Nothing is created for the periodical. The
            // article is placed in a volume of the matched document, and its number comes from
            // retornaproximonumeroartigo.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV454IndTipoSerie)), "as") == 0 )
            {
               // This key is derived from the whole series title with length 50. The "s" branch
               // instead derives it from the first 50 characters.
               GXt_char1 = AV263PerDesSemAcentoCompleta;
               GXt_int2 = 50;
               new garnorex016(context ).execute( ref  AV453DscTituloSerie, ref  GXt_int2, ref  GXt_char1) ;
               AV263PerDesSemAcentoCompleta = GXt_char1;
               AV462IndExitePeriodico = "N";
               // Three nested cursors: periodicals by key, their documents, then items of each
               // document whose volume and fascicle texts equal the raw v021/v031 and v032 values.
               // AV108DocNro and AV467DvoNroVolume end as the last matching rows. Each inner
               // cursor closes before its outer one advances.
               pr_default.execute(2, new Object[] {AV263PerDesSemAcentoCompleta});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A652PerNro = P01864_A652PerNro[0];
                  n652PerNro = P01864_n652PerNro[0];
                  A646PerDesSemA = P01864_A646PerDesSemA[0];
                  AV264PerNro = A652PerNro;
                  AV462IndExitePeriodico = "S";
                  pr_default.execute(3, new Object[] {n652PerNro, A652PerNro});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A258DocNro = P01865_A258DocNro[0];
                     A232DocAnoEdic = P01865_A232DocAnoEdic[0];
                     AV108DocNro = A258DocNro;
                     pr_default.execute(4, new Object[] {A258DocNro, AV455NroVolumeAux, AV456DscFasciculo});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A223DitNroEdic = P01866_A223DitNroEdic[0];
                        A225DitNroVolu = P01866_A225DitNroVolu[0];
                        A317DvoNroVolu = P01866_A317DvoNroVolu[0];
                        AV467DvoNroVolume = A317DvoNroVolu;
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // A missing periodical only adds a message. Processing continues with the current
               // AV108DocNro and AV467DvoNroVolume.
               if ( StringUtil.StrCmp(AV462IndExitePeriodico, "N") == 0 )
               {
                  GX_msglist.addItem(string.Concat("Periódico '", AV453DscTituloSerie, "' não encontrado"));
               }
               // CedNroItem becomes the volume and CedNroArtigo the next article number for that
               // document and volume. Every S131 call below therefore writes at the article level.
               new retornaproximonumeroartigo(context ).execute(  AV108DocNro,  AV467DvoNroVolume, out  AV40CedNroArtigo) ;
               AV41CedNroItem = AV467DvoNroVolume;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV457DscTituloArtigo), "") != 0 )
               {
                  AV70DicNroSequencia = 54;
                  AV42CedNroRepC = 1;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV457DscTituloArtigo;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV459DscTituloArtigoVariante), "") != 0 )
               {
                  AV70DicNroSequencia = 55;
                  AV42CedNroRepC = 1;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV459DscTituloArtigoVariante;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV460DscPaginacao), "") != 0 )
               {
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if (returnInSub) return;
                  AV70DicNroSequencia = 67;
                  AV42CedNroRepC = 1;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV460DscPaginacao;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV461DscInformacoesDescritivas), "") != 0 )
               {
                  AV70DicNroSequencia = 67;
                  AV42CedNroRepC = 1;
                  AV72DisNroSequenciaSubcampo = 2;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV461DscInformacoesDescritivas;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) return;
               }
               // Only "Autor Artigo" entries count here, using the same 45-then-143 scheme as book
               // authors. Personal and collective author entries are not used for articles.
               AV473IndJaTemCampo700 = "N";
               AV439IndJaTemCampo100 = "N";
               AV490GXV5 = 1;
               while ( AV490GXV5 <= AV437SdtRolTemporarioGeral.Count )
               {
                  AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV490GXV5));
                  if ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Artigo") == 0 )
                  {
                     AV17AtdDesIdentificacao = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                     AV16AtdCodCampo = "100";
                     AV20AtdNroOrigem = 0;
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if (returnInSub) return;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = "";
                     AV304ScdCodEnti = StringUtil.Str( (decimal)(AV18AtdNro), 6, 0);
                     AV308ScdTipEnti = "AT";
                     if ( StringUtil.StrCmp(AV439IndJaTemCampo100, "N") == 0 )
                     {
                        AV439IndJaTemCampo100 = "S";
                        AV70DicNroSequencia = 45;
                        AV42CedNroRepC = 1;
                     }
                     else
                     {
                        AV70DicNroSequencia = 143;
                        if ( StringUtil.StrCmp(AV473IndJaTemCampo700, "N") == 0 )
                        {
                           AV473IndJaTemCampo700 = "S";
                           AV42CedNroRepC = 1;
                        }
                        else
                        {
                           AV42CedNroRepC = (short)(AV42CedNroRepC+1);
                        }
                     }
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                  }
                  AV490GXV5 = (int)(AV490GXV5+1);
               }
               // Subject repetitions are taken from AV244NroOcorrencia as it stands on entry to
               // this loop; this branch does not reset it first.
               AV491GXV6 = 1;
               while ( AV491GXV6 <= AV437SdtRolTemporarioGeral.Count )
               {
                  AV436SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV437SdtRolTemporarioGeral.Item(AV491GXV6));
                  if ( StringUtil.StrCmp(AV436SdtItemTemporarioGeral.gxTpr_Valchave, "Assunto") == 0 )
                  {
                     AV17AtdDesIdentificacao = AV436SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                     AV16AtdCodCampo = "150";
                     AV20AtdNroOrigem = 0;
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if (returnInSub) return;
                     AV70DicNroSequencia = 135;
                     AV42CedNroRepC = AV244NroOcorrencia;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV305ScdNroAgru = 1;
                     AV306ScdNroRepS = 1;
                     AV58CvdValCont = "";
                     AV304ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
                     AV308ScdTipEnti = "AT";
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if (returnInSub) return;
                     AV244NroOcorrencia = (short)(AV42CedNroRepC+1);
                  }
                  AV491GXV6 = (int)(AV491GXV6+1);
               }
            }
         }
      }

      /// <summary>
      /// Creates one book copy from a caret-separated line. pgsp060 splits the line into
      /// AV374VetTextos and a count. Each piece is read by its first character: "a" gives the
      /// patrimony number, "b" the category, "c" the acquisition type and "d" the receipt date.
      /// S211, S181 and S191 then write the copy, the item and the volume in that order.
      /// </summary>
      protected void S171( )
      {
         /* 'POEEXEMPLARESWRKMARC' Routine */
         new pgsp060(context ).execute(  AV372ValLinha,  "^", out  AV374VetTextos, out  AV286QtdTextos, out  AV312TemErro, out  Gx_msg) ;
         // The counter rises before use and is never reset between records, so registration
         // numbers keep increasing across the whole file.
         AV145DvoNroTombo = (int)(AV145DvoNroTombo+1);
         AV221LocCod = 1;
         AV345UndCod = 1;
         AV340TpaCod = "I";
         // These are the defaults used when a piece is absent: location 1, unit 1, type "I",
         // category 1, an empty patrimony number and a fixed receipt date.
         AV142DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 1990, 1, 1);
         AV475DvoNroPatrimonio = "";
         AV33CaeCod = 1;
         AV176i = 1;
         while ( AV176i <= AV286QtdTextos )
         {
            // AV176i counts from 1, while the array is zero-based, hence the -1. AV286QtdTextos
            // must stay within the 100 slots created in initialize.
            AV373ValOcorrencia = AV374VetTextos[AV176i-1];
            if ( StringUtil.StrCmp(StringUtil.Substring( AV373ValOcorrencia, 1, 1), "a") == 0 )
            {
               // Characters 2 to 13 are kept, so "aAB-1234" gives "AB-1234", and anything longer
               // than 12 characters is cut.
               AV475DvoNroPatrimonio = StringUtil.Substring( AV373ValOcorrencia, 2, 12);
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV373ValOcorrencia, 1, 1), "b") == 0 )
            {
               // Characters 2 to 11 are read as a number. "b0", or anything Val reads as 0, gives
               // category 2; "b3" gives category 1.
               AV452NroNoXml = (short)(NumberUtil.Val( StringUtil.Substring( AV373ValOcorrencia, 2, 10), "."));
               if ( AV452NroNoXml == 0 )
               {
                  AV33CaeCod = 2;
               }
               else
               {
                  AV33CaeCod = 1;
               }
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV373ValOcorrencia, 1, 1), "c") == 0 )
            {
               // Only the single character after "c" is kept, so "cPP" gives "P".
               AV340TpaCod = StringUtil.Substring( AV373ValOcorrencia, 2, 1);
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV373ValOcorrencia, 1, 1), "d") == 0 )
            {
               // Characters 2 to 11 go to pgsp220 through the GXt_date4 temporary, because the out
               // argument must be a variable.
               AV61DatChar10 = StringUtil.Substring( AV373ValOcorrencia, 2, 10);
               GXt_date4 = AV142DvoDatEfetivoRecebimento;
               new pgsp220(context ).execute(  AV61DatChar10, out  GXt_date4) ;
               AV142DvoDatEfetivoRecebimento = GXt_date4;
            }
            AV176i = (int)(AV176i+1);
         }
         // The registration date copies the receipt date, whether that came from a "d" piece or
         // from the default.
         AV141DvoDatCadastramento = AV142DvoDatEfetivoRecebimento;
         AV128DoeValor = 0;
         AV144DvoDesVolume = "";
         AV147DvoNroVolu = 1;
         AV79DitNroVolume = "";
         AV77DitNroEdicao = "";
         AV81DitValExtensaoPeriodo = "";
         AV74DitAnoEdicao = "";
         AV146DvoNroTomo = 0;
         // Volume 1 and checking "N" mean S181 treats any existing item for this document and
         // volume as already present. Every copy of a book therefore shares the one item row
         // created by its first copy.
         AV468IndChecar = "N";
         /* Execute user subroutine: S211 */
         S211 ();
         if (returnInSub) return;
         /* Execute user subroutine: S181 */
         S181 ();
         if (returnInSub) return;
         /* Execute user subroutine: S191 */
         S191 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Writes one field entry from the shared coordinate fields. pmap003 runs with "UPD" on the
      /// field occurrence (document, item, article, sequence, repetition, indicators), then pmap001
      /// runs with "INS" on the subfield (grouping, subfield, subfield repetition, content, entity
      /// code and type). All arguments go by ref, so the callers' fields can come back changed.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDCREATEITEM' Routine */
         GXt_char1 = "UPD";
         // The literal operation codes pass through GXt_char1 and GXt_char5 because C# cannot pass
         // a literal by ref.
         new pmap003(context ).execute( ref  GXt_char1, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
         GXt_char5 = "INS";
         new pmap001(context ).execute( ref  GXt_char5, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV305ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV306ScdNroRepS, ref  AV58CvdValCont, ref  AV304ScdCodEnti, ref  AV308ScdTipEnti) ;
      }

      /// <summary>
      /// Clears the per-record buffer after a record is written: texts, the collection, the dates
      /// (back to MinValue), the copy sequence and the document number. AV145DvoNroTombo,
      /// AV158EdiNro and AV224LpuCod are left as they are, so the registration counter runs on
      /// across records.
      /// </summary>
      protected void S22941( )
      {
         /* 'DADOSITEM' Routine */
         AV432DocDesNotGerais = "";
         AV133DscClassificacao = "";
         AV437SdtRolTemporarioGeral.Clear();
         AV438DocDesSecTitulo = "";
         AV315TidCod = "";
         AV180IdiCod = "";
         AV182IdiDes = "";
         AV441DscTitulo = "";
         AV442DscOutrosDetalhes = "";
         AV440DscExtensao = "";
         AV443DscNotasGerais = "";
         AV445NomEditora = "";
         AV134DscEdicao = "";
         AV446DscDataPublicacao = "";
         AV476DatPublicacao = DateTime.MinValue;
         AV86DocDatInse = DateTime.MinValue;
         AV447DscLocalPublicacao = "";
         AV448DscISBN = "";
         AV449DscNotasDeConteudo = "";
         AV451DscSubtitulo = "";
         AV125DoeNroSequ = 0;
         AV456DscFasciculo = "";
         AV461DscInformacoesDescritivas = "";
         AV460DscPaginacao = "";
         AV458DscSuporteEletronico = "";
         AV457DscTituloArtigo = "";
         AV459DscTituloArtigoVariante = "";
         AV453DscTituloSerie = "";
         AV455NroVolumeAux = "";
         AV471DscNotaAcessoRestrito = "";
         AV472DscTradutor = "";
         AV454IndTipoSerie = "";
         AV450DscChamada = "";
         AV108DocNro = 0;
         AV12AcoNro = 0;
      }

      /// <summary>
      /// Seeds the two document types through S241. LIV uses dictionary "MNT", level "m" and mode
      /// "N"; SER uses "PPT", level "s", mode "S" and article dictionary "APP". Each set of fields
      /// must be fully assigned before its S241 call, which reads them.
      /// </summary>
      protected void S23981( )
      {
         /* 'POPULATIPODEMARC' Routine */
         AV315TidCod = "LIV";
         AV325TidDes = "Livro";
         AV327TidIndModoPublicacao = "N";
         AV317TidCodDicionarioMarc = "MNT";
         AV428TidCodNivelBibliografico = "m";
         AV470TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: S241 */
         S241 ();
         if (returnInSub) return;
         AV315TidCod = "SER";
         AV325TidDes = "Publicação seriada";
         AV327TidIndModoPublicacao = "S";
         AV317TidCodDicionarioMarc = "PPT";
         AV428TidCodNivelBibliografico = "s";
         AV470TidCodArtigosDicionarioMarc = "APP";
         /* Execute user subroutine: S241 */
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Looks up the type by code and stops at the first row. Only when there is none does it
      /// insert a row built from the AV fields set by S23981 plus fixed defaults. Insert status 1
      /// sets Gx_err to 1 with the "GXM_noupdate" message; any other status clears both.
      /// </summary>
      protected void S241( )
      {
         /* 'VERIFICAESINCLUI' Routine */
         AV191IndExisteAutoridade = "N";
         pr_default.execute(5, new Object[] {AV315TidCod});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A863TidCod = P01867_A863TidCod[0];
            A868TidDes = P01867_A868TidDes[0];
            AV191IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(5);
         if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "N") == 0 )
         {
            A863TidCod = AV315TidCod;
            A868TidDes = AV325TidDes;
            A870TidIndForm = "MNT";
            A872TidIndNroT = "S";
            A879TidValDiaA = 0;
            A861TidCampo1L = "";
            A865TidCodDici = AV317TidCodDicionarioMarc;
            A864TidCodArti = AV470TidCodArtigosDicionarioMarc;
            A874TidQtdDias = 0;
            A878TidValConf = AV331TidValConfigEtqLombada;
            A867TidCodNive = AV428TidCodNivelBibliografico;
            A866TidCodMate = "";
            A871TidIndModo = AV327TidIndModoPublicacao;
            A1058TidTipAcer = "B";
            n1058TidTipAcer = false;
            A873TidIndRecu = "S";
            A869TidIndAnot = "N";
            A1059TidInd1 = "S";
            n1059TidInd1 = false;
            A1066TidNroDocu = 0;
            n1066TidNroDocu = false;
            A861TidCampo1L = "080";
            pr_default.execute(6, new Object[] {A863TidCod, A868TidDes, A870TidIndForm, A872TidIndNroT, A879TidValDiaA, A874TidQtdDias, A861TidCampo1L, A865TidCodDici, A878TidValConf, A867TidCodNive, A866TidCodMate, A871TidIndModo, A873TidIndRecu, A869TidIndAnot, A864TidCodArti, n1058TidTipAcer, A1058TidTipAcer, n1059TidInd1, A1059TidInd1, n1066TidNroDocu, A1066TidNroDocu});
            pr_default.close(6);
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Seeds circulation categories 1 and 2 through S261. S171 later chooses between exactly
      /// these two codes.
      /// </summary>
      protected void S251033( )
      {
         /* 'POPULACAEXPANDIDO' Routine */
         AV33CaeCod = 1;
         AV34CaeNom = "Empréstimo em geral";
         /* Execute user subroutine: S261 */
         S261 ();
         if (returnInSub) return;
         AV33CaeCod = 2;
         AV34CaeNom = "Consulta interna";
         /* Execute user subroutine: S261 */
         S261 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts the category only when cursor 7 finds no row for AV33CaeCod, with fixed values for
      /// the remaining columns. Insert status 1 is reported through Gx_err and Gx_emsg as in S241.
      /// </summary>
      protected void S261( )
      {
         /* 'VERIFICAESINCLUI' Routine */
         AV191IndExisteAutoridade = "N";
         pr_default.execute(7, new Object[] {AV33CaeCod});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A79CaeCod = P01869_A79CaeCod[0];
            A84CaeNom = P01869_A84CaeNom[0];
            AV191IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(7);
         if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "N") == 0 )
         {
            A79CaeCod = AV33CaeCod;
            A84CaeNom = AV34CaeNom;
            A83CaeIndVesp = "N";
            A78CaeCampo1L = "1,0";
            A1016CaeIndAcum = "S";
            n1016CaeIndAcum = false;
            pr_default.execute(8, new Object[] {A79CaeCod, A84CaeNom, A83CaeIndVesp, A78CaeCampo1L, n1016CaeIndAcum, A1016CaeIndAcum});
            pr_default.close(8);
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the document row from the shared fields AV108DocNro, AV86DocDatInse, AV315TidCod,
      /// AV264PerNro, AV180IdiCod and AV12AcoNro, with sub-area 1. No lookup comes first, so an
      /// existing number reaches the insert, and status 1 is then reported through Gx_err.
      /// </summary>
      protected void S121( )
      {
         /* 'CREATEDOCUMENTO' Routine */
         A258DocNro = AV108DocNro;
         A253DocNomAuto = "";
         A236DocDatInse = AV86DocDatInse;
         A251DocIndRote = "N";
         A863TidCod = AV315TidCod;
         A652PerNro = AV264PerNro;
         n652PerNro = false;
         A480IdiCod = AV180IdiCod;
         n480IdiCod = false;
         A4AcoNro = AV12AcoNro;
         n4AcoNro = false;
         A753SacNro = 1;
         n753SacNro = false;
         pr_default.execute(9, new Object[] {A258DocNro, A863TidCod, n480IdiCod, A480IdiCod, A253DocNomAuto, n652PerNro, A652PerNro, A236DocDatInse, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, A251DocIndRote});
         pr_default.close(9);
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts one copy keyed by document, unit and sequence. Dates are empty (MinValue), the
      /// supplier is 0 and the value comes from AV128DoeValor. S171 calls it once per copy with a
      /// rising AV125DoeNroSequ.
      /// </summary>
      protected void S211( )
      {
         /* 'CREATEDOEXEMPLAR' Routine */
         A258DocNro = AV108DocNro;
         A922UndCod = AV345UndCod;
         A281DoeNroSequ = AV125DoeNroSequ;
         A271DoeDatAqui = DateTime.MinValue;
         A899TpaCod = AV340TpaCod;
         A272DoeDatBaix = DateTime.MinValue;
         A277DoeDesMoti = "";
         A96DoeValor = AV128DoeValor;
         A276DoeDesMoed = "";
         A278DoeDesObse = "";
         A433ForCod = 0;
         n433ForCod = false;
         A273DoeDatLimi = DateTime.MinValue;
         A275DoeDatVali = DateTime.MinValue;
         A270DoeCodProp = "";
         A269DoeCodCent = "";
         A267DoeCampo1L = "";
         A283DoeQtdReno = 0;
         A279DoeIndNovo = "N";
         A268DoeCodAssi = "";
         A280DoeNroAssi = 0;
         pr_default.execute(10, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A271DoeDatAqui, A899TpaCod, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, n433ForCod, A433ForCod, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A268DoeCodAssi, A280DoeNroAssi});
         pr_default.close(10);
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Looks for an item of AV108DocNro with volume AV147DvoNroVolu and checks only the first row
      /// (break). With checking "S", the item counts as existing only when its edition and volume
      /// texts equal AV77DitNroEdicao and AV79DitNroVolume. With any other value, any row counts.
      /// When none counts, an item is inserted from the shared Dit fields, with tome empty and
      /// fascicle type "N".
      /// </summary>
      protected void S181( )
      {
         /* 'CREATEDOCITEM' Routine */
         AV192IndExisteItem = "N";
         pr_default.execute(11, new Object[] {AV108DocNro, AV147DvoNroVolu});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A317DvoNroVolu = P018613_A317DvoNroVolu[0];
            A258DocNro = P018613_A258DocNro[0];
            A225DitNroVolu = P018613_A225DitNroVolu[0];
            A223DitNroEdic = P018613_A223DitNroEdic[0];
            if ( StringUtil.StrCmp(AV468IndChecar, "S") == 0 )
            {
               if ( ( StringUtil.StrCmp(AV77DitNroEdicao, A223DitNroEdic) == 0 ) && ( StringUtil.StrCmp(AV79DitNroVolume, A225DitNroVolu) == 0 ) )
               {
                  AV192IndExisteItem = "S";
               }
               else
               {
                  AV192IndExisteItem = "N";
               }
            }
            else
            {
               AV192IndExisteItem = "S";
            }
            break;
         }
         pr_default.close(11);
         if ( StringUtil.StrCmp(AV192IndExisteItem, "N") == 0 )
         {
            A258DocNro = AV108DocNro;
            A317DvoNroVolu = AV147DvoNroVolu;
            A225DitNroVolu = AV79DitNroVolume;
            A220DitAnoEdic = AV74DitAnoEdicao;
            A223DitNroEdic = AV77DitNroEdicao;
            A222DitDatPubl = AV76DitDatPublicacao;
            A224DitNroTomo = "";
            A226DitTipFasc = "N";
            A227DitValExte = AV81DitValExtensaoPeriodo;
            A221DitCampo1L = "";
            pr_default.execute(12, new Object[] {A258DocNro, A317DvoNroVolu, A225DitNroVolu, A224DitNroTomo, A227DitValExte, A220DitAnoEdic, A223DitNroEdic, A222DitDatPubl, A226DitTipFasc, A221DitCampo1L});
            pr_default.close(12);
            if ( (pr_default.getStatus(12) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the volume-copy row that ties copy, volume, registration number, category, dates,
      /// patrimony number and location. It runs after S181 in both callers, so the item for the
      /// volume is written first. The situation column is always 2.
      /// </summary>
      protected void S191( )
      {
         /* 'CREATEDOCEXEMPLARVOLUME' Routine */
         A258DocNro = AV108DocNro;
         A922UndCod = AV345UndCod;
         A281DoeNroSequ = AV125DoeNroSequ;
         A317DvoNroVolu = AV147DvoNroVolu;
         A316DvoNroTomo = AV146DvoNroTomo;
         A306DvoDatbaix = DateTime.MinValue;
         A309DvoDesMoti = "";
         A310DvoDesVolu = AV144DvoDesVolume;
         A315DvoNroTomb = AV145DvoNroTombo;
         A318DvoQtdReno = 0;
         A79CaeCod = AV33CaeCod;
         A308DvoDatEfet = AV142DvoDatEfetivoRecebimento;
         A307DvoDatCada = AV141DvoDatCadastramento;
         A313DvoIndSitu = 2;
         A1095DvoNroPatr = AV475DvoNroPatrimonio;
         n1095DvoNroPatr = false;
         A509LocCod = AV221LocCod;
         pr_default.execute(13, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A308DvoDatEfet, A313DvoIndSitu, A79CaeCod, A307DvoDatCada, n1095DvoNroPatr, A1095DvoNroPatr, A509LocCod});
         pr_default.close(13);
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Returns an authority number in AV18AtdNro for AV17AtdDesIdentificacao under field code
      /// AV16AtdCodCampo. garnorex016 derives the sort key with length 50, and pmap100 checks for a
      /// match. A match reuses its number. Otherwise pmap046 with "SOMAR" issues a new number,
      /// pmap092 gives the field and subfield sequences for code "a", and pmap048/pmap049 write the
      /// field with repetition 1 and two blank indicators, followed by pmap051 and pmap050 with
      /// "MUDAR".
      /// </summary>
      protected void S161( )
      {
         /* 'INCLUIAUTORIDADE' Routine */
         GXt_int2 = 50;
         new garnorex016(context ).execute( ref  AV17AtdDesIdentificacao, ref  GXt_int2, ref  AV21AtdValOrdenacao) ;
         new pmap100(context ).execute( ref  AV21AtdValOrdenacao, ref  AV17AtdDesIdentificacao, ref  AV20AtdNroOrigem, ref  AV16AtdCodCampo, ref  AV19AtdNroExistente, ref  AV191IndExisteAutoridade) ;
         if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "S") == 0 )
         {
            AV18AtdNro = AV19AtdNroExistente;
         }
         else
         {
            GXt_char5 = "SOMAR";
            new pmap046(context ).execute( ref  GXt_char5, ref  AV18AtdNro) ;
            // pmap092 writes into AV70DicNroSequencia and AV72DisNroSequenciaSubcampo, which are
            // shared with S131. That is why every caller sets them again after S161 returns.
            new pmap092(context ).execute(  "AUT",  AV16AtdCodCampo,  "a", out  AV70DicNroSequencia, out  AV72DisNroSequenciaSubcampo) ;
            AV37CatNroRepCampo = 1;
            AV38CatValIndicadores = "  ";
            GXt_char5 = "UPD";
            new pmap048(context ).execute( ref  GXt_char5, ref  AV18AtdNro, ref  AV70DicNroSequencia, ref  AV37CatNroRepCampo, ref  AV38CatValIndicadores) ;
            AV301SatNroRepSubcampo = 1;
            GXt_char5 = "INS";
            new pmap049(context ).execute( ref  GXt_char5, ref  AV18AtdNro, ref  AV70DicNroSequencia, ref  AV37CatNroRepCampo, ref  AV72DisNroSequenciaSubcampo, ref  AV301SatNroRepSubcampo, ref  AV17AtdDesIdentificacao) ;
            new pmap051(context ).execute( ref  AV18AtdNro) ;
            GXt_char1 = "MUDAR";
            new pmap050(context ).execute( ref  AV18AtdNro, ref  GXt_char1) ;
         }
      }

      /// <summary>
      /// Trims the extension and adds " p" unless it already ends in "p" or "P". "120" becomes "120
      /// p", while "120p" and "120 P" stay as they are. Callers only run it on non-empty text, so
      /// the last-character position is at least 1.
      /// </summary>
      protected void S141( )
      {
         /* 'TRATAEXTENSAO' Routine */
         AV440DscExtensao = StringUtil.Trim( AV440DscExtensao);
         AV311Tamanho = StringUtil.Len( AV440DscExtensao);
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV440DscExtensao, AV311Tamanho, 1)), "p") != 0 )
         {
            AV440DscExtensao = StringUtil.Trim( AV440DscExtensao) + " p";
         }
      }

      /// <summary>
      /// Trims the pagination and prefixes "p. " unless it already starts with "p" or "P". "12-30"
      /// becomes "p. 12-30", while "pp. 12-30" stays the same.
      /// </summary>
      protected void S201( )
      {
         /* 'TRATAPAGINACAO' Routine */
         AV460DscPaginacao = StringUtil.Trim( AV460DscPaginacao);
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV460DscPaginacao, 1, 1)), "p") != 0 )
         {
            AV460DscPaginacao = "p. " + StringUtil.Trim( AV460DscPaginacao);
         }
      }

      /// <summary>
      /// Resolves a knowledge area from AV11AcoDes. When it is missing, the area and a sub-area
      /// named AV298SacNom are inserted and their new numbers kept. When it exists, sub-area 1 is
      /// used. Statement 14 then applies both numbers to document AV108DocNro.
      /// </summary>
      protected void S271193( )
      {
         /* 'TRATAASSUNTONAOAUTORIDADE' Routine */
         new checaseareaconhecimentoexiste(context ).execute(  AV11AcoDes, out  AV12AcoNro, out  AV185IndAchou) ;
         if ( StringUtil.StrCmp(AV185IndAchou, "N") == 0 )
         {
            AV8AcoCampo1Livre = "";
            AV9AcoCod = "";
            new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro) ;
            AV297SacCampo1Livre = "";
            new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV298SacNom,  AV297SacCampo1Livre, out  AV299SacNro) ;
         }
         else
         {
            AV299SacNro = 1;
         }
         pr_default.execute(14, new Object[] {n4AcoNro, AV12AcoNro, n753SacNro, AV299SacNro, AV108DocNro});
         pr_default.close(14);
      }

      /// <summary>
      /// Loads six relator functions into the first six rows of the 15-by-4 table: code, name,
      /// abbreviation and type. Each code is then checked with cursor 15 and inserted only when
      /// absent. The loop stops at 6, so the other rows keep the empty strings set in initialize.
      /// </summary>
      protected void S281213( )
      {
         /* 'POPULATERMOSRELACIONADOR' Routine */
         AV392Vt6TermoRelacionador[0+0][0+0] = "1";
         AV392Vt6TermoRelacionador[0+0][0+1] = "Coordenador";
         AV392Vt6TermoRelacionador[0+0][0+2] = "coord.";
         AV392Vt6TermoRelacionador[0+0][0+3] = "P";
         AV392Vt6TermoRelacionador[0+1][0+0] = "2";
         AV392Vt6TermoRelacionador[0+1][0+1] = "Organizador";
         AV392Vt6TermoRelacionador[0+1][0+2] = "org.";
         AV392Vt6TermoRelacionador[0+1][0+3] = "P";
         AV392Vt6TermoRelacionador[0+2][0+0] = "3";
         AV392Vt6TermoRelacionador[0+2][0+1] = "Elaborador";
         AV392Vt6TermoRelacionador[0+2][0+2] = "elab.";
         AV392Vt6TermoRelacionador[0+2][0+3] = "P";
         AV392Vt6TermoRelacionador[0+3][0+0] = "4";
         AV392Vt6TermoRelacionador[0+3][0+1] = "Editor";
         AV392Vt6TermoRelacionador[0+3][0+2] = "ed.";
         AV392Vt6TermoRelacionador[0+3][0+3] = "S";
         AV392Vt6TermoRelacionador[0+4][0+0] = "5";
         AV392Vt6TermoRelacionador[0+4][0+1] = "Tradutor";
         AV392Vt6TermoRelacionador[0+4][0+2] = "trad.";
         AV392Vt6TermoRelacionador[0+4][0+3] = "S";
         AV392Vt6TermoRelacionador[0+5][0+0] = "6";
         AV392Vt6TermoRelacionador[0+5][0+1] = "Ilustrador";
         AV392Vt6TermoRelacionador[0+5][0+2] = "il.";
         AV392Vt6TermoRelacionador[0+5][0+3] = "S";
         AV176i = 1;
         while ( AV176i <= 6 )
         {
            // Column 0 holds the code as text and is converted with Val, so "1" to "6" give codes
            // 1 to 6.
            AV171FunCod = (short)(NumberUtil.Val( AV392Vt6TermoRelacionador[AV176i-1][0], "."));
            AV191IndExisteAutoridade = "N";
            pr_default.execute(15, new Object[] {AV171FunCod});
            while ( (pr_default.getStatus(15) != 101) )
            {
               A450FunCod = P018617_A450FunCod[0];
               A451FunDesAbre = P018617_A451FunDesAbre[0];
               AV191IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(15);
            if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "N") == 0 )
            {
               A450FunCod = AV171FunCod;
               A452FunNom = AV392Vt6TermoRelacionador[AV176i-1][1];
               A451FunDesAbre = AV392Vt6TermoRelacionador[AV176i-1][2];
               A453FunTipRela = AV392Vt6TermoRelacionador[AV176i-1][3];
               pr_default.execute(16, new Object[] {A450FunCod, A452FunNom, A451FunDesAbre, A453FunTipRela});
               pr_default.close(16);
               if ( (pr_default.getStatus(16) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV176i = (int)(AV176i+1);
         }
      }

      /// <summary>
      /// Finds a publisher by AV445NomEditora and keeps the number of the last matching row. When
      /// there is no match, ppep016 issues a new number and a row is inserted with an accent-free
      /// key of length 55. The abbreviated name, full name, city and state are cut to 70, 100, 35
      /// and 2 characters, and the update date is today.
      /// </summary>
      protected void S291258( )
      {
         /* 'TRATAIMPORTACAOEDITORA' Routine */
         AV191IndExisteAutoridade = "N";
         AV158EdiNro = 0;
         pr_default.execute(17, new Object[] {AV445NomEditora});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A332EdiNomComp = P018619_A332EdiNomComp[0];
            A329EdiNomAbre = P018619_A329EdiNomAbre[0];
            A334EdiNro = P018619_A334EdiNro[0];
            AV191IndExisteAutoridade = "S";
            AV158EdiNro = A334EdiNro;
            pr_default.readNext(17);
         }
         pr_default.close(17);
         if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "N") == 0 )
         {
            new ppep016(context ).execute( ref  AV158EdiNro) ;
            GXt_char5 = AV157EdiNomSemA;
            GXt_int2 = 55;
            new garnorex016(context ).execute( ref  AV445NomEditora, ref  GXt_int2, ref  GXt_char5) ;
            AV157EdiNomSemA = GXt_char5;
            A334EdiNro = AV158EdiNro;
            A329EdiNomAbre = StringUtil.Substring( AV152EdiNomAbre, 1, 70);
            A332EdiNomComp = StringUtil.Substring( AV155EdiNomCompleto, 1, 100);
            A326EdiDesEnde = "";
            A330EdiNomBair = "";
            A336EdiNroCEP = "";
            A331EdiNomCida = StringUtil.Substring( AV154EdiNomCida, 1, 35);
            A324EdiCodUF = StringUtil.Substring( AV149EdiCodUF, 1, 2);
            A337EdiNroFone = "";
            A328EdiNom1Con = "";
            A335EdiNro1Fon = "";
            A333EdiNomSemA = AV157EdiNomSemA;
            A323EdiCodEMai = "";
            A327EdiDesUrl = "";
            A325EdiDatAtua = Gx_date;
            pr_default.execute(18, new Object[] {A334EdiNro, A329EdiNomAbre, A332EdiNomComp, A333EdiNomSemA, A326EdiDesEnde, A330EdiNomBair, A336EdiNroCEP, A331EdiNomCida, A324EdiCodUF, A337EdiNroFone, A328EdiNom1Con, A335EdiNro1Fon, A323EdiCodEMai, A327EdiDesUrl, A325EdiDatAtua});
            pr_default.close(18);
            if ( (pr_default.getStatus(18) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Seeds five acquisition types, choosing code and description by loop index 1 to 5. Each is
      /// checked with cursor 19 and inserted only when absent. AV340TpaCod is left at "P"
      /// afterwards, and later code assigns it before each use.
      /// </summary>
      protected void S301312( )
      {
         /* 'POPULATPODEAQUISICAO' Routine */
         AV176i = 1;
         while ( AV176i <= 5 )
         {
            if ( AV176i == 1 )
            {
               AV340TpaCod = "C";
               AV342TpaDes = "Compra";
            }
            else if ( AV176i == 2 )
            {
               AV340TpaCod = "D";
               AV342TpaDes = "Doação";
            }
            else if ( AV176i == 3 )
            {
               AV340TpaCod = "PP";
               AV342TpaDes = "Pr.própria";
            }
            else if ( AV176i == 4 )
            {
               AV340TpaCod = "I";
               AV342TpaDes = "Ignorado";
            }
            else if ( AV176i == 5 )
            {
               AV340TpaCod = "P";
               AV342TpaDes = "Permuta";
            }
            AV191IndExisteAutoridade = "N";
            pr_default.execute(19, new Object[] {AV340TpaCod});
            while ( (pr_default.getStatus(19) != 101) )
            {
               A899TpaCod = P018621_A899TpaCod[0];
               A1013TpaDsc = P018621_A1013TpaDsc[0];
               n1013TpaDsc = P018621_n1013TpaDsc[0];
               AV191IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(19);
            if ( StringUtil.StrCmp(AV191IndExisteAutoridade, "N") == 0 )
            {
               A899TpaCod = AV340TpaCod;
               A1013TpaDsc = AV342TpaDes;
               n1013TpaDsc = false;
               pr_default.execute(20, new Object[] {A899TpaCod, n1013TpaDsc, A1013TpaDsc});
               pr_default.close(20);
               if ( (pr_default.getStatus(20) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV176i = (int)(AV176i+1);
         }
      }

      /// <summary>
      /// For each of four tables, the table is first locked in exclusive NOWAIT mode and then
      /// statement 21 to 24 runs. The error mask keeps not-found and lock-loop conditions from
      /// being raised by the lock command. Each command object is dropped before the next one is
      /// built.
      /// </summary>
      protected void S311368( )
      {
         /* 'LIMPACARGAAUTORIDADES' Routine */
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(21);
         pr_default.close(21);
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(22);
         pr_default.close(22);
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(23);
         pr_default.close(23);
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(24);
         pr_default.close(24);
      }

      /// <summary>
      /// Inserts knowledge area 100 with a fixed description and empty code. Status 1 is reported
      /// through Gx_err and Gx_emsg.
      /// </summary>
      protected void S321416( )
      {
         /* 'POPULAAREACONHECIMENTOBASENOVABASE' Routine */
         A4AcoNro = 100;
         n4AcoNro = false;
         A2AcoCod = "";
         A3AcoDes = "Área conhecimento base inicial";
         A1AcoCampo1L = "";
         pr_default.execute(25, new Object[] {n4AcoNro, A4AcoNro, A2AcoCod, A3AcoDes, A1AcoCampo1L});
         pr_default.close(25);
         if ( (pr_default.getStatus(25) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Resolves a language code from its description. When none exists, the code is the first
      /// three characters in upper case and the dictionary code the same in lower case: "português"
      /// gives "POR" and "por", which insereidioma then inserts.
      /// </summary>
      protected void S331425( )
      {
         /* 'TRATAIDIOMA' Routine */
         new checaseidiomaexiste(context ).execute(  AV182IdiDes, out  AV180IdiCod, out  AV185IndAchou) ;
         if ( StringUtil.StrCmp(AV185IndAchou, "N") == 0 )
         {
            AV180IdiCod = StringUtil.Upper( StringUtil.Substring( AV182IdiDes, 1, 3));
            AV181IdiCodMarc = StringUtil.Lower( AV180IdiCod);
            new insereidioma(context ).execute(  AV180IdiCod,  AV182IdiDes,  AV181IdiCodMarc) ;
         }
      }

      /// <summary>
      /// Uses the first place whose key matches. Otherwise garnorex212 creates the place and returns
      /// its code in AV224LpuCod.
      /// </summary>
      protected void S151( )
      {
         /* 'TRATALOCAL' Routine */
         AV206JaTemLOCAL = "N";
         pr_default.execute(26, new Object[] {AV228LpuNomSemA});
         while ( (pr_default.getStatus(26) != 101) )
         {
            A519LpuNomSemA = P018628_A519LpuNomSemA[0];
            A518LpuNom = P018628_A518LpuNom[0];
            A516LpuCod = P018628_A516LpuCod[0];
            AV206JaTemLOCAL = "S";
            // The matched code is held in AV225LpuCodAux and moved to AV224LpuCod only after the
            // cursor closes, so both paths set AV224LpuCod in one place.
            AV225LpuCodAux = A516LpuCod;
            break;
         }
         pr_default.close(26);
         if ( StringUtil.StrCmp(AV206JaTemLOCAL, "N") == 0 )
         {
            new garnorex212(context ).execute( ref  AV227LpuNom, ref  AV228LpuNomSemA, ref  AV224LpuCod) ;
         }
         else
         {
            AV224LpuCod = AV225LpuCodAux;
         }
      }

      /// <summary>
      /// The commit runs before connections close. Connections are closed only when this instance
      /// built its own context, and exitApplication then ends the run on every path that reaches
      /// cleanup.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("FenviVanProcedimento");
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
      /// Resets every field so that each execute starts from empty buffers, and creates the file
      /// object, the XML reader and the collection. It also builds pr_default, binding each
      /// cursor's output arrays, and stamps Gx_date and Gx_time.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV161EndArquivo = "";
         AV15Arquivo = new GxFile(context.GetPhysicalPath());
         AV312TemErro = "";
         AV60DataNula = DateTime.MinValue;
         AV400IndApagaAutoridades = "";
         AV430IndLeu = "";
         AV429readerxml = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         Gx_msg = "";
         AV431IndInicioMfn = "";
         AV189IndCampoIdentificado = "";
         AV432DocDesNotGerais = "";
         AV133DscClassificacao = "";
         AV315TidCod = "";
         AV454IndTipoSerie = "";
         AV372ValLinha = "";
         AV436SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
         // The collection holds SdtSdtTemporarioGeral items and starts empty. S22941 clears it
         // after each written record.
         AV437SdtRolTemporarioGeral = new GxObjectCollection( context, "SdtTemporarioGeral", "Multiacervo", "SdtSdtTemporarioGeral", "GeneXus.Programs");
         AV458DscSuporteEletronico = "";
         AV459DscTituloArtigoVariante = "";
         AV457DscTituloArtigo = "";
         AV460DscPaginacao = "";
         AV472DscTradutor = "";
         AV441DscTitulo = "";
         AV440DscExtensao = "";
         AV455NroVolumeAux = "";
         AV453DscTituloSerie = "";
         AV456DscFasciculo = "";
         AV442DscOutrosDetalhes = "";
         AV182IdiDes = "";
         AV443DscNotasGerais = "";
         AV445NomEditora = "";
         AV134DscEdicao = "";
         AV446DscDataPublicacao = "";
         AV476DatPublicacao = DateTime.MinValue;
         AV86DocDatInse = DateTime.MinValue;
         AV447DscLocalPublicacao = "";
         AV448DscISBN = "";
         AV449DscNotasDeConteudo = "";
         AV471DscNotaAcessoRestrito = "";
         AV450DscChamada = "";
         AV461DscInformacoesDescritivas = "";
         AV451DscSubtitulo = "";
         AV44CedValIndi = "";
         AV58CvdValCont = "";
         AV304ScdCodEnti = "";
         AV308ScdTipEnti = "";
         AV228LpuNomSemA = "";
         AV227LpuNom = "";
         AV17AtdDesIdentificacao = "";
         AV16AtdCodCampo = "";
         AV473IndJaTemCampo700 = "";
         AV439IndJaTemCampo100 = "";
         AV258PerDesAbrevTitulo = "";
         AV261PerDesLongoTitulo = "";
         AV263PerDesSemAcentoCompleta = "";
         AV271PrdCod = "";
         AV462IndExitePeriodico = "";
         scmdbuf = "";
         P01862_A652PerNro = new int[1] ;
         P01862_n652PerNro = new bool[] {false} ;
         P01862_A646PerDesSemA = new string[] {""} ;
         A646PerDesSemA = "";
         P01863_A652PerNro = new int[1] ;
         P01863_n652PerNro = new bool[] {false} ;
         P01863_A259DocNroPubl = new string[] {""} ;
         P01863_A258DocNro = new int[1] ;
         A259DocNroPubl = "";
         AV117DoeCodProp = "";
         AV405DoeDatInicioAssinatura = DateTime.MinValue;
         AV340TpaCod = "";
         AV406DoeCodAssinante = "";
         AV474DscSituacaoAssinatura = "";
         AV76DitDatPublicacao = DateTime.MinValue;
         AV141DvoDatCadastramento = DateTime.MinValue;
         AV144DvoDesVolume = "";
         AV79DitNroVolume = "";
         AV77DitNroEdicao = "";
         AV81DitValExtensaoPeriodo = "";
         AV74DitAnoEdicao = "";
         AV142DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV468IndChecar = "";
         AV464DviTipArquivo = "";
         P01864_A652PerNro = new int[1] ;
         P01864_n652PerNro = new bool[] {false} ;
         P01864_A646PerDesSemA = new string[] {""} ;
         P01865_A652PerNro = new int[1] ;
         P01865_n652PerNro = new bool[] {false} ;
         P01865_A258DocNro = new int[1] ;
         P01865_A232DocAnoEdic = new short[1] ;
         P01866_A258DocNro = new int[1] ;
         P01866_A223DitNroEdic = new string[] {""} ;
         P01866_A225DitNroVolu = new string[] {""} ;
         P01866_A317DvoNroVolu = new int[1] ;
         A223DitNroEdic = "";
         A225DitNroVolu = "";
         // Fixed to 100 slots, the most pieces S171 can read from one copy line.
         AV374VetTextos = new string [100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV374VetTextos[GX_I-1] = "";
         }
         GX_I = 1 ;
         AV475DvoNroPatrimonio = "";
         AV373ValOcorrencia = "";
         AV61DatChar10 = "";
         GXt_date4 = DateTime.MinValue;
         AV438DocDesSecTitulo = "";
         AV180IdiCod = "";
         AV325TidDes = "";
         AV327TidIndModoPublicacao = "";
         AV317TidCodDicionarioMarc = "";
         AV428TidCodNivelBibliografico = "";
         AV470TidCodArtigosDicionarioMarc = "";
         AV191IndExisteAutoridade = "";
         P01867_A863TidCod = new string[] {""} ;
         P01867_A868TidDes = new string[] {""} ;
         A863TidCod = "";
         A868TidDes = "";
         A870TidIndForm = "";
         A872TidIndNroT = "";
         A861TidCampo1L = "";
         A865TidCodDici = "";
         A864TidCodArti = "";
         A878TidValConf = "";
         AV331TidValConfigEtqLombada = "";
         A867TidCodNive = "";
         A866TidCodMate = "";
         A871TidIndModo = "";
         A1058TidTipAcer = "";
         A873TidIndRecu = "";
         A869TidIndAnot = "";
         A1059TidInd1 = "";
         Gx_emsg = "";
         AV34CaeNom = "";
         P01869_A79CaeCod = new short[1] ;
         P01869_A84CaeNom = new string[] {""} ;
         A84CaeNom = "";
         A83CaeIndVesp = "";
         A78CaeCampo1L = "";
         A1016CaeIndAcum = "";
         A253DocNomAuto = "";
         A236DocDatInse = DateTime.MinValue;
         A251DocIndRote = "";
         A480IdiCod = "";
         A271DoeDatAqui = DateTime.MinValue;
         A899TpaCod = "";
         A272DoeDatBaix = DateTime.MinValue;
         A277DoeDesMoti = "";
         A276DoeDesMoed = "";
         A278DoeDesObse = "";
         A273DoeDatLimi = DateTime.MinValue;
         AV120DoeDatLimi = DateTime.MinValue;
         A275DoeDatVali = DateTime.MinValue;
         A270DoeCodProp = "";
         A269DoeCodCent = "";
         A267DoeCampo1L = "";
         A279DoeIndNovo = "";
         A268DoeCodAssi = "";
         AV192IndExisteItem = "";
         P018613_A317DvoNroVolu = new int[1] ;
         P018613_A258DocNro = new int[1] ;
         P018613_A225DitNroVolu = new string[] {""} ;
         P018613_A223DitNroEdic = new string[] {""} ;
         A220DitAnoEdic = "";
         A222DitDatPubl = DateTime.MinValue;
         A224DitNroTomo = "";
         AV78DitNroTomo = "";
         A226DitTipFasc = "";
         A227DitValExte = "";
         A221DitCampo1L = "";
         A306DvoDatbaix = DateTime.MinValue;
         A309DvoDesMoti = "";
         A310DvoDesVolu = "";
         A308DvoDatEfet = DateTime.MinValue;
         A307DvoDatCada = DateTime.MinValue;
         A1095DvoNroPatr = "";
         AV21AtdValOrdenacao = "";
         AV38CatValIndicadores = "";
         GXt_char1 = "";
         AV11AcoDes = "";
         AV185IndAchou = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         AV297SacCampo1Livre = "";
         AV298SacNom = "";
         // 15 rows of 4 columns, each filled with "". Only rows 1 to 6 are filled later by
         // S281213.
         AV392Vt6TermoRelacionador = new string[15][] ;
         for ( GX_I = 0 ; GX_I < 15 ; GX_I++ )
         {
            AV392Vt6TermoRelacionador[GX_I] = new string[4] ;
         }
         GX_I = 1 ;
         for ( GX_I = 1 ; GX_I <= 15 ; GX_I++ )
         {
            for ( GX_J = 1 ; GX_J <= 4 ; GX_J++ )
            {
               AV392Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
            }
            GX_J = 1 ;
         }
         GX_I = 1 ;
         P018617_A450FunCod = new short[1] ;
         P018617_A451FunDesAbre = new string[] {""} ;
         A451FunDesAbre = "";
         A452FunNom = "";
         A453FunTipRela = "";
         P018619_A332EdiNomComp = new string[] {""} ;
         P018619_A329EdiNomAbre = new string[] {""} ;
         P018619_A334EdiNro = new int[1] ;
         A332EdiNomComp = "";
         A329EdiNomAbre = "";
         AV157EdiNomSemA = "";
         GXt_char5 = "";
         AV152EdiNomAbre = "";
         AV155EdiNomCompleto = "";
         A326EdiDesEnde = "";
         AV150EdiDesEnde = "";
         A330EdiNomBair = "";
         AV153EdiNomBair = "";
         A336EdiNroCEP = "";
         AV159EdiNroCEP = "";
         A331EdiNomCida = "";
         AV154EdiNomCida = "";
         A324EdiCodUF = "";
         AV149EdiCodUF = "";
         A337EdiNroFone = "";
         AV160EdiNroFone = "";
         A328EdiNom1Con = "";
         AV156EdiNomCont = "";
         A335EdiNro1Fon = "";
         A333EdiNomSemA = "";
         A323EdiCodEMai = "";
         A327EdiDesUrl = "";
         A325EdiDatAtua = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV342TpaDes = "";
         P018621_A899TpaCod = new string[] {""} ;
         P018621_A1013TpaDsc = new string[] {""} ;
         P018621_n1013TpaDsc = new bool[] {false} ;
         A1013TpaDsc = "";
         cmdBuffer = "";
         A2AcoCod = "";
         A3AcoDes = "";
         A1AcoCampo1L = "";
         AV181IdiCodMarc = "";
         AV206JaTemLOCAL = "";
         P018628_A519LpuNomSemA = new string[] {""} ;
         P018628_A518LpuNom = new string[] {""} ;
         P018628_A516LpuCod = new int[1] ;
         A519LpuNomSemA = "";
         A518LpuNom = "";
         // The position of each inner array in this list is the cursor number given to
         // pr_default.execute. Position 0 fills P01862 for the periodical lookup, 11 fills P018613
         // for the item lookup and 26 fills P018628 for the place lookup. Empty arrays belong to
         // statements that return no columns, such as inserts. Reordering the list would send rows
         // into the wrong buffers.
         pr_default = new DataStoreProvider(context, new fenvivanprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01862_A652PerNro, P01862_A646PerDesSemA
               }
               , new Object[] {
               P01863_A652PerNro, P01863_n652PerNro, P01863_A259DocNroPubl, P01863_A258DocNro
               }
               , new Object[] {
               P01864_A652PerNro, P01864_A646PerDesSemA
               }
               , new Object[] {
               P01865_A652PerNro, P01865_n652PerNro, P01865_A258DocNro, P01865_A232DocAnoEdic
               }
               , new Object[] {
               P01866_A258DocNro, P01866_A223DitNroEdic, P01866_A225DitNroVolu, P01866_A317DvoNroVolu
               }
               , new Object[] {
               P01867_A863TidCod, P01867_A868TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01869_A79CaeCod, P01869_A84CaeNom
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P018613_A317DvoNroVolu, P018613_A258DocNro, P018613_A225DitNroVolu, P018613_A223DitNroEdic
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P018617_A450FunCod, P018617_A451FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P018619_A332EdiNomComp, P018619_A329EdiNomAbre, P018619_A334EdiNro
               }
               , new Object[] {
               }
               , new Object[] {
               P018621_A899TpaCod, P018621_A1013TpaDsc, P018621_n1013TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P018628_A519LpuNomSemA, P018628_A518LpuNom, P018628_A516LpuCod
               }
            }
         );
         // Gx_date supplies the update date in S291258, and Gx_time the start time shown by
         // executePrivate.
         Gx_date = DateTimeUtil.Today( );
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV12AcoNro ;
      private short AV40CedNroArtigo ;
      private short AV70DicNroSequencia ;
      private short AV42CedNroRepC ;
      private short AV72DisNroSequenciaSubcampo ;
      private short AV305ScdNroAgru ;
      private short AV306ScdNroRepS ;
      private short AV244NroOcorrencia ;
      private short AV125DoeNroSequ ;
      private short AV268PerQtdDias ;
      private short AV345UndCod ;
      private short AV221LocCod ;
      private short AV33CaeCod ;
      private short AV146DvoNroTomo ;
      private short AV463DviNroVinculo ;
      private short A232DocAnoEdic ;
      private short AV452NroNoXml ;
      private short A874TidQtdDias ;
      private short A79CaeCod ;
      private short A4AcoNro ;
      private short A753SacNro ;
      private short A922UndCod ;
      private short A281DoeNroSequ ;
      private short A283DoeQtdReno ;
      private short A316DvoNroTomo ;
      private short A318DvoQtdReno ;
      private short A313DvoIndSitu ;
      private short A509LocCod ;
      private short AV37CatNroRepCampo ;
      private short AV301SatNroRepSubcampo ;
      private short AV299SacNro ;
      private short AV171FunCod ;
      private short A450FunCod ;
      private short GXt_int2 ;
      /// <summary>
      /// Running registration number. It starts from garnorex017 (or 23000) and rises by one per
      /// book copy; the serial branch takes it from garnorex106 instead.
      /// </summary>
      private int AV145DvoNroTombo ;
      private int AV158EdiNro ;
      /// <summary>
      /// Document number shared by every writing subroutine. It starts from v998, is replaced by
      /// garnorex004 or by a cursor match in the serial branches, and is set to 0 by S22941.
      /// </summary>
      private int AV108DocNro ;
      private int AV264PerNro ;
      private int AV41CedNroItem ;
      private int AV224LpuCod ;
      private int AV20AtdNroOrigem ;
      private int AV18AtdNro ;
      private int AV481GXV1 ;
      private int AV482GXV2 ;
      private int AV483GXV3 ;
      private int A652PerNro ;
      private int A258DocNro ;
      private int AV167ForCod ;
      private int AV466DoeNroAssinatura ;
      private int AV486GXV4 ;
      private int AV147DvoNroVolu ;
      private int GXt_int3 ;
      private int AV469DviNroItem ;
      private int A317DvoNroVolu ;
      private int AV467DvoNroVolume ;
      private int AV490GXV5 ;
      private int AV491GXV6 ;
      private int AV286QtdTextos ;
      /// <summary>
      /// Loop counter shared by S171, S281213 and S301312. None of them calls another of them from
      /// inside its loop, so they never overwrite each other's count.
      /// </summary>
      private int AV176i ;
      private int GX_INS1 ;
      private int A1066TidNroDocu ;
      private int GX_INS17 ;
      private int GX_INS5 ;
      private int GX_INS45 ;
      private int A433ForCod ;
      private int A280DoeNroAssi ;
      private int GX_INS51 ;
      private int GX_INS41 ;
      private int A315DvoNroTomb ;
      private int AV19AtdNroExistente ;
      private int AV311Tamanho ;
      private int GX_INS32 ;
      private int A334EdiNro ;
      private int GX_INS139 ;
      private int GX_INS4 ;
      private int GX_INS60 ;
      private int A516LpuCod ;
      private int AV225LpuCodAux ;
      private int GX_I ;
      private int GX_J ;
      private decimal AV128DoeValor ;
      private decimal A879TidValDiaA ;
      private decimal A96DoeValor ;
      private string AV162EndPastaArquivos ;
      private string AV426ParmNomArquivo ;
      private string Gx_time ;
      private string AV161EndArquivo ;
      private string AV312TemErro ;
      private string AV400IndApagaAutoridades ;
      private string AV430IndLeu ;
      private string Gx_msg ;
      /// <summary>
      /// "S" while waiting for the rec node that opens a record's fields, "N" while fields are
      /// being buffered.
      /// </summary>
      private string AV431IndInicioMfn ;
      /// <summary>
      /// Set to "S" by any tag match for the current node; "N" after all the tests means the node
      /// is reported as unidentified.
      /// </summary>
      private string AV189IndCampoIdentificado ;
      private string AV432DocDesNotGerais ;
      private string AV133DscClassificacao ;
      private string AV315TidCod ;
      private string AV454IndTipoSerie ;
      private string AV372ValLinha ;
      private string AV458DscSuporteEletronico ;
      private string AV459DscTituloArtigoVariante ;
      private string AV457DscTituloArtigo ;
      private string AV460DscPaginacao ;
      private string AV472DscTradutor ;
      private string AV441DscTitulo ;
      private string AV440DscExtensao ;
      private string AV455NroVolumeAux ;
      private string AV453DscTituloSerie ;
      private string AV456DscFasciculo ;
      private string AV442DscOutrosDetalhes ;
      private string AV182IdiDes ;
      private string AV443DscNotasGerais ;
      private string AV445NomEditora ;
      private string AV134DscEdicao ;
      private string AV446DscDataPublicacao ;
      private string AV447DscLocalPublicacao ;
      private string AV448DscISBN ;
      private string AV449DscNotasDeConteudo ;
      private string AV471DscNotaAcessoRestrito ;
      private string AV450DscChamada ;
      private string AV461DscInformacoesDescritivas ;
      private string AV451DscSubtitulo ;
      private string AV44CedValIndi ;
      private string AV304ScdCodEnti ;
      private string AV308ScdTipEnti ;
      private string AV228LpuNomSemA ;
      private string AV227LpuNom ;
      private string AV17AtdDesIdentificacao ;
      private string AV16AtdCodCampo ;
      private string AV473IndJaTemCampo700 ;
      private string AV439IndJaTemCampo100 ;
      private string AV258PerDesAbrevTitulo ;
      private string AV261PerDesLongoTitulo ;
      private string AV263PerDesSemAcentoCompleta ;
      private string AV271PrdCod ;
      private string AV462IndExitePeriodico ;
      private string scmdbuf ;
      private string A646PerDesSemA ;
      private string A259DocNroPubl ;
      private string AV117DoeCodProp ;
      private string AV340TpaCod ;
      private string AV406DoeCodAssinante ;
      private string AV474DscSituacaoAssinatura ;
      private string AV79DitNroVolume ;
      private string AV77DitNroEdicao ;
      private string AV81DitValExtensaoPeriodo ;
      private string AV74DitAnoEdicao ;
      private string AV468IndChecar ;
      private string AV464DviTipArquivo ;
      private string A223DitNroEdic ;
      private string A225DitNroVolu ;
      /// <summary>
      /// Pieces of one copy line, filled by pgsp060 and read with a 1-based counter.
      /// </summary>
      private string [] AV374VetTextos ;
      private string AV475DvoNroPatrimonio ;
      private string AV373ValOcorrencia ;
      private string AV61DatChar10 ;
      private string AV438DocDesSecTitulo ;
      private string AV180IdiCod ;
      private string AV325TidDes ;
      private string AV327TidIndModoPublicacao ;
      private string AV317TidCodDicionarioMarc ;
      private string AV428TidCodNivelBibliografico ;
      private string AV470TidCodArtigosDicionarioMarc ;
      private string AV191IndExisteAutoridade ;
      private string A863TidCod ;
      private string A868TidDes ;
      private string A870TidIndForm ;
      private string A872TidIndNroT ;
      private string A861TidCampo1L ;
      private string A865TidCodDici ;
      private string A864TidCodArti ;
      private string A878TidValConf ;
      private string AV331TidValConfigEtqLombada ;
      private string A867TidCodNive ;
      private string A866TidCodMate ;
      private string A871TidIndModo ;
      private string A1058TidTipAcer ;
      private string A873TidIndRecu ;
      private string A869TidIndAnot ;
      private string A1059TidInd1 ;
      private string Gx_emsg ;
      private string AV34CaeNom ;
      private string A84CaeNom ;
      private string A83CaeIndVesp ;
      private string A78CaeCampo1L ;
      private string A1016CaeIndAcum ;
      private string A253DocNomAuto ;
      private string A251DocIndRote ;
      private string A480IdiCod ;
      private string A899TpaCod ;
      private string A277DoeDesMoti ;
      private string A276DoeDesMoed ;
      private string A278DoeDesObse ;
      private string A270DoeCodProp ;
      private string A269DoeCodCent ;
      private string A267DoeCampo1L ;
      private string A279DoeIndNovo ;
      private string A268DoeCodAssi ;
      private string AV192IndExisteItem ;
      private string A220DitAnoEdic ;
      private string A224DitNroTomo ;
      private string AV78DitNroTomo ;
      private string A226DitTipFasc ;
      private string A227DitValExte ;
      private string A221DitCampo1L ;
      private string A309DvoDesMoti ;
      private string A1095DvoNroPatr ;
      private string AV21AtdValOrdenacao ;
      private string AV38CatValIndicadores ;
      private string GXt_char1 ;
      private string AV11AcoDes ;
      private string AV185IndAchou ;
      private string AV8AcoCampo1Livre ;
      private string AV9AcoCod ;
      private string AV297SacCampo1Livre ;
      private string AV298SacNom ;
      /// <summary>
      /// Relator-function seed table: code, name, abbreviation and type per row.
      /// </summary>
      private string[][] AV392Vt6TermoRelacionador ;
      private string A451FunDesAbre ;
      private string A452FunNom ;
      private string A453FunTipRela ;
      private string A332EdiNomComp ;
      private string A329EdiNomAbre ;
      private string AV157EdiNomSemA ;
      private string GXt_char5 ;
      private string AV152EdiNomAbre ;
      private string AV155EdiNomCompleto ;
      private string A326EdiDesEnde ;
      private string AV150EdiDesEnde ;
      private string A330EdiNomBair ;
      private string AV153EdiNomBair ;
      private string A336EdiNroCEP ;
      private string AV159EdiNroCEP ;
      private string A331EdiNomCida ;
      private string AV154EdiNomCida ;
      private string A324EdiCodUF ;
      private string AV149EdiCodUF ;
      private string A337EdiNroFone ;
      private string AV160EdiNroFone ;
      private string A328EdiNom1Con ;
      private string AV156EdiNomCont ;
      private string A335EdiNro1Fon ;
      private string A333EdiNomSemA ;
      private string A323EdiCodEMai ;
      private string A327EdiDesUrl ;
      private string AV342TpaDes ;
      private string A1013TpaDsc ;
      private string cmdBuffer ;
      private string A2AcoCod ;
      private string A3AcoDes ;
      private string A1AcoCampo1L ;
      private string AV181IdiCodMarc ;
      private string AV206JaTemLOCAL ;
      private string A519LpuNomSemA ;
      private string A518LpuNom ;
      private DateTime AV60DataNula ;
      private DateTime AV476DatPublicacao ;
      private DateTime AV86DocDatInse ;
      private DateTime AV405DoeDatInicioAssinatura ;
      private DateTime AV76DitDatPublicacao ;
      private DateTime AV141DvoDatCadastramento ;
      private DateTime AV142DvoDatEfetivoRecebimento ;
      private DateTime GXt_date4 ;
      private DateTime A236DocDatInse ;
      private DateTime A271DoeDatAqui ;
      private DateTime A272DoeDatBaix ;
      private DateTime A273DoeDatLimi ;
      private DateTime AV120DoeDatLimi ;
      private DateTime A275DoeDatVali ;
      private DateTime A222DitDatPubl ;
      private DateTime A306DvoDatbaix ;
      private DateTime A308DvoDatEfet ;
      private DateTime A307DvoDatCada ;
      private DateTime A325EdiDatAtua ;
      private DateTime Gx_date ;
      /// <summary>
      /// Checked after every subroutine call; a true value makes the caller return at once, and
      /// executePrivate then runs cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n652PerNro ;
      private bool n1058TidTipAcer ;
      private bool n1059TidInd1 ;
      private bool n1066TidNroDocu ;
      private bool n1016CaeIndAcum ;
      private bool n480IdiCod ;
      private bool n4AcoNro ;
      private bool n753SacNro ;
      private bool n433ForCod ;
      private bool n1095DvoNroPatr ;
      private bool n1013TpaDsc ;
      private string AV58CvdValCont ;
      private string AV144DvoDesVolume ;
      private string A310DvoDesVolu ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors, whose output lands in the P-prefixed arrays bound by position
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers: after each execute or readNext, element 0 holds the current row's
      /// column, which the loops copy into the A-prefixed fields.
      /// </summary>
      private int[] P01862_A652PerNro ;
      private bool[] P01862_n652PerNro ;
      private string[] P01862_A646PerDesSemA ;
      private int[] P01863_A652PerNro ;
      private bool[] P01863_n652PerNro ;
      private string[] P01863_A259DocNroPubl ;
      private int[] P01863_A258DocNro ;
      private int[] P01864_A652PerNro ;
      private bool[] P01864_n652PerNro ;
      private string[] P01864_A646PerDesSemA ;
      private int[] P01865_A652PerNro ;
      private bool[] P01865_n652PerNro ;
      private int[] P01865_A258DocNro ;
      private short[] P01865_A232DocAnoEdic ;
      private int[] P01866_A258DocNro ;
      private string[] P01866_A223DitNroEdic ;
      private string[] P01866_A225DitNroVolu ;
      private int[] P01866_A317DvoNroVolu ;
      private string[] P01867_A863TidCod ;
      private string[] P01867_A868TidDes ;
      private short[] P01869_A79CaeCod ;
      private string[] P01869_A84CaeNom ;
      private int[] P018613_A317DvoNroVolu ;
      private int[] P018613_A258DocNro ;
      private string[] P018613_A225DitNroVolu ;
      private string[] P018613_A223DitNroEdic ;
      private short[] P018617_A450FunCod ;
      private string[] P018617_A451FunDesAbre ;
      private string[] P018619_A332EdiNomComp ;
      private string[] P018619_A329EdiNomAbre ;
      private int[] P018619_A334EdiNro ;
      private string[] P018621_A899TpaCod ;
      private string[] P018621_A1013TpaDsc ;
      private bool[] P018621_n1013TpaDsc ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string[] P018628_A519LpuNomSemA ;
      private string[] P018628_A518LpuNom ;
      private int[] P018628_A516LpuCod ;
      private GXXMLReader AV429readerxml ;
      /// <summary>
      /// Per-record list of repeating fields (copies, authors, subjects), each keyed by its label
      /// and holding up to 200 characters.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtTemporarioGeral ))]
      private IGxCollection AV437SdtRolTemporarioGeral ;
      private GxFile AV15Arquivo ;
      private SdtSdtTemporarioGeral AV436SdtItemTemporarioGeral ;
   }

}
