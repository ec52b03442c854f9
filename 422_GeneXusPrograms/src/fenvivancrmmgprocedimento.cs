/*
 * Runs a two-pass XML import in which each node name picks an instance field to fill, and a record
 * is written only when its pair of rec nodes is complete. execute or executeSubmit store the
 * folder, initialize builds the reader, file object, collections and cursor provider, and
 * executePrivate then runs the whole job. All data moves through instance fields: the reading
 * loops fill them, writer subroutines such as S111 and S171 read them, and S221 or S361 reset them
 * before the next record. Subroutines can stop their callers through the shared returnInSub flag,
 * and every return from executePrivate goes through cleanup, which commits the data stores.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// This imports Catalogo.xml and then Tombo.xml from one folder. It first seeds the reference
   /// tables. Then, for each record, it writes the document row, its fields and authorities, and
   /// for each copy the owner, item and copy rows. Cursor numbers passed to pr_default index the
   /// statement list of fenvivancrmmgprocedimento__default.
   /// </summary>
   public class fenvivancrmmgprocedimento : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates and owns a fresh context, loads the
      /// data stores and sets IsMain to true, so cleanup also closes the connections at the end of
      /// the run.
      /// </summary>
      public fenvivancrmmgprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Used when another program calls the procedure. It shares the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public fenvivancrmmgprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import on the calling thread, on this instance. initialize must run before
      /// executePrivate, because it creates the XML reader, the file object, the collections and
      /// the cursor provider that every later step uses.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ParmNomArquivo )
      {
         this.AV202EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV309ParmNomArquivo = aP1_ParmNomArquivo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a thread-pool thread, on a separate instance, so the caller does not
      /// wait. The new instance gets both parameters and this context's submit settings, and it is
      /// initialized here on the calling thread before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ParmNomArquivo )
      {
         fenvivancrmmgprocedimento objfenvivancrmmgprocedimento;
         objfenvivancrmmgprocedimento = new fenvivancrmmgprocedimento();
         objfenvivancrmmgprocedimento.AV202EndPastaArquivos = aP0_EndPastaArquivos;
         objfenvivancrmmgprocedimento.AV309ParmNomArquivo = aP1_ParmNomArquivo;
         objfenvivancrmmgprocedimento.context.SetSubmitInitialConfig(context);
         objfenvivancrmmgprocedimento.initialize();
         // The queued callback is executePrivateCatch, wrapped by GXProcedure.PropagateCulture.
         // Its state object is the new instance, which executePrivateCatch casts and runs, so this
         // instance's own fields are not used by the background run.
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objfenvivancrmmgprocedimento);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is always the instance built and initialized by executeSubmit.
         try
         {
            ((fenvivancrmmgprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the import in a fixed order. It checks that Catalogo.xml exists, seeds the reference
      /// tables, reads Catalogo.xml and writes the documents, then reads Tombo.xml and writes the
      /// copies. Each copy finds its document by number through cursor 0, so the catalogue pass
      /// must come first for S171 to find the document rows it needs.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time is taken in initialize, so this first log line shows the time at which the run
         // was prepared.
         GX_msglist.addItem("entrei na procedure as "+Gx_time);
         GX_msglist.addItem("Lembrar de tratar manualmente as ocorrencias de V054 e V056");
         // The path is built by plain concatenation after trimming, so the folder text must
         // already end with a separator. For example 'imports/' gives 'imports/Catalogo.xml',
         // while 'imports' gives 'importsCatalogo.xml'.
         AV201EndArquivo = StringUtil.Trim( AV202EndPastaArquivos) + "Catalogo.xml";
         AV16Arquivo.Source = AV201EndArquivo;
         // Only Catalogo.xml is checked for existence. When it is missing, AV377TemErro is set to
         // S and the run ends through cleanup before any table is touched. Tombo.xml is judged
         // later only by the reader's error code.
         if ( ! AV16Arquivo.Exists() )
         {
            AV377TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois não foi encontrado o arquivo: "+StringUtil.Trim( AV201EndArquivo));
            cleanup();
            if (true) return;
         }
         // The seeding subroutines run before any file is read, so the document types, copy
         // categories, relator functions, acquisition types and languages that later rows point to
         // are present. Each one looks a row up before inserting it, so a second run adds no
         // second copy of these rows.
         AV67DataNula = DateTime.MinValue;
         /* Execute user subroutine: 'PREENCHE.TIPOS.DOCUMENTO' */
         S231 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'PREENCHE.CAPITULO.ESPECIAL' */
         S251 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'PREENCHE.MODEDA' */
         S291 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'PREENCHE.TIPO.AQUISICAO' */
         S301 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'PREENCHE.PAIS' */
         S351 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV226IndApagaAutoridades = "N";
         if ( StringUtil.StrCmp(AV226IndApagaAutoridades, "S") == 0 )
         {
            /* Execute user subroutine: 'APAGA.AUTORIDADES' */
            S311 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV241IndLeu = "N";
         AV201EndArquivo = StringUtil.Trim( AV201EndArquivo);
         // The same GXXMLReader instance serves both files. It is opened here and closed after the
         // loop, and opened again later for Tombo.xml.
         AV351readerxml.Open(AV201EndArquivo);
         // A nonzero ErrCode only logs the code, formatted to four digits, and the reader's
         // description. The catalogue pass is then skipped, but the run still goes on to
         // Tombo.xml.
         if ( AV351readerxml.ErrCode != 0 )
         {
            Gx_msg = "Não abriu arquivo Catalogo.xml. Código: "+StringUtil.Str( (decimal)(AV351readerxml.ErrCode), 4, 0);
            Gx_msg = Gx_msg+StringUtil.NewLine( )+" Descrição: "+StringUtil.Trim( AV351readerxml.ErrDescription);
            GX_msglist.addItem(Gx_msg);
            AV241IndLeu = "N";
         }
         else
         {
            // AV237IndInicioMfn pairs up the rec nodes. A rec node seen while it is S opens a
            // record and turns it to N. The next rec node, seen while it is N, closes the record:
            // it is written, the collected fields are cleared and the flag returns to S. Values
            // read between the two rec nodes belong to that record.
            AV237IndInicioMfn = "S";
            // The reader is set up with ReadType(1, "db") and then advanced once, so the loop
            // starts on the first node it reports.
            AV351readerxml.ReadType( 1, "db");
            AV351readerxml.Read();
            while ( ! ( AV351readerxml.EOF ) )
            {
               // Every node starts as unidentified, and each recognised name sets the flag to S.
               // Names that keep N are logged with their value and otherwise ignored. Several
               // names, such as v001, v007 and v022, are recognised only so that this message is
               // not logged.
               AV230IndCampoIdentificado = "N";
               if ( StringUtil.StrCmp(AV351readerxml.Name, "db") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "rec") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  if ( StringUtil.StrCmp(AV237IndInicioMfn, "S") == 0 )
                  {
                     AV237IndInicioMfn = "N";
                  }
                  else
                  {
                     // Only Colecao and Monografia records are written. Fasciculo records are read
                     // and then cleared. AV469IndTipPublicacao is set only by v006 and is not
                     // reset by S221, so a record with no v006 is written or skipped according to
                     // the previous record's kind.
                     if ( ( StringUtil.StrCmp(AV469IndTipPublicacao, "Colecao") == 0 ) || ( StringUtil.StrCmp(AV469IndTipPublicacao, "Monografia") == 0 ) )
                     {
                        /* Execute user subroutine: 'GRAVAR.DOCUMENTO' */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // The flag goes back to S before the fields are cleared, so the next rec node
                     // opens a new record.
                     AV237IndInicioMfn = "S";
                     /* Execute user subroutine: 'LIMPAR.CAMPOS' */
                     S221 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v001") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v002") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // AV468NroIdPHL is paired with the document number only when v998 arrives. v002
                  // must therefore come before v998 in a record for the pair to be recorded.
                  AV468NroIdPHL = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v003") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV147DscClassificacao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v005") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v005 maps the numeric document type to one of the eight type codes that S231
                  // seeds. 'CD ' has a trailing space that matches the code seeded there. An
                  // unknown value is only logged, and AV381TidCod keeps whatever it held before.
                  if ( StringUtil.StrCmp(AV351readerxml.Value, "7") == 0 )
                  {
                     AV381TidCod = "LIV";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "27") == 0 )
                  {
                     AV381TidCod = "CD ";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "26") == 0 )
                  {
                     AV381TidCod = "DVD";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "2") == 0 )
                  {
                     AV381TidCod = "CAT";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "21") == 0 )
                  {
                     AV381TidCod = "DIS";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "25") == 0 )
                  {
                     AV381TidCod = "RES";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "3") == 0 )
                  {
                     AV381TidCod = "DIG";
                  }
                  else if ( StringUtil.StrCmp(AV351readerxml.Value, "16") == 0 )
                  {
                     AV381TidCod = "SER";
                  }
                  else
                  {
                     GX_msglist.addItem("Tipo de documento não identificado: "+AV351readerxml.Value);
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v006") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV245IndTipoSerie = AV351readerxml.Value;
                  // v006 decides the record kind. c gives Colecao. s gives Fasciculo only when
                  // v005 has already set the type to SER. Any other value, including s on a record
                  // that is not SER, gives Monografia. For example, v005=16 then v006=s gives
                  // Fasciculo, while v005=7 then v006=s gives Monografia.
                  if ( StringUtil.StrCmp(AV245IndTipoSerie, "c") == 0 )
                  {
                     AV469IndTipPublicacao = "Colecao";
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV245IndTipoSerie, "s") == 0 ) && ( StringUtil.StrCmp(AV381TidCod, "SER") == 0 ) )
                     {
                        AV469IndTipPublicacao = "Fasciculo";
                     }
                     else
                     {
                        AV469IndTipPublicacao = "Monografia";
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v007") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v008") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  // pgsp060 gets the value and "^" and fills AV443VetTextos with texts and
                  // AV346QtdTextos with their count. When the first text is blank after
                  // right-trimming, the second one is used.
                  new pgsp060(context ).execute(  AV440ValLinha,  "^", out  AV443VetTextos, out  AV346QtdTextos, out  AV377TemErro, out  Gx_msg) ;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV443VetTextos[0]), "") == 0 )
                  {
                     AV479iTexto = 2;
                  }
                  else
                  {
                     AV479iTexto = 1;
                  }
                  AV39Caracter = StringUtil.Substring( AV443VetTextos[AV479iTexto-1], 1, 1);
                  if ( StringUtil.StrCmp(StringUtil.Lower( AV39Caracter), "i") == 0 )
                  {
                     AV440ValLinha = StringUtil.Substring( AV443VetTextos[AV479iTexto-1], 2, 249);
                  }
                  else
                  {
                     AV440ValLinha = StringUtil.Substring( AV443VetTextos[AV479iTexto-1], 1, 250);
                  }
                  // Repeatable fields are not written at once. Each occurrence becomes an item in
                  // AV373SdtRolTemporarioGeral whose Valchave names its kind, and S111 later walks
                  // the collection once for each kind, in the order the items were added.
                  // Valdemaisdados holds at most 200 characters.
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Suporte elet";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV371SdtItemTemporarioGeral.gxTpr_Valcampolivre = "";
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v010") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  // Valchave 'Autor Artigo' is collected here, but none of the four passes in S111
                  // selects that key.
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Artigo";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v011") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v011 and v013 both fill the variant article title, so the later of the two
                  // nodes wins.
                  AV168DscTituloArtigoVariante = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v012") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV167DscTituloArtigo = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v013") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV168DscTituloArtigoVariante = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v014") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV162DscPaginacao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v015") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // Text from repeated v015 nodes is concatenated with no separator, and S111 then
                  // writes the result as subfield 3 of field sequence 54.
                  AV172DscTradutor = AV172DscTradutor + AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v016") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Pessoal";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v017") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Coletivo";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v018") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // The main title is written by S111 as field sequence 54, subfield 1.
                  AV166DscTitulo = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v020") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV151DscExtensao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v021") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV308NroVolumeAux = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v022") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v026") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v026 is kept only when the record is already a Monografia, so it depends on
                  // v006 appearing earlier in the record.
                  if ( StringUtil.StrCmp(AV469IndTipPublicacao, "Monografia") == 0 )
                  {
                     AV471DscComplementoChamada = AV351readerxml.Value;
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v028") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v029") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v030") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // The series title is written differently by S111 depending on the record kind:
                  // as plain text for Colecao, and as an authority for other kinds.
                  AV170DscTituloSerie = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v031") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV470NroVolumeFasciculo = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v032") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v033") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v034") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v035") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v038") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV161DscOutrosDetalhes = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v039") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v040") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // The language number is mapped to the codes that PREENCHE.PAIS seeds. A value
                  // outside 1 to 6 leaves AV220IdiCod unchanged.
                  AV295NroIdioma = (short)(NumberUtil.Val( AV351readerxml.Value, "."));
                  if ( AV295NroIdioma == 1 )
                  {
                     AV220IdiCod = "POR";
                  }
                  else if ( AV295NroIdioma == 2 )
                  {
                     AV220IdiCod = "ESP";
                  }
                  else if ( AV295NroIdioma == 3 )
                  {
                     AV220IdiCod = "ING";
                  }
                  else if ( AV295NroIdioma == 4 )
                  {
                     AV220IdiCod = "ITA";
                  }
                  else if ( AV295NroIdioma == 5 )
                  {
                     AV220IdiCod = "FRA";
                  }
                  else if ( AV295NroIdioma == 6 )
                  {
                     AV220IdiCod = "ALE";
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v041") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               // v050 and v051 both become 'Nota tese' items, and S111 numbers them as occurrences
               // of field sequence 87.
               if ( ( StringUtil.StrCmp(AV351readerxml.Name, "v050") == 0 ) || ( StringUtil.StrCmp(AV351readerxml.Name, "v051") == 0 ) )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Nota tese";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v053") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Autor Evento";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v054") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v056") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v061") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // General notes from repeated nodes are appended to the trimmed text so far,
                  // with no separator. For example 'a' followed by 'b' gives 'ab'.
                  AV159DscNotasGerais = StringUtil.Trim( AV159DscNotasGerais) + AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v062") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV285NomEditora = AV351readerxml.Value;
                  // trataimportacaoeditora returns the publisher number in AV198EdiNro. S111
                  // stores that number as an ED entity code, not the name itself.
                  new trataimportacaoeditora(context ).execute( AV285NomEditora, out  AV198EdiNro) ;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v063") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV149DscEdicao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v064") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV148DscDataPublicacao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v065") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v066") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV156DscLocalPublicacao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v069") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV155DscISBN = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v070") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Suporte elet";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV371SdtItemTemporarioGeral.gxTpr_Valcampolivre = "";
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v071") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v079") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v083") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV472DscNotasResumo = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v084") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  // For v084, the first text becomes the item's data (up to 200 characters) and
                  // the second its free field (up to 10 characters). S111 later passes the free
                  // field to pgsp160 as AV480DscVinculo.
                  new pgsp060(context ).execute(  AV440ValLinha,  "^", out  AV443VetTextos, out  AV346QtdTextos, out  AV377TemErro, out  Gx_msg) ;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Suporte elet";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV443VetTextos[0], 1, 200);
                  AV371SdtItemTemporarioGeral.gxTpr_Valcampolivre = StringUtil.Substring( AV443VetTextos[1], 1, 10);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v085") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v086") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // Each contents note is added after a line break, so even the first note is
                  // preceded by one.
                  AV158DscNotasDeConteudo = StringUtil.Trim( AV158DscNotasDeConteudo) + StringUtil.NewLine( ) + AV351readerxml.Value;
               }
               if ( ( StringUtil.StrCmp(AV351readerxml.Name, "v087") == 0 ) || ( StringUtil.StrCmp(AV351readerxml.Name, "v088") == 0 ) )
               {
                  AV230IndCampoIdentificado = "S";
                  AV440ValLinha = AV351readerxml.Value;
                  AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
                  // v087 and v088 both become 'Assunto' items, and S111 turns each one into an
                  // authority with field code 150.
                  AV371SdtItemTemporarioGeral.gxTpr_Valchave = "Assunto";
                  AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados = StringUtil.Substring( AV440ValLinha, 1, 200);
                  AV373SdtRolTemporarioGeral.Add(AV371SdtItemTemporarioGeral, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v089") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV157DscNotaAcessoRestrito = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v090") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v103") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // The call number is written by S111 as field sequence 180, subfield 2, next to
                  // the complement from v026 in subfield 3.
                  AV146DscChamada = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v105") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v141") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV154DscInformacoesDescritivas = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v181") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV164DscSubtitulo = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v182") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v998") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v998 sets the record's document number and records its pair with the v002
                  // identifier in AV476SdtRolRelacionamentoDocumento. Every row that S111 writes
                  // for the record uses this number as its key.
                  AV118DocNro = (int)(NumberUtil.Val( AV351readerxml.Value, "."));
                  AV475SdtItemRelacionamentoDocumento = new SdtSdtTrabalhoComEntidadesSimples(context);
                  AV475SdtItemRelacionamentoDocumento.gxTpr_Numero = AV118DocNro;
                  AV475SdtItemRelacionamentoDocumento.gxTpr_Conteudo = AV468NroIdPHL;
                  AV476SdtRolRelacionamentoDocumento.Add(AV475SdtItemRelacionamentoDocumento, 0);
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v999") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // Only characters 3 to 10 of this text are used, by S121, as the document's
                  // insertion date.
                  AV473DscDataHoraInsercao = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV230IndCampoIdentificado, "N") == 0 )
               {
                  Gx_msg = "Campo não identificado: "+AV351readerxml.Name+": "+AV351readerxml.Value;
                  GX_msglist.addItem(Gx_msg);
               }
               // The reader advances once at the end of each pass, after all the name tests have
               // seen the current node. The loop ends when the reader reports EOF.
               AV351readerxml.Read();
            }
            AV351readerxml.Close();
            Gx_msg = " Completada a leitura do "+StringUtil.Trim( AV201EndArquivo);
            GX_msglist.addItem(Gx_msg);
            AV241IndLeu = "S";
         }
         // The Tombo pass uses the same reader and the same rec pairing. The closing rec calls
         // GRAVAR.EXEMPLAR and then LIMPAR-VARIAVEIS instead of the document writer.
         // AV16Arquivo.Source is updated, but only the reader's error code decides whether the
         // pass runs.
         AV201EndArquivo = StringUtil.Trim( AV202EndPastaArquivos) + "Tombo.xml";
         AV16Arquivo.Source = AV201EndArquivo;
         AV241IndLeu = "N";
         AV201EndArquivo = StringUtil.Trim( AV201EndArquivo);
         AV351readerxml.Open(AV201EndArquivo);
         if ( AV351readerxml.ErrCode != 0 )
         {
            Gx_msg = "Não abriu arquivo Tombo.xml. Código: "+StringUtil.Str( (decimal)(AV351readerxml.ErrCode), 4, 0);
            Gx_msg = Gx_msg+StringUtil.NewLine( )+" Descrição: "+StringUtil.Trim( AV351readerxml.ErrDescription);
            GX_msglist.addItem(Gx_msg);
            AV241IndLeu = "N";
         }
         else
         {
            AV237IndInicioMfn = "S";
            AV351readerxml.ReadType( 1, "db");
            AV351readerxml.Read();
            while ( ! ( AV351readerxml.EOF ) )
            {
               AV230IndCampoIdentificado = "N";
               if ( StringUtil.StrCmp(AV351readerxml.Name, "db") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "rec") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  if ( StringUtil.StrCmp(AV237IndInicioMfn, "S") == 0 )
                  {
                     // As in the catalogue pass, the first rec node of each pair only opens the
                     // copy, and the second one writes and clears it.
                     AV237IndInicioMfn = "N";
                  }
                  else
                  {
                     /* Execute user subroutine: 'GRAVAR.EXEMPLAR' */
                     S171 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV237IndInicioMfn = "S";
                     /* Execute user subroutine: 'LIMPAR-VARIAVEIS' */
                     S361 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v800") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v801") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // The accession number is parsed as a number and written as A27DvoNroTomb by
                  // S201.
                  AV184DvoNroTombo = (int)(NumberUtil.Val( AV351readerxml.Value, "."));
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v803") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v803 is split at once by S211 into copy sequence, volume and DVD extent, so
                  // those values are ready before the copy is written.
                  AV481DscItem = StringUtil.Trim( AV351readerxml.Value);
                  /* Execute user subroutine: 'SEPARA.CAMPOS' */
                  S211 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v807") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV35CaeCod = (short)(NumberUtil.Val( AV351readerxml.Value, "."));
                  // A zero category becomes 3, the category that S251 seeds as Indisponível. A
                  // copy with no v807 keeps the 0 set by S361.
                  if ( (0==AV35CaeCod) )
                  {
                     AV35CaeCod = 3;
                  }
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v819") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV408TpaCod = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v820") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV68DatChar10 = AV351readerxml.Value;
                  // pgsp220 turns the text into a date through GXt_date1. AV68DatChar10 keeps the
                  // text, and S361 converts whatever it last held again.
                  new pgsp220(context ).execute(  AV68DatChar10, out  GXt_date1) ;
                  AV180DvoDatEfetivoRecebimento = GXt_date1;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v821") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV210ForNomComp = AV351readerxml.Value;
                  // trataimportacaofornecedor turns the supplier name into AV207ForCod, which S181
                  // writes with its null flag set to false.
                  new trataimportacaofornecedor(context ).execute( AV210ForNomComp, out  AV207ForCod) ;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v822") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v823") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV411TxtAux15 = AV351readerxml.Value;
                  // The decimal comma is replaced before parsing, so '12,50' becomes '12.50' and
                  // is read as 12.50.
                  AV411TxtAux15 = StringUtil.StringReplace( AV411TxtAux15, ",", ".");
                  AV141DoeValor = NumberUtil.Val( AV411TxtAux15, ".");
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v837") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  AV182DvoDesVolume = AV351readerxml.Value;
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v997") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // v997 links the copy to its document. S171 looks this number up before writing
                  // anything.
                  AV118DocNro = (int)(NumberUtil.Val( AV351readerxml.Value, "."));
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v998") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
               }
               if ( StringUtil.StrCmp(AV351readerxml.Name, "v999") == 0 )
               {
                  AV230IndCampoIdentificado = "S";
                  // Characters 3 to 10 of the value are taken as the registration date text. The
                  // text stays in AV68DatChar10 for S361.
                  AV68DatChar10 = StringUtil.Substring( AV351readerxml.Value, 3, 8);
                  new pgsp220(context ).execute(  AV68DatChar10, out  GXt_date1) ;
                  AV179DvoDatCadastramento = GXt_date1;
               }
               AV351readerxml.Read();
            }
            AV351readerxml.Close();
            Gx_msg = " Completada a leitura do "+StringUtil.Trim( AV201EndArquivo);
            GX_msglist.addItem(Gx_msg);
            AV241IndLeu = "S";
         }
         // These closing messages are logged even when one of the files could not be opened.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         // cleanup commits everything written during the run and ends the procedure.
         cleanup();
      }

      /// <summary>
      /// Writes one catalogue record and does nothing for Fasciculo. It inserts the document row
      /// through S121, then each non-empty simple field through S131, and then walks
      /// AV373SdtRolTemporarioGeral in four passes: authors, subjects, electronic supports and
      /// thesis notes. Before each S131 call the caller sets AV79DicNroSequencia, AV47CedNroRepC,
      /// AV81DisNroSequenciaSubcampo, AV366ScdNroAgru and AV367ScdNroRepS. It also sets either a
      /// text in AV65CvdValCont with type NU, or an entity code in AV365ScdCodEnti with its type.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVAR.DOCUMENTO' Routine */
         if ( StringUtil.StrCmp(AV469IndTipPublicacao, "Fasciculo") != 0 )
         {
            GX_msglist.addItem("Vou gravar Documento "+StringUtil.Str( (decimal)(AV118DocNro), 6, 0));
            AV323PerNro = 0;
            /* Execute user subroutine: 'GRAVA.TITULO.DOCUMENTO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // These values are reset once per record and passed to pmap003 and pmap001 by S131
            // with every field written below.
            AV46CedNroItem = 0;
            AV45CedNroArtigo = 0;
            AV49CedValIndi = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147DscClassificacao)) )
            {
               // The classification is written as plain text at field sequence 40, subfield 1.
               // Type NU goes with an empty entity code whenever the value is given as text.
               AV79DicNroSequencia = 40;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV147DscClassificacao;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV471DscComplementoChamada)) )
            {
               // The call-number complement uses subfield 3 of field sequence 180, and the call
               // number from v103 uses subfield 2 of the same field.
               AV79DicNroSequencia = 180;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 3;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV471DscComplementoChamada;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166DscTitulo)) )
            {
               AV79DicNroSequencia = 54;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV166DscTitulo;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151DscExtensao)) )
            {
               // Extent and other details share field sequence 67, in subfields 1 and 2.
               AV79DicNroSequencia = 67;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV151DscExtensao;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161DscOutrosDetalhes)) )
            {
               AV79DicNroSequencia = 67;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 2;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV161DscOutrosDetalhes;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159DscNotasGerais)) )
            {
               // General notes go to field sequence 85 and the summary notes to 100, each as a
               // single occurrence.
               AV79DicNroSequencia = 85;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV159DscNotasGerais;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV472DscNotasResumo)) )
            {
               AV79DicNroSequencia = 100;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV472DscNotasResumo;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285NomEditora)) )
            {
               // The publisher is written by its number, not its name. For example EdiNro 42
               // becomes entity code '42' of type ED at field 62, subfield 2, with an empty text.
               // Place (subfield 1) and publication date (subfield 3) share field 62.
               AV79DicNroSequencia = 62;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 2;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = "";
               AV365ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV198EdiNro), 5, 0));
               AV369ScdTipEnti = "ED";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148DscDataPublicacao)) )
            {
               AV79DicNroSequencia = 62;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 3;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV148DscDataPublicacao;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149DscEdicao)) )
            {
               // The edition goes to field sequence 57, subfield 1.
               AV79DicNroSequencia = 57;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV149DscEdicao;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148DscDataPublicacao)) )
            {
               AV79DicNroSequencia = 62;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 3;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV148DscDataPublicacao;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172DscTradutor)) )
            {
               // Translator, title (subfield 1) and subtitle (subfield 2) are all subfields of
               // field sequence 54. The translator uses subfield 3.
               AV79DicNroSequencia = 54;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 3;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV172DscTradutor;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156DscLocalPublicacao)) )
            {
               // garnorex016 builds a lookup name of up to 30 characters. LOCALIDADE uses that name to
               // reuse or create the place, and its code ends up in AV276LpuCod.
               new garnorex016(context ).execute(  AV156DscLocalPublicacao,  30, out  GXt_char2) ;
               // AV280LpuNomSemA is the shortened lookup name, and AV279LpuNom keeps the full text
               // that garnorex212 receives when S151 creates a new place.
               AV280LpuNomSemA = GXt_char2;
               AV279LpuNom = AV156DscLocalPublicacao;
               /* Execute user subroutine: 'LOCALIDADE' */
               S151 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV79DicNroSequencia = 62;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = "";
               // The place code found or created by S151 is written as entity type LP, formatted
               // with up to five digits and then trimmed.
               AV365ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV276LpuCod), 5, 0));
               AV369ScdTipEnti = "LP";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155DscISBN)) )
            {
               // The ISBN is kept as text at field sequence 7.
               AV79DicNroSequencia = 7;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV155DscISBN;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158DscNotasDeConteudo)) )
            {
               // Contents notes go to field sequence 89, and the access note to 90, both as text.
               AV79DicNroSequencia = 89;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV158DscNotasDeConteudo;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146DscChamada)) )
            {
               AV79DicNroSequencia = 180;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 2;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV146DscChamada;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220IdiCod)) )
            {
               AV79DicNroSequencia = 21;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = "";
               // The language is written by its code as entity type ID, for example POR, rather
               // than as text.
               AV365ScdCodEnti = AV220IdiCod;
               AV369ScdTipEnti = "ID";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164DscSubtitulo)) )
            {
               AV79DicNroSequencia = 54;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 2;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV164DscSubtitulo;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157DscNotaAcessoRestrito)) )
            {
               AV79DicNroSequencia = 90;
               AV47CedNroRepC = 1;
               AV81DisNroSequenciaSubcampo = 1;
               AV366ScdNroAgru = 1;
               AV367ScdNroRepS = 1;
               AV65CvdValCont = AV157DscNotaAcessoRestrito;
               AV365ScdCodEnti = "";
               AV369ScdTipEnti = "NU";
               /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170DscTituloSerie)) )
            {
               // For a Colecao record the series title is written as plain text at field sequence
               // 54, subfield 1, which is the same slot the main title uses.
               if ( StringUtil.StrCmp(AV469IndTipPublicacao, "Colecao") == 0 )
               {
                  AV79DicNroSequencia = 54;
                  AV47CedNroRepC = 1;
                  AV81DisNroSequenciaSubcampo = 1;
                  AV366ScdNroAgru = 1;
                  AV367ScdNroRepS = 1;
                  AV65CvdValCont = AV170DscTituloSerie;
                  AV365ScdCodEnti = "";
                  AV369ScdTipEnti = "NU";
                  /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  // The collection's series title is also kept, with the document number, in
                  // AV478SdtRolRevistas.
                  AV477SdtItemRevistas = new SdtSdtTemporarioGeral(context);
                  AV477SdtItemRevistas.gxTpr_Valnumero = AV118DocNro;
                  AV477SdtItemRevistas.gxTpr_Valdemaisdados = AV170DscTituloSerie;
                  AV478SdtRolRevistas.Add(AV477SdtItemRevistas, 0);
               }
               else
               {
                  // For other records the series title becomes an authority with field code 130.
                  // S161 returns its number in AV19AtdNro, which is written as an AT entity at
                  // field sequence 84. The field sequence and subfield are set after S161 because
                  // S161 overwrites AV79DicNroSequencia and AV81DisNroSequenciaSubcampo when it
                  // creates an authority.
                  AV18AtdDesIdentificacao = AV170DscTituloSerie;
                  AV17AtdCodCampo = "130";
                  AV21AtdNroOrigem = 0;
                  /* Execute user subroutine: 'GRAVA.ATUALIDADE' */
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV79DicNroSequencia = 84;
                  AV47CedNroRepC = 1;
                  AV81DisNroSequenciaSubcampo = 1;
                  AV366ScdNroAgru = 1;
                  AV367ScdNroRepS = 1;
                  AV65CvdValCont = "";
                  AV365ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
                  AV369ScdTipEnti = "AT";
                  /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            // The author pass writes the first author of any kind at 45 (personal), 46
            // (collective) or 47 (event), with occurrence 1. Later authors go to 143, 144 or 145,
            // with one occurrence counter shared by all kinds. For example, personal, collective,
            // personal gives 45/1, 144/1 and 143/2.
            AV240IndJaTemCampo700 = "N";
            AV239IndJaTemCampo100 = "N";
            AV487GXV1 = 1;
            while ( AV487GXV1 <= AV373SdtRolTemporarioGeral.Count )
            {
               AV371SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV373SdtRolTemporarioGeral.Item(AV487GXV1));
               if ( ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Pessoal") == 0 ) || ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Coletivo") == 0 ) || ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Evento") == 0 ) )
               {
                  AV18AtdDesIdentificacao = AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Coletivo") == 0 )
                  {
                     // The authority field code follows the author kind: 110 for collective, 111
                     // for event and 100 for personal.
                     AV17AtdCodCampo = "110";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Evento") == 0 )
                     {
                        AV17AtdCodCampo = "111";
                     }
                     else
                     {
                        AV17AtdCodCampo = "100";
                     }
                  }
                  // Origin 0 is passed to the authority lookup for every author, subject and
                  // series authority written here.
                  AV21AtdNroOrigem = 0;
                  /* Execute user subroutine: 'GRAVA.ATUALIDADE' */
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  // The subfield and entity fields are set after S161 for the same reason as the
                  // series title: S161 can overwrite the subfield sequence.
                  AV81DisNroSequenciaSubcampo = 1;
                  AV366ScdNroAgru = 1;
                  AV367ScdNroRepS = 1;
                  AV65CvdValCont = "";
                  AV365ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
                  AV369ScdTipEnti = "AT";
                  // AV239IndJaTemCampo100 marks that the first author has been written. Until
                  // then, the author takes the main-entry field sequence.
                  if ( StringUtil.StrCmp(AV239IndJaTemCampo100, "N") == 0 )
                  {
                     AV239IndJaTemCampo100 = "S";
                     if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Coletivo") == 0 )
                     {
                        AV79DicNroSequencia = 46;
                     }
                     else if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Evento") == 0 )
                     {
                        AV79DicNroSequencia = 47;
                     }
                     else
                     {
                        AV79DicNroSequencia = 45;
                     }
                     AV47CedNroRepC = 1;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Coletivo") == 0 )
                     {
                        AV79DicNroSequencia = 144;
                     }
                     else if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Autor Evento") == 0 )
                     {
                        AV79DicNroSequencia = 145;
                     }
                     else
                     {
                        AV79DicNroSequencia = 143;
                     }
                     // AV240IndJaTemCampo700 starts the added-entry occurrence at 1 for the second
                     // author. Each later author adds one, whatever its kind.
                     if ( StringUtil.StrCmp(AV240IndJaTemCampo700, "N") == 0 )
                     {
                        AV240IndJaTemCampo700 = "S";
                        AV47CedNroRepC = 1;
                     }
                     else
                     {
                        AV47CedNroRepC = (short)(AV47CedNroRepC+1);
                     }
                  }
                  /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               AV487GXV1 = (int)(AV487GXV1+1);
               if (returnInSub) return;
            }
            // AV300NroOcorrencia starts at 1 and, after each subject, becomes the written
            // occurrence plus one. Three subjects therefore get occurrences 1, 2 and 3 at field
            // sequence 135.
            AV300NroOcorrencia = 1;
            AV488GXV2 = 1;
            while ( AV488GXV2 <= AV373SdtRolTemporarioGeral.Count )
            {
               AV371SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV373SdtRolTemporarioGeral.Item(AV488GXV2));
               if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Assunto") == 0 )
               {
                  AV18AtdDesIdentificacao = AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV17AtdCodCampo = "150";
                  AV21AtdNroOrigem = 0;
                  /* Execute user subroutine: 'GRAVA.ATUALIDADE' */
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV79DicNroSequencia = 135;
                  AV47CedNroRepC = (short)(AV300NroOcorrencia);
                  AV81DisNroSequenciaSubcampo = 1;
                  AV366ScdNroAgru = 1;
                  AV367ScdNroRepS = 1;
                  AV65CvdValCont = "";
                  AV365ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
                  AV369ScdTipEnti = "AT";
                  /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV300NroOcorrencia = (short)(AV47CedNroRepC+1);
               }
               AV488GXV2 = (int)(AV488GXV2+1);
               if (returnInSub) return;
            }
            // Each electronic support gets the next link number starting from 1, with item 0 and
            // file type 09. It is written straight away through pgsp160, not through S131, so the
            // v084 free field can go along as AV480DscVinculo.
            AV176DviNroVinculo = 0;
            AV489GXV3 = 1;
            while ( AV489GXV3 <= AV373SdtRolTemporarioGeral.Count )
            {
               AV371SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV373SdtRolTemporarioGeral.Item(AV489GXV3));
               if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Suporte elet") == 0 )
               {
                  AV175DviNroItem = 0;
                  AV176DviNroVinculo = (short)(AV176DviNroVinculo+1);
                  AV165DscSuporteEletronico = AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV480DscVinculo = StringUtil.Substring( AV371SdtItemTemporarioGeral.gxTpr_Valcampolivre, 1, 10);
                  AV177DviTipArquivo = "09";
                  new pgsp160(context ).execute(  AV118DocNro,  AV175DviNroItem,  AV176DviNroVinculo,  AV165DscSuporteEletronico,  AV177DviTipArquivo,  AV480DscVinculo,  0) ;
               }
               AV489GXV3 = (int)(AV489GXV3+1);
               if (returnInSub) return;
            }
            // Thesis notes are numbered in the same way, from 1, as occurrences of field sequence
            // 87, with their text as the value.
            AV300NroOcorrencia = 1;
            AV490GXV4 = 1;
            while ( AV490GXV4 <= AV373SdtRolTemporarioGeral.Count )
            {
               AV371SdtItemTemporarioGeral = ((SdtSdtTemporarioGeral)AV373SdtRolTemporarioGeral.Item(AV490GXV4));
               if ( StringUtil.StrCmp(AV371SdtItemTemporarioGeral.gxTpr_Valchave, "Nota tese") == 0 )
               {
                  AV79DicNroSequencia = 87;
                  AV47CedNroRepC = (short)(AV300NroOcorrencia);
                  AV81DisNroSequenciaSubcampo = 1;
                  AV366ScdNroAgru = 1;
                  AV367ScdNroRepS = 1;
                  AV65CvdValCont = AV371SdtItemTemporarioGeral.gxTpr_Valdemaisdados;
                  AV365ScdCodEnti = "";
                  AV369ScdTipEnti = "NU";
                  /* Execute user subroutine: 'GRAVA.CAMPO.DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV300NroOcorrencia = (short)(AV300NroOcorrencia+1);
               }
               AV490GXV4 = (int)(AV490GXV4+1);
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Writes one copy read from Tombo.xml. It writes only when cursor 0 finds a document with
      /// the number from v997; otherwise the copy is skipped after the log line. The owner, item
      /// and copy rows are then written in that order, all keyed by the document number, unit 1 and
      /// the copy sequence that S211 took from v803.
      /// </summary>
      protected void S171( )
      {
         /* 'GRAVAR.EXEMPLAR' Routine */
         GX_msglist.addItem("vou tratar exemplar. Docnro = "+StringUtil.Str( (decimal)(AV118DocNro), 6, 0));
         AV225IndAchou = "N";
         pr_default.execute(0, new Object[] {AV118DocNro});
         // getStatus 101 marks the end of the cursor, and the break keeps this to a check for at
         // least one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01FY2_A5DocNro[0];
            A506DocInd1 = P01FY2_A506DocInd1[0];
            AV225IndAchou = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV225IndAchou, "S") == 0 )
         {
            // Unit and location are fixed at 1 for every imported copy.
            AV413UndCod = 1;
            AV273LocCod = 1;
            // obtemnumeroitemviavolumetomoextensao receives the volume, tomo and extent texts set
            // by S211 and returns AV186DvoNroVolu, the volume number that S191 and S201 key on.
            new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV118DocNro,  AV88DitNroVolume,  AV87DitNroTomo,  AV90DitValExtensaoPeriodo, out  AV186DvoNroVolu) ;
            // With AV231IndChecar set to S, S191 compares the edition and volume texts of an
            // existing item instead of accepting any row it finds.
            AV231IndChecar = "S";
            /* Execute user subroutine: 'GRAVAR.EXEMPLAR.DONO' */
            S181 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVAR.DITEM' */
            S191 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVAR.EXEMPLAR.ITEM' */
            S201 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Inserts the owner row, marked in the smart cache as T0049. It carries the acquisition
      /// type, value and supplier from the Tombo fields. Every date is DateTime.MinValue and every
      /// other text is empty, with renewal and assignment counts at 0.
      /// </summary>
      protected void S181( )
      {
         /* 'GRAVAR.EXEMPLAR.DONO' Routine */
         A5DocNro = AV118DocNro;
         A16UndCod = AV413UndCod;
         A17DoeNroSequ = AV138DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV408TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV141DoeValor;
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A18ForCod = AV207ForCod;
         // The n-prefixed flags tell the insert whether the next value is null. false means
         // A18ForCod is written as given, even when it is 0.
         n18ForCod = false;
         A524DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A532DoeQtdReno = 0;
         A530DoeIndNovo = "N";
         A520DoeCodAssi = "";
         A21DoeNroAssi = 0;
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(1);
         // SetUpdated marks T0049 as changed in the data store's smart cache, so cached reads of
         // that table are not reused. Each insert, update and delete below does the same for its
         // own table.
         dsDefault.SmartCacheProvider.SetUpdated("T0049");
         // Status 1 after the insert is turned into Gx_err 1 and the GXM_noupdate message. No step
         // in this class reads Gx_err, so the import goes on to the next row.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
      }

      /// <summary>
      /// Looks for an item with this document and volume number through cursor 2, and inserts one
      /// only when no row is accepted. With AV231IndChecar set to S, only the first row is
      /// compared: it counts only if both its edition and volume texts equal AV86DitNroEdicao and
      /// AV88DitNroVolume. With any other value, any row counts.
      /// </summary>
      protected void S191( )
      {
         /* 'GRAVAR.DITEM' Routine */
         AV235IndExisteItem = "N";
         pr_default.execute(2, new Object[] {AV118DocNro, AV186DvoNroVolu});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A22DvoNroVolu = P01FY4_A22DvoNroVolu[0];
            A5DocNro = P01FY4_A5DocNro[0];
            A487DitNroVolu = P01FY4_A487DitNroVolu[0];
            A485DitNroEdic = P01FY4_A485DitNroEdic[0];
            if ( StringUtil.StrCmp(AV231IndChecar, "S") == 0 )
            {
               if ( ( StringUtil.StrCmp(AV86DitNroEdicao, A485DitNroEdic) == 0 ) && ( StringUtil.StrCmp(AV88DitNroVolume, A487DitNroVolu) == 0 ) )
               {
                  AV235IndExisteItem = "S";
               }
               else
               {
                  AV235IndExisteItem = "N";
               }
            }
            else
            {
               AV235IndExisteItem = "S";
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( StringUtil.StrCmp(AV235IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV118DocNro;
            A22DvoNroVolu = AV186DvoNroVolu;
            A487DitNroVolu = AV88DitNroVolume;
            A483DitAnoEdic = AV83DitAnoEdicao;
            A485DitNroEdic = AV86DitNroEdicao;
            A105DitDatPubl = AV85DitDatPublicacao;
            A486DitNroTomo = "";
            // A new item is written with tomo empty and fascicle type N. Its extent is the 'DVD
            // ...' text that S211 built.
            A488DitTipFasc = "N";
            A489DitValExte = AV90DitValExtensaoPeriodo;
            A484DitCampo1L = "";
            pr_default.execute(3, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(3);
            // The new item row is marked in the smart cache as T0060.
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the copy row, marked as T0050. The category is written twice, as A24CaeCod and
      /// A1144DvoCodCate, and so is the unit, as A16UndCod and A33DvoCodUnid. Situation code 2 and
      /// situation type G are fixed. The accession number, dates and volume description come from
      /// the Tombo fields.
      /// </summary>
      protected void S201( )
      {
         /* 'GRAVAR.EXEMPLAR.ITEM' Routine */
         A5DocNro = AV118DocNro;
         A16UndCod = AV413UndCod;
         A17DoeNroSequ = AV138DoeNroSequ;
         A22DvoNroVolu = AV186DvoNroVolu;
         A23DvoNroTomo = AV185DvoNroTomo;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = AV182DvoDesVolume;
         A27DvoNroTomb = AV184DvoNroTombo;
         A548DvoQtdReno = 0;
         A24CaeCod = AV35CaeCod;
         A28DvoDatEfet = AV180DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV179DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A32DvoNroPatr = AV183DvoNroPatrimonio;
         n32DvoNroPatr = false;
         A25LocCod = AV273LocCod;
         A1144DvoCodCate = AV35CaeCod;
         n1144DvoCodCate = false;
         A33DvoCodUnid = AV413UndCod;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0050");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
      }

      /// <summary>
      /// Splits the v803 text into copy, volume and DVD numbers by walking it one character at a
      /// time. It starts in EXEMPLAR mode, each D, V or E switches the target, and digits are
      /// appended to the current target. For example 'E3 V2 DVD 1' gives copy sequence 3, volume
      /// '2' and extent 'DVD 1'. Letters inside words count too, so in 'Volume 2' the final E sends
      /// the 2 to the copy number.
      /// </summary>
      protected void S211( )
      {
         /* 'SEPARA.CAMPOS' Routine */
         AV482TipoCampo = "EXEMPLAR";
         AV150DscExemplar = "";
         AV173DscVolume = "";
         // AV151DscExtensao is shared with the catalogue's v020 field and is reused here as the
         // DVD digit buffer.
         AV151DscExtensao = "";
         // DVD is rewritten as DDD before the walk, so the V inside it does not switch to volume
         // mode.
         AV481DscItem = StringUtil.StringReplace( AV481DscItem, "DVD", "DDD");
         AV376Tamanho = StringUtil.Len( AV481DscItem);
         AV216i = 1;
         while ( AV216i <= AV376Tamanho )
         {
            // Each character is upper-cased before the tests, so lower-case markers such as e3
            // work the same way.
            AV39Caracter = StringUtil.Upper( StringUtil.Substring( AV481DscItem, AV216i, 1));
            // Digits are found by string comparison between '0' and '9'. Characters that are
            // neither digits nor one of the three markers, such as spaces, are skipped.
            if ( ( StringUtil.StrCmp(AV39Caracter, "0") >= 0 ) && ( StringUtil.StrCmp(AV39Caracter, "9") <= 0 ) )
            {
               if ( StringUtil.StrCmp(AV482TipoCampo, "EXEMPLAR") == 0 )
               {
                  AV150DscExemplar = StringUtil.Trim( AV150DscExemplar) + AV39Caracter;
               }
               else if ( StringUtil.StrCmp(AV482TipoCampo, "DVD") == 0 )
               {
                  AV151DscExtensao = StringUtil.Trim( AV151DscExtensao) + AV39Caracter;
               }
               else if ( StringUtil.StrCmp(AV482TipoCampo, "VOLUME") == 0 )
               {
                  AV173DscVolume = StringUtil.Trim( AV173DscVolume) + AV39Caracter;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV39Caracter, "D") == 0 )
               {
                  AV482TipoCampo = "DVD";
               }
               else if ( StringUtil.StrCmp(AV39Caracter, "V") == 0 )
               {
                  AV482TipoCampo = "VOLUME";
               }
               else if ( StringUtil.StrCmp(AV39Caracter, "E") == 0 )
               {
                  AV482TipoCampo = "EXEMPLAR";
               }
            }
            AV216i = (int)(AV216i+1);
         }
         // The copy digits become AV138DoeNroSequ, which is 0 when there are none. The volume and
         // extent outputs are reset first, so a text without V or D leaves them empty.
         AV138DoeNroSequ = (short)(NumberUtil.Val( AV150DscExemplar, "."));
         AV90DitValExtensaoPeriodo = "";
         AV88DitNroVolume = "";
         AV87DitNroTomo = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151DscExtensao)) )
         {
            // The extent keeps at most 16 digits after the prefix, and the volume at most 5
            // characters.
            AV90DitValExtensaoPeriodo = "DVD "+StringUtil.Substring( AV151DscExtensao, 1, 16);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173DscVolume)) )
         {
            AV88DitNroVolume = StringUtil.Substring( AV173DscVolume, 1, 5);
         }
      }

      /// <summary>
      /// Writes one field value of the current document. pmap003 is called with mode UPD for the
      /// field occurrence and pmap001 with mode INS for the subfield content. Both receive every
      /// argument by reference. GXt_char2 and GXt_char3 hold the mode strings because ref arguments
      /// need variables.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVA.CAMPO.DOCUMENTO' Routine */
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV118DocNro, ref  AV46CedNroItem, ref  AV45CedNroArtigo, ref  AV79DicNroSequencia, ref  AV47CedNroRepC, ref  AV49CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV118DocNro, ref  AV46CedNroItem, ref  AV45CedNroArtigo, ref  AV79DicNroSequencia, ref  AV47CedNroRepC, ref  AV366ScdNroAgru, ref  AV81DisNroSequenciaSubcampo, ref  AV367ScdNroRepS, ref  AV65CvdValCont, ref  AV365ScdCodEnti, ref  AV369ScdTipEnti) ;
      }

      /// <summary>
      /// Resets every catalogue field collected for one record, including
      /// AV373SdtRolTemporarioGeral and AV118DocNro, so values from one record do not carry into
      /// the next. AV469IndTipPublicacao and AV476SdtRolRelacionamentoDocumento are not reset here
      /// and carry across records.
      /// </summary>
      protected void S221( )
      {
         /* 'LIMPAR.CAMPOS' Routine */
         AV104DocDesNotGerais = "";
         AV147DscClassificacao = "";
         AV373SdtRolTemporarioGeral.Clear();
         AV107DocDesSecTitulo = "";
         AV381TidCod = "";
         AV220IdiCod = "";
         AV222IdiDes = "";
         AV166DscTitulo = "";
         AV161DscOutrosDetalhes = "";
         AV151DscExtensao = "";
         AV159DscNotasGerais = "";
         AV285NomEditora = "";
         AV149DscEdicao = "";
         AV148DscDataPublicacao = "";
         AV71DatPublicacao = DateTime.MinValue;
         AV95DocDatInse = DateTime.MinValue;
         AV156DscLocalPublicacao = "";
         AV155DscISBN = "";
         AV158DscNotasDeConteudo = "";
         AV164DscSubtitulo = "";
         AV138DoeNroSequ = 0;
         AV152DscFasciculo = "";
         AV154DscInformacoesDescritivas = "";
         AV162DscPaginacao = "";
         AV165DscSuporteEletronico = "";
         AV167DscTituloArtigo = "";
         AV168DscTituloArtigoVariante = "";
         AV170DscTituloSerie = "";
         AV308NroVolumeAux = "";
         AV470NroVolumeFasciculo = "";
         AV157DscNotaAcessoRestrito = "";
         AV172DscTradutor = "";
         AV245IndTipoSerie = "";
         AV146DscChamada = "";
         AV471DscComplementoChamada = "";
         AV295NroIdioma = 0;
         AV472DscNotasResumo = "";
         AV473DscDataHoraInsercao = "";
         AV118DocNro = 0;
         AV12AcoNro = 0;
      }

      /// <summary>
      /// Seeds the eight document types that v005 can map to. Each block sets the AV Tid fields and
      /// calls S241. SER differs from the others in its serial mode S, dictionary PPT, level s and
      /// article dictionary APP. AV381TidCod is left at SER when this returns.
      /// </summary>
      protected void S231( )
      {
         /* 'PREENCHE.TIPOS.DOCUMENTO' Routine */
         AV381TidCod = "LIV";
         AV393TidDes = "Livro";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "CD ";
         AV393TidDes = "CD";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "DVD";
         AV393TidDes = "DVD";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "CAT";
         AV393TidDes = "Catálogo";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "DIS";
         AV393TidDes = "Dissertação / Tese";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "RES";
         AV393TidDes = "Resolução plenária";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "DIG";
         AV393TidDes = "Digital";
         AV395TidIndModoPublicacao = "N";
         AV384TidCodDicionarioMarc = "MNT";
         AV390TidCodNivelBibliografico = "m";
         AV382TidCodArtigosDicionarioMarc = "";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
         AV381TidCod = "SER";
         AV393TidDes = "Publicação seriada";
         AV395TidIndModoPublicacao = "S";
         AV384TidCodDicionarioMarc = "PPT";
         AV390TidCodNivelBibliografico = "s";
         AV382TidCodArtigosDicionarioMarc = "APP";
         /* Execute user subroutine: 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' */
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Looks up the type code through cursor 5 and inserts it through cursor 6, marked as T0001,
      /// only when it is absent. An existing row is left unchanged even if its description differs.
      /// </summary>
      protected void S241( )
      {
         /* 'VERIFICA.AUTORIDADE.TIPODOCUMENTO' Routine */
         AV234IndExisteAutoridade = "N";
         pr_default.execute(5, new Object[] {AV381TidCod});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1TidCod = P01FY7_A1TidCod[0];
            A942TidDes = P01FY7_A942TidDes[0];
            AV234IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         if ( StringUtil.StrCmp(AV234IndExisteAutoridade, "N") == 0 )
         {
            A1TidCod = AV381TidCod;
            A942TidDes = AV393TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = AV384TidCodDicionarioMarc;
            A938TidCodArti = AV382TidCodArtigosDicionarioMarc;
            A948TidQtdDias = 0;
            A952TidValConf = AV399TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV395TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A943TidIndAnot = "N";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            A1107TidNroDocu = 0;
            n1107TidNroDocu = false;
            A936TidCampo1L = "080";
            pr_default.execute(6, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1107TidNroDocu, A1107TidNroDocu});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
      }

      /// <summary>
      /// Seeds copy categories 1 to 3 through S261. Category 3 is the default that v807 falls back
      /// to when its value is zero.
      /// </summary>
      protected void S251( )
      {
         /* 'PREENCHE.CAPITULO.ESPECIAL' Routine */
         AV35CaeCod = 1;
         AV37CaeNom = "Circulante";
         /* Execute user subroutine: 'VERIFICA.CAPITULO.ESPECIAL' */
         S261 ();
         if (returnInSub) return;
         AV35CaeCod = 2;
         AV37CaeNom = "Não circulante";
         /* Execute user subroutine: 'VERIFICA.CAPITULO.ESPECIAL' */
         S261 ();
         if (returnInSub) return;
         AV35CaeCod = 3;
         AV37CaeNom = "Indisponível";
         /* Execute user subroutine: 'VERIFICA.CAPITULO.ESPECIAL' */
         S261 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reads category AV35CaeCod through cursor 7 and inserts it through cursor 8, marked as
      /// abt021, only when it is absent, with fixed flags N and S and the text '1,0'.
      /// </summary>
      protected void S261( )
      {
         /* 'VERIFICA.CAPITULO.ESPECIAL' Routine */
         AV234IndExisteAutoridade = "N";
         pr_default.execute(7, new Object[] {AV35CaeCod});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A24CaeCod = P01FY9_A24CaeCod[0];
            A190CaeNom = P01FY9_A190CaeNom[0];
            AV234IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         if ( StringUtil.StrCmp(AV234IndExisteAutoridade, "N") == 0 )
         {
            A24CaeCod = AV35CaeCod;
            A190CaeNom = AV37CaeNom;
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            pr_default.execute(8, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
      }

      /// <summary>
      /// Inserts the document row, marked as T0008, with number, type code and the insertion date
      /// from characters 3 to 10 of v999. Knowledge area, subarea and RpiNroSequ are written as 0,
      /// because their null flags are false.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVA.TITULO.DOCUMENTO' Routine */
         AV474AMDInsercao = StringUtil.Substring( AV473DscDataHoraInsercao, 3, 8);
         new pgsp220(context ).execute(  AV474AMDInsercao, out  GXt_date1) ;
         AV95DocDatInse = GXt_date1;
         A5DocNro = AV118DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV95DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV381TidCod;
         A7AcoNro = 0;
         n7AcoNro = false;
         A8SacNro = 0;
         n8SacNro = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         pr_default.execute(9, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Returns the authority number in AV19AtdNro. When no match is found it builds a new
      /// authority: pmap046 with SOMAR updates AV19AtdNro, pmap092 returns the field and subfield
      /// sequences for the field code under AUT and subfield a, and pmap048, pmap049, pmap051 and
      /// pmap050 are called with that number. It overwrites AV79DicNroSequencia,
      /// AV81DisNroSequenciaSubcampo and AV234IndExisteAutoridade.
      /// </summary>
      protected void S161( )
      {
         /* 'GRAVA.ATUALIDADE' Routine */
         new garnorex016(context ).execute(  AV18AtdDesIdentificacao,  50, out  AV22AtdValOrdenacao) ;
         // The lookup uses a sort value of up to 50 characters built by garnorex016, together with the
         // text, the origin and the field code. A match reuses the existing number.
         new pmap100(context ).execute(  AV22AtdValOrdenacao,  AV18AtdDesIdentificacao,  AV21AtdNroOrigem,  AV17AtdCodCampo, out  AV20AtdNroExistente, out  AV234IndExisteAutoridade) ;
         // On a match, the existing number is reused and nothing is written.
         if ( StringUtil.StrCmp(AV234IndExisteAutoridade, "S") == 0 )
         {
            AV19AtdNro = AV20AtdNroExistente;
         }
         else
         {
            GXt_char3 = "SOMAR";
            new pmap046(context ).execute( ref  GXt_char3, ref  AV19AtdNro) ;
            new pmap092(context ).execute(  "AUT",  AV17AtdCodCampo,  "a", out  AV79DicNroSequencia, out  AV81DisNroSequenciaSubcampo) ;
            // The new authority gets one field occurrence with two blank indicators, and one
            // subfield repetition that holds the identification text.
            AV41CatNroRepCampo = 1;
            AV42CatValIndicadores = "  ";
            GXt_char3 = "UPD";
            new pmap048(context ).execute( ref  GXt_char3, ref  AV19AtdNro, ref  AV79DicNroSequencia, ref  AV41CatNroRepCampo, ref  AV42CatValIndicadores) ;
            AV362SatNroRepSubcampo = 1;
            GXt_char3 = "INS";
            new pmap049(context ).execute( ref  GXt_char3, ref  AV19AtdNro, ref  AV79DicNroSequencia, ref  AV41CatNroRepCampo, ref  AV81DisNroSequenciaSubcampo, ref  AV362SatNroRepSubcampo, ref  AV18AtdDesIdentificacao) ;
            new pmap051(context ).execute( ref  AV19AtdNro) ;
            new pmap050(context ).execute(  AV19AtdNro,  "MUDAR") ;
         }
      }

      /// <summary>
      /// Appends ' p' unless the last character is p or P. For example '120' becomes '120 p', while
      /// '120p' stays as it is.
      /// </summary>
      protected void S141( )
      {
         /* 'VERIFICA.EXTENSAO.PERIODO' Routine */
         AV151DscExtensao = StringUtil.Trim( AV151DscExtensao);
         AV376Tamanho = StringUtil.Len( AV151DscExtensao);
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV151DscExtensao, AV376Tamanho, 1)), "p") != 0 )
         {
            AV151DscExtensao = StringUtil.Trim( AV151DscExtensao) + " p";
         }
      }

      /// <summary>
      /// Adds 'p. ' in front unless the trimmed text already starts with p or P. For example
      /// '45-60' becomes 'p. 45-60'.
      /// </summary>
      protected void S271( )
      {
         /* 'PAGINACAO' Routine */
         AV162DscPaginacao = StringUtil.Trim( AV162DscPaginacao);
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV162DscPaginacao, 1, 1)), "p") != 0 )
         {
            AV162DscPaginacao = "p. "+StringUtil.Trim( AV162DscPaginacao);
         }
      }

      /// <summary>
      /// Finds the knowledge area by AV11AcoDes. When none is found it inserts the area and a
      /// subarea named AV359SacNom; otherwise the subarea is taken as 1. Cursor 10 then sets the
      /// area and subarea on the document row AV118DocNro.
      /// </summary>
      protected void S281( )
      {
         /* 'GRAVA.AREA.CONHECIMENTO' Routine */
         new checaseareaconhecimentoexiste(context ).execute(  AV11AcoDes, out  AV12AcoNro, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV8AcoCampo1Livre = "";
            AV9AcoCod = "";
            new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro) ;
            AV358SacCampo1Livre = "";
            new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV359SacNom,  AV358SacCampo1Livre, out  AV360SacNro) ;
         }
         else
         {
            AV360SacNro = 1;
         }
         pr_default.execute(10, new Object[] {n8SacNro, AV360SacNro, n7AcoNro, AV12AcoNro, AV118DocNro});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         /* End Update */
      }

      /// <summary>
      /// Fills the relator-function table, marked as T0040, from a six-row table whose columns are
      /// code, name, abbreviation and a P or S type.
      /// </summary>
      protected void S291( )
      {
         /* 'PREENCHE.MODEDA' Routine */
         AV461Vt6TermoRelacionador[0][0] = "1";
         AV461Vt6TermoRelacionador[0][1] = "Coordenador";
         AV461Vt6TermoRelacionador[0][2] = "coord.";
         AV461Vt6TermoRelacionador[0][3] = "P";
         AV461Vt6TermoRelacionador[1][0] = "2";
         AV461Vt6TermoRelacionador[1][1] = "Organizador";
         AV461Vt6TermoRelacionador[1][2] = "org.";
         AV461Vt6TermoRelacionador[1][3] = "P";
         AV461Vt6TermoRelacionador[2][0] = "3";
         AV461Vt6TermoRelacionador[2][1] = "Elaborador";
         AV461Vt6TermoRelacionador[2][2] = "elab.";
         AV461Vt6TermoRelacionador[2][3] = "P";
         AV461Vt6TermoRelacionador[3][0] = "4";
         AV461Vt6TermoRelacionador[3][1] = "Editor";
         AV461Vt6TermoRelacionador[3][2] = "ed.";
         AV461Vt6TermoRelacionador[3][3] = "S";
         AV461Vt6TermoRelacionador[4][0] = "5";
         AV461Vt6TermoRelacionador[4][1] = "Tradutor";
         AV461Vt6TermoRelacionador[4][2] = "trad.";
         AV461Vt6TermoRelacionador[4][3] = "S";
         AV461Vt6TermoRelacionador[5][0] = "6";
         AV461Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV461Vt6TermoRelacionador[5][2] = "il.";
         AV461Vt6TermoRelacionador[5][3] = "S";
         AV216i = 1;
         // Rows are counted from 1 in AV216i and shifted to 0-based indexes. The code text is
         // parsed as a number, looked up through cursor 11, and inserted through cursor 12 only
         // when absent. Rows 7 to 15 of the array stay empty and are not read.
         while ( AV216i <= 6 )
         {
            AV211FunCod = (short)(NumberUtil.Val( AV461Vt6TermoRelacionador[AV216i-1][1-1], "."));
            AV234IndExisteAutoridade = "N";
            pr_default.execute(11, new Object[] {AV211FunCod});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A42FunCod = P01FY13_A42FunCod[0];
               A652FunDesAbre = P01FY13_A652FunDesAbre[0];
               AV234IndExisteAutoridade = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(11);
            if ( StringUtil.StrCmp(AV234IndExisteAutoridade, "N") == 0 )
            {
               A42FunCod = AV211FunCod;
               A92FunNom = AV461Vt6TermoRelacionador[AV216i-1][2-1];
               A652FunDesAbre = AV461Vt6TermoRelacionador[AV216i-1][3-1];
               A653FunTipRela = AV461Vt6TermoRelacionador[AV216i-1][4-1];
               pr_default.execute(12, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("T0040");
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
            }
            AV216i = (int)(AV216i+1);
         }
      }

      protected void S301( )
      {
         /* 'PREENCHE.TIPO.AQUISICAO' Routine */
         AV216i = 1;
         while ( AV216i <= 5 )
         {
            if ( AV216i == 1 )
            {
               AV408TpaCod = "C";
               AV410TpaDes = "Compra";
            }
            else if ( AV216i == 2 )
            {
               AV408TpaCod = "D";
               AV410TpaDes = "Doação";
            }
            else if ( AV216i == 3 )
            {
               AV408TpaCod = "PP";
               AV410TpaDes = "Pr.própria";
            }
            else if ( AV216i == 4 )
            {
               AV408TpaCod = "I";
               AV410TpaDes = "Ignorado";
            }
            else if ( AV216i == 5 )
            {
               AV408TpaCod = "P";
               AV410TpaDes = "Permuta";
            }
            AV234IndExisteAutoridade = "N";
            pr_default.execute(13, new Object[] {AV408TpaCod});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A19TpaCod = P01FY15_A19TpaCod[0];
               A1063TpaDsc = P01FY15_A1063TpaDsc[0];
               n1063TpaDsc = P01FY15_n1063TpaDsc[0];
               AV234IndExisteAutoridade = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(13);
            if ( StringUtil.StrCmp(AV234IndExisteAutoridade, "N") == 0 )
            {
               A19TpaCod = AV408TpaCod;
               A1063TpaDsc = AV410TpaDes;
               n1063TpaDsc = false;
               pr_default.execute(14, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("T0006");
               if ( (pr_default.getStatus(14) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
            }
            AV216i = (int)(AV216i+1);
         }
      }

      /// <summary>
      /// Empties MAT013 to MAT016 in that order. Each table is first locked in exclusive mode with
      /// NOWAIT, then cleared by its delete cursor, 15 to 18, and marked in the smart cache. The
      /// error mask on GxCommand masks duplicate-key and lock-loop errors for the lock statement.
      /// </summary>
      protected void S311( )
      {
         /* 'APAGA.AUTORIDADES' Routine */
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Optimized DELETE. */
         pr_default.execute(15);
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013");
         /* End optimized DELETE. */
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Optimized DELETE. */
         pr_default.execute(16);
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014");
         /* End optimized DELETE. */
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Optimized DELETE. */
         pr_default.execute(17);
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         /* End optimized DELETE. */
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Optimized DELETE. */
         pr_default.execute(18);
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016");
         /* End optimized DELETE. */
      }

      /// <summary>
      /// Cursor 19 sets the type code AV381TidCod on the document row AV118DocNro.
      /// </summary>
      protected void S321( )
      {
         /* 'GRAVA.RELATORIO' Routine */
         pr_default.execute(19, new Object[] {AV381TidCod, AV118DocNro});
         pr_default.close(19);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         /* End Update */
      }

      /// <summary>
      /// Cursor 20 sets the language code AV220IdiCod, with its null flag n2IdiCod, on the document
      /// row AV118DocNro.
      /// </summary>
      protected void S331( )
      {
         /* 'RELATORIOS' Routine */
         pr_default.execute(20, new Object[] {n2IdiCod, AV220IdiCod, AV118DocNro});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         /* End Update */
      }

      /// <summary>
      /// Inserts knowledge area 100 with a fixed description and empty code, marked as T0071.
      /// </summary>
      protected void S341( )
      {
         /* 'GRAVE.ATUALIDADE' Routine */
         A7AcoNro = 100;
         n7AcoNro = false;
         A337AcoCod = "";
         A192AcoDes = "Área conhecimento base inicial";
         A336AcoCampo1L = "";
         pr_default.execute(21, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("T0071");
         if ( (pr_default.getStatus(21) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
      }

      /// <summary>
      /// Seeds six languages. checaseidiomaexiste searches by description and returns the code and
      /// a found flag. When the language is not found, insereidioma adds it with its internal code
      /// and a three-letter MARC code. When this returns, AV220IdiCod holds the code for Alemão.
      /// </summary>
      protected void S351( )
      {
         /* 'PREENCHE.PAIS' Routine */
         AV222IdiDes = "Português";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "POR";
            AV221IdiCodMarc = "por";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
         AV222IdiDes = "Espanhol";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "ESP";
            AV221IdiCodMarc = "spa";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
         AV222IdiDes = "Inglês";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "ING";
            AV221IdiCodMarc = "eng";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
         AV222IdiDes = "Italiano";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "ITA";
            AV221IdiCodMarc = "ita";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
         AV222IdiDes = "Francês";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "FRA";
            AV221IdiCodMarc = "fre";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
         AV222IdiDes = "Alemão";
         new checaseidiomaexiste(context ).execute(  AV222IdiDes, out  AV220IdiCod, out  AV225IndAchou) ;
         if ( StringUtil.StrCmp(AV225IndAchou, "N") == 0 )
         {
            AV220IdiCod = "ALE";
            AV221IdiCodMarc = "ger";
            new insereidioma(context ).execute(  AV220IdiCod,  AV222IdiDes,  AV221IdiCodMarc) ;
         }
      }

      /// <summary>
      /// This reuses the first place whose lookup name matches. Otherwise garnorex212 creates one and
      /// returns its code in AV276LpuCod.
      /// </summary>
      protected void S151( )
      {
         /* 'LOCALIDADE' Routine */
         AV257JaTemLOCAL = "N";
         // The lookup uses the shortened name from garnorex016, not the full place text, and reads
         // only the first matching row.
         pr_default.execute(22, new Object[] {AV280LpuNomSemA});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A94LpuNomSemA = P01FY24_A94LpuNomSemA[0];
            A694LpuNom = P01FY24_A694LpuNom[0];
            A6LpuCod = P01FY24_A6LpuCod[0];
            AV257JaTemLOCAL = "S";
            AV277LpuCodAux = A6LpuCod;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(22);
         if ( StringUtil.StrCmp(AV257JaTemLOCAL, "N") == 0 )
         {
            new garnorex212(context ).execute( ref  AV279LpuNom, ref  AV280LpuNomSemA, ref  AV276LpuCod) ;
         }
         else
         {
            AV276LpuCod = AV277LpuCodAux;
         }
      }

      /// <summary>
      /// Resets the Tombo fields after each copy. The registration date is not blanked: it is
      /// converted again from AV68DatChar10, which holds the last text that v820 or v999 converted.
      /// </summary>
      protected void S361( )
      {
         /* 'LIMPAR-VARIAVEIS' Routine */
         AV184DvoNroTombo = 0;
         AV481DscItem = "";
         AV35CaeCod = 0;
         AV408TpaCod = "";
         AV180DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV207ForCod = 0;
         AV141DoeValor = 0;
         AV182DvoDesVolume = "";
         new pgsp220(context ).execute(  AV68DatChar10, out  GXt_date1) ;
         AV179DvoDatCadastramento = GXt_date1;
      }

      /// <summary>
      /// This is the only CommitDataStores call in the class, so all writes of a run are committed
      /// together, whether the run finishes or stops early. Connections are closed only for a
      /// standalone run (IsMain), and exitApplication is called in both cases.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "fenvivancrmmgprocedimento",pr_default);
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
      /// Sets every field to its empty value and builds the objects a run needs. It must run before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV201EndArquivo = "";
         // GxFile and GXXMLReader are both created with the physical path of the context.
         AV16Arquivo = new GxFile(context.GetPhysicalPath());
         AV377TemErro = "";
         AV67DataNula = DateTime.MinValue;
         AV226IndApagaAutoridades = "";
         AV241IndLeu = "";
         AV351readerxml = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath()) ;
         Gx_msg = "";
         AV237IndInicioMfn = "";
         AV230IndCampoIdentificado = "";
         AV469IndTipPublicacao = "";
         AV468NroIdPHL = "";
         AV147DscClassificacao = "";
         AV381TidCod = "";
         AV245IndTipoSerie = "";
         AV440ValLinha = "";
         // AV443VetTextos holds 100 entries, all empty until pgsp060 fills it.
         AV443VetTextos = new string[100] ;
         for ( GX_I = 1; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
         {
            AV443VetTextos[GX_I-1] = "";
         }
         AV39Caracter = "";
         AV371SdtItemTemporarioGeral = new SdtSdtTemporarioGeral(context);
         // Both SdtTemporarioGeral collections and the relation collection start empty. Only S221
         // empties AV373SdtRolTemporarioGeral again.
         AV373SdtRolTemporarioGeral = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Eltarix");
         AV168DscTituloArtigoVariante = "";
         AV167DscTituloArtigo = "";
         AV162DscPaginacao = "";
         AV172DscTradutor = "";
         AV166DscTitulo = "";
         AV151DscExtensao = "";
         AV308NroVolumeAux = "";
         AV471DscComplementoChamada = "";
         AV170DscTituloSerie = "";
         AV470NroVolumeFasciculo = "";
         AV161DscOutrosDetalhes = "";
         AV220IdiCod = "";
         AV159DscNotasGerais = "";
         AV285NomEditora = "";
         AV149DscEdicao = "";
         AV148DscDataPublicacao = "";
         AV156DscLocalPublicacao = "";
         AV155DscISBN = "";
         AV472DscNotasResumo = "";
         AV158DscNotasDeConteudo = "";
         AV157DscNotaAcessoRestrito = "";
         AV146DscChamada = "";
         AV154DscInformacoesDescritivas = "";
         AV164DscSubtitulo = "";
         AV475SdtItemRelacionamentoDocumento = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV476SdtRolRelacionamentoDocumento = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Eltarix");
         AV473DscDataHoraInsercao = "";
         AV481DscItem = "";
         AV408TpaCod = "";
         AV68DatChar10 = "";
         AV180DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV210ForNomComp = "";
         AV411TxtAux15 = "";
         AV182DvoDesVolume = "";
         AV179DvoDatCadastramento = DateTime.MinValue;
         AV49CedValIndi = "";
         AV65CvdValCont = "";
         AV365ScdCodEnti = "";
         AV369ScdTipEnti = "";
         AV280LpuNomSemA = "";
         AV279LpuNom = "";
         AV477SdtItemRevistas = new SdtSdtTemporarioGeral(context);
         AV478SdtRolRevistas = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Eltarix");
         AV18AtdDesIdentificacao = "";
         AV17AtdCodCampo = "";
         AV240IndJaTemCampo700 = "";
         AV239IndJaTemCampo100 = "";
         AV165DscSuporteEletronico = "";
         AV480DscVinculo = "";
         AV177DviTipArquivo = "";
         AV225IndAchou = "";
         scmdbuf = "";
         P01FY2_A5DocNro = new int[1] ;
         P01FY2_A506DocInd1 = new String[] {""} ;
         A506DocInd1 = "";
         AV88DitNroVolume = "";
         AV87DitNroTomo = "";
         AV90DitValExtensaoPeriodo = "";
         AV231IndChecar = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV132DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         Gx_emsg = "";
         AV235IndExisteItem = "";
         P01FY4_A22DvoNroVolu = new int[1] ;
         P01FY4_A5DocNro = new int[1] ;
         P01FY4_A487DitNroVolu = new String[] {""} ;
         P01FY4_A485DitNroEdic = new String[] {""} ;
         A487DitNroVolu = "";
         A485DitNroEdic = "";
         AV86DitNroEdicao = "";
         A483DitAnoEdic = "";
         AV83DitAnoEdicao = "";
         A105DitDatPubl = DateTime.MinValue;
         AV85DitDatPublicacao = DateTime.MinValue;
         A486DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         AV183DvoNroPatrimonio = "";
         A34DvoTipSitu = "";
         AV482TipoCampo = "";
         AV150DscExemplar = "";
         AV173DscVolume = "";
         GXt_char2 = "";
         AV104DocDesNotGerais = "";
         AV107DocDesSecTitulo = "";
         AV222IdiDes = "";
         AV71DatPublicacao = DateTime.MinValue;
         AV95DocDatInse = DateTime.MinValue;
         AV152DscFasciculo = "";
         AV393TidDes = "";
         AV395TidIndModoPublicacao = "";
         AV384TidCodDicionarioMarc = "";
         AV390TidCodNivelBibliografico = "";
         AV382TidCodArtigosDicionarioMarc = "";
         AV234IndExisteAutoridade = "";
         P01FY7_A1TidCod = new String[] {""} ;
         P01FY7_A942TidDes = new String[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A938TidCodArti = "";
         A952TidValConf = "";
         AV399TidValConfigEtqLombada = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         A943TidIndAnot = "";
         A1101TidInd1 = "";
         AV37CaeNom = "";
         P01FY9_A24CaeCod = new short[1] ;
         P01FY9_A190CaeNom = new String[] {""} ;
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         AV474AMDInsercao = "";
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         AV22AtdValOrdenacao = "";
         AV42CatValIndicadores = "";
         GXt_char3 = "";
         AV11AcoDes = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         AV358SacCampo1Livre = "";
         AV359SacNom = "";
         // AV461Vt6TermoRelacionador is 15 rows of 4 columns, all set to empty text. S291 fills
         // and reads only the first six rows.
         AV461Vt6TermoRelacionador = new string[15][] ;
         for ( GX_I = 0; GX_I < 15; GX_I++) AV461Vt6TermoRelacionador[GX_I] = new string[4];
         for ( GX_I = 1; GX_I <= 15 ; GX_I = (int)(GX_I+1) )
         {
            for ( GX_J = 1; GX_J <= 4 ; GX_J = (int)(GX_J+1) )
            {
               AV461Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
            }
         }
         P01FY13_A42FunCod = new short[1] ;
         P01FY13_A652FunDesAbre = new String[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         AV410TpaDes = "";
         P01FY15_A19TpaCod = new String[] {""} ;
         P01FY15_A1063TpaDsc = new String[] {""} ;
         P01FY15_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         cmdBuffer = "";
         A2IdiCod = "";
         A337AcoCod = "";
         A192AcoDes = "";
         A336AcoCampo1L = "";
         AV221IdiCodMarc = "";
         AV257JaTemLOCAL = "";
         P01FY24_A94LpuNomSemA = new String[] {""} ;
         P01FY24_A694LpuNom = new String[] {""} ;
         P01FY24_A6LpuCod = new int[1] ;
         A94LpuNomSemA = "";
         A694LpuNom = "";
         GXt_date1 = DateTime.MinValue;
         // The provider pairs each cursor number with a result buffer. Positions 0, 2, 5, 7, 11,
         // 13 and 22 are the lookups and receive the P01FY arrays, which the loops read at index
         // 0. The empty entries belong to inserts, updates and deletes.
         pr_default = new DataStoreProvider(context, new fenvivancrmmgprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01FY2_A5DocNro, P01FY2_A506DocInd1
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY4_A22DvoNroVolu, P01FY4_A5DocNro, P01FY4_A487DitNroVolu, P01FY4_A485DitNroEdic
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY7_A1TidCod, P01FY7_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY9_A24CaeCod, P01FY9_A190CaeNom
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY13_A42FunCod, P01FY13_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY15_A19TpaCod, P01FY15_A1063TpaDsc, P01FY15_n1063TpaDsc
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
               }
               , new Object[] {
               }
               , new Object[] {
               P01FY24_A94LpuNomSemA, P01FY24_A694LpuNom, P01FY24_A6LpuCod
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV479iTexto ;
      private short AV295NroIdioma ;
      private short AV35CaeCod ;
      private short AV45CedNroArtigo ;
      /// <summary>
      /// AV79DicNroSequencia, AV47CedNroRepC, AV81DisNroSequenciaSubcampo, AV366ScdNroAgru and
      /// AV367ScdNroRepS are set by callers before each S131 call and passed by reference to
      /// pmap003 and pmap001.
      /// </summary>
      private short AV79DicNroSequencia ;
      private short AV47CedNroRepC ;
      private short AV81DisNroSequenciaSubcampo ;
      private short AV366ScdNroAgru ;
      private short AV367ScdNroRepS ;
      private short AV300NroOcorrencia ;
      private short AV176DviNroVinculo ;
      private short AV413UndCod ;
      private short AV273LocCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short AV138DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short AV185DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private short AV12AcoNro ;
      private short A948TidQtdDias ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short AV41CatNroRepCampo ;
      private short AV362SatNroRepSubcampo ;
      private short AV360SacNro ;
      private short AV211FunCod ;
      private short A42FunCod ;
      private int AV346QtdTextos ;
      private int AV198EdiNro ;
      /// <summary>
      /// AV118DocNro is the key shared by every row written for a record. It comes from v998 in the
      /// catalogue pass and from v997 in the Tombo pass.
      /// </summary>
      private int AV118DocNro ;
      private int AV184DvoNroTombo ;
      private int AV207ForCod ;
      private int AV323PerNro ;
      private int AV46CedNroItem ;
      private int AV276LpuCod ;
      private int AV21AtdNroOrigem ;
      private int AV19AtdNro ;
      private int AV487GXV1 ;
      private int AV488GXV2 ;
      private int AV489GXV3 ;
      private int AV175DviNroItem ;
      private int AV490GXV4 ;
      private int A5DocNro ;
      private int AV186DvoNroVolu ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int AV376Tamanho ;
      /// <summary>
      /// AV216i serves as the loop counter in S211, S291 and S301.
      /// </summary>
      private int AV216i ;
      private int GX_INS1 ;
      private int A1107TidNroDocu ;
      private int GX_INS99 ;
      private int GX_INS5 ;
      private int A1319RpiNroSequ ;
      private int AV20AtdNroExistente ;
      private int GX_INS37 ;
      private int GX_INS98 ;
      private int GX_INS101 ;
      private int A6LpuCod ;
      private int AV277LpuCodAux ;
      private int GX_I ;
      private int GX_J ;
      private decimal AV141DoeValor ;
      private decimal A403DoeValor ;
      private decimal A953TidValDiaA ;
      private String AV202EndPastaArquivos ;
      private String AV309ParmNomArquivo ;
      private String Gx_time ;
      private String AV201EndArquivo ;
      private String AV377TemErro ;
      private String AV226IndApagaAutoridades ;
      private String AV241IndLeu ;
      private String Gx_msg ;
      /// <summary>
      /// S means the next rec node opens a record, and N means it closes one.
      /// </summary>
      private String AV237IndInicioMfn ;
      /// <summary>
      /// Set to S by any recognised node name. When it stays N, the node is logged as unidentified.
      /// </summary>
      private String AV230IndCampoIdentificado ;
      /// <summary>
      /// Holds Colecao, Fasciculo or Monografia, as set by v006. It decides whether a record is
      /// written and how its series title is stored.
      /// </summary>
      private String AV469IndTipPublicacao ;
      private String AV468NroIdPHL ;
      private String AV147DscClassificacao ;
      private String AV381TidCod ;
      private String AV245IndTipoSerie ;
      private String AV440ValLinha ;
      /// <summary>
      /// Output of pgsp060. Only entries 0 and 1 are read.
      /// </summary>
      private String[] AV443VetTextos ;
      private String AV39Caracter ;
      private String AV168DscTituloArtigoVariante ;
      private String AV167DscTituloArtigo ;
      private String AV162DscPaginacao ;
      private String AV172DscTradutor ;
      private String AV166DscTitulo ;
      private String AV151DscExtensao ;
      private String AV308NroVolumeAux ;
      private String AV471DscComplementoChamada ;
      private String AV170DscTituloSerie ;
      private String AV470NroVolumeFasciculo ;
      private String AV161DscOutrosDetalhes ;
      private String AV220IdiCod ;
      private String AV159DscNotasGerais ;
      private String AV285NomEditora ;
      private String AV149DscEdicao ;
      private String AV148DscDataPublicacao ;
      private String AV156DscLocalPublicacao ;
      private String AV155DscISBN ;
      private String AV472DscNotasResumo ;
      private String AV157DscNotaAcessoRestrito ;
      private String AV146DscChamada ;
      private String AV154DscInformacoesDescritivas ;
      private String AV164DscSubtitulo ;
      private String AV473DscDataHoraInsercao ;
      private String AV481DscItem ;
      private String AV408TpaCod ;
      private String AV68DatChar10 ;
      private String AV210ForNomComp ;
      private String AV411TxtAux15 ;
      private String AV49CedValIndi ;
      private String AV365ScdCodEnti ;
      private String AV369ScdTipEnti ;
      private String AV280LpuNomSemA ;
      private String AV279LpuNom ;
      private String AV18AtdDesIdentificacao ;
      private String AV17AtdCodCampo ;
      private String AV240IndJaTemCampo700 ;
      private String AV239IndJaTemCampo100 ;
      private String AV165DscSuporteEletronico ;
      private String AV480DscVinculo ;
      private String AV177DviTipArquivo ;
      private String AV225IndAchou ;
      private String scmdbuf ;
      private String A506DocInd1 ;
      private String AV88DitNroVolume ;
      private String AV87DitNroTomo ;
      private String AV90DitValExtensaoPeriodo ;
      private String AV231IndChecar ;
      private String A19TpaCod ;
      private String A528DoeDesMoti ;
      private String A527DoeDesMoed ;
      private String A529DoeDesObse ;
      private String A522DoeCodProp ;
      private String A521DoeCodCent ;
      private String A519DoeCampo1L ;
      private String A530DoeIndNovo ;
      private String A520DoeCodAssi ;
      private String Gx_emsg ;
      private String AV235IndExisteItem ;
      private String A487DitNroVolu ;
      private String A485DitNroEdic ;
      private String AV86DitNroEdicao ;
      private String A483DitAnoEdic ;
      private String AV83DitAnoEdicao ;
      private String A486DitNroTomo ;
      private String A488DitTipFasc ;
      private String A489DitValExte ;
      private String A484DitCampo1L ;
      private String A543DvoDesMoti ;
      private String A32DvoNroPatr ;
      private String AV183DvoNroPatrimonio ;
      private String A34DvoTipSitu ;
      private String AV482TipoCampo ;
      private String AV150DscExemplar ;
      private String AV173DscVolume ;
      /// <summary>
      /// GXt_char2 also receives the shortened place name from garnorex016 in S111 before being
      /// reused for mode strings.
      /// </summary>
      private String GXt_char2 ;
      private String AV104DocDesNotGerais ;
      private String AV107DocDesSecTitulo ;
      private String AV222IdiDes ;
      private String AV152DscFasciculo ;
      private String AV393TidDes ;
      private String AV395TidIndModoPublicacao ;
      private String AV384TidCodDicionarioMarc ;
      private String AV390TidCodNivelBibliografico ;
      private String AV382TidCodArtigosDicionarioMarc ;
      /// <summary>
      /// Shared found flag written by S241, S261, S291, S301 and S161. Each writer sets it before
      /// reading it.
      /// </summary>
      private String AV234IndExisteAutoridade ;
      private String A1TidCod ;
      private String A942TidDes ;
      private String A944TidIndForm ;
      private String A946TidIndNroT ;
      private String A936TidCampo1L ;
      private String A939TidCodDici ;
      private String A938TidCodArti ;
      private String A952TidValConf ;
      private String AV399TidValConfigEtqLombada ;
      private String A941TidCodNive ;
      private String A940TidCodMate ;
      private String A945TidIndModo ;
      private String A1100TidTipAcer ;
      private String A947TidIndRecu ;
      private String A943TidIndAnot ;
      private String A1101TidInd1 ;
      private String AV37CaeNom ;
      private String A190CaeNom ;
      private String A394CaeIndVesp ;
      private String A390CaeCampo1L ;
      private String A1066CaeIndAcum ;
      private String AV474AMDInsercao ;
      private String A11DocNomAuto ;
      private String A15DocIndRote ;
      private String AV22AtdValOrdenacao ;
      private String AV42CatValIndicadores ;
      private String GXt_char3 ;
      private String AV11AcoDes ;
      private String AV8AcoCampo1Livre ;
      private String AV9AcoCod ;
      private String AV358SacCampo1Livre ;
      private String AV359SacNom ;
      /// <summary>
      /// Relator-function rows for S291, filled with code, name, abbreviation and type.
      /// </summary>
      private String[][] AV461Vt6TermoRelacionador ;
      private String A652FunDesAbre ;
      private String A92FunNom ;
      private String A653FunTipRela ;
      private String AV410TpaDes ;
      private String A1063TpaDsc ;
      private String cmdBuffer ;
      private String A2IdiCod ;
      private String A337AcoCod ;
      private String A192AcoDes ;
      private String A336AcoCampo1L ;
      private String AV221IdiCodMarc ;
      private String AV257JaTemLOCAL ;
      private String A94LpuNomSemA ;
      private String A694LpuNom ;
      private DateTime AV67DataNula ;
      private DateTime AV180DvoDatEfetivoRecebimento ;
      private DateTime AV179DvoDatCadastramento ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV132DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime AV85DitDatPublicacao ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      private DateTime AV71DatPublicacao ;
      private DateTime AV95DocDatInse ;
      private DateTime A10DocDatInse ;
      private DateTime GXt_date1 ;
      /// <summary>
      /// Checked after every subroutine call. When it is true the caller returns, and
      /// executePrivate ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed booleans are null indicators passed to the cursors just before their
      /// values. false means the value is written.
      /// </summary>
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n1107TidNroDocu ;
      private bool n1066CaeIndAcum ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n1319RpiNroSequ ;
      private bool n1063TpaDsc ;
      private bool n2IdiCod ;
      private String AV182DvoDesVolume ;
      private String AV65CvdValCont ;
      private String A544DvoDesVolu ;
      private String AV158DscNotasDeConteudo ;
      private GxFile AV16Arquivo ;
      private IGxDataStore dsDefault ;
      private GeneXus.XML.GXXMLReader AV351readerxml ;
      private SdtSdtTemporarioGeral AV371SdtItemTemporarioGeral ;
      private SdtSdtTemporarioGeral AV477SdtItemRevistas ;
      private SdtSdtTrabalhoComEntidadesSimples AV475SdtItemRelacionamentoDocumento ;
      /// <summary>
      /// Runs every cursor by number against the Default data store. It is created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers filled by the lookup cursors. Each holds one row, read at index 0.
      /// </summary>
      private int[] P01FY2_A5DocNro ;
      private String[] P01FY2_A506DocInd1 ;
      private int[] P01FY4_A22DvoNroVolu ;
      private int[] P01FY4_A5DocNro ;
      private String[] P01FY4_A487DitNroVolu ;
      private String[] P01FY4_A485DitNroEdic ;
      private String[] P01FY7_A1TidCod ;
      private String[] P01FY7_A942TidDes ;
      private short[] P01FY9_A24CaeCod ;
      private String[] P01FY9_A190CaeNom ;
      private short[] P01FY13_A42FunCod ;
      private String[] P01FY13_A652FunDesAbre ;
      private String[] P01FY15_A19TpaCod ;
      private String[] P01FY15_A1063TpaDsc ;
      private bool[] P01FY15_n1063TpaDsc ;
      private GxCommand RGZ ;
      private String[] P01FY24_A94LpuNomSemA ;
      private String[] P01FY24_A694LpuNom ;
      private int[] P01FY24_A6LpuCod ;
      /// <summary>
      /// Repeatable catalogue values, tagged by Valchave and walked by S111 in four passes.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV373SdtRolTemporarioGeral ;
      /// <summary>
      /// Series titles of Colecao records, each paired with the document number.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV478SdtRolRevistas ;
      /// <summary>
      /// Pairs of document number and v002 identifier, gathered across all records.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV476SdtRolRelacionamentoDocumento ;
   }

}
