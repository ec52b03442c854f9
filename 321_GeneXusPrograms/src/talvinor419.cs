/*
 * Imports a MARC file in ISO 2709 form for one document type, or only shows the start of the file,
 * and reports progress through a status record for the procedure. It also writes one result row
 * for each document. executePrivate reads the file, splits its flat list of fields into groups,
 * one per record, and passes each group to S111. S111 decides whether the record is inserted,
 * updated or preserved, writes it, logs the outcome through S131 and refreshes the status every 25
 * records. In Importar mode, S141 first fills a lookup table keyed by this work station, mapping
 * names found in existing documents to their numbers; S121 later searches it. With Remover,
 * documents of the type that this run did not handle are then deleted. All database work uses the
 * cursors of the companion helper class, and cleanup commits the work and ends the run.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure whose state lives in instance fields shared by executePrivate and
   /// the S1xx subroutines, so one instance serves one run; initialize must run before
   /// executePrivate to set those fields and build the data store provider.
   /// </summary>
   public class gerenciaimportacaoregistrosmarc : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close that context's connections.
      /// </summary>
      public gerenciaimportacaoregistrosmarc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain set
      /// to false keeps cleanup from closing the caller's connections.
      /// </summary>
      public gerenciaimportacaoregistrosmarc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import on the caller's thread: the parameters go into fields, initialize builds
      /// the working state and executePrivate does the work. The mode is compared with Importar and
      /// Mostrar, and the action parameters with Preservar and Remover; any other value takes the
      /// default branch of each test.
      /// </summary>
      public void execute( string aP0_ParmTipDocumento ,
                           string aP1_ParmTipProcessamento ,
                           string aP2_ParmTipAcaoExistentes ,
                           string aP3_ParmTipAcaoRetiradosCatalogo ,
                           string aP4_ParmTipAcaoMetadados ,
                           string aP5_ParmPathArquivo ,
                           string aP6_ParmValEncoding )
      {
         this.AV26ParmTipDocumento = aP0_ParmTipDocumento;
         this.AV83ParmTipProcessamento = aP1_ParmTipProcessamento;
         this.AV64ParmTipAcaoExistentes = aP2_ParmTipAcaoExistentes;
         this.AV65ParmTipAcaoRetiradosCatalogo = aP3_ParmTipAcaoRetiradosCatalogo;
         this.AV66ParmTipAcaoMetadados = aP4_ParmTipAcaoMetadados;
         this.AV45ParmPathArquivo = aP5_ParmPathArquivo;
         this.AV93ParmValEncoding = aP6_ParmValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread pool thread and returns at once. A new standalone instance
      /// gets the parameters and its own context, which copies the submit settings from this one;
      /// no result or exception reaches the caller.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipDocumento ,
                                 string aP1_ParmTipProcessamento ,
                                 string aP2_ParmTipAcaoExistentes ,
                                 string aP3_ParmTipAcaoRetiradosCatalogo ,
                                 string aP4_ParmTipAcaoMetadados ,
                                 string aP5_ParmPathArquivo ,
                                 string aP6_ParmValEncoding )
      {
         gerenciaimportacaoregistrosmarc objgerenciaimportacaoregistrosmarc;
         objgerenciaimportacaoregistrosmarc = new gerenciaimportacaoregistrosmarc();
         objgerenciaimportacaoregistrosmarc.AV26ParmTipDocumento = aP0_ParmTipDocumento;
         objgerenciaimportacaoregistrosmarc.AV83ParmTipProcessamento = aP1_ParmTipProcessamento;
         objgerenciaimportacaoregistrosmarc.AV64ParmTipAcaoExistentes = aP2_ParmTipAcaoExistentes;
         objgerenciaimportacaoregistrosmarc.AV65ParmTipAcaoRetiradosCatalogo = aP3_ParmTipAcaoRetiradosCatalogo;
         objgerenciaimportacaoregistrosmarc.AV66ParmTipAcaoMetadados = aP4_ParmTipAcaoMetadados;
         objgerenciaimportacaoregistrosmarc.AV45ParmPathArquivo = aP5_ParmPathArquivo;
         objgerenciaimportacaoregistrosmarc.AV93ParmValEncoding = aP6_ParmValEncoding;
         objgerenciaimportacaoregistrosmarc.context.SetSubmitInitialConfig(context);
         objgerenciaimportacaoregistrosmarc.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgerenciaimportacaoregistrosmarc);
      }

      /// <summary>
      /// Thread pool entry point; the state object is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gerenciaimportacaoregistrosmarc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Marks the run as started, clears old results, and in Importar mode first prepares the
      /// lookup table. It then reads and parses the file, writes every record, removes documents
      /// that were not imported when Remover is set, and writes the final status. After each
      /// subroutine call, a returnInSub check ends the run through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV63IndDebug = false;
         // Fills in the user code used in every status message and log entry.
         new pmip046(context ).execute( ref  AV61UsuCod) ;
         AV80NomeProcedimento = "Importação Marc " + StringUtil.Trim( AV26ParmTipDocumento);
         // The two keys bound the result rows of this procedure name. S131 writes keys that end in
         // a document number zero padded to six digits, so every earlier result for the same
         // document type falls in this range. Example: type V01 gives keys from 'Importação Marc
         // V01;000000' to 'Importação Marc V01;999999'.
         AV91TgeCodChaveInicial = StringUtil.Trim( AV80NomeProcedimento) + ";000000";
         AV92TgeCodChaveFinal = StringUtil.Trim( AV80NomeProcedimento) + ";999999";
         AV86Agora = DateTimeUtil.Now( context);
         GXt_char1 = AV84ValConteudoProcedimento;
         // pgsp166 turns the current time into the text used in the status message.
         new pgsp166(context ).execute(  AV86Agora, out  GXt_char1) ;
         AV84ValConteudoProcedimento = "Em processamento: " + GXt_char1 + ". " + AV61UsuCod;
         // Renovar sets the status record of this procedure name to the in-progress text.
         new gravasituacaoprocedimentos(context ).execute(  AV61UsuCod,  AV80NomeProcedimento,  "Renovar",  ref  AV84ValConteudoProcedimento) ;
         // Counter for the periodic status refresh in S111.
         AV82QtdRegistrosProcessados = 0;
         // Code of the result table; the delete that follows removes the rows of this table whose
         // key lies in the range above, so results of a previous run do not mix with this one.
         AV87CodTabelaResultado = "RES-PROCED";
         /* Using cursor P01O52 */
         pr_default.execute(0, new Object[] {AV87CodTabelaResultado, AV91TgeCodChaveInicial, AV92TgeCodChaveFinal});
         pr_default.close(0);
         // Marks the result table as changed, so cached reads of it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
         if ( StringUtil.StrCmp(AV83ParmTipProcessamento, "Importar") == 0 )
         {
            // Lookup rows are keyed by the first 16 characters of the trimmed work station id,
            // which matches the size of the key column, so runs on different stations keep
            // separate rows.
            AV79G01TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
            // S141 runs only in Importar mode, and before the file is read.
            S141();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Counters for each outcome; S111 and the removal loop raise them.
         AV55QtdDocsInseridos = 0;
         AV56QtdDocsAtualizados = 0;
         AV62QtdDocsPreservados = 0;
         AV57QtdDocsEliminados = 0;
         // Reads the whole file into AV40Texto using the given encoding. On failure, the error
         // flag and Gx_msg are set, and the flag then blocks parsing, writing and removal, though
         // the station lookup and the status writes still run.
         new retornarconteudodearquivoiso2709emvariavel(context ).execute(  AV45ParmPathArquivo, out  AV40Texto, out  AV18IndOcorreuErro, out  Gx_msg,  AV93ParmValEncoding) ;
         if ( AV18IndOcorreuErro )
         {
            AV39TemErro = "S";
            AV22MsgRetorno = Gx_msg;
         }
         if ( ! AV18IndOcorreuErro )
         {
            // Mostrar only shows the start of the file: S151 writes it into the status and the run
            // ends here, before parsing and before the final Terminar status.
            if ( StringUtil.StrCmp(AV83ParmTipProcessamento, "Mostrar") == 0 )
            {
               S151();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               cleanup();
               if (true) return;
            }
         }
         if ( ! AV18IndOcorreuErro )
         {
            // Parses the text into a flat list with one entry per field; each entry holds its
            // subfields and, in Nrosequencia, the number of the record it came from.
            new transformavariaveliso2709emsdt(context ).execute(  AV40Texto, ref  AV28QtdRegistros, out  AV38SdtRolIntercambioCampos) ;
            // Entity type passed to pmap035 for every record written.
            AV41TipEntidade = "DOCUMENTO#";
            // Only types V01, V02 and V03 check for an existing document, and for them the field
            // that holds the identifier is chosen here: 001 for V01 and V02, 020 for V03. For any
            // other type, every record is inserted.
            if ( ( StringUtil.StrCmp(AV26ParmTipDocumento, "V01") == 0 ) || ( StringUtil.StrCmp(AV26ParmTipDocumento, "V02") == 0 ) || ( StringUtil.StrCmp(AV26ParmTipDocumento, "V03") == 0 ) )
            {
               AV19IndVerificarSeJaExiste = true;
               if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V01") == 0 )
               {
                  AV67NroCampoParaVerificar = "001";
               }
               else if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V02") == 0 )
               {
                  AV67NroCampoParaVerificar = "001";
               }
               else if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V03") == 0 )
               {
                  AV67NroCampoParaVerificar = "020";
               }
               else
               {
                  AV67NroCampoParaVerificar = "001";
               }
            }
            else
            {
               AV19IndVerificarSeJaExiste = false;
            }
            // Groups consecutive fields with the same record number and writes each group through
            // S111 when the number changes. AV73 starts at 1, so when the first entry belongs to
            // record 1 nothing is written at that entry. Example: numbers 1,1,1,2,2 write record 1
            // at the fourth entry and record 2 after the loop.
            AV73NroRegistroAnterior = 1;
            AV98GXV1 = 1;
            while ( AV98GXV1 <= AV38SdtRolIntercambioCampos.Count )
            {
               AV34SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV38SdtRolIntercambioCampos.Item(AV98GXV1));
               if ( AV34SdtItemIntercambioCampos.gxTpr_Nrosequencia != AV73NroRegistroAnterior )
               {
                  // S111 reads AV73 as the record number, so it must run before AV73 moves on and
                  // before the group is cleared.
                  S111();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV73NroRegistroAnterior = AV34SdtItemIntercambioCampos.gxTpr_Nrosequencia;
                  AV71SdtRolIntercambioCamposIndividual.Clear();
               }
               // Each field and each subfield is copied into new objects, so the group holds its
               // own entries rather than those of the parsed list.
               AV69SdtItemIntercambioCamposIndividual = new SdtSdtIntercambioIso2709(context);
               AV69SdtItemIntercambioCamposIndividual.gxTpr_Nrocampo = AV34SdtItemIntercambioCampos.gxTpr_Nrocampo;
               AV69SdtItemIntercambioCamposIndividual.gxTpr_Valindicadores = AV34SdtItemIntercambioCampos.gxTpr_Valindicadores;
               AV69SdtItemIntercambioCamposIndividual.gxTpr_Nrosequencia = AV34SdtItemIntercambioCampos.gxTpr_Nrosequencia;
               AV69SdtItemIntercambioCamposIndividual.gxTpr_Tipdocumento = AV34SdtItemIntercambioCampos.gxTpr_Tipdocumento;
               AV99GXV2 = 1;
               while ( AV99GXV2 <= AV34SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV35SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV34SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV99GXV2));
                  AV70SdtItemIntercambioSubcamposIndividual = new SdtSdtIntercambioIso2709_SubcamposItem(context);
                  AV70SdtItemIntercambioSubcamposIndividual.gxTpr_Codsubcampo = AV35SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
                  AV70SdtItemIntercambioSubcamposIndividual.gxTpr_Valconteudo = AV35SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
                  AV69SdtItemIntercambioCamposIndividual.gxTpr_Subcampos.Add(AV70SdtItemIntercambioSubcamposIndividual, 0);
                  AV99GXV2 = (int)(AV99GXV2+1);
               }
               AV71SdtRolIntercambioCamposIndividual.Add(AV69SdtItemIntercambioCamposIndividual, 0);
               AV98GXV1 = (int)(AV98GXV1+1);
            }
            // Writes the last group, which the loop leaves unwritten; with an empty parsed list,
            // it runs once on an empty group.
            S111();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Entity type D is used by the deletion log below; the station address is cut to its
         // first 15 characters.
         AV14HstTipEntidade = "D";
         GXt_char1 = AV20IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV20IpStation = GXt_char1;
         AV60HstCodEstacao = StringUtil.Substring( AV20IpStation, 1, 15);
         if ( ! AV18IndOcorreuErro )
         {
            // Remover deletes the documents of this type that this run did not import. Candidates
            // are collected while the cursor is open and deleted only after it is closed.
            if ( StringUtil.StrCmp(AV65ParmTipAcaoRetiradosCatalogo, "Remover") == 0 )
            {
               AV37SdtRolDocumentosParaEliminar.Clear();
               /* Using cursor P01O53 */
               pr_default.execute(1, new Object[] {AV26ParmTipDocumento});
               // Status 101 marks the end of the cursor rows.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1TidCod = P01O53_A1TidCod[0];
                  A506DocInd1 = P01O53_A506DocInd1[0];
                  A5DocNro = P01O53_A5DocNro[0];
                  A11DocNomAuto = P01O53_A11DocNomAuto[0];
                  AV16IndFoiImportado = false;
                  AV101GXV3 = 1;
                  // Linear search of the imported list by document number. Documents inserted,
                  // updated or preserved in this run are all in that list, so only the others are
                  // collected.
                  while ( AV101GXV3 <= AV36SdtRolDocumentosImportados.Count )
                  {
                     AV32SdtItemDocumentosImportados = ((SdtSdtTrabalhoComEntidadesSimples)AV36SdtRolDocumentosImportados.Item(AV101GXV3));
                     if ( AV32SdtItemDocumentosImportados.gxTpr_Numero == A5DocNro )
                     {
                        AV16IndFoiImportado = true;
                        if (true) break;
                     }
                     AV101GXV3 = (int)(AV101GXV3+1);
                  }
                  if ( ! AV16IndFoiImportado )
                  {
                     AV33SdtItemDocumentosParaEliminar = new SdtSdtTrabalhoComEntidadesSimples(context);
                     AV33SdtItemDocumentosParaEliminar.gxTpr_Numero = A5DocNro;
                     AV37SdtRolDocumentosParaEliminar.Add(AV33SdtItemDocumentosParaEliminar, 0);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               AV102GXV4 = 1;
               while ( AV102GXV4 <= AV37SdtRolDocumentosParaEliminar.Count )
               {
                  AV33SdtItemDocumentosParaEliminar = ((SdtSdtTrabalhoComEntidadesSimples)AV37SdtRolDocumentosParaEliminar.Item(AV102GXV4));
                  AV8DocNro = AV33SdtItemDocumentosParaEliminar.gxTpr_Numero;
                  AV9DscAcao = "Eliminado";
                  // The result row is written with Eliminado before garnorex111 deletes the
                  // document; the count, the deletion and the DEL log entry follow in that order.
                  S131();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV57QtdDocsEliminados = (int)(AV57QtdDocsEliminados+1);
                  new garnorex111(context ).execute(  ref AV8DocNro) ;
                  AV13HstDscLog = "Apagou documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0));
                  // The DEL entry records the deleted number with entity type D and the current
                  // user.
                  new gravalog(context ).execute(  AV14HstTipEntidade,  "",  AV8DocNro,  AV61UsuCod,  "DEL",  AV13HstDscLog) ;
                  AV102GXV4 = (int)(AV102GXV4+1);
               }
            }
         }
         // On a read failure, the status first shows the failure message; the Terminar call below
         // then carries a new text built from the finish time.
         if ( AV18IndOcorreuErro )
         {
            AV84ValConteudoProcedimento = "Finalizado com falha: " + AV22MsgRetorno;
            new gravasituacaoprocedimentos(context ).execute(  AV61UsuCod,  AV80NomeProcedimento,  "Renovar",  ref  AV84ValConteudoProcedimento) ;
         }
         else
         {
         }
         AV86Agora = DateTimeUtil.Now( context);
         GXt_char1 = AV84ValConteudoProcedimento;
         new pgsp166(context ).execute(  AV86Agora, out  GXt_char1) ;
         AV84ValConteudoProcedimento = "Finalizado: " + GXt_char1 + ". " + AV61UsuCod;
         // Terminar closes the status record of this procedure name.
         new gravasituacaoprocedimentos(context ).execute(  AV61UsuCod,  AV80NomeProcedimento,  "Terminar",  ref  AV84ValConteudoProcedimento) ;
         cleanup();
      }

      /// <summary>
      /// Writes one record group: it decides the action, writes through pmap035 when needed,
      /// records the result and counts it. AV8DocNro starts at 0 and AV9DscAcao at Inserido. That
      /// stays the outcome whenever the type does no check, the identifier field is missing or
      /// blank, or no lookup row matches.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVABANCO' Routine */
         AV8DocNro = 0;
         AV9DscAcao = "Inserido";
         if ( AV19IndVerificarSeJaExiste )
         {
            // Takes the trimmed content of the last subfield of the first field whose number
            // matches; later fields with the same number are not read.
            AV24NroIdentificacaoOrigem = "";
            AV103GXV5 = 1;
            while ( AV103GXV5 <= AV71SdtRolIntercambioCamposIndividual.Count )
            {
               AV69SdtItemIntercambioCamposIndividual = ((SdtSdtIntercambioIso2709)AV71SdtRolIntercambioCamposIndividual.Item(AV103GXV5));
               if ( StringUtil.StrCmp(AV69SdtItemIntercambioCamposIndividual.gxTpr_Nrocampo, AV67NroCampoParaVerificar) == 0 )
               {
                  AV104GXV6 = 1;
                  while ( AV104GXV6 <= AV69SdtItemIntercambioCamposIndividual.gxTpr_Subcampos.Count )
                  {
                     AV70SdtItemIntercambioSubcamposIndividual = ((SdtSdtIntercambioIso2709_SubcamposItem)AV69SdtItemIntercambioCamposIndividual.gxTpr_Subcampos.Item(AV104GXV6));
                     AV24NroIdentificacaoOrigem = StringUtil.Trim( AV70SdtItemIntercambioSubcamposIndividual.gxTpr_Valconteudo);
                     AV104GXV6 = (int)(AV104GXV6+1);
                  }
                  if (true) break;
               }
               AV103GXV5 = (int)(AV103GXV5+1);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24NroIdentificacaoOrigem)) )
            {
               // S121 searches the lookup table that S141 filled for this identifier.
               S121();
               if (returnInSub) return;
               // When a row is found, the existing number replaces 0, so the update and the result
               // row refer to that document.
               if ( AV17IndJaExiste )
               {
                  AV8DocNro = AV23NroDocumentoExistente;
                  // Preservar leaves the existing document as it is; any other value updates it,
                  // first deleting its fields and subfields through
                  // apagacampossubcamposdodocumento before pmap035 writes the record's fields
                  // again.
                  if ( StringUtil.StrCmp(AV64ParmTipAcaoExistentes, "Preservar") == 0 )
                  {
                     AV9DscAcao = "Preservado";
                  }
                  else
                  {
                     AV9DscAcao = "Atualizado";
                     new apagacampossubcamposdodocumento(context ).execute(  AV23NroDocumentoExistente) ;
                  }
               }
            }
         }
         if ( ( StringUtil.StrCmp(AV9DscAcao, "Inserido") == 0 ) || ( StringUtil.StrCmp(AV9DscAcao, "Atualizado") == 0 ) )
         {
            // pmap035 writes the group under AV8DocNro, which is 0 for an insert and the existing
            // number for an update. The number is passed by reference, and what it holds
            // afterwards is what S131 logs and the imported list stores.
            new pmap035(context ).execute(  AV41TipEntidade,  AV73NroRegistroAnterior,  AV71SdtRolIntercambioCamposIndividual,  AV26ParmTipDocumento,  AV66ParmTipAcaoMetadados,  ref  AV8DocNro, out  AV44VetMensagens) ;
         }
         // A result row is written for every outcome, preserved ones included.
         S131();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV9DscAcao, "Inserido") == 0 )
         {
            AV55QtdDocsInseridos = (int)(AV55QtdDocsInseridos+1);
         }
         else if ( StringUtil.StrCmp(AV9DscAcao, "Preservado") == 0 )
         {
            AV62QtdDocsPreservados = (int)(AV62QtdDocsPreservados+1);
         }
         else if ( StringUtil.StrCmp(AV9DscAcao, "Atualizado") == 0 )
         {
            AV56QtdDocsAtualizados = (int)(AV56QtdDocsAtualizados+1);
         }
         // Every record handled here, whatever its action, goes into the imported list that the
         // Remover step checks.
         AV32SdtItemDocumentosImportados = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV32SdtItemDocumentosImportados.gxTpr_Numero = AV8DocNro;
         AV32SdtItemDocumentosImportados.gxTpr_Conteudo = AV9DscAcao;
         AV36SdtRolDocumentosImportados.Add(AV32SdtItemDocumentosImportados, 0);
         // Refreshes the status every 25 records and resets the counter. Example: records 1 to 24
         // only count; the 25th writes a new in-progress text with the current time and sets the
         // counter back to 0.
         AV82QtdRegistrosProcessados = (short)(AV82QtdRegistrosProcessados+1);
         if ( ! (AV82QtdRegistrosProcessados<25) )
         {
            AV86Agora = DateTimeUtil.Now( context);
            GXt_char1 = AV84ValConteudoProcedimento;
            new pgsp166(context ).execute(  AV86Agora, out  GXt_char1) ;
            AV84ValConteudoProcedimento = "Em processamento: " + GXt_char1 + ". " + AV61UsuCod;
            new gravasituacaoprocedimentos(context ).execute(  AV61UsuCod,  AV80NomeProcedimento,  "Renovar",  ref  AV84ValConteudoProcedimento) ;
            AV82QtdRegistrosProcessados = 0;
         }
      }

      /// <summary>
      /// Writes one result row keyed by procedure name and zero padded document number, with the
      /// number and the action as content. Example: document 42 updated under type V01 gives key
      /// 'Importação Marc V01;000042' and content '42;Atualizado'. The six digit padding keeps the
      /// keys inside the range cleared at the start of a run.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVALOGRESULTADO' Routine */
         AV89TgeCodChave = StringUtil.Trim( AV80NomeProcedimento) + ";" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0)), 6, "0");
         AV85TgeValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0)) + ";" + StringUtil.Trim( AV9DscAcao);
         GXt_char1 = "MUDAR##";
         new pgrp001(context ).execute( ref  GXt_char1, ref  AV87CodTabelaResultado, ref  AV89TgeCodChave, ref  AV85TgeValConteudo) ;
      }

      /// <summary>
      /// Fills the lookup rows for this work station. For each document of the type that has the
      /// identifier field with subfield 'a', the row keyed by station and the entity name found
      /// there gets the document number as content. S121 reads these rows later.
      /// </summary>
      protected void S141( )
      {
         /* 'IMPORTASCAMPOSMARCPARATABELAS' Routine */
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV26ParmTipDocumento, out  AV75TidCodDicionarioMarc, out  AV74TidCodArtigosDicionarioMarc) ;
         // Identifier field for the lookup: 020 for V03, and 035 for every other type.
         if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V01") == 0 )
         {
            AV67NroCampoParaVerificar = "035";
         }
         else if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V02") == 0 )
         {
            AV67NroCampoParaVerificar = "035";
         }
         else if ( StringUtil.StrCmp(AV26ParmTipDocumento, "V03") == 0 )
         {
            AV67NroCampoParaVerificar = "020";
         }
         else
         {
            AV67NroCampoParaVerificar = "035";
         }
         // pmap092 turns the field number and subfield code 'a' into the dictionary sequence
         // numbers that the next query filters on.
         new pmap092(context ).execute(  AV75TidCodDicionarioMarc,  AV67NroCampoParaVerificar,  "a", out  AV76DicNroSequencia, out  AV77DisNroSequenciaSubcampo) ;
         new pgsp023(context ).execute(  AV79G01TrnCod) ;
         /* Using cursor P01O54 */
         pr_default.execute(2, new Object[] {AV76DicNroSequencia, AV77DisNroSequenciaSubcampo, AV26ParmTipDocumento});
         // Rows come from the joined document tables and are limited to the resolved field and
         // subfield, to grouping 1 or null, and to documents of this type; they are ordered by
         // document number.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A5DocNro = P01O54_A5DocNro[0];
            A241CedNroItem = P01O54_A241CedNroItem[0];
            A242CedNroArti = P01O54_A242CedNroArti[0];
            A1TidCod = P01O54_A1TidCod[0];
            A246ScdNroSeqS = P01O54_A246ScdNroSeqS[0];
            A243CedNroSeqC = P01O54_A243CedNroSeqC[0];
            A249ScdCodEnti = P01O54_A249ScdCodEnti[0];
            A248ScdTipEnti = P01O54_A248ScdTipEnti[0];
            A244CedNroRepC = P01O54_A244CedNroRepC[0];
            A245ScdNroAgru = P01O54_A245ScdNroAgru[0];
            A247ScdNroRepS = P01O54_A247ScdNroRepS[0];
            A1TidCod = P01O54_A1TidCod[0];
            GXt_char1 = A1208ScdNomEnti;
            // pmap025 turns the entity type and code into a name; rows whose name is blank are
            // skipped.
            new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
            A1208ScdNomEnti = GXt_char1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1208ScdNomEnti)) )
            {
               A173G01TrnCod = AV79G01TrnCod;
               // The key is cut to 35 characters, and the content is the document number as text,
               // so 1234 becomes '1234'; S121 parses it back with NumberUtil.Val.
               A174G01CodChav = StringUtil.Substring( A1208ScdNomEnti, 1, 35);
               A654G01DesCont = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
               /* Using cursor P01O55 */
               pr_default.execute(3, new Object[] {A173G01TrnCod, A174G01CodChav, A654G01DesCont});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("GST018") ;
               // Status 1 after the update sets the framework's no-update error in Gx_err and
               // Gx_emsg; the loop goes on in either case.
               if ( (pr_default.getStatus(3) == 1) )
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
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Looks up the identifier among this station's lookup rows and takes the first match; its
      /// content text becomes the existing document number, so '1234' gives 1234. With no row, the
      /// flag stays false and the number stays 0.
      /// </summary>
      protected void S121( )
      {
         /* 'PROCURAEXISTENTE' Routine */
         AV17IndJaExiste = false;
         AV23NroDocumentoExistente = 0;
         /* Using cursor P01O56 */
         pr_default.execute(4, new Object[] {AV79G01TrnCod, AV24NroIdentificacaoOrigem});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A174G01CodChav = P01O56_A174G01CodChav[0];
            A173G01TrnCod = P01O56_A173G01TrnCod[0];
            A654G01DesCont = P01O56_A654G01DesCont[0];
            AV17IndJaExiste = true;
            AV23NroDocumentoExistente = (int)(NumberUtil.Val( A654G01DesCont, "."));
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mostrar mode: stores the first 120 characters of the file text in the status of this
      /// procedure name.
      /// </summary>
      protected void S151( )
      {
         /* 'MOSTRAR' Routine */
         AV89TgeCodChave = AV80NomeProcedimento;
         AV84ValConteudoProcedimento = "Finalizado. Conteúdo arquivo: " + StringUtil.Substring( AV40Texto, 1, 120);
         new gravasituacaoprocedimentos(context ).execute(  AV61UsuCod,  AV80NomeProcedimento,  "Renovar",  ref  AV84ValConteudoProcedimento) ;
      }

      /// <summary>
      /// Output type reported to the framework for this procedure.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_PDF;
      }

      /// <summary>
      /// Ends a run: it commits the pending database work, closes connections only when this
      /// instance owns its context, and exits. Every return path of executePrivate goes through
      /// here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "gerenciaimportacaoregistrosmarc",pr_default);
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
      /// Gives each field its starting value and builds the data store provider. The one-element
      /// arrays receive the columns of the current row of each cursor. Their order inside
      /// pr_default must match the cursor order of the helper class, with empty entries for the
      /// delete and update cursors.
      /// </summary>
      public override void initialize( )
      {
         AV61UsuCod = "";
         AV80NomeProcedimento = "";
         AV91TgeCodChaveInicial = "";
         AV92TgeCodChaveFinal = "";
         AV86Agora = (DateTime)(DateTime.MinValue);
         AV84ValConteudoProcedimento = "";
         AV87CodTabelaResultado = "";
         AV79G01TrnCod = "";
         AV40Texto = "";
         Gx_msg = "";
         AV39TemErro = "";
         AV22MsgRetorno = "";
         AV38SdtRolIntercambioCampos = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV41TipEntidade = "";
         AV67NroCampoParaVerificar = "";
         AV34SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
         AV71SdtRolIntercambioCamposIndividual = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV69SdtItemIntercambioCamposIndividual = new SdtSdtIntercambioIso2709(context);
         AV35SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         AV70SdtItemIntercambioSubcamposIndividual = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         AV14HstTipEntidade = "";
         AV20IpStation = "";
         AV60HstCodEstacao = "";
         AV37SdtRolDocumentosParaEliminar = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         scmdbuf = "";
         P01O53_A1TidCod = new string[] {""} ;
         P01O53_A506DocInd1 = new string[] {""} ;
         P01O53_A5DocNro = new int[1] ;
         P01O53_A11DocNomAuto = new string[] {""} ;
         A1TidCod = "";
         A506DocInd1 = "";
         A11DocNomAuto = "";
         AV36SdtRolDocumentosImportados = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         AV32SdtItemDocumentosImportados = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV33SdtItemDocumentosParaEliminar = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV9DscAcao = "";
         AV13HstDscLog = "";
         AV24NroIdentificacaoOrigem = "";
         // Message buffer of 999 empty strings; pmap035 returns its messages through it.
         AV44VetMensagens = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV44VetMensagens[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV89TgeCodChave = "";
         AV85TgeValConteudo = "";
         AV75TidCodDicionarioMarc = "";
         AV74TidCodArtigosDicionarioMarc = "";
         P01O54_A5DocNro = new int[1] ;
         P01O54_A241CedNroItem = new int[1] ;
         P01O54_A242CedNroArti = new short[1] ;
         P01O54_A1TidCod = new string[] {""} ;
         P01O54_A246ScdNroSeqS = new short[1] ;
         P01O54_A243CedNroSeqC = new short[1] ;
         P01O54_A249ScdCodEnti = new string[] {""} ;
         P01O54_A248ScdTipEnti = new string[] {""} ;
         P01O54_A244CedNroRepC = new short[1] ;
         P01O54_A245ScdNroAgru = new short[1] ;
         P01O54_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         A1208ScdNomEnti = "";
         GXt_char1 = "";
         A173G01TrnCod = "";
         A174G01CodChav = "";
         A654G01DesCont = "";
         Gx_emsg = "";
         P01O56_A174G01CodChav = new string[] {""} ;
         P01O56_A173G01TrnCod = new string[] {""} ;
         P01O56_A654G01DesCont = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new gerenciaimportacaoregistrosmarc__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01O53_A1TidCod, P01O53_A506DocInd1, P01O53_A5DocNro, P01O53_A11DocNomAuto
               }
               , new Object[] {
               P01O54_A5DocNro, P01O54_A241CedNroItem, P01O54_A242CedNroArti, P01O54_A1TidCod, P01O54_A246ScdNroSeqS, P01O54_A243CedNroSeqC, P01O54_A249ScdCodEnti, P01O54_A248ScdTipEnti, P01O54_A244CedNroRepC, P01O54_A245ScdNroAgru,
               P01O54_A247ScdNroRepS
               }
               , new Object[] {
               }
               , new Object[] {
               P01O56_A174G01CodChav, P01O56_A173G01TrnCod, P01O56_A654G01DesCont
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Records handled since the last status refresh; reset at 25.
      /// </summary>
      private short AV82QtdRegistrosProcessados ;
      private short AV76DicNroSequencia ;
      private short AV77DisNroSequenciaSubcampo ;
      private short A242CedNroArti ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A247ScdNroRepS ;
      private int AV55QtdDocsInseridos ;
      private int AV56QtdDocsAtualizados ;
      private int AV62QtdDocsPreservados ;
      private int AV57QtdDocsEliminados ;
      private int AV28QtdRegistros ;
      /// <summary>
      /// Record number of the group being collected, which is also the number passed to pmap035.
      /// </summary>
      private int AV73NroRegistroAnterior ;
      private int AV98GXV1 ;
      private int AV99GXV2 ;
      private int A5DocNro ;
      private int AV101GXV3 ;
      private int AV102GXV4 ;
      /// <summary>
      /// Document number shared by S111, S131 and the removal loop; S131 formats whatever value it
      /// holds when called.
      /// </summary>
      private int AV8DocNro ;
      private int AV103GXV5 ;
      private int AV104GXV6 ;
      private int AV23NroDocumentoExistente ;
      private int A241CedNroItem ;
      private int GX_INS89 ;
      private int GX_I ;
      private string AV26ParmTipDocumento ;
      private string AV83ParmTipProcessamento ;
      private string AV64ParmTipAcaoExistentes ;
      private string AV65ParmTipAcaoRetiradosCatalogo ;
      private string AV66ParmTipAcaoMetadados ;
      private string AV45ParmPathArquivo ;
      private string AV93ParmValEncoding ;
      private string AV61UsuCod ;
      private string AV80NomeProcedimento ;
      private string AV91TgeCodChaveInicial ;
      private string AV92TgeCodChaveFinal ;
      private string AV84ValConteudoProcedimento ;
      private string AV87CodTabelaResultado ;
      private string AV79G01TrnCod ;
      private string AV40Texto ;
      private string Gx_msg ;
      private string AV39TemErro ;
      private string AV22MsgRetorno ;
      private string AV41TipEntidade ;
      private string AV67NroCampoParaVerificar ;
      private string AV14HstTipEntidade ;
      private string AV20IpStation ;
      private string AV60HstCodEstacao ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A506DocInd1 ;
      private string A11DocNomAuto ;
      /// <summary>
      /// Action text shared in the same way: Inserido, Atualizado, Preservado or Eliminado.
      /// </summary>
      private string AV9DscAcao ;
      private string AV24NroIdentificacaoOrigem ;
      private string[] AV44VetMensagens ;
      private string AV89TgeCodChave ;
      private string AV85TgeValConteudo ;
      private string AV75TidCodDicionarioMarc ;
      private string AV74TidCodArtigosDicionarioMarc ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      /// <summary>
      /// Scratch buffer reused for by-reference and out string arguments.
      /// </summary>
      private string GXt_char1 ;
      private string A173G01TrnCod ;
      private string A174G01CodChav ;
      private string A654G01DesCont ;
      private string Gx_emsg ;
      private DateTime AV86Agora ;
      private bool AV63IndDebug ;
      /// <summary>
      /// Checked after each subroutine call; when it is set, the run ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set when the file cannot be read; it blocks parsing, writing and removal.
      /// </summary>
      private bool AV18IndOcorreuErro ;
      private bool AV19IndVerificarSeJaExiste ;
      private bool AV16IndFoiImportado ;
      private bool AV17IndJaExiste ;
      private string A1208ScdNomEnti ;
      private string AV13HstDscLog ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01O53_A1TidCod ;
      private string[] P01O53_A506DocInd1 ;
      private int[] P01O53_A5DocNro ;
      private string[] P01O53_A11DocNomAuto ;
      private int[] P01O54_A5DocNro ;
      private int[] P01O54_A241CedNroItem ;
      private short[] P01O54_A242CedNroArti ;
      private string[] P01O54_A1TidCod ;
      private short[] P01O54_A246ScdNroSeqS ;
      private short[] P01O54_A243CedNroSeqC ;
      private string[] P01O54_A249ScdCodEnti ;
      private string[] P01O54_A248ScdTipEnti ;
      private short[] P01O54_A244CedNroRepC ;
      private short[] P01O54_A245ScdNroAgru ;
      private short[] P01O54_A247ScdNroRepS ;
      private string[] P01O56_A174G01CodChav ;
      private string[] P01O56_A173G01TrnCod ;
      private string[] P01O56_A654G01DesCont ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV37SdtRolDocumentosParaEliminar ;
      /// <summary>
      /// Documents written or kept by this run, with number and action; the removal step reads it.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV36SdtRolDocumentosImportados ;
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV38SdtRolIntercambioCampos ;
      /// <summary>
      /// Fields of the record currently being collected.
      /// </summary>
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV71SdtRolIntercambioCamposIndividual ;
      private SdtSdtTrabalhoComEntidadesSimples AV32SdtItemDocumentosImportados ;
      private SdtSdtTrabalhoComEntidadesSimples AV33SdtItemDocumentosParaEliminar ;
      private SdtSdtIntercambioIso2709 AV34SdtItemIntercambioCampos ;
      private SdtSdtIntercambioIso2709 AV69SdtItemIntercambioCamposIndividual ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV35SdtItemIntercambioSubcampos ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV70SdtItemIntercambioSubcamposIndividual ;
   }

   /// <summary>
   /// Holds the SQL text and the parameter and column mappings for the five cursors of the
   /// procedure; the cursor indexes here match those used in the pr_default calls.
   /// </summary>
   public class gerenciaimportacaoregistrosmarc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 deletes old results, 1 lists the documents of a type, 2 reads identifier
      /// subfields, 3 updates a lookup row and 4 finds one; the update and delete cursors return no
      /// rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Rebuilt by cursorDefinitions on every getCursors call.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Copies the current row into the one-element buffers in column order, with string lengths
      /// following the column sizes; for example, cursor 4 reads keys of 35 and 16 characters and
      /// content of up to 70.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 4);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 35);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               case 3 :
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((string[]) buf[2])[0] = rslt.getString(3, 70);
                  return;
         }
      }

      /// <summary>
      /// Each parameter list gives name, type and size; the sizes bound the values sent, such as 16
      /// characters for the station key and 35 for the lookup key.
      /// </summary>
      protected void cursorDefinitions( )
      {
         Object[] prmP01O53;
         prmP01O53 = new Object[] {
         new ParDef("@ParmTipDocumento",GXType.NChar,4,0)
         };
         Object[] prmP01O52;
         prmP01O52 = new Object[] {
         new ParDef("@AV87CodTabelaResultado",GXType.NChar,40,0) ,
         new ParDef("@AV91TgeCodChaveInicial",GXType.NChar,40,0) ,
         new ParDef("@AV92TgeCodChaveFinal",GXType.NChar,40,0)
         };
         Object[] prmP01O54;
         prmP01O54 = new Object[] {
         new ParDef("@AV76DicNroSequencia",GXType.Int16,4,0) ,
         new ParDef("@AV77DisNroSequenciaSubcampo",GXType.Int16,4,0) ,
         new ParDef("@AV26ParmTipDocumento",GXType.Char,4,0)
         };
         Object[] prmP01O55;
         prmP01O55 = new Object[] {
         new ParDef("@G01TrnCod",GXType.NChar,16,0) ,
         new ParDef("@G01CodChav",GXType.NChar,35,0) ,
         new ParDef("@G01DesCont",GXType.NVarChar,70,0)
         };
         Object[] prmP01O56;
         prmP01O56 = new Object[] {
         new ParDef("@G01TrnCod",GXType.NChar,16,0) ,
         new ParDef("@G01CodChav",GXType.NChar,35,0)
         };
         // P01O52 deletes by table code and key range, and P01O53 reads the document numbers of a
         // type. P01O54 joins the field and subfield tables of a type's documents. P01O55 updates
         // the content of a lookup row, and P01O56 reads at most one lookup row without taking
         // locks.
         def = new CursorDef[] {
             new CursorDef("P01O52", "DELETE FROM [GRT003]  WITH (ROWLOCK) WHERE TgeCodArq = @AV87CodTabelaResultado AND TgeCodChav >= @AV91TgeCodChaveInicial AND TgeCodChav <= @AV92TgeCodChaveFinal", GxErrorMask.GX_NOMASK,prmP01O52)
            ,new CursorDef("P01O53", "SELECT T1.[TidCod], T2.[DocInd1], T1.[DocNro], T2.[DocNomAuto] FROM ([GXI024] T1 WITH (UPDLOCK) INNER JOIN [GRT022] T2 WITH (UPDLOCK) ON T2.[DocNro] = T1.[DocNro]) WHERE T1.[TIDCod] = @ParmTipDocumento ORDER BY T1.[TIDCod] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01O53,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01O54", "SELECT T1.[DocNro], T2.[CedNroItem], T3.[CedNroCampo] AS CedNroArti, T3.[TidCod], T3.[ScdNroSeqS], T3.[CedNroSeqC], T1.[ScdCodEnti], T1.[ScdTipEnti], T3.[CedNroRepC], T1.[ScdNroAgru], T3.[ScdNroRepS] FROM (((([GRT019] T1 WITH (UPDLOCK) INNER JOIN [GXI020] T2 WITH (UPDLOCK) ON T2.[DocNro] = T1.[DocNro]) INNER JOIN [GXI021] T3 WITH (UPDLOCK) ON T3.[TidCod] = T2.[TidCod] AND T3.[CedNroCampo] = T2.[CedNroCampo] AND T3.[ScdNroSeqS] = T2.[ScdNroSeqS] AND T3.[CedNroSeqC] = T2.[CedNroSeqC] AND T3.[CedNroRepC] = T2.[CedNroRepC] AND T3.[ScdNroAgru] = T2.[ScdNroAgru] AND T3.[ScdNroRepS] = T2.[ScdNroRepS]) INNER JOIN [GRT018] T4 WITH (UPDLOCK) ON T4.[DocNro] = T1.[DocNro]) INNER JOIN [GRT022] T5 WITH (UPDLOCK) ON T5.[DocNro] = T1.[DocNro]) WHERE (T2.[CedNroCampo] = CAST( @AV76DicNroSequencia AS smallint)) AND (T1.[ScdNroAgru] = 1 or T1.[ScdNroAgru] is null) AND (T2.[ScdNroSeqS] = CAST( @AV77DisNroSequenciaSubcampo AS smallint)) AND (T5.[TidCod] = @AV26ParmTipDocumento) ORDER BY T1.[DocNro], T2.[CedNroItem], T3.[CedNroCampo] DESC, T3.[TidCod] DESC, T3.[ScdNroSeqS] DESC, T3.[CedNroSeqC] DESC, T3.[CedNroRepC] DESC, T3.[ScdNroRepS] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01O54,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P01O55", "UPDATE [GST018] SET [G01DesCont]=@G01DesCont  WHERE [G01TrnCod] = @G01TrnCod and [G01CodChav] = @G01CodChav", GxErrorMask.GX_NOMASK,prmP01O55)
            ,new CursorDef("P01O56", "SELECT TOP 1 [G01CodChav], [G01TrnCod], [G01DesCont] FROM [GST018]  WITH (NOLOCK) WHERE [G01TrnCod] = @G01TrnCod and [G01CodChav] = @G01CodChav ORDER BY [G01TrnCod], [G01CodChav] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01O56,1, GxCacheFrequency.OFF ,true,true )
         };
      }

      /// <summary>
      /// Binds parameters by position, in the order of each ParDef list; cursor 2 binds two short
      /// values before the type string, matching the smallint casts in its query.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
