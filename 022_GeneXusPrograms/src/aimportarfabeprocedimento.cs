using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields hold all working state. AV-prefixed fields carry values between
   /// executePrivate and the S subroutines. A-prefixed fields are staging slots packed into Object
   /// arrays for pr_default. The P01DX arrays receive SELECT rows. Each call to execute runs
   /// initialize, which resets these fields before the import starts.
   /// </summary>
   public class aimportarfabeprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds a fresh GxContext, loads the data stores and sets IsMain,
      /// so cleanup will also close the connections of that context.
      /// </summary>
      public aimportarfabeprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup commits but leaves the shared connections open for the caller.
      /// </summary>
      public aimportarfabeprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty; the commit and closing of connections happen in cleanup instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP0_ParmValPasta is used as a raw prefix of each file name, so it
      /// must already end with the path separator. aP1_ParmTipEncoding goes to every file open.
      /// aP2_ParmIndTabelasImportar selects files by position, one character each from 1 to 9, and
      /// only "S" turns a file on. aP3_TemErro is set to "S" here when SIGAUTOR.txt is missing, and
      /// the splitting procedures called during the run also write it.
      /// </summary>
      public void execute( string aP0_ParmValPasta ,
                           string aP1_ParmTipEncoding ,
                           string aP2_ParmIndTabelasImportar ,
                           out string aP3_TemErro ,
                           out string aP4_Gx_msg )
      {
         this.AV322ParmValPasta = aP0_ParmValPasta;
         this.AV320ParmTipEncoding = aP1_ParmTipEncoding;
         this.AV316ParmIndTabelasImportar = aP2_ParmIndTabelasImportar;
         // Both outputs are cleared first because executePrivate assigns them only on the
         // missing-file path or through the procedures it calls.
         this.AV408TemErro = "" ;
         this.Gx_msg = "" ;
         // initialize must run before executePrivate: it builds the split arrays, the collections
         // and pr_default, whose cursors every subroutine uses; without it those are null.
         initialize();
         executePrivate();
         // Copied after the run so the caller sees every change made during executePrivate,
         // including values left by the splitting procedures.
         aP3_TemErro=this.AV408TemErro;
         aP4_Gx_msg=this.Gx_msg;
      }

      public string executeUdp( string aP0_ParmValPasta ,
                                string aP1_ParmTipEncoding ,
                                string aP2_ParmIndTabelasImportar ,
                                out string aP3_TemErro )
      {
         // The message out parameter is routed into the aP4_Gx_msg field; the returned string is
         // then read from Gx_msg, which execute left set.
         execute(aP0_ParmValPasta, aP1_ParmTipEncoding, aP2_ParmIndTabelasImportar, out aP3_TemErro, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Asynchronous entry point. A separate instance gets the inputs, takes the submit
      /// configuration from this context and is initialized here; then its executePrivate runs on a
      /// pool thread. The out values are read from this instance right after queuing, so they hold
      /// this instance's values, not the worker's results.
      /// </summary>
      public void executeSubmit( string aP0_ParmValPasta ,
                                 string aP1_ParmTipEncoding ,
                                 string aP2_ParmIndTabelasImportar ,
                                 out string aP3_TemErro ,
                                 out string aP4_Gx_msg )
      {
         aimportarfabeprocedimento objaimportarfabeprocedimento;
         // The parameterless constructor gives the worker its own GxContext with IsMain set, so
         // the worker's cleanup closes the connections of that context.
         objaimportarfabeprocedimento = new aimportarfabeprocedimento();
         objaimportarfabeprocedimento.AV322ParmValPasta = aP0_ParmValPasta;
         objaimportarfabeprocedimento.AV320ParmTipEncoding = aP1_ParmTipEncoding;
         objaimportarfabeprocedimento.AV316ParmIndTabelasImportar = aP2_ParmIndTabelasImportar;
         objaimportarfabeprocedimento.AV408TemErro = "" ;
         objaimportarfabeprocedimento.Gx_msg = "" ;
         // Copies the submit settings from the calling context into the worker's context before
         // initialize builds its data store provider.
         objaimportarfabeprocedimento.context.SetSubmitInitialConfig(context);
         objaimportarfabeprocedimento.initialize();
         // The new instance is the state object; executePrivateCatch casts it back and runs it, so
         // any exception thrown on the worker thread is caught there.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportarfabeprocedimento);
         aP3_TemErro=this.AV408TemErro;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Worker-thread wrapper. The exception is written to the event log and not rethrown, since
      /// an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aimportarfabeprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged under the "Design" category together with the exception; the caller of
            // executeSubmit receives no sign of the failure.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main flow: checks the first file, seeds the lookup tables in a fixed order, then imports
      /// up to nine files in flag order. Order matters because later files read lists filled by
      /// earlier ones: SIGEDITO feeds SIGLIVRO, SIGTBASS feeds SIGASSUN, and SIGLIVRO feeds
      /// SIGTOMBO. Every normal return path calls cleanup first, so the commit happens before the
      /// method ends.
      /// </summary>
      private void executePrivate( )
      {
         // Gx_time was captured by initialize, so the message shows when the run was prepared.
         GX_msglist.addItem( "entrei na procedure as "+Gx_time );
         // Folder and name are joined with no separator added. For example, "D:\dados\" plus
         // "SIGAUTOR.txt" gives "D:\dados\SIGAUTOR.txt". A folder given without the trailing
         // separator produces a different path, and the check below then fails.
         AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGAUTOR.txt");
         AV16Arquivo.Source = AV206EndArquivo;
         // Only this file is checked before anything is written; the later files are opened
         // without an existence check.
         if ( ! AV16Arquivo.Exists() )
         {
            // Missing file: the run stops before any seeding, with TemErro "S" and a message that
            // includes the full path it looked for.
            AV408TemErro = "S";
            Gx_msg = "Processamento não executado pois o arquivo obras.txt não encontrado: "+StringUtil.Trim( AV206EndArquivo);
            cleanup();
            if (true) return;
         }
         AV87DataNula = DateTime.MinValue;
         // Loads the setting that S111 stores as TidValConf on each material type it inserts, so
         // it must be read before S271 runs.
         new retornaconfiguracaoconfetqlom(context ).execute( out  AV429TidValConfigEtqLombada) ;
         /* Execute user subroutine: 'GERAR REGISTROS OBRIGATORIOS' */
         S171 ();
         // returnInSub is the shared stop flag for subroutines. After each call, a set flag
         // commits through cleanup and ends the run. The same check follows every subroutine call
         // below.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'GERAR TIPOS DE AQUISICAO' */
         S221 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'GERAR TABELA CATEGORIAS EMPRESTIMO' */
         S211 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'GERAR TIPOS DE MATERIAL' */
         S271 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'GERAR TIPOS DE IDIOMAS' */
         S281 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Flag position 1; StringUtil.Substring is 1-based. For example, "SNNNNNNNN" imports only
         // SIGAUTOR.txt, and "SSSSSSSSS" imports all nine files in the order below.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 1, 1), "S") == 0 )
         {
            // This is the same file whose existence was checked at the start of the run.
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGAUTOR.txt");
            // Opens with the caller's encoding. dfrnext returns 0 while another line is available,
            // so the loop ends at end of file or on a read error.
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               // Reads at most 2000 characters of the current line into AV475ValLinha.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               // Splits the line, using the "^" and "@" arguments, into AV480VetTextos with
               // element 0 holding the first column; AV359QtdTextos receives the count.
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               // "100" is the field code passed to trataimportacaoautoridade for this file; the
               // subject file passes "150" and the collection step "130".
               AV23AtdCodCampo = "100";
               AV25AtdNro = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[0]), "."));
               AV24AtdDesIdentificacao = StringUtil.Trim( AV480VetTextos[1]);
               // trataimportacaoautoridade returns the authority number through its out parameter,
               // which replaces the number parsed from column 0 just above.
               new GeneXus.Programs.trataimportacaoautoridade(context ).execute(  AV23AtdCodCampo,  AV24AtdDesIdentificacao,  "  ", out  AV25AtdNro) ;
            }
            // Closed before the next flag block, which reopens the same file reader on another
            // file.
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 2: publishers. Besides updating PET002, each line adds an old-to-new
         // number pair to AV400SdtRolRelacionamentoEditoras, which the document file uses to
         // translate its publisher column.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 2, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGEDITO.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               // Column 0 is the publisher number used in the source data; it becomes the left
               // side of the mapping pair.
               AV202EdiNroAntigo = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[0]), "."));
               AV198EdiNomCompleto = StringUtil.Trim( AV480VetTextos[1]);
               // The address is capped at 40 characters, within the 50 that P01DX15 declares for
               // EdiDesEnde.
               AV193EdiDesEndereco = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[2]), 1, 40);
               // When column 3 holds a house number, the address is cut to 34 characters and ", nº
               // " plus the number is appended. For example, "Rua Augusta" with "120" becomes "Rua
               // Augusta, nº 120".
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV480VetTextos[3])) ) )
               {
                  AV193EdiDesEndereco = StringUtil.Substring( AV193EdiDesEndereco, 1, 34) + ", nº " + StringUtil.Trim( AV480VetTextos[3]);
               }
               AV203EdiNroCEP = StringUtil.Trim( AV480VetTextos[4]);
               AV191EdiCodUF = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[5]), 1, 2);
               // Removes every literal "(55)" from the phone, so "(55)1133334444" becomes
               // "1133334444"; P01DX15 declares 12 characters for EdiNroFone.
               AV204EdiNroFone = StringUtil.StringReplace( StringUtil.Trim( AV480VetTextos[6]), "(55)", "");
               /* Execute user subroutine: 'GRAVATABELAEDITORAS' */
               S181 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A new object is created for each line before being filled and added to the list.
               AV391SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV391SdtRelacionamentoEditoras.gxTpr_Nroentidadede = (long)(AV202EdiNroAntigo);
               AV391SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = (long)(AV201EdiNro);
               AV400SdtRolRelacionamentoEditoras.Add(AV391SdtRelacionamentoEditoras, 0);
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 3: subjects. pmap046 is called with "OBTER" and AV25AtdNro by reference,
         // and the value it leaves there becomes AV25AtdNro before the loop.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 3, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGTBASS.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            GXt_int2 = AV25AtdNro;
            GXt_char3 = "OBTER";
            new GeneXus.Programs.pmap046(context ).execute(  ref  GXt_char3, ref  GXt_int2) ;
            AV25AtdNro = GXt_int2;
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               AV23AtdCodCampo = "150";
               // Column 0 is the subject number used in the source data; SIGASSUN refers to
               // subjects by this number.
               AV26AtdNroAntigo = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[0]), "."));
               AV24AtdDesIdentificacao = StringUtil.Trim( AV480VetTextos[1]);
               AV25AtdNro = (int)(AV25AtdNro+1);
               // Field code "150" is passed for subject authorities; the out parameter gives the
               // number that the pair below stores as the new side.
               new GeneXus.Programs.trataimportacaoautoridade(context ).execute(  AV23AtdCodCampo,  AV24AtdDesIdentificacao,  "  ", out  AV25AtdNro) ;
               // Records each old subject number with its new authority number in
               // AV397SdtRolRelacionamentoAssuntos. The SIGASSUN block searches this list, so
               // subjects must be imported in the same run for links to resolve.
               AV386SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV386SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = (long)(AV26AtdNroAntigo);
               AV386SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = (long)(AV25AtdNro);
               AV397SdtRolRelacionamentoAssuntos.Add(AV386SdtItemRelacionamentoAssuntos, 0);
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 4: suppliers, one Abt022 row per line through S261, keyed by the number
         // in column 0.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 4, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGFORNE.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               AV212ForCod = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[0]), "."));
               // Each column is trimmed and cut to the length P01DX22 declares: name 60, address
               // 35, district 20, city 25, state 2, CEP 10, phone and fax 16, contact 30, short
               // name 15, and e-mail, URL and notes 50. Columns 3, 12, 16 and 17 are not read.
               AV506ForNomCompleto = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[1]), 1, 60);
               // Parsed into a long to match the Int64 ForNroCnpj parameter of P01DX22.
               AV505ForNroCnpjCpf = (long)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[2]), "."));
               AV507ForDesEndereco = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[4]), 1, 35);
               AV509ForNomBairro = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[5]), 1, 20);
               AV508ForDesCidade = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[6]), 1, 25);
               AV510ForDesEstado = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[7]), 1, 2);
               AV511ForNroCep = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[8]), 1, 10);
               AV512ForNroFone = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[9]), 1, 16);
               AV513ForNroFax = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[10]), 1, 16);
               AV514ForNomContato = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[11]), 1, 30);
               AV515ForNomAbreviado = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[13]), 1, 15);
               AV516ForCodEMail = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[14]), 1, 50);
               AV517ForCodUrl = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[15]), 1, 50);
               AV518ForDesObservacoes = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[18]), 1, 50);
               // An empty short name falls back to the first 15 characters of the full name; for
               // example, a blank column 13 with "Distribuidora Regional Sul" gives "Distribuidora
               // R".
               if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV515ForNomAbreviado))) )
               {
                  AV515ForNomAbreviado = StringUtil.Substring( AV506ForNomCompleto, 1, 15);
               }
               /* Execute user subroutine: 'GRAVATABELAFORNECEDORES' */
               S261 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 5: knowledge areas. Each line inserts a T0071 row and a sub-area named
         // "Geral" through S161.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 5, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGACERV.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               // Cast to short to match the Int16 AcoNro parameter of P01DX12.
               AV12AcoNro = (short)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[0]), "."));
               AV11AcoDes = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[1]), 1, 50);
               /* Execute user subroutine: 'GRAVATABELAAREA CONHECIMENTO' */
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 6: documents. Each line creates the T0008 row through S121 and writes
         // catalogue subfields through S241. It also fills the per-document lists (periodicals,
         // course, period, loan category, description) that the SIGTOMBO block and S131 read
         // later.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 6, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGLIVRO.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               // This file is split by pgsp060 on ";" instead of by the "^"/"@" splitter. pgsp060
               // also writes AV408TemErro and Gx_msg, the fields that execute returns, so those
               // outputs hold whatever the last such call left in them.
               new GeneXus.Programs.pgsp060(context ).execute(  AV475ValLinha,  ";", out  AV480VetTextos, out  AV359QtdTextos, out  AV408TemErro, out  Gx_msg) ;
               GXt_int2 = AV139DocNro;
               // separacodigocomdigitoverificador derives the document number from column 0 and
               // returns it through the out parameter. The author, subject and copy files use the
               // same call, so the same column text yields the same AV139DocNro in every file.
               new GeneXus.Programs.separacodigocomdigitoverificador(context ).execute(  StringUtil.Trim( AV480VetTextos[0]), out  GXt_int2) ;
               AV139DocNro = GXt_int2;
               AV437Titulo = StringUtil.Trim( AV480VetTextos[1]);
               // Column 2 is the publisher number in the source numbering; it is translated
               // through the publisher list further down.
               AV201EdiNro = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[2]), "."));
               AV523AnoPublicacao = StringUtil.Trim( AV480VetTextos[3]);
               AV315Paginacao = StringUtil.Trim( AV480VetTextos[4]);
               // Material type from column 9: at most three characters, left-padded with "0" to
               // two. For example, "2" becomes "02", the periodical type seeded by S271.
               AV412TidCod = StringUtil.PadL( StringUtil.Substring( StringUtil.Trim( AV480VetTextos[9]), 1, 3), 2, "0");
               // Type "02" documents are recorded in AV402SdtRolRelacionamentoPeriodicos by
               // document number; for those, SIGTOMBO later sets an edition number on the item.
               if ( StringUtil.StrCmp(AV412TidCod, "02") == 0 )
               {
                  AV388SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV388SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede = (long)(AV139DocNro);
                  AV402SdtRolRelacionamentoPeriodicos.Add(AV388SdtItemRelacionamentoPeriodicos, 0);
               }
               // Knowledge area number from column 10; a non-zero value later updates the
               // document's area and sub-area through S291.
               AV12AcoNro = (short)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[10]), "."));
               AV524Volume = StringUtil.Trim( AV480VetTextos[14]);
               AV405Subtitulo = StringUtil.Trim( AV480VetTextos[15]);
               AV283LpuNom = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[16]), 1, 30);
               AV525Chamada = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[24]), 1, 40);
               // Language description from column 31, cut to 30 characters; S201 turns it into
               // AV225IdiCod, which S121 stores on the document.
               AV227IdiDes = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[31]), 1, 30);
               /* Execute user subroutine: 'INSERECODIGODEIDIOMAS' */
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Course name from column 34; only a non-empty name looks up or creates the course
               // and records a link.
               AV80CurNom = StringUtil.Trim( AV480VetTextos[34]);
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV80CurNom)) ) )
               {
                  /* Execute user subroutine: 'PROCURACURSO' */
                  S301 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Key and value are fixed-width strings: Str(DocNro, 6, 0) right-aligns in six
                  // characters, so 1234 becomes "  1234". S131 and the SIGTOMBO loop format the
                  // document number the same way before comparing, so both sides must keep width
                  // 6.
                  AV390SdtRelacionamentoCursoDisciplina = new SdtSdtTabelaGenerica(context);
                  AV390SdtRelacionamentoCursoDisciplina.gxTpr_Valchave = StringUtil.Str( (decimal)(AV139DocNro), 6, 0);
                  // The course code is stored in five characters and parsed back with
                  // NumberUtil.Val in S131.
                  AV390SdtRelacionamentoCursoDisciplina.gxTpr_Valconteudo = StringUtil.Str( (decimal)(AV79CurCod), 5, 0);
                  AV399SdtRolRelacionamentoCursoDisciplina.Add(AV390SdtRelacionamentoCursoDisciplina, 0);
               }
               AV537Colecao = StringUtil.Trim( AV480VetTextos[36]);
               AV526ISBN = StringUtil.Trim( AV480VetTextos[37]);
               AV527Chamada2 = StringUtil.Trim( AV480VetTextos[39]);
               AV528Chamada3 = StringUtil.Trim( AV480VetTextos[40]);
               AV529Chamada4 = StringUtil.Trim( AV480VetTextos[41]);
               AV530Ilustracao = StringUtil.Trim( AV480VetTextos[42]);
               AV173DscIntervalo = StringUtil.Trim( AV480VetTextos[45]);
               // Column 47 is kept per document; SIGTOMBO copies it, cut to 20 characters, into
               // DitValExte.
               AV538SdtItemPeriodo = new SdtSdtTabelaGenerica(context);
               AV538SdtItemPeriodo.gxTpr_Valchave = StringUtil.Str( (decimal)(AV139DocNro), 6, 0);
               AV538SdtItemPeriodo.gxTpr_Valconteudo = StringUtil.Trim( AV480VetTextos[47]);
               AV539SdtRolPeriodo.Add(AV538SdtItemPeriodo, 0);
               AV533SdtItemCategoriaEmprestimo = new SdtSdtTabelaGenerica(context);
               AV533SdtItemCategoriaEmprestimo.gxTpr_Valchave = StringUtil.Str( (decimal)(AV139DocNro), 6, 0);
               // A value in column 49 that Val reads as positive selects loan category 1; zero,
               // empty or anything else selects 2. These are the two ABT021 rows that S211
               // inserts.
               if ( NumberUtil.Val( StringUtil.Trim( AV480VetTextos[49]), ".") > Convert.ToDecimal( 0) )
               {
                  AV44CaeCod = 1;
               }
               else
               {
                  AV44CaeCod = 2;
               }
               // Stored as a three-character string, so 1 becomes "  1"; SIGTOMBO trims and parses
               // it back.
               AV533SdtItemCategoriaEmprestimo.gxTpr_Valconteudo = StringUtil.Str( (decimal)(AV44CaeCod), 3, 0);
               AV534SdtRolCategoriaEmprestimo.Add(AV533SdtItemCategoriaEmprestimo, 0);
               AV535SdtItemDescricao = new SdtSdtTabelaGenerica(context);
               AV535SdtItemDescricao.gxTpr_Valchave = StringUtil.Str( (decimal)(AV139DocNro), 6, 0);
               // Column 50 becomes the volume description that SIGTOMBO writes to DvoDesVolu.
               AV535SdtItemDescricao.gxTpr_Valconteudo = StringUtil.Trim( AV480VetTextos[50]);
               AV536SdtRolDescricao.Add(AV535SdtItemDescricao, 0);
               // Pagination falls back to column 51 when column 4 was empty.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV315Paginacao))) )
               {
                  AV315Paginacao = StringUtil.Trim( AV480VetTextos[51]);
               }
               AV248ISSN = StringUtil.Trim( AV480VetTextos[53]);
               // A fixed calendar date, not today's date, is used as the document's insertion
               // date; it also feeds the start of the TAG008 value through pgsp087.
               AV115DocDatInse = context.localUtil.YMDToD( 2017, 11, 9);
               // PerNro stays 0 for non-periodicals and is written as 0, not NULL, because S121
               // marks it non-null.
               AV336PerNro = 0;
               if ( StringUtil.StrCmp(AV412TidCod, "02") == 0 )
               {
                  // For periodicals, trataimportacaoperiodico receives the title cut to 20 and to
                  // 50 characters and returns the periodical number that S121 writes on the
                  // document.
                  new GeneXus.Programs.trataimportacaoperiodico(context ).execute(  StringUtil.Substring( AV437Titulo, 1, 20),  StringUtil.Substring( AV437Titulo, 1, 50), out  AV336PerNro) ;
               }
               /* Execute user subroutine: 'GRAVATABELADOCUMENTO' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Each subfield write below follows one pattern. It sets the field sequence
               // (AV99DicNroSequencia), repetition, subfield, group and subfield repetition. It
               // then sets either literal text in AV83CvdValCont with entity type "NU", or an
               // entity code in AV377ScdCodEnti with its type ("ED", "LP", "ID", "AT") and empty
               // text, and calls S241. Each block sets all eight fields because S241 reads
               // whatever the fields hold.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV437Titulo)) ) )
               {
                  // Title: sequence 54, subfield 1; volume and subtitle use subfields 8 and 2 of
                  // the same sequence.
                  AV99DicNroSequencia = 54;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV437Titulo;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Translates the publisher number through the list built by SIGEDITO; the first
               // pair whose old number matches wins. Without a match, or when SIGEDITO was not
               // imported in this run, AV201EdiNro keeps the number from column 2.
               AV550GXV1 = 1;
               while ( AV550GXV1 <= AV400SdtRolRelacionamentoEditoras.Count )
               {
                  AV391SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV400SdtRolRelacionamentoEditoras.Item(AV550GXV1));
                  if ( AV391SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV201EdiNro )
                  {
                     AV201EdiNro = (int)(AV391SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
                     if (true) break;
                  }
                  AV550GXV1 = (int)(AV550GXV1+1);
               }
               // Zero means no publisher; otherwise the number goes out as entity "ED",
               // right-aligned in five characters (37 becomes "   37").
               if ( ! (0==AV201EdiNro) )
               {
                  AV99DicNroSequencia = 62;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 2;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = "";
                  AV377ScdCodEnti = StringUtil.Str( (decimal)(AV201EdiNro), 5, 0);
                  AV381ScdTipEnti = "ED";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Year of publication: sequence 62, subfield 3, next to publisher (subfield 2) and
               // place (subfield 1).
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV523AnoPublicacao)) ) )
               {
                  AV99DicNroSequencia = 62;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 3;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV523AnoPublicacao;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Paginacao)) ) )
               {
                  // Pagination uses sequence 67, subfield 3.
                  AV99DicNroSequencia = 67;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 3;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV315Paginacao;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // A non-zero area sets the sub-area number to 1 and updates the document through
               // S291.
               if ( ! (0==AV12AcoNro) )
               {
                  AV372SacNro = 1;
                  /* Execute user subroutine: 'ATUALIZA SUBAREA CONHECIMENTO' */
                  S291 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV524Volume)) ) )
               {
                  AV99DicNroSequencia = 54;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 8;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV524Volume;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV405Subtitulo)) ) )
               {
                  AV99DicNroSequencia = 54;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 2;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV405Subtitulo;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV283LpuNom)) ) )
               {
                  // trataimportacaolocalpublicacao returns the place code for the name, which is
                  // written as entity "LP" in five characters.
                  new GeneXus.Programs.trataimportacaolocalpublicacao(context ).execute(  AV283LpuNom, out  AV279LpuCod) ;
                  AV99DicNroSequencia = 62;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = "";
                  AV377ScdCodEnti = StringUtil.Str( (decimal)(AV279LpuCod), 5, 0);
                  AV381ScdTipEnti = "LP";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV525Chamada)) ) )
               {
                  // The call number is written twice, to sequence 41 and to sequence 180 subfield
                  // 1; the extra call numbers from columns 39 to 41 fill subfields 2 to 4 of
                  // sequence 180.
                  AV99DicNroSequencia = 41;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV525Chamada;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV99DicNroSequencia = 180;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV525Chamada;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // S201 always leaves a code, defaulting to "POR", so this block runs for every
               // line; the code goes out as entity "ID".
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV225IdiCod)) ) )
               {
                  AV99DicNroSequencia = 21;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = "";
                  AV377ScdCodEnti = AV225IdiCod;
                  AV381ScdTipEnti = "ID";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV537Colecao)) ) )
               {
                  // Collection names become authorities with field code "130" and are linked under
                  // sequence 84 as entity "AT", in six characters.
                  AV23AtdCodCampo = "130";
                  new GeneXus.Programs.trataimportacaoautoridade(context ).execute(  AV23AtdCodCampo,  AV537Colecao,  "  ", out  AV25AtdNro) ;
                  AV99DicNroSequencia = 84;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = "";
                  AV377ScdCodEnti = StringUtil.Str( (decimal)(AV25AtdNro), 6, 0);
                  AV381ScdTipEnti = "AT";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV526ISBN)) ) )
               {
                  // ISBN goes to sequence 7; the copy file writes the same sequence only when the
                  // document has none yet.
                  AV99DicNroSequencia = 7;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV526ISBN;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV527Chamada2)) ) )
               {
                  AV99DicNroSequencia = 180;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 2;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV527Chamada2;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV528Chamada3)) ) )
               {
                  AV99DicNroSequencia = 180;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 3;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV528Chamada3;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV529Chamada4)) ) )
               {
                  AV99DicNroSequencia = 180;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 4;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV529Chamada4;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // pgsp087 turns the insertion date into the string that starts the TAG008 value.
               new GeneXus.Programs.pgsp087(context ).execute(  AV115DocDatInse, out  AV89DatEntradaAmd) ;
               AV70CodLugarPublicacao = "   ";
               AV435TipDataStatus = "c";
               AV246IndRegularidade = "r";
               AV85Data1 = "    ";
               AV86Data2 = "    ";
               /* Execute user subroutine: 'INSEREPERIODICO' */
               S251 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               GXt_char3 = AV69CodIdiomaMarc;
               // retornacodigomarcdeidioma maps AV225IdiCod to a code, which is trimmed and
               // right-padded with spaces to exactly three characters.
               new GeneXus.Programs.retornacodigomarcdeidioma(context ).execute(  AV225IdiCod, out  GXt_char3) ;
               AV69CodIdiomaMarc = StringUtil.PadR( StringUtil.Trim( GXt_char3), 3, " ");
               // Builds the TAG008 value by concatenation: the date string, "c", two four-space
               // blocks, three spaces, the periodicity letter, "r", 15 spaces, the three-character
               // language code and "#d". For a monthly periodical, the middle reads "   mr"
               // followed by the 15 spaces. Each piece sits at a fixed offset, so changing the
               // length of one piece shifts everything after it.
               AV472ValCampo008 = AV89DatEntradaAmd + AV435TipDataStatus + AV85Data1 + AV86Data2 + AV70CodLugarPublicacao + AV71CodPeriodicidade + AV246IndRegularidade + StringUtil.Space( 15) + AV69CodIdiomaMarc + "#d";
               AV64CmdCodSistema = "TAG008";
               // Stored through gravacomplementodocumento under the key "TAG008" for the current
               // document.
               new GeneXus.Programs.gravacomplementodocumento(context ).execute(  AV139DocNro,  AV64CmdCodSistema,  AV472ValCampo008) ;
               // ISSN from column 53 goes to sequence 8.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV248ISSN)) ) )
               {
                  AV99DicNroSequencia = 8;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV248ISSN;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  /* Execute user subroutine: 'INSERE NIVEL 2' */
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 7: author links. Column 1 is used directly as the authority number, with
         // no translation through a list.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 7, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGAUTLV.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               GXt_int2 = AV139DocNro;
               new GeneXus.Programs.separacodigocomdigitoverificador(context ).execute(  StringUtil.Trim( AV480VetTextos[0]), out  GXt_int2) ;
               AV139DocNro = GXt_int2;
               AV25AtdNro = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[1]), "."));
               AV99DicNroSequencia = 45;
               AV101DisNroSequenciaSubcampo = 1;
               AV56CedNroRepC = 1;
               AV378ScdNroAgru = 1;
               AV379ScdNroRepS = 1;
               AV83CvdValCont = "";
               AV377ScdCodEnti = StringUtil.Str( (decimal)(AV25AtdNro), 6, 0);
               AV381ScdTipEnti = "AT";
               // Checks whether the document already has sequence 45 subfield 1. If it does, the
               // author goes to sequence 143 at the first free repetition: the loop raises
               // AV56CedNroRepC while retornaindicadorseexisteumsubcampodocumento answers "S". For
               // example, with an author already in 45 and repetitions 1 and 2 taken in 143, the
               // checks find 1 and 2 in use and the author lands in repetition 3.
               new GeneXus.Programs.retornaindicadordeexistenciadesubcampo(context ).execute(  AV139DocNro,  0,  0,  AV99DicNroSequencia,  AV101DisNroSequenciaSubcampo, out  AV230IndAchou, out  AV544ScdTipEntidadeAux, out  AV545ScdCodEntidadeAux, out  AV84CvdValConteudo) ;
               if ( StringUtil.StrCmp(AV230IndAchou, "S") == 0 )
               {
                  AV99DicNroSequencia = 143;
                  while ( StringUtil.StrCmp(new GeneXus.Programs.retornaindicadorseexisteumsubcampodocumento(context).executeUdp(  AV139DocNro,  0,  0,  AV99DicNroSequencia,  AV56CedNroRepC,  AV101DisNroSequenciaSubcampo), "S") == 0 )
                  {
                     AV56CedNroRepC = (short)(AV56CedNroRepC+1);
                  }
               }
               /* Execute user subroutine: 'INSERE NIVEL 2' */
               S241 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 8: subject links. The subject number in column 2 is translated through
         // the list built by SIGTBASS. Without a match, AV25AtdNro stays 0 and "     0" is written
         // as the entity code.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 8, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGASSUN.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.desfrangalhatextoentreaspasirregular(context ).execute(  AV475ValLinha,  "^",  "@", out  AV480VetTextos, out  AV359QtdTextos) ;
               GXt_int2 = AV139DocNro;
               new GeneXus.Programs.separacodigocomdigitoverificador(context ).execute(  StringUtil.Trim( AV480VetTextos[0]), out  GXt_int2) ;
               AV139DocNro = GXt_int2;
               AV26AtdNroAntigo = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[2]), "."));
               AV25AtdNro = 0;
               AV551GXV2 = 1;
               while ( AV551GXV2 <= AV397SdtRolRelacionamentoAssuntos.Count )
               {
                  AV386SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV397SdtRolRelacionamentoAssuntos.Item(AV551GXV2));
                  // First match wins; the break keeps a later pair with the same old number from
                  // overriding it.
                  if ( AV386SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV26AtdNroAntigo )
                  {
                     AV25AtdNro = (int)(AV386SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
                     if (true) break;
                  }
                  AV551GXV2 = (int)(AV551GXV2+1);
               }
               AV99DicNroSequencia = 135;
               AV101DisNroSequenciaSubcampo = 1;
               AV378ScdNroAgru = 1;
               AV379ScdNroRepS = 1;
               AV83CvdValCont = "";
               AV377ScdCodEnti = StringUtil.Str( (decimal)(AV25AtdNro), 6, 0);
               AV381ScdTipEnti = "AT";
               GXt_int2 = 0;
               GXt_int1 = 0;
               // retornamaiorrepeticaodocampo returns the highest repetition of sequence 135 for
               // the document, with both middle arguments passed as 0. Adding one places the
               // subject after the existing ones, so a document with repetitions 1 and 2 gets 3.
               new GeneXus.Programs.retornamaiorrepeticaodocampo(context ).execute(  ref  AV139DocNro,  ref  GXt_int2,  ref  GXt_int1,  AV99DicNroSequencia, out  AV56CedNroRepC) ;
               AV56CedNroRepC = (short)(AV56CedNroRepC+1);
               /* Execute user subroutine: 'INSERE NIVEL 2' */
               S241 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Flag position 9: copies. Each line resolves the acquisition type and supplier and fills
         // edition and ISBN only where none exists yet. It then pulls the document's values from
         // the lists built by SIGLIVRO and writes T0049, T0060 and T0050 in that order.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV316ParmIndTabelasImportar, 9, 1), "S") == 0 )
         {
            AV206EndArquivo = StringUtil.Trim( AV322ParmValPasta) + StringUtil.Trim( "SIGTOMBO.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV206EndArquivo, 1024, "", "\"", AV320ParmTipEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out AV475ValLinha, 2000);
               AV364Ret = GXt_int1;
               new GeneXus.Programs.pgsp060(context ).execute(  AV475ValLinha,  ";", out  AV480VetTextos, out  AV359QtdTextos, out  AV408TemErro, out  Gx_msg) ;
               GXt_int2 = AV139DocNro;
               new GeneXus.Programs.separacodigocomdigitoverificador(context ).execute(  StringUtil.Trim( AV480VetTextos[0]), out  GXt_int2) ;
               AV139DocNro = GXt_int2;
               // Column 1 gives the sequence of the acquisition entry; 0 makes S131 choose the
               // next free sequence.
               AV161DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[1]), "."));
               AV185DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV480VetTextos[2]), "."));
               GXt_date4 = AV150DoeDatAqui;
               // pgsp069 converts the text of column 4 into the acquisition date; column 11 goes
               // through the same call below for the write-off date.
               new GeneXus.Programs.pgsp069(context ).execute(  StringUtil.Trim( AV480VetTextos[4]), out  GXt_date4) ;
               AV150DoeDatAqui = GXt_date4;
               // S311 turns the acquisition description from column 5 into a code, using only its
               // first letter.
               AV443TpaDes = StringUtil.Trim( AV480VetTextos[5]);
               /* Execute user subroutine: 'DETERMINA FORMA DE AQUISICAO' */
               S311 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The supplier name from column 6, cut to 60 characters, is resolved by S321 into
               // AV212ForCod, which S131 writes on the entry.
               AV506ForNomCompleto = StringUtil.Substring( StringUtil.Trim( AV480VetTextos[6]), 1, 60);
               /* Execute user subroutine: 'RECUPERA FORNECEDOR' */
               S321 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV190Edicao = StringUtil.Trim( AV480VetTextos[8]);
               AV526ISBN = StringUtil.Trim( AV480VetTextos[10]);
               GXt_date4 = AV179DvoDatBaix;
               new GeneXus.Programs.pgsp069(context ).execute(  StringUtil.Trim( AV480VetTextos[11]), out  GXt_date4) ;
               AV179DvoDatBaix = GXt_date4;
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Edicao)) ) )
               {
                  AV99DicNroSequencia = 57;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV190Edicao;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  // Edition goes to sequence 57 only when the document has no such subfield yet
                  // ("N"), so a value already written is kept.
                  new GeneXus.Programs.retornaindicadordeexistenciadesubcampo(context ).execute(  AV139DocNro,  0,  0,  AV99DicNroSequencia,  AV101DisNroSequenciaSubcampo, out  AV230IndAchou, out  AV544ScdTipEntidadeAux, out  AV545ScdCodEntidadeAux, out  AV84CvdValConteudo) ;
                  if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
                  {
                     /* Execute user subroutine: 'INSERE NIVEL 2' */
                     S241 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV526ISBN)) ) )
               {
                  AV99DicNroSequencia = 7;
                  AV56CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV83CvdValCont = AV526ISBN;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  // The same rule applies to the ISBN: it is written to sequence 7 only when the
                  // document has none.
                  new GeneXus.Programs.retornaindicadordeexistenciadesubcampo(context ).execute(  AV139DocNro,  0,  0,  AV99DicNroSequencia,  AV101DisNroSequenciaSubcampo, out  AV230IndAchou, out  AV544ScdTipEntidadeAux, out  AV545ScdCodEntidadeAux, out  AV84CvdValConteudo) ;
                  if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
                  {
                     /* Execute user subroutine: 'INSERE NIVEL 2' */
                     S241 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               // Unit 1 and location 1 are fixed for every copy; value and volume start at zero.
               AV446UndCod = 1;
               AV276LocCod = 1;
               AV164DoeValor = 0;
               AV187DvoNroVolu = 0;
               AV106DitNroEdicao = "";
               AV108DitNroVolume = "";
               AV103DitAnoEdicao = "";
               // The acquisition date is also used as the item's publication date.
               AV105DitDatPublicacao = AV150DoeDatAqui;
               AV110DitValExtensaoPeriodo = "";
               // Scans the whole period list without stopping, so when a document appears more
               // than once, its last entry wins.
               AV552GXV3 = 1;
               while ( AV552GXV3 <= AV539SdtRolPeriodo.Count )
               {
                  AV538SdtItemPeriodo = ((SdtSdtTabelaGenerica)AV539SdtRolPeriodo.Item(AV552GXV3));
                  if ( StringUtil.StrCmp(AV538SdtItemPeriodo.gxTpr_Valchave, StringUtil.Str( (decimal)(AV139DocNro), 6, 0)) == 0 )
                  {
                     AV110DitValExtensaoPeriodo = StringUtil.Substring( StringUtil.Trim( AV538SdtItemPeriodo.gxTpr_Valconteudo), 1, 20);
                  }
                  AV552GXV3 = (int)(AV552GXV3+1);
               }
               // For periodicals only, the edition text from column 8 becomes the item's edition
               // number.
               AV553GXV4 = 1;
               while ( AV553GXV4 <= AV402SdtRolRelacionamentoPeriodicos.Count )
               {
                  AV388SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV402SdtRolRelacionamentoPeriodicos.Item(AV553GXV4));
                  if ( AV388SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV139DocNro )
                  {
                     AV106DitNroEdicao = AV190Edicao;
                     if (true) break;
                  }
                  AV553GXV4 = (int)(AV553GXV4+1);
               }
               AV187DvoNroVolu = 0;
               AV186DvoNroTomo = 0;
               AV182DvoDesMoti = "";
               AV183DvoDesVolume = "";
               AV554GXV5 = 1;
               // The first description entry for the document becomes the volume description.
               while ( AV554GXV5 <= AV536SdtRolDescricao.Count )
               {
                  AV535SdtItemDescricao = ((SdtSdtTabelaGenerica)AV536SdtRolDescricao.Item(AV554GXV5));
                  if ( StringUtil.StrCmp(AV535SdtItemDescricao.gxTpr_Valchave, StringUtil.Str( (decimal)(AV139DocNro), 6, 0)) == 0 )
                  {
                     AV183DvoDesVolume = StringUtil.Trim( AV535SdtItemDescricao.gxTpr_Valconteudo);
                     if (true) break;
                  }
                  AV554GXV5 = (int)(AV554GXV5+1);
               }
               // Loan category defaults to 1 when the document has no entry in the list, for
               // example when SIGLIVRO was not imported in this run.
               AV44CaeCod = 1;
               AV555GXV6 = 1;
               while ( AV555GXV6 <= AV534SdtRolCategoriaEmprestimo.Count )
               {
                  AV533SdtItemCategoriaEmprestimo = ((SdtSdtTabelaGenerica)AV534SdtRolCategoriaEmprestimo.Item(AV555GXV6));
                  if ( StringUtil.StrCmp(AV533SdtItemCategoriaEmprestimo.gxTpr_Valchave, StringUtil.Str( (decimal)(AV139DocNro), 6, 0)) == 0 )
                  {
                     AV44CaeCod = (short)(NumberUtil.Val( StringUtil.Trim( AV533SdtItemCategoriaEmprestimo.gxTpr_Valconteudo), "."));
                     if (true) break;
                  }
                  AV555GXV6 = (int)(AV555GXV6+1);
               }
               // Registration date is today's date taken in initialize; the receiving date is the
               // acquisition date.
               AV180DvoDatCadastramento = Gx_date;
               AV181DvoDatEfetivoRecebimento = AV150DoeDatAqui;
               // The three inserts that follow depend on order: S131 fixes AV161DoeNroSequ, S141
               // may replace AV187DvoNroVolu through garnorex245, and S151 writes T0050 with both
               // final values.
               AV184DvoNroPatrimonio = "";
               /* Execute user subroutine: 'INSERE TABELA UNIDADE' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'INSERE TABELA OFICIO ITENS' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'INSERE TABELA OFICIO VOLUMES' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // These closing messages are added whatever individual inserts reported; failures show
         // only in Gx_err, Gx_emsg and the T0060 messages from S141.
         GX_msglist.addItem( "." );
         GX_msglist.addItem( "Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem( "." );
         GX_msglist.addItem( "Importação efetuada com sucesso !");
         // Commits and ends the run.
         cleanup();
      }

      /// <summary>
      /// Adds material type AV412TidCod with description AV423TidDes to T0001 unless a row with the
      /// same description exists. The lookup is by description and reads every match, so an
      /// existing description replaces AV412TidCod with the code of the last matching row in TidCod
      /// order, and no insert follows.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE TIPO MATERIAL' Routine */
         AV239IndExisteAutoridade = "N";
         /* Using cursor P01DX2 */
         pr_default.execute(0, new Object[] {AV423TidDes});
         // Status 101 ends the read loop; until then, each row overwrites the staging fields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A942TidDes = P01DX2_A942TidDes[0];
            A1TidCod = P01DX2_A1TidCod[0];
            AV239IndExisteAutoridade = "S";
            AV412TidCod = A1TidCod;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
         {
            // Fixed defaults for a new type. TidValConf takes the setting loaded before seeding,
            // and TidIndModo takes AV425TidIndModoPublicacao as set by S271.
            A1TidCod = AV412TidCod;
            A942TidDes = AV423TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = AV429TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV425TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            // Overrides the empty value set above, so new types are stored with "000".
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            /*
               INSERT RECORD ON TABLE T0001

            */
            /* Using cursor P01DX3 */
            pr_default.execute(1, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
            // Marks T0001 as changed for the smart cache, then reads the statement status: 1
            // records a failed write in Gx_err and Gx_emsg, and anything else clears them. The run
            // continues either way; the other inserts in this file follow the same pattern.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the document row into T0008 from AV139DocNro, AV412TidCod, AV225IdiCod and
      /// AV336PerNro, with an empty author name and DocIndRote "N". All three nullable columns are
      /// marked non-null, so language, periodical and RpiNroSequ are stored as values, with 0
      /// rather than NULL when there is no periodical.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVATABELADOCUMENTO' Routine */
         A5DocNro = AV139DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV115DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV412TidCod;
         A2IdiCod = AV225IdiCod;
         n2IdiCod = false;
         A9PerNro = AV336PerNro;
         n9PerNro = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         /*
            INSERT RECORD ON TABLE T0008

         */
         /* Using cursor P01DX4 */
         pr_default.execute(2, new Object[] {A5DocNro, A1TidCod, n2IdiCod, A2IdiCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
         // Status 1 is recorded in Gx_err only; executePrivate does not read it, so the subfield
         // writes for the document still follow.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts an acquisition entry in T0049 for the document and unit, then links it to any
      /// courses recorded for the document. When AV161DoeNroSequ is 0, P01DX5 reads that document's
      /// entries for the unit in descending sequence and takes only the first row. The new sequence
      /// is therefore the highest plus one, or 1 when none exists; existing sequences 1 and 2 give
      /// 3.
      /// </summary>
      protected void S131( )
      {
         /* 'INSERE TABELA UNIDADE' Routine */
         if ( AV161DoeNroSequ == 0 )
         {
            /* Using cursor P01DX5 */
            pr_default.execute(3, new Object[] {AV139DocNro, AV446UndCod});
            // Breaks after the first row, which under the descending order holds the highest
            // sequence.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A16UndCod = P01DX5_A16UndCod[0];
               A5DocNro = P01DX5_A5DocNro[0];
               A20DoeDatAqui = P01DX5_A20DoeDatAqui[0];
               A17DoeNroSequ = P01DX5_A17DoeNroSequ[0];
               AV161DoeNroSequ = A17DoeNroSequ;
               if (true) break;
            }
            pr_default.close(3);
            // Runs even when no row was found, turning 0 into 1.
            AV161DoeNroSequ = (short)(AV161DoeNroSequ+1);
         }
         A5DocNro = AV139DocNro;
         A16UndCod = AV446UndCod;
         A17DoeNroSequ = AV161DoeNroSequ;
         // Columns the import does not supply get DateTime.MinValue or empty strings. The supplier
         // from S321 is written as a value, including 0 when no supplier was found.
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV441TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV164DoeValor;
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A18ForCod = AV212ForCod;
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
         /*
            INSERT RECORD ON TABLE T0049

         */
         /* Using cursor P01DX6 */
         pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0049");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Course links use bibliography type "B" and discipline 1.
         AV92DceTipBibliografia = "B";
         AV559GXV7 = 1;
         // Every list entry whose key equals the width-6 document number adds links. The loop does
         // not stop at the first match, so repeated entries link again.
         while ( AV559GXV7 <= AV399SdtRolRelacionamentoCursoDisciplina.Count )
         {
            AV390SdtRelacionamentoCursoDisciplina = ((SdtSdtTabelaGenerica)AV399SdtRolRelacionamentoCursoDisciplina.Item(AV559GXV7));
            if ( StringUtil.StrCmp(AV390SdtRelacionamentoCursoDisciplina.gxTpr_Valchave, StringUtil.Str( (decimal)(AV139DocNro), 6, 0)) == 0 )
            {
               AV79CurCod = (int)(NumberUtil.Val( AV390SdtRelacionamentoCursoDisciplina.gxTpr_Valconteudo, "."));
               AV95DcpNro = 1;
               /* Using cursor P01DX7 */
               pr_default.execute(5, new Object[] {AV139DocNro, AV161DoeNroSequ});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A17DoeNroSequ = P01DX7_A17DoeNroSequ[0];
                  A16UndCod = P01DX7_A16UndCod[0];
                  A5DocNro = P01DX7_A5DocNro[0];
                  A527DoeDesMoed = P01DX7_A527DoeDesMoed[0];
                  A108CurCod = AV79CurCod;
                  A109DcpNro = AV95DcpNro;
                  A460DceTipBibl = AV92DceTipBibliografia;
                  /* Using cursor P01DX8 */
                  pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("T0074");
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            AV559GXV7 = (int)(AV559GXV7+1);
         }
      }

      /// <summary>
      /// Inserts the item row in T0060 unless one already exists for the document and volume. The
      /// existence check uses AV187DvoNroVolu as it stands on entry.
      /// </summary>
      protected void S141( )
      {
         /* 'INSERE TABELA OFICIO ITENS' Routine */
         AV240IndExisteItem = "N";
         /* Using cursor P01DX9 */
         pr_default.execute(7, new Object[] {AV139DocNro, AV187DvoNroVolu});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A22DvoNroVolu = P01DX9_A22DvoNroVolu[0];
            A5DocNro = P01DX9_A5DocNro[0];
            A487DitNroVolu = P01DX9_A487DitNroVolu[0];
            AV240IndExisteItem = "S";
            if (true) break;
         }
         pr_default.close(7);
         // A volume number of 0 is replaced by the one garnorex245 supplies through ref.
         if ( AV187DvoNroVolu == 0 )
         {
            new GeneXus.Programs.garnorex245(context ).execute( ref  AV139DocNro, ref  AV187DvoNroVolu) ;
         }
         // Inserts only when P01DX9 found no row; an existing item is left unchanged.
         if ( StringUtil.StrCmp(AV240IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV139DocNro;
            A22DvoNroVolu = AV187DvoNroVolu;
            // Text columns are cut to the lengths P01DX10 declares: volume and year 5, edition 12,
            // period 20.
            A487DitNroVolu = StringUtil.Substring( AV108DitNroVolume, 1, 5);
            A483DitAnoEdic = StringUtil.Substring( AV103DitAnoEdicao, 1, 5);
            A485DitNroEdic = StringUtil.Substring( AV106DitNroEdicao, 1, 12);
            A105DitDatPubl = AV105DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = StringUtil.Substring( AV110DitValExtensaoPeriodo, 1, 20);
            A484DitCampo1L = "";
            /*
               INSERT RECORD ON TABLE T0060

            */
            /* Using cursor P01DX10 */
            pr_default.execute(8, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               // Besides setting Gx_err, a failed insert adds a message that names the document
               // and volume, each in six characters.
               GX_msglist.addItem("duplicou T0060 para doc: "+StringUtil.Str( (decimal)(AV139DocNro), 6, 0)+" volume "+StringUtil.Str( (decimal)(AV187DvoNroVolu), 6, 0));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the volume row in T0050 from the fields set by the SIGTOMBO loop and by the two
      /// previous subroutines. Situation 2 and type "G" are fixed. The loan category goes to both
      /// CaeCod and DvoCodCate, and the unit to both UndCod and DvoCodUnid.
      /// </summary>
      protected void S151( )
      {
         /* 'INSERE TABELA OFICIO VOLUMES' Routine */
         A5DocNro = AV139DocNro;
         A16UndCod = AV446UndCod;
         A17DoeNroSequ = AV161DoeNroSequ;
         A22DvoNroVolu = AV187DvoNroVolu;
         A23DvoNroTomo = AV186DvoNroTomo;
         A542DvoDatbaix = AV179DvoDatBaix;
         A543DvoDesMoti = AV182DvoDesMoti;
         A544DvoDesVolu = AV183DvoDesVolume;
         A27DvoNroTomb = AV185DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV44CaeCod;
         A28DvoDatEfet = AV181DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV180DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A32DvoNroPatr = AV184DvoNroPatrimonio;
         n32DvoNroPatr = false;
         A25LocCod = AV276LocCod;
         A1144DvoCodCate = AV44CaeCod;
         n1144DvoCodCate = false;
         A33DvoCodUnid = AV446UndCod;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         /*
            INSERT RECORD ON TABLE T0050

         */
         /* Using cursor P01DX11 */
         pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0050");
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void S161( )
      {
         /* 'GRAVATABELAAREA CONHECIMENTO' Routine */
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         A7AcoNro = AV12AcoNro;
         n7AcoNro = false;
         A337AcoCod = AV9AcoCod;
         A192AcoDes = AV11AcoDes;
         A336AcoCampo1L = AV8AcoCampo1Livre;
         /* Using cursor P01DX12 */
         pr_default.execute(10, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("T0071");
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV370SacCampo1Livre = "";
         AV371SacNom = "Geral";
         new GeneXus.Programs.inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV371SacNom,  AV370SacCampo1Livre, out  AV372SacNro) ;
      }

      /// <summary>
      /// Seeds six relationship terms in T0040. Each row of AV498Vt6TermoRelacionador holds code,
      /// name, abbreviation and a one-letter kind; the array has 15 rows, but only the first six
      /// are filled and read. A term is inserted only when P01DX13 finds no row with its code, so
      /// rerunning adds nothing.
      /// </summary>
      protected void S171( )
      {
         /* 'GERAR REGISTROS OBRIGATORIOS' Routine */
         AV498Vt6TermoRelacionador[0][0] = "1";
         AV498Vt6TermoRelacionador[0][1] = "Coordenador";
         AV498Vt6TermoRelacionador[0][2] = "coord.";
         AV498Vt6TermoRelacionador[0][3] = "P";
         AV498Vt6TermoRelacionador[1][0] = "2";
         AV498Vt6TermoRelacionador[1][1] = "Organizador";
         AV498Vt6TermoRelacionador[1][2] = "org.";
         AV498Vt6TermoRelacionador[1][3] = "P";
         AV498Vt6TermoRelacionador[2][0] = "3";
         AV498Vt6TermoRelacionador[2][1] = "Elaborador";
         AV498Vt6TermoRelacionador[2][2] = "elab.";
         AV498Vt6TermoRelacionador[2][3] = "P";
         AV498Vt6TermoRelacionador[3][0] = "4";
         AV498Vt6TermoRelacionador[3][1] = "Editor";
         AV498Vt6TermoRelacionador[3][2] = "ed.";
         AV498Vt6TermoRelacionador[3][3] = "S";
         AV498Vt6TermoRelacionador[4][0] = "5";
         AV498Vt6TermoRelacionador[4][1] = "Tradutor";
         AV498Vt6TermoRelacionador[4][2] = "trad.";
         AV498Vt6TermoRelacionador[4][3] = "S";
         AV498Vt6TermoRelacionador[5][0] = "6";
         AV498Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV498Vt6TermoRelacionador[5][2] = "il.";
         AV498Vt6TermoRelacionador[5][3] = "S";
         AV221i = 1;
         while ( AV221i <= 6 )
         {
            // AV221i counts from 1, hence the -1 when indexing the zero-based array; for AV221i =
            // 4, the code read is "4".
            AV216FunCod = (short)(NumberUtil.Val( AV498Vt6TermoRelacionador[AV221i-1][0], "."));
            AV239IndExisteAutoridade = "N";
            /* Using cursor P01DX13 */
            pr_default.execute(11, new Object[] {AV216FunCod});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A42FunCod = P01DX13_A42FunCod[0];
               A652FunDesAbre = P01DX13_A652FunDesAbre[0];
               AV239IndExisteAutoridade = "S";
               if (true) break;
            }
            pr_default.close(11);
            if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
            {
               A42FunCod = AV216FunCod;
               // Name, abbreviation and kind come from columns 1 to 3 of the same row; P01DX14
               // allows 50, 7 and 1 characters for them.
               A92FunNom = AV498Vt6TermoRelacionador[AV221i-1][1];
               A652FunDesAbre = AV498Vt6TermoRelacionador[AV221i-1][2];
               A653FunTipRela = AV498Vt6TermoRelacionador[AV221i-1][3];
               /* Using cursor P01DX14 */
               pr_default.execute(12, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("T0040");
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV221i = (int)(AV221i+1);
         }
      }

      /// <summary>
      /// trataimportacaoeditora gives the publisher number for the full name. The UPDATE then
      /// writes phone, state, CEP and address to the PET002 row with that EdiNro. Nothing is
      /// inserted here, so only an existing row for that number changes, and the statement status
      /// is not read.
      /// </summary>
      protected void S181( )
      {
         /* 'GRAVATABELAEDITORAS' Routine */
         new GeneXus.Programs.trataimportacaoeditora(context ).execute(  AV198EdiNomCompleto, out  AV201EdiNro) ;
         /* Using cursor P01DX15 */
         pr_default.execute(13, new Object[] {AV204EdiNroFone, AV191EdiCodUF, AV203EdiNroCEP, AV193EdiDesEndereco, AV201EdiNro});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("pet002");
      }

      /// <summary>
      /// Adds language AV225IdiCod to T0002 with description AV227IdiDes and code AV226IdiCodMarc
      /// unless a row with that code exists.
      /// </summary>
      protected void S191( )
      {
         /* 'INSERE TABELAIDIOMAS' Routine */
         AV239IndExisteAutoridade = "N";
         /* Using cursor P01DX16 */
         pr_default.execute(14, new Object[] {AV225IdiCod});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A2IdiCod = P01DX16_A2IdiCod[0];
            n2IdiCod = P01DX16_n2IdiCod[0];
            A668IdiDes = P01DX16_A668IdiDes[0];
            AV239IndExisteAutoridade = "S";
            if (true) break;
         }
         pr_default.close(14);
         if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
         {
            A2IdiCod = AV225IdiCod;
            n2IdiCod = false;
            A668IdiDes = AV227IdiDes;
            A667IdiCodMarc = AV226IdiCodMarc;
            A666IdiCampo1L = "";
            /*
               INSERT RECORD ON TABLE T0002

            */
            /* Using cursor P01DX17 */
            pr_default.execute(15, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
            pr_default.close(15);
            dsDefault.SmartCacheProvider.SetUpdated("T0002");
            if ( (pr_default.getStatus(15) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Maps the language description from the document file to a three-character code by exact
      /// comparison after upper-casing. For example, "Inglês" becomes "INGLÊS" and gives "ING", and
      /// "ing" also gives "ING". Any other text, including an empty one, gives "POR". The caller
      /// has already trimmed the column, so surrounding spaces do not block a match.
      /// </summary>
      protected void S201( )
      {
         /* 'INSERECODIGODEIDIOMAS' Routine */
         AV225IdiCod = "";
         if ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "ALEMÃO") == 0 )
         {
            AV225IdiCod = "ALE";
         }
         else if ( ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "ESP") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "ESPANHOL") == 0 ) )
         {
            AV225IdiCod = "ESP";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "ESP./PORT.") == 0 )
         {
            AV225IdiCod = "E/P";
         }
         else if ( ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "INGLÊS") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "INGL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "ING") == 0 ) )
         {
            AV225IdiCod = "ING";
         }
         else if ( ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "INGL./PORT") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "INGL/PORT") == 0 ) )
         {
            AV225IdiCod = "I/P";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV227IdiDes), "PORT/INGL") == 0 )
         {
            AV225IdiCod = "P/I";
         }
         else
         {
            AV225IdiCod = "POR";
         }
      }

      /// <summary>
      /// Inserts loan categories 1 ("Empréstimo normal") and 2 ("Consulta interna") into ABT021
      /// without checking whether they exist. When an insert reports status 1, only Gx_err and
      /// Gx_emsg record it. The document file chooses between exactly these two codes.
      /// </summary>
      protected void S211( )
      {
         /* 'GRAVATABELACATEGORIASEMPRESTIMO' Routine */
         A24CaeCod = 1;
         A190CaeNom = "Empréstimo normal";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         /*
            INSERT RECORD ON TABLE ABT021

         */
         /* Using cursor P01DX18 */
         pr_default.execute(16, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
         if ( (pr_default.getStatus(16) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A24CaeCod = 2;
         A190CaeNom = "Consulta interna";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         /*
            INSERT RECORD ON TABLE ABT021

         */
         /* Using cursor P01DX19 */
         pr_default.execute(17, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
         if ( (pr_default.getStatus(17) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Seeds five acquisition types by calling S231 with each code and description in turn.
      /// </summary>
      protected void S221( )
      {
         AV441TpaCod = "C";
         AV443TpaDes = "Compra";
         /* Execute user subroutine: 'INSERE TIPO AQUISICAO' */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
         AV441TpaCod = "D";
         AV443TpaDes = "Doação";
         /* Execute user subroutine: 'INSERE TIPO AQUISICAO' */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
         AV441TpaCod = "PP";
         AV443TpaDes = "Pr.própria";
         /* Execute user subroutine: 'INSERE TIPO AQUISICAO' */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
         AV441TpaCod = "I";
         AV443TpaDes = "Ignorado";
         /* Execute user subroutine: 'INSERE TIPO AQUISICAO' */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
         AV441TpaCod = "P";
         AV443TpaDes = "Permuta";
         /* Execute user subroutine: 'INSERE TIPO AQUISICAO' */
         S231 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Adds acquisition type AV441TpaCod with description AV443TpaDes to T0006 unless P01DX20
      /// finds that code.
      /// </summary>
      protected void S231( )
      {
         /* 'INSERE TIPO AQUISICAO' Routine */
         AV239IndExisteAutoridade = "N";
         /* Using cursor P01DX20 */
         pr_default.execute(18, new Object[] {AV441TpaCod});
         while ( (pr_default.getStatus(18) != 101) )
         {
            A19TpaCod = P01DX20_A19TpaCod[0];
            A1063TpaDsc = P01DX20_A1063TpaDsc[0];
            n1063TpaDsc = P01DX20_n1063TpaDsc[0];
            AV239IndExisteAutoridade = "S";
            if (true) break;
         }
         pr_default.close(18);
         if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
         {
            A19TpaCod = AV441TpaCod;
            A1063TpaDsc = AV443TpaDes;
            n1063TpaDsc = false;
            /*
               INSERT RECORD ON TABLE T0006

            */
            /* Using cursor P01DX21 */
            pr_default.execute(19, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0006");
            if ( (pr_default.getStatus(19) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Writes one catalogue subfield for AV139DocNro: pmap003 is called with "UPD" and the
      /// field-level values, then pmap001 with "INS" and the subfield-level values. All arguments
      /// are passed by reference, so a value these procedures change stays in the field for later
      /// blocks. Each block therefore sets the sequence, repetition, subfield, group, text and
      /// entity fields before calling.
      /// </summary>
      protected void S241( )
      {
         GXt_char3 = "UPD";
         new GeneXus.Programs.pmap003(context ).execute(  ref  GXt_char3, ref  AV139DocNro, ref  AV55CedNroItem, ref  AV54CedNroArtigo, ref  AV99DicNroSequencia, ref  AV56CedNroRepC, ref  AV58CedValIndi) ;
         GXt_char5 = "INS";
         new GeneXus.Programs.pmap001(context ).execute(  ref  GXt_char5, ref  AV139DocNro, ref  AV55CedNroItem, ref  AV54CedNroArtigo, ref  AV99DicNroSequencia, ref  AV56CedNroRepC, ref  AV378ScdNroAgru, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepS, ref  AV83CvdValCont, ref  AV377ScdCodEnti, ref  AV381ScdTipEnti) ;
      }

      /// <summary>
      /// Maps the interval text to a one-letter periodicity after lower-casing; for example,
      /// "Mensal" gives "m" and "Quinzenal" gives "e". "variada" and any unknown or empty text give
      /// "z".
      /// </summary>
      protected void S251( )
      {
         /* 'INSEREPERIODICO' Routine */
         if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "anual") == 0 )
         {
            AV71CodPeriodicidade = "a";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "bimestral") == 0 )
         {
            AV71CodPeriodicidade = "b";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "diário") == 0 )
         {
            AV71CodPeriodicidade = "d";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "mensal") == 0 )
         {
            AV71CodPeriodicidade = "m";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "quadrimestral") == 0 )
         {
            AV71CodPeriodicidade = "t";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "quinzenal") == 0 )
         {
            AV71CodPeriodicidade = "e";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "semanal") == 0 )
         {
            AV71CodPeriodicidade = "w";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "semestral") == 0 )
         {
            AV71CodPeriodicidade = "f";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "trimestral") == 0 )
         {
            AV71CodPeriodicidade = "q";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV173DscIntervalo), "variada") == 0 )
         {
            AV71CodPeriodicidade = "z";
         }
         else
         {
            AV71CodPeriodicidade = "z";
         }
      }

      /// <summary>
      /// Inserts the supplier into Abt022 with the code from column 0 and ForIndEnvi "N". Code and
      /// CNPJ are marked non-null, so a 0 is stored as 0.
      /// </summary>
      protected void S261( )
      {
         /* 'GRAVATABELAFORNECEDORES' Routine */
         A18ForCod = AV212ForCod;
         n18ForCod = false;
         A68ForNomComp = AV506ForNomCompleto;
         A1122ForNroCnpj = AV505ForNroCnpjCpf;
         n1122ForNroCnpj = false;
         A640ForDesEnde = AV507ForDesEndereco;
         A646ForNomBair = AV509ForNomBairro;
         A639ForDesCida = AV508ForDesCidade;
         A641ForDesEsta = AV510ForDesEstado;
         A649ForNroCep = AV511ForNroCep;
         A651ForNroFone = AV512ForNroFone;
         A650ForNroFax = AV513ForNroFax;
         A647ForNomCont = AV514ForNomContato;
         A645ForNomAbre = AV515ForNomAbreviado;
         A637ForCodEMai = AV516ForCodEMail;
         A638ForCodUrl = AV517ForCodUrl;
         A642ForDesObse = AV518ForDesObservacoes;
         A644ForIndEnvi = "N";
         /*
            INSERT RECORD ON TABLE Abt022

         */
         /* Using cursor P01DX22 */
         pr_default.execute(20, new Object[] {n18ForCod, A18ForCod, A645ForNomAbre, A68ForNomComp, A640ForDesEnde, A646ForNomBair, A639ForDesCida, A641ForDesEsta, A649ForNroCep, A651ForNroFone, A650ForNroFax, A647ForNomCont, A637ForCodEMai, A642ForDesObse, A638ForCodUrl, A644ForIndEnvi, n1122ForNroCnpj, A1122ForNroCnpj});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("Abt022");
         if ( (pr_default.getStatus(20) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Seeds 18 material types by calling S111 with code, description and publication mode; only
      /// "02" gets mode "S". Because S111 may replace AV412TidCod with an existing code, each call
      /// sets it again.
      /// </summary>
      protected void S271( )
      {
         AV412TidCod = "01";
         AV423TidDes = "Livros / Total";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "02";
         AV423TidDes = "Periódicos/Revts.Divs.";
         AV425TidIndModoPublicacao = "S";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "03";
         AV423TidDes = "DVDs";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "04";
         AV423TidDes = "CDs";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "05";
         AV423TidDes = "Mapas e Atlas";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "06";
         AV423TidDes = "TCC - Espirais/Descarte";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "09";
         AV423TidDes = "TCC - C.Dura Pós.Gr.Psic.";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "13";
         AV423TidDes = "TCC - C.Dura Adm.";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "14";
         AV423TidDes = "TCC - C.Dura Direito";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "15";
         AV423TidDes = "TCC - C.Dura Pedagogia";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "16";
         AV423TidDes = "TCC - C.Dura Turismo";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "22";
         AV423TidDes = "Liv.,Rev./Descarte";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "23";
         AV423TidDes = "Livros de Direito";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "24";
         AV423TidDes = "Livros de Administração";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "25";
         AV423TidDes = "Livros de Educ. Pedagogia";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "26";
         AV423TidDes = "Livros de Psicologia";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "27";
         AV423TidDes = "Livros de Filosofia";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         AV412TidCod = "28";
         AV423TidDes = "Livros de Inclusão Social";
         AV425TidIndModoPublicacao = "N";
         S111 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Seeds eight languages through S191; the three mixed-language entries share the code "mul".
      /// </summary>
      protected void S281( )
      {
         /* 'GERAR TIPOS DE IDIOMAS' Routine */
         AV225IdiCod = "POR";
         AV227IdiDes = "Português";
         AV226IdiCodMarc = "por";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "ING";
         AV227IdiDes = "Inglês";
         AV226IdiCodMarc = "eng";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "ITA";
         AV227IdiDes = "Italiano";
         AV226IdiCodMarc = "ita";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "ESP";
         AV227IdiDes = "Espanhol";
         AV226IdiCodMarc = "spa";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "I/P";
         AV227IdiDes = "Inglês / Português";
         AV226IdiCodMarc = "mul";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "P/I";
         AV227IdiDes = "Português / Inglês";
         AV226IdiCodMarc = "mul";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "E/P";
         AV227IdiDes = "Espanhol / Português";
         AV226IdiCodMarc = "mul";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
         AV225IdiCod = "ALE";
         AV227IdiDes = "Alemão";
         AV226IdiCodMarc = "ger";
         S191 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Sets sub-area AV372SacNro and area AV12AcoNro on the document row in T0008. Both null
      /// flags are false at this point, so the numbers are written as values; the statement status
      /// is not read.
      /// </summary>
      protected void S291( )
      {
         /* 'ATUALIZA SUBAREA CONHECIMENTO' Routine */
         /* Using cursor P01DX23 */
         pr_default.execute(21, new Object[] {n8SacNro, AV372SacNro, n7AcoNro, AV12AcoNro, AV139DocNro});
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Looks up the course by name. When checasecursoexiste answers "N", it creates the course
      /// with inserecurso and adds a default discipline, "Não identificada", with inseredisciplina.
      /// AV79CurCod comes from the lookup or from the insert.
      /// </summary>
      protected void S301( )
      {
         /* 'PROCURACURSO' Routine */
         new GeneXus.Programs.checasecursoexiste(context ).execute(  AV80CurNom, out  AV79CurCod, out  AV230IndAchou) ;
         if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
         {
            AV78CurCampo1Livre = "";
            new GeneXus.Programs.inserecurso(context ).execute(  AV80CurNom,  AV78CurCampo1Livre, out  AV79CurCod) ;
            AV93DcpCampo1Livre = "";
            AV94DcpNom = "Não identificada";
            new GeneXus.Programs.inseredisciplina(context ).execute(  AV79CurCod,  AV94DcpNom,  AV93DcpCampo1Livre, out  AV95DcpNro) ;
         }
      }

      /// <summary>
      /// Chooses the acquisition code from the first letter of the upper-cased description: "C",
      /// "D" or "P" keep their letter, and anything else, including an empty description, gives
      /// "I". For example, "doação" gives "D" and "Permuta" gives "P".
      /// </summary>
      protected void S311( )
      {
         /* 'DETERMINA FORMA DE AQUISICAO' Routine */
         if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV443TpaDes), 1, 1), "C") == 0 )
         {
            AV441TpaCod = "C";
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV443TpaDes), 1, 1), "D") == 0 )
         {
            AV441TpaCod = "D";
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV443TpaDes), 1, 1), "P") == 0 )
         {
            AV441TpaCod = "P";
         }
         else
         {
            AV441TpaCod = "I";
         }
      }

      /// <summary>
      /// Resolves the supplier code from a name. AV212ForCod starts at 0 and stays 0 for an empty
      /// name. Otherwise, the name is split on commas by pgsp060, and the first piece goes by
      /// reference to piap008 together with AV212ForCod, which receives the code. pgsp060 also
      /// overwrites AV408TemErro and Gx_msg here.
      /// </summary>
      protected void S321( )
      {
         /* 'RECUPERA FORNECEDOR' Routine */
         AV212ForCod = 0;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV506ForNomCompleto)) ) )
         {
            // Double quotes are removed first, so they reach neither the split nor the lookup.
            AV506ForNomCompleto = StringUtil.StringReplace( AV506ForNomCompleto, "\"", "");
            GXt_int2 = AV542QtdTextosFornec;
            new GeneXus.Programs.pgsp060(context ).execute(  AV506ForNomCompleto,  ",", out  AV541VetTextosFornec, out  GXt_int2, out  AV408TemErro, out  Gx_msg) ;
            AV542QtdTextosFornec = Convert.ToInt16(GXt_int2);
            GXt_char5 = AV541VetTextosFornec[0];
            new GeneXus.Programs.piap008(context ).execute( ref  GXt_char5, ref  AV212ForCod) ;
            // piap008 may change the piece it received, so the piece is written back into the
            // array.
            AV541VetTextosFornec[0] = GXt_char5;
         }
      }

      /// <summary>
      /// Commits the data stores under the name "importarfabeprocedimento" and closes connections
      /// only when IsMain is set. It then ends the program through exitApplication. executePrivate
      /// calls it on every normal exit, so the commit in this file happens once per run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "importarfabeprocedimento",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Empty; each subroutine closes its cursors right after using them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and builds the objects the run needs: the 100-entry split arrays, the
      /// 15 by 4 term table, the in-memory lists and pr_default. Today's date and the current time
      /// are taken at the end.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV206EndArquivo = "";
         // GxFile is created with the application's physical path; executePrivate sets the file
         // name through Source before checking Exists.
         AV16Arquivo = new GxFile(context.GetPhysicalPath( ));
         AV87DataNula = DateTime.MinValue;
         AV429TidValConfigEtqLombada = "";
         AV475ValLinha = "";
         // One hundred slots cover the highest column index read, 53 in the document file.
         AV480VetTextos = new string [100] ;
         for ( GX_I = 1 ;  GX_I <= 100 ;  GX_I++ )
         {
            AV480VetTextos[GX_I-1] = "";
         }
         AV23AtdCodCampo = "";
         AV24AtdDesIdentificacao = "";
         AV198EdiNomCompleto = "";
         AV193EdiDesEndereco = "";
         AV203EdiNroCEP = "";
         AV191EdiCodUF = "";
         AV204EdiNroFone = "";
         AV391SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV400SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV386SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV397SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV506ForNomCompleto = "";
         AV507ForDesEndereco = "";
         AV509ForNomBairro = "";
         AV508ForDesCidade = "";
         AV510ForDesEstado = "";
         AV511ForNroCep = "";
         AV512ForNroFone = "";
         AV513ForNroFax = "";
         AV514ForNomContato = "";
         AV515ForNomAbreviado = "";
         AV516ForCodEMail = "";
         AV517ForCodUrl = "";
         AV518ForDesObservacoes = "";
         AV11AcoDes = "";
         AV437Titulo = "";
         AV523AnoPublicacao = "";
         AV315Paginacao = "";
         AV412TidCod = "";
         AV388SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV402SdtRolRelacionamentoPeriodicos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV524Volume = "";
         AV405Subtitulo = "";
         AV283LpuNom = "";
         AV525Chamada = "";
         AV227IdiDes = "";
         AV80CurNom = "";
         AV390SdtRelacionamentoCursoDisciplina = new SdtSdtTabelaGenerica(context);
         AV399SdtRolRelacionamentoCursoDisciplina = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV537Colecao = "";
         AV526ISBN = "";
         AV527Chamada2 = "";
         AV528Chamada3 = "";
         AV529Chamada4 = "";
         AV530Ilustracao = "";
         AV173DscIntervalo = "";
         AV538SdtItemPeriodo = new SdtSdtTabelaGenerica(context);
         AV539SdtRolPeriodo = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV533SdtItemCategoriaEmprestimo = new SdtSdtTabelaGenerica(context);
         AV534SdtRolCategoriaEmprestimo = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV535SdtItemDescricao = new SdtSdtTabelaGenerica(context);
         AV536SdtRolDescricao = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV248ISSN = "";
         AV115DocDatInse = DateTime.MinValue;
         AV83CvdValCont = "";
         AV377ScdCodEnti = "";
         AV381ScdTipEnti = "";
         AV225IdiCod = "";
         AV89DatEntradaAmd = "";
         AV70CodLugarPublicacao = "";
         AV435TipDataStatus = "";
         AV246IndRegularidade = "";
         AV85Data1 = "";
         AV86Data2 = "";
         AV69CodIdiomaMarc = "";
         AV472ValCampo008 = "";
         AV71CodPeriodicidade = "";
         AV64CmdCodSistema = "";
         AV230IndAchou = "";
         AV544ScdTipEntidadeAux = "";
         AV545ScdCodEntidadeAux = "";
         AV84CvdValConteudo = "";
         AV150DoeDatAqui = DateTime.MinValue;
         AV443TpaDes = "";
         AV190Edicao = "";
         AV179DvoDatBaix = DateTime.MinValue;
         GXt_date4 = DateTime.MinValue;
         AV106DitNroEdicao = "";
         AV108DitNroVolume = "";
         AV103DitAnoEdicao = "";
         AV105DitDatPublicacao = DateTime.MinValue;
         AV110DitValExtensaoPeriodo = "";
         AV182DvoDesMoti = "";
         AV183DvoDesVolume = "";
         AV180DvoDatCadastramento = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV181DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV184DvoNroPatrimonio = "";
         AV239IndExisteAutoridade = "";
         scmdbuf = "";
         AV423TidDes = "";
         P01DX2_A942TidDes = new string[] {""} ;
         P01DX2_A1TidCod = new string[] {""} ;
         A942TidDes = "";
         A1TidCod = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         AV425TidIndModoPublicacao = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         A1101TidInd1 = "";
         A943TidIndAnot = "";
         Gx_emsg = "";
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         A2IdiCod = "";
         P01DX5_A16UndCod = new short[1] ;
         P01DX5_A5DocNro = new int[1] ;
         P01DX5_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P01DX5_A17DoeNroSequ = new short[1] ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         AV441TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV154DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV92DceTipBibliografia = "";
         P01DX7_A17DoeNroSequ = new short[1] ;
         P01DX7_A16UndCod = new short[1] ;
         P01DX7_A5DocNro = new int[1] ;
         P01DX7_A527DoeDesMoed = new string[] {""} ;
         A460DceTipBibl = "";
         AV240IndExisteItem = "";
         P01DX9_A22DvoNroVolu = new int[1] ;
         P01DX9_A5DocNro = new int[1] ;
         P01DX9_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV107DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         A34DvoTipSitu = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         A337AcoCod = "";
         A192AcoDes = "";
         A336AcoCampo1L = "";
         AV370SacCampo1Livre = "";
         AV371SacNom = "";
         // 15 rows of 4 strings; S171 fills and reads rows 0 to 5.
         AV498Vt6TermoRelacionador = new string [15][] ;
         for ( GX_I = 0 ; GX_I < 15 ; GX_I++ )
         {
            AV498Vt6TermoRelacionador[GX_I] = new string [4] ;
         }
         for ( GX_I = 1 ; GX_I <= 15 ; GX_I++ )
         {
            for ( GX_J = 1 ; GX_J <= 4 ; GX_J++ )
            {
               AV498Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
            }
         }
         P01DX13_A42FunCod = new short[1] ;
         P01DX13_A652FunDesAbre = new string[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         A564EdiNroFone = "";
         A553EdiCodUF = "";
         A563EdiNroCEP = "";
         A555EdiDesEnde = "";
         P01DX16_A2IdiCod = new string[] {""} ;
         P01DX16_n2IdiCod = new bool[] {false} ;
         P01DX16_A668IdiDes = new string[] {""} ;
         A668IdiDes = "";
         A667IdiCodMarc = "";
         AV226IdiCodMarc = "";
         A666IdiCampo1L = "";
         AV224IdiCampo1L = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         P01DX20_A19TpaCod = new string[] {""} ;
         P01DX20_A1063TpaDsc = new string[] {""} ;
         P01DX20_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         GXt_char3 = "";
         AV58CedValIndi = "";
         A68ForNomComp = "";
         A640ForDesEnde = "";
         A646ForNomBair = "";
         A639ForDesCida = "";
         A641ForDesEsta = "";
         A649ForNroCep = "";
         A651ForNroFone = "";
         A650ForNroFax = "";
         A647ForNomCont = "";
         A645ForNomAbre = "";
         A637ForCodEMai = "";
         A638ForCodUrl = "";
         A642ForDesObse = "";
         A644ForIndEnvi = "";
         AV78CurCampo1Livre = "";
         AV93DcpCampo1Livre = "";
         AV94DcpNom = "";
         // Second split array, used only by S321 for the comma-separated supplier name.
         AV541VetTextosFornec = new string [100] ;
         for ( GX_I = 1 ;  GX_I <= 100 ;  GX_I++ )
         {
            AV541VetTextosFornec[GX_I-1] = "";
         }
         GXt_char5 = "";
         // The Object array lists, per cursor index, the buffers that getResults fills; its order
         // must match def. Index 3 gets the P01DX5 arrays, and write-only cursors get empty
         // arrays.
         pr_default = new DataStoreProvider(context, new aimportarfabeprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01DX2_A942TidDes, P01DX2_A1TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX5_A16UndCod, P01DX5_A5DocNro, P01DX5_A20DoeDatAqui, P01DX5_A17DoeNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX7_A17DoeNroSequ, P01DX7_A16UndCod, P01DX7_A5DocNro, P01DX7_A527DoeDesMoed
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX9_A22DvoNroVolu, P01DX9_A5DocNro, P01DX9_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX13_A42FunCod, P01DX13_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX16_A2IdiCod, P01DX16_A668IdiDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DX20_A19TpaCod, P01DX20_A1063TpaDsc, P01DX20_n1063TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_date becomes the registration date of each copy; Gx_time appears in the opening
         // message.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         // Clears the shared error code so that statuses start fresh for the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status of file operations; it is assigned after each open, read and close.
      /// </summary>
      private short AV364Ret ;
      private short AV12AcoNro ;
      private short AV44CaeCod ;
      private short AV99DicNroSequencia ;
      private short AV56CedNroRepC ;
      private short AV101DisNroSequenciaSubcampo ;
      private short AV378ScdNroAgru ;
      private short AV379ScdNroRepS ;
      private short AV372SacNro ;
      private short GXt_int1 ;
      private short AV161DoeNroSequ ;
      private short AV446UndCod ;
      private short AV276LocCod ;
      private short AV186DvoNroTomo ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short AV95DcpNro ;
      private short A109DcpNro ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private short A7AcoNro ;
      private short AV216FunCod ;
      private short A42FunCod ;
      private short AV54CedNroArtigo ;
      private short A8SacNro ;
      private short AV542QtdTextosFornec ;
      private int AV359QtdTextos ;
      /// <summary>
      /// Authority number shared by the author, subject and collection steps; called procedures set
      /// it through out and ref parameters.
      /// </summary>
      private int AV25AtdNro ;
      private int AV202EdiNroAntigo ;
      private int AV201EdiNro ;
      private int AV26AtdNroAntigo ;
      private int AV212ForCod ;
      /// <summary>
      /// Current document number, the key for every subfield write, list lookup and insert; each
      /// line sets it from column 0 through separacodigocomdigitoverificador.
      /// </summary>
      private int AV139DocNro ;
      private int AV79CurCod ;
      private int AV336PerNro ;
      private int AV550GXV1 ;
      private int AV279LpuCod ;
      private int AV551GXV2 ;
      private int AV185DvoNroTomb ;
      private int AV187DvoNroVolu ;
      private int AV552GXV3 ;
      private int AV553GXV4 ;
      private int AV554GXV5 ;
      private int AV555GXV6 ;
      private int GX_INS1 ;
      private int GX_INS5 ;
      private int A5DocNro ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int AV559GXV7 ;
      private int GX_INS48 ;
      private int A108CurCod ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int GX_INS101 ;
      private int AV221i ;
      private int GX_INS37 ;
      private int GX_INS2 ;
      private int GX_INS99 ;
      private int GX_INS98 ;
      private int AV55CedNroItem ;
      private int GX_INS23 ;
      private int GXt_int2 ;
      private int GX_I ;
      private int GX_J ;
      private long AV505ForNroCnpjCpf ;
      private long A1122ForNroCnpj ;
      private decimal AV164DoeValor ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private string AV322ParmValPasta ;
      private string AV320ParmTipEncoding ;
      private string AV316ParmIndTabelasImportar ;
      private string Gx_msg ;
      private string Gx_time ;
      private string AV206EndArquivo ;
      private string AV408TemErro ;
      private string AV429TidValConfigEtqLombada ;
      private string AV475ValLinha ;
      /// <summary>
      /// Columns of the current line; every import loop overwrites it and reads fixed indexes.
      /// </summary>
      private string[] AV480VetTextos ;
      private string AV23AtdCodCampo ;
      private string AV24AtdDesIdentificacao ;
      private string AV198EdiNomCompleto ;
      private string AV193EdiDesEndereco ;
      private string AV203EdiNroCEP ;
      private string AV191EdiCodUF ;
      private string AV204EdiNroFone ;
      private string AV506ForNomCompleto ;
      private string AV507ForDesEndereco ;
      private string AV509ForNomBairro ;
      private string AV508ForDesCidade ;
      private string AV510ForDesEstado ;
      private string AV511ForNroCep ;
      private string AV512ForNroFone ;
      private string AV513ForNroFax ;
      private string AV514ForNomContato ;
      private string AV515ForNomAbreviado ;
      private string AV516ForCodEMail ;
      private string AV517ForCodUrl ;
      private string AV518ForDesObservacoes ;
      private string AV11AcoDes ;
      private string AV437Titulo ;
      private string AV523AnoPublicacao ;
      private string AV315Paginacao ;
      private string AV412TidCod ;
      private string AV524Volume ;
      private string AV405Subtitulo ;
      private string AV283LpuNom ;
      private string AV525Chamada ;
      private string AV227IdiDes ;
      private string AV80CurNom ;
      private string AV537Colecao ;
      private string AV526ISBN ;
      private string AV527Chamada2 ;
      private string AV528Chamada3 ;
      private string AV529Chamada4 ;
      private string AV530Ilustracao ;
      private string AV173DscIntervalo ;
      private string AV248ISSN ;
      private string AV377ScdCodEnti ;
      private string AV381ScdTipEnti ;
      private string AV225IdiCod ;
      private string AV89DatEntradaAmd ;
      private string AV70CodLugarPublicacao ;
      private string AV435TipDataStatus ;
      private string AV246IndRegularidade ;
      private string AV85Data1 ;
      private string AV86Data2 ;
      private string AV69CodIdiomaMarc ;
      private string AV472ValCampo008 ;
      private string AV71CodPeriodicidade ;
      private string AV64CmdCodSistema ;
      private string AV230IndAchou ;
      private string AV544ScdTipEntidadeAux ;
      private string AV545ScdCodEntidadeAux ;
      private string AV443TpaDes ;
      private string AV190Edicao ;
      private string AV106DitNroEdicao ;
      private string AV108DitNroVolume ;
      private string AV103DitAnoEdicao ;
      private string AV110DitValExtensaoPeriodo ;
      private string AV182DvoDesMoti ;
      private string AV184DvoNroPatrimonio ;
      private string AV239IndExisteAutoridade ;
      private string scmdbuf ;
      private string AV423TidDes ;
      private string A942TidDes ;
      private string A1TidCod ;
      private string A944TidIndForm ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A939TidCodDici ;
      private string A952TidValConf ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A945TidIndModo ;
      private string AV425TidIndModoPublicacao ;
      private string A1100TidTipAcer ;
      private string A947TidIndRecu ;
      private string A1101TidInd1 ;
      private string A943TidIndAnot ;
      private string Gx_emsg ;
      private string A11DocNomAuto ;
      private string A15DocIndRote ;
      private string A2IdiCod ;
      private string A19TpaCod ;
      private string AV441TpaCod ;
      private string A528DoeDesMoti ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string AV92DceTipBibliografia ;
      private string A460DceTipBibl ;
      private string AV240IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string AV107DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A543DvoDesMoti ;
      private string A32DvoNroPatr ;
      private string A34DvoTipSitu ;
      private string AV8AcoCampo1Livre ;
      private string AV9AcoCod ;
      private string A337AcoCod ;
      private string A192AcoDes ;
      private string A336AcoCampo1L ;
      private string AV370SacCampo1Livre ;
      private string AV371SacNom ;
      /// <summary>
      /// Relationship terms for S171, one row each of code, name, abbreviation and kind.
      /// </summary>
      private string[][] AV498Vt6TermoRelacionador ;
      private string A652FunDesAbre ;
      private string A92FunNom ;
      private string A653FunTipRela ;
      private string A564EdiNroFone ;
      private string A553EdiCodUF ;
      private string A563EdiNroCEP ;
      private string A555EdiDesEnde ;
      private string A668IdiDes ;
      private string A667IdiCodMarc ;
      private string AV226IdiCodMarc ;
      private string A666IdiCampo1L ;
      private string AV224IdiCampo1L ;
      private string A190CaeNom ;
      private string A394CaeIndVesp ;
      private string A390CaeCampo1L ;
      private string A1066CaeIndAcum ;
      private string A1063TpaDsc ;
      private string GXt_char3 ;
      private string AV58CedValIndi ;
      private string A68ForNomComp ;
      private string A640ForDesEnde ;
      private string A646ForNomBair ;
      private string A639ForDesCida ;
      private string A641ForDesEsta ;
      private string A649ForNroCep ;
      private string A651ForNroFone ;
      private string A650ForNroFax ;
      private string A647ForNomCont ;
      private string A645ForNomAbre ;
      private string A637ForCodEMai ;
      private string A638ForCodUrl ;
      private string A642ForDesObse ;
      private string A644ForIndEnvi ;
      private string AV78CurCampo1Livre ;
      private string AV93DcpCampo1Livre ;
      private string AV94DcpNom ;
      private string[] AV541VetTextosFornec ;
      private string GXt_char5 ;
      private DateTime AV87DataNula ;
      private DateTime AV115DocDatInse ;
      private DateTime AV150DoeDatAqui ;
      private DateTime AV179DvoDatBaix ;
      private DateTime GXt_date4 ;
      private DateTime AV105DitDatPublicacao ;
      private DateTime AV180DvoDatCadastramento ;
      private DateTime Gx_date ;
      private DateTime AV181DvoDatEfetivoRecebimento ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV154DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Stop flag checked after each subroutine call; when it is set, executePrivate goes to
      /// cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n2IdiCod ;
      private bool n9PerNro ;
      private bool n1319RpiNroSequ ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n7AcoNro ;
      private bool n1066CaeIndAcum ;
      private bool n1063TpaDsc ;
      private bool n1122ForNroCnpj ;
      private bool n8SacNro ;
      private string AV83CvdValCont ;
      private string AV84CvdValConteudo ;
      private string AV183DvoDesVolume ;
      private string A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the statements defined in aimportarfabeprocedimento__default by cursor index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01DX2_A942TidDes ;
      private string[] P01DX2_A1TidCod ;
      private short[] P01DX5_A16UndCod ;
      private int[] P01DX5_A5DocNro ;
      private DateTime[] P01DX5_A20DoeDatAqui ;
      private short[] P01DX5_A17DoeNroSequ ;
      private short[] P01DX7_A17DoeNroSequ ;
      private short[] P01DX7_A16UndCod ;
      private int[] P01DX7_A5DocNro ;
      private string[] P01DX7_A527DoeDesMoed ;
      private int[] P01DX9_A22DvoNroVolu ;
      private int[] P01DX9_A5DocNro ;
      private string[] P01DX9_A487DitNroVolu ;
      private short[] P01DX13_A42FunCod ;
      private string[] P01DX13_A652FunDesAbre ;
      private string[] P01DX16_A2IdiCod ;
      private bool[] P01DX16_n2IdiCod ;
      private string[] P01DX16_A668IdiDes ;
      private string[] P01DX20_A19TpaCod ;
      private string[] P01DX20_A1063TpaDsc ;
      private bool[] P01DX20_n1063TpaDsc ;
      private string aP3_TemErro ;
      private string aP4_Gx_msg ;
      /// <summary>
      /// Per-document lists keyed by the six-character document number, filled by the SIGLIVRO loop
      /// and read by the SIGTOMBO loop and S131.
      /// </summary>
      private GXBaseCollection<SdtSdtTabelaGenerica> AV399SdtRolRelacionamentoCursoDisciplina ;
      private GXBaseCollection<SdtSdtTabelaGenerica> AV539SdtRolPeriodo ;
      private GXBaseCollection<SdtSdtTabelaGenerica> AV534SdtRolCategoriaEmprestimo ;
      private GXBaseCollection<SdtSdtTabelaGenerica> AV536SdtRolDescricao ;
      /// <summary>
      /// Old-to-new number pairs: publishers (filled by SIGEDITO, read by SIGLIVRO), subjects
      /// (SIGTBASS to SIGASSUN) and periodical document numbers (SIGLIVRO to SIGTOMBO).
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV400SdtRolRelacionamentoEditoras ;
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV397SdtRolRelacionamentoAssuntos ;
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV402SdtRolRelacionamentoPeriodicos ;
      private GxFile AV16Arquivo ;
      private SdtSdtTabelaGenerica AV390SdtRelacionamentoCursoDisciplina ;
      private SdtSdtTabelaGenerica AV538SdtItemPeriodo ;
      private SdtSdtTabelaGenerica AV533SdtItemCategoriaEmprestimo ;
      private SdtSdtTabelaGenerica AV535SdtItemDescricao ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV391SdtRelacionamentoEditoras ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV386SdtItemRelacionamentoAssuntos ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV388SdtItemRelacionamentoPeriodicos ;
   }

   /// <summary>
   /// Holds the SQL for each cursor index that pr_default uses and moves values between the
   /// procedure's Object arrays and the statements. getCursors, def, getResults and setParameters
   /// must agree on index order: pr_default.execute(n, ...) runs def[n].
   /// </summary>
   public class aimportarfabeprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // ForEachCursor wraps the SELECT definitions at indexes 0, 3, 5, 7, 11, 14 and 18, and
         // UpdateCursor wraps the INSERT and UPDATE ones.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by all instances.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
        // Built only on the first call; later calls reuse the array.
        if ( def == null )
        {
           Object[] prmP01DX2;
           // Each parameter list gives name, type, length and scale per placeholder; Nullable
           // marks those that setParameters may send as NULL.
           prmP01DX2 = new Object[] {
           new ParDef("@AV423TidDes",GXType.VarChar,35,0)
           };
           Object[] prmP01DX3;
           prmP01DX3 = new Object[] {
           new ParDef("@TidCod",GXType.NChar,2,0) ,
           new ParDef("@TidDes",GXType.VarChar,35,0) ,
           new ParDef("@TidIndForm",GXType.VarChar,3,0) ,
           new ParDef("@TidIndNroT",GXType.NVarChar,1,0) ,
           new ParDef("@TidValDiaA",GXType.Number,9,2) ,
           new ParDef("@TidQtdDias",GXType.Int16,2,0) ,
           new ParDef("@TidCampo1L",GXType.VarChar,250,0) ,
           new ParDef("@TidCodDici",GXType.NChar,3,0) ,
           new ParDef("@TidValConf",GXType.VarChar,20,0) ,
           new ParDef("@TidCodNive",GXType.NChar,1,0) ,
           new ParDef("@TidCodMate",GXType.VarChar,50,0) ,
           new ParDef("@TidIndModo",GXType.NVarChar,1,0) ,
           new ParDef("@TidIndRecu",GXType.NVarChar,1,0) ,
           new ParDef("@TidIndAnot",GXType.VarChar,1,0) ,
           new ParDef("@TidQtdRese",GXType.Int16,3,0) ,
           new ParDef("@TidTipAcer",GXType.VarChar,1,0){Nullable=true} ,
           new ParDef("@TidInd1",GXType.VarChar,1,0){Nullable=true}
           };
           Object[] prmP01DX4;
           prmP01DX4 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@TidCod",GXType.NChar,2,0) ,
           new ParDef("@IdiCod",GXType.NChar,3,0){Nullable=true} ,
           new ParDef("@DocNomAuto",GXType.VarChar,35,0) ,
           new ParDef("@PerNro",GXType.Int32,6,0){Nullable=true} ,
           new ParDef("@DocDatInse",GXType.Date,8,0) ,
           new ParDef("@DocIndRote",GXType.VarChar,1,0) ,
           new ParDef("@RpiNroSequ",GXType.Int32,6,0){Nullable=true}
           };
           Object[] prmP01DX5;
           prmP01DX5 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@UndCod",GXType.Int16,4,0)
           };
           Object[] prmP01DX6;
           prmP01DX6 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@UndCod",GXType.Int16,4,0) ,
           new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
           new ParDef("@DoeDatAqui",GXType.Date,8,0) ,
           new ParDef("@TpaCod",GXType.NChar,2,0) ,
           new ParDef("@DoeDatBaix",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DoeDesMoti",GXType.VarChar,50,0){Nullable=true} ,
           new ParDef("@DoeValor",GXType.Decimal,9,2){Nullable=true} ,
           new ParDef("@DoeDesMoed",GXType.VarChar,3,0){Nullable=true} ,
           new ParDef("@DoeDesObse",GXType.VarChar,200,0){Nullable=true} ,
           new ParDef("@ForCod",GXType.Int32,6,0){Nullable=true} ,
           new ParDef("@DoeDatLimi",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DoeDatVali",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DoeCodProp",GXType.VarChar,20,0){Nullable=true} ,
           new ParDef("@DoeCodCent",GXType.VarChar,20,0){Nullable=true} ,
           new ParDef("@DoeQtdReno",GXType.Int16,2,0){Nullable=true} ,
           new ParDef("@DoeIndNovo",GXType.VarChar,1,0){Nullable=true} ,
           new ParDef("@DoeCampo1L",GXType.VarChar,100,0){Nullable=true} ,
           new ParDef("@DoeCodAssi",GXType.VarChar,10,0){Nullable=true} ,
           new ParDef("@DoeNroAssi",GXType.Int32,6,0){Nullable=true}
           };
           Object[] prmP01DX7;
           prmP01DX7 = new Object[] {
           new ParDef("@AV139DocNro",GXType.Int32,6,0) ,
           new ParDef("@AV161DoeNroSequ",GXType.Int16,4,0)
           };
           Object[] prmP01DX8;
           prmP01DX8 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@UndCod",GXType.Int16,4,0) ,
           new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
           new ParDef("@CurCod",GXType.Int32,6,0) ,
           new ParDef("@DcpNro",GXType.Int32,6,0) ,
           new ParDef("@DceTipBibl",GXType.VarChar,1,0)
           };
           Object[] prmP01DX9;
           prmP01DX9 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@DvoNroVolu",GXType.Int32,6,0)
           };
           Object[] prmP01DX10;
           prmP01DX10 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
           new ParDef("@DitNroVolu",GXType.VarChar,5,0){Nullable=true} ,
           new ParDef("@DitNroTomo",GXType.VarChar,5,0){Nullable=true} ,
           new ParDef("@DitValExte",GXType.VarChar,20,0){Nullable=true} ,
           new ParDef("@DitAnoEdic",GXType.VarChar,5,0){Nullable=true} ,
           new ParDef("@DitNroEdic",GXType.VarChar,12,0){Nullable=true} ,
           new ParDef("@DitDatPubl",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DitTipFasc",GXType.VarChar,1,0){Nullable=true} ,
           new ParDef("@DitCampo1L",GXType.VarChar,100,0){Nullable=true}
           };
           Object[] prmP01DX11;
           prmP01DX11 = new Object[] {
           new ParDef("@DocNro",GXType.Int32,6,0) ,
           new ParDef("@UndCod",GXType.Int16,4,0) ,
           new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
           new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
           new ParDef("@DvoNroTomo",GXType.Int16,4,0) ,
           new ParDef("@DvoNroTomb",GXType.Int32,6,0) ,
           new ParDef("@DvoDesVolu",GXType.VarChar,30,0){Nullable=true} ,
           new ParDef("@DvoDatbaix",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DvoDesMoti",GXType.VarChar,35,0){Nullable=true} ,
           new ParDef("@DvoQtdReno",GXType.Int16,2,0){Nullable=true} ,
           new ParDef("@DvoDatEfet",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@CaeCod",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@LocCod",GXType.Int32,6,0) ,
           new ParDef("@DvoIndSitu",GXType.Int16,4,0) ,
           new ParDef("@DvoDatCada",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@DvoNroPatr",GXType.VarChar,20,0){Nullable=true} ,
           new ParDef("@DvoCodCate",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@DvoTipSitu",GXType.NChar,1,0){Nullable=true}
           };
           Object[] prmP01DX12;
           prmP01DX12 = new Object[] {
           new ParDef("@AcoNro",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@AcoCod",GXType.VarChar,10,0) ,
           new ParDef("@AcoDes",GXType.VarChar,50,0) ,
           new ParDef("@AcoCampo1L",GXType.VarChar,100,0)
           };
           Object[] prmP01DX13;
           prmP01DX13 = new Object[] {
           new ParDef("@AV216FunCod",GXType.Int16,4,0)
           };
           Object[] prmP01DX14;
           prmP01DX14 = new Object[] {
           new ParDef("@AV216FunCod",GXType.Int16,4,0) ,
           new ParDef("@AV498Vt6TermoRelacionador_A_1_1",GXType.VarChar,50,0) ,
           new ParDef("@AV498Vt6TermoRelacionador_A_1_2",GXType.VarChar,7,0) ,
           new ParDef("@AV498Vt6TermoRelacionador_A_1_3",GXType.VarChar,1,0)
           };
           Object[] prmP01DX15;
           prmP01DX15 = new Object[] {
           new ParDef("@EdiNroFone",GXType.NVarChar,12,0) ,
           new ParDef("@EdiCodUF",GXType.VarChar,2,0) ,
           new ParDef("@EdiNroCEP",GXType.NChar,8,0) ,
           new ParDef("@EdiDesEnde",GXType.VarChar,50,0) ,
           new ParDef("@AV201EdiNro",GXType.Int32,6,0)
           };
           Object[] prmP01DX16;
           prmP01DX16 = new Object[] {
           new ParDef("@AV225IdiCod",GXType.NChar,3,0)
           };
           Object[] prmP01DX17;
           prmP01DX17 = new Object[] {
           new ParDef("@IdiCod",GXType.NChar,3,0){Nullable=true} ,
           new ParDef("@IdiDes",GXType.VarChar,25,0) ,
           new ParDef("@IdiCodMarc",GXType.VarChar,3,0) ,
           new ParDef("@IdiCampo1L",GXType.VarChar,100,0)
           };
           Object[] prmP01DX18;
           prmP01DX18 = new Object[] {
           new ParDef("@CaeCod",GXType.Int16,4,0) ,
           new ParDef("@CaeNom",GXType.VarChar,25,0) ,
           new ParDef("@CaeIndVesp",GXType.VarChar,1,0) ,
           new ParDef("@CaeCampo1L",GXType.VarChar,20,0) ,
           new ParDef("@CaeIndAcum",GXType.NVarChar,1,0){Nullable=true}
           };
           Object[] prmP01DX19;
           prmP01DX19 = new Object[] {
           new ParDef("@CaeCod",GXType.Int16,4,0) ,
           new ParDef("@CaeNom",GXType.VarChar,25,0) ,
           new ParDef("@CaeIndVesp",GXType.VarChar,1,0) ,
           new ParDef("@CaeCampo1L",GXType.VarChar,20,0) ,
           new ParDef("@CaeIndAcum",GXType.NVarChar,1,0){Nullable=true}
           };
           Object[] prmP01DX20;
           prmP01DX20 = new Object[] {
           new ParDef("@AV441TpaCod",GXType.NChar,2,0)
           };
           Object[] prmP01DX21;
           prmP01DX21 = new Object[] {
           new ParDef("@TpaCod",GXType.NChar,2,0) ,
           new ParDef("@TpaDsc",GXType.VarChar,25,0){Nullable=true}
           };
           Object[] prmP01DX22;
           prmP01DX22 = new Object[] {
           new ParDef("@ForCod",GXType.Int32,6,0){Nullable=true} ,
           new ParDef("@ForNomAbre",GXType.VarChar,15,0) ,
           new ParDef("@ForNomComp",GXType.VarChar,60,0) ,
           new ParDef("@ForDesEnde",GXType.VarChar,35,0) ,
           new ParDef("@ForNomBair",GXType.VarChar,20,0) ,
           new ParDef("@ForDesCida",GXType.VarChar,25,0) ,
           new ParDef("@ForDesEsta",GXType.VarChar,2,0) ,
           new ParDef("@ForNroCep",GXType.VarChar,10,0) ,
           new ParDef("@ForNroFone",GXType.VarChar,16,0) ,
           new ParDef("@ForNroFax",GXType.VarChar,16,0) ,
           new ParDef("@ForNomCont",GXType.VarChar,30,0) ,
           new ParDef("@ForCodEMai",GXType.VarChar,50,0) ,
           new ParDef("@ForDesObse",GXType.VarChar,50,0) ,
           new ParDef("@ForCodUrl",GXType.VarChar,50,0) ,
           new ParDef("@ForIndEnvi",GXType.VarChar,1,0) ,
           new ParDef("@ForNroCnpj",GXType.Int64,15,0){Nullable=true}
           };
           Object[] prmP01DX23;
           prmP01DX23 = new Object[] {
           new ParDef("@SacNro",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@AcoNro",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@AV139DocNro",GXType.Int32,6,0)
           };
           // SELECTs read WITH (NOLOCK), so they do not wait on locks and can see uncommitted
           // rows. P01DX5 orders DoeNroSequ descending, so S131 gets the highest sequence first.
           // NULLIF in P01DX12, P01DX18, P01DX19 and P01DX21 turns 0 or a single space into NULL.
           def= new CursorDef[] {
               new CursorDef("P01DX2", "SELECT [TidDes], [TidCod] FROM [T0001] WITH (NOLOCK) WHERE [TidDes] = @AV423TidDes ORDER BY [TidCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX2,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX3", "INSERT INTO [T0001]([TidCod], [TidDes], [TidIndForm], [TidIndNroT], [TidValDiaA], [TidQtdDias], [TidCampo1L], [TidCodDici], [TidValConf], [TidCodNive], [TidCodMate], [TidIndModo], [TidIndRecu], [TidIndAnot], [TidQtdRese], [TidTipAcer], [TidInd1]) VALUES(@TidCod, @TidDes, @TidIndForm, @TidIndNroT, @TidValDiaA, @TidQtdDias, @TidCampo1L, @TidCodDici, @TidValConf, @TidCodNive, @TidCodMate, @TidIndModo, @TidIndRecu, @TidIndAnot, @TidQtdRese, @TidTipAcer, @TidInd1)", GxErrorMask.GX_NOMASK,prmP01DX3)
              ,new CursorDef("P01DX4", "INSERT INTO [T0008]([DocNro], [TidCod], [IdiCod], [DocNomAuto], [PerNro], [DocDatInse], [DocIndRote], [RpiNroSequ]) VALUES(@DocNro, @TidCod, @IdiCod, @DocNomAuto, @PerNro, @DocDatInse, @DocIndRote, @RpiNroSequ)", GxErrorMask.GX_NOMASK,prmP01DX4)
              ,new CursorDef("P01DX5", "SELECT [UndCod], [DocNro], [DoeDatAqui], [DoeNroSequ] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod ORDER BY [DocNro], [UndCod], [DoeNroSequ] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX5,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX6", "INSERT INTO [T0049]([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP01DX6)
              ,new CursorDef("P01DX7", "SELECT [DoeNroSequ], [UndCod], [DocNro], [DoeDesMoed] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @AV139DocNro and [DoeNroSequ] = @AV161DoeNroSequ ORDER BY [DocNro], [UndCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX7,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX8", "INSERT INTO [T0074]([DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro], [DceTipBibl]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @CurCod, @DcpNro, @DceTipBibl)", GxErrorMask.GX_NOMASK,prmP01DX8)
              ,new CursorDef("P01DX9", "SELECT [DvoNroVolu], [DocNro], [DitNroVolu] FROM [T0060] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [DvoNroVolu] = @DvoNroVolu ORDER BY [DocNro], [DvoNroVolu] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX9,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX10", "INSERT INTO [T0060]([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01DX10)
              ,new CursorDef("P01DX11", "INSERT INTO [T0050]([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoIndSitu], [DvoDatCada], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoIndSitu, @DvoDatCada, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu)", GxErrorMask.GX_NOMASK,prmP01DX11)
              ,new CursorDef("P01DX12", "INSERT INTO [T0071]([AcoNro], [AcoCod], [AcoDes], [AcoCampo1L]) VALUES(NULLIF(@AcoNro, 0), @AcoCod, @AcoDes, @AcoCampo1L)", GxErrorMask.GX_NOMASK,prmP01DX12)
              ,new CursorDef("P01DX13", "SELECT [FunCod], [FunDesAbre] FROM [T0040] WITH (NOLOCK) WHERE [FunCod] = @AV216FunCod ORDER BY [FunCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX13,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX14", "INSERT INTO [T0040]([FunCod], [FunNom], [FunDesAbre], [FunTipRela]) VALUES(@AV216FunCod, @AV498Vt6TermoRelacionador_A_1_1, @AV498Vt6TermoRelacionador_A_1_2, @AV498Vt6TermoRelacionador_A_1_3)", GxErrorMask.GX_NOMASK,prmP01DX14)
              ,new CursorDef("P01DX15", "UPDATE [PET002] SET [EdiNroFone]=@EdiNroFone, [EdiCodUF]=@EdiCodUF, [EdiNroCEP]=@EdiNroCEP, [EdiDesEnde]=@EdiDesEnde  WHERE [EdiNro] = @AV201EdiNro", GxErrorMask.GX_NOMASK,prmP01DX15)
              ,new CursorDef("P01DX16", "SELECT [IdiCod], [IdiDes] FROM [T0002] WITH (NOLOCK) WHERE [IdiCod] = @AV225IdiCod ORDER BY [IdiCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX16,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX17", "INSERT INTO [T0002]([IdiCod], [IdiDes], [IdiCodMarc], [IdiCampo1L]) VALUES(@IdiCod, @IdiDes, @IdiCodMarc, @IdiCampo1L)", GxErrorMask.GX_NOMASK,prmP01DX17)
              ,new CursorDef("P01DX18", "INSERT INTO [ABT021]([CaeCod], [CaeNom], [CaeIndVesp], [CaeCampo1L], [CaeIndAcum]) VALUES(@CaeCod, @CaeNom, @CaeIndVesp, @CaeCampo1L, NULLIF(@CaeIndAcum, ' '))", GxErrorMask.GX_NOMASK,prmP01DX18)
              ,new CursorDef("P01DX19", "INSERT INTO [ABT021]([CaeCod], [CaeNom], [CaeIndVesp], [CaeCampo1L], [CaeIndAcum]) VALUES(@CaeCod, @CaeNom, @CaeIndVesp, @CaeCampo1L, NULLIF(@CaeIndAcum, ' '))", GxErrorMask.GX_NOMASK,prmP01DX19)
              ,new CursorDef("P01DX20", "SELECT [TpaCod], [TpaDsc] FROM [T0006] WITH (NOLOCK) WHERE [TpaCod] = @AV441TpaCod ORDER BY [TpaCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01DX20,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P01DX21", "INSERT INTO [T0006]([TpaCod], [TpaDsc]) VALUES(@TpaCod, NULLIF(@TpaDsc, ' '))", GxErrorMask.GX_NOMASK,prmP01DX21)
              ,new CursorDef("P01DX22", "INSERT INTO [Abt022]([ForCod], [ForNomAbre], [ForNomComp], [ForDesEnde], [ForNomBair], [ForDesCida], [ForDesEsta], [ForNroCep], [ForNroFone], [ForNroFax], [ForNomCont], [ForCodEMai], [ForDesObse], [ForCodUrl], [ForIndEnvi], [ForNroCnpj]) VALUES(@ForCod, @ForNomAbre, @ForNomComp, @ForDesEnde, @ForNomBair, @ForDesCida, @ForDesEsta, @ForNroCep, @ForNroFone, @ForNroFax, @ForNomCont, @ForCodEMai, @ForDesObse, @ForCodUrl, @ForIndEnvi, @ForNroCnpj)", GxErrorMask.GX_NOMASK,prmP01DX22)
              ,new CursorDef("P01DX23", "UPDATE [T0008] SET [SacNro]=@SacNro, [AcoNro]=@AcoNro  WHERE [DocNro] = @AV139DocNro", GxErrorMask.GX_NOMASK,prmP01DX23)
           };
        }
     }

     /// <summary>
     /// Copies the current row of a SELECT into element 0 of each buffer array registered in
     /// initialize. getString takes the column's length, and cursor 18 also records whether TpaDsc
     /// was NULL.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 35);
                 ((string[]) buf[1])[0] = rslt.getString(2, 2);
                 return;
              case 3 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((int[]) buf[1])[0] = rslt.getInt(2);
                 ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                 ((short[]) buf[3])[0] = rslt.getShort(4);
                 return;
              case 5 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((int[]) buf[2])[0] = rslt.getInt(3);
                 ((string[]) buf[3])[0] = rslt.getString(4, 3);
                 return;
              case 7 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((int[]) buf[1])[0] = rslt.getInt(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 5);
                 return;
              case 11 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 return;
              case 14 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 3);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 return;
              case 18 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 2);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 return;
        }
     }

     /// <summary>
     /// Binds the Object array from pr_default.execute to the statement. For a nullable column, the
     /// array holds a flag followed by the value, so after each such pair the array index runs
     /// ahead of the statement position. In case 2, for example, the flag at parms[2] decides
     /// position 2, whose value comes from parms[3].
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(0, (string)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameter(0, (string)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 stmt.SetParameter(4, (decimal)parms[4]);
                 stmt.SetParameter(5, (short)parms[5]);
                 stmt.SetParameter(6, (string)parms[6]);
                 stmt.SetParameter(7, (string)parms[7]);
                 stmt.SetParameter(8, (string)parms[8]);
                 stmt.SetParameter(9, (string)parms[9]);
                 stmt.SetParameter(10, (string)parms[10]);
                 stmt.SetParameter(11, (string)parms[11]);
                 stmt.SetParameter(12, (string)parms[12]);
                 stmt.SetParameter(13, (string)parms[13]);
                 stmt.SetParameter(14, (short)parms[14]);
                 // TidTipAcer and TidInd1 are nullable: a true flag sends NULL; otherwise the next
                 // array element is bound.
                 if ( (bool)parms[15] )
                 {
                    stmt.setNull( 15 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(15, (string)parms[16]);
                 }
                 if ( (bool)parms[17] )
                 {
                    stmt.setNull( 16 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(16, (string)parms[18]);
                 }
                 return;
              case 2 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 if ( (bool)parms[2] )
                 {
                    stmt.setNull( 2 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(2, (string)parms[3]);
                 }
                 stmt.SetParameter(3, (string)parms[4]);
                 // PerNro is sent as NULL only when n9PerNro is true; S121 sets it false, so 0
                 // reaches the database as 0.
                 if ( (bool)parms[5] )
                 {
                    stmt.setNull( 4 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(4, (int)parms[6]);
                 }
                 stmt.SetParameter(5, (DateTime)parms[7]);
                 stmt.SetParameter(6, (string)parms[8]);
                 if ( (bool)parms[9] )
                 {
                    stmt.setNull( 7 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(7, (int)parms[10]);
                 }
                 return;
              case 3 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (short)parms[1]);
                 return;
              case 4 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (short)parms[1]);
                 stmt.SetParameter(2, (short)parms[2]);
                 stmt.SetParameter(3, (DateTime)parms[3]);
                 stmt.SetParameter(4, (string)parms[4]);
                 stmt.SetParameter(5, (DateTime)parms[5]);
                 stmt.SetParameter(6, (string)parms[6]);
                 stmt.SetParameter(7, (decimal)parms[7]);
                 stmt.SetParameter(8, (string)parms[8]);
                 stmt.SetParameter(9, (string)parms[9]);
                 // ForCod is bound from parms[11] when n18ForCod is false, as S131 sets it.
                 if ( (bool)parms[10] )
                 {
                    stmt.setNull( 10 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(10, (int)parms[11]);
                 }
                 stmt.SetParameter(11, (DateTime)parms[12]);
                 stmt.SetParameter(12, (DateTime)parms[13]);
                 stmt.SetParameter(13, (string)parms[14]);
                 stmt.SetParameter(14, (string)parms[15]);
                 stmt.SetParameter(15, (short)parms[16]);
                 stmt.SetParameter(16, (string)parms[17]);
                 stmt.SetParameter(17, (string)parms[18]);
                 stmt.SetParameter(18, (string)parms[19]);
                 stmt.SetParameter(19, (int)parms[20]);
                 return;
              case 5 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (short)parms[1]);
                 return;
              case 6 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (short)parms[1]);
                 stmt.SetParameter(2, (short)parms[2]);
                 stmt.SetParameter(3, (int)parms[3]);
                 stmt.SetParameter(4, (short)parms[4]);
                 stmt.SetParameter(5, (string)parms[5]);
                 return;
              case 7 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (int)parms[1]);
                 return;
              case 8 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (int)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 stmt.SetParameter(4, (string)parms[4]);
                 stmt.SetParameter(5, (string)parms[5]);
                 stmt.SetParameter(6, (string)parms[6]);
                 stmt.SetParameter(7, (DateTime)parms[7]);
                 stmt.SetParameter(8, (string)parms[8]);
                 stmt.SetParameter(9, (string)parms[9]);
                 return;
              case 9 :
                 stmt.SetParameter(0, (int)parms[0]);
                 stmt.SetParameter(1, (short)parms[1]);
                 stmt.SetParameter(2, (short)parms[2]);
                 stmt.SetParameter(3, (int)parms[3]);
                 stmt.SetParameter(4, (short)parms[4]);
                 stmt.SetParameter(5, (int)parms[5]);
                 stmt.SetParameter(6, (string)parms[6]);
                 stmt.SetParameter(7, (DateTime)parms[7]);
                 stmt.SetParameter(8, (string)parms[8]);
                 stmt.SetParameter(9, (short)parms[9]);
                 stmt.SetParameter(10, (DateTime)parms[10]);
                 stmt.SetParameter(11, (short)parms[11]);
                 stmt.SetParameter(12, (short)parms[12]);
                 stmt.SetParameter(13, (short)parms[13]);
                 stmt.SetParameter(14, (DateTime)parms[14]);
                 if ( (bool)parms[15] )
                 {
                    stmt.setNull( 15 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(15, (string)parms[16]);
                 }
                 if ( (bool)parms[17] )
                 {
                    stmt.setNull( 16 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(16, (short)parms[18]);
                 }
                 if ( (bool)parms[19] )
                 {
                    stmt.setNull( 17 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(17, (short)parms[20]);
                 }
                 if ( (bool)parms[21] )
                 {
                    stmt.setNull( 18 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(18, (string)parms[22]);
                 }
                 return;
              case 10 :
                 // AcoNro: the flag from n7AcoNro decides NULL, and the SQL's NULLIF also maps 0
                 // to NULL.
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 0 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(0, (short)parms[1]);
                 }
                 stmt.SetParameter(1, (string)parms[2]);
                 stmt.SetParameter(2, (string)parms[3]);
                 stmt.SetParameter(3, (string)parms[4]);
                 return;
              case 11 :
                 stmt.SetParameter(0, (short)parms[0]);
                 return;
              case 12 :
                 stmt.SetParameter(0, (short)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 return;
              case 13 :
                 stmt.SetParameter(0, (string)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 stmt.SetParameter(4, (int)parms[4]);
                 return;
              case 14 :
                 stmt.SetParameter(0, (string)parms[0]);
                 return;
              case 15 :
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 0 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(0, (string)parms[1]);
                 }
                 stmt.SetParameter(1, (string)parms[2]);
                 stmt.SetParameter(2, (string)parms[3]);
                 stmt.SetParameter(3, (string)parms[4]);
                 return;
              case 16 :
                 stmt.SetParameter(0, (short)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 if ( (bool)parms[4] )
                 {
                    stmt.setNull( 4 , SqlDbType.NVarChar );
                 }
                 else
                 {
                    stmt.SetParameter(4, (string)parms[5]);
                 }
                 return;
              case 17 :
                 stmt.SetParameter(0, (short)parms[0]);
                 stmt.SetParameter(1, (string)parms[1]);
                 stmt.SetParameter(2, (string)parms[2]);
                 stmt.SetParameter(3, (string)parms[3]);
                 if ( (bool)parms[4] )
                 {
                    stmt.setNull( 4 , SqlDbType.NVarChar );
                 }
                 else
                 {
                    stmt.SetParameter(4, (string)parms[5]);
                 }
                 return;
              case 18 :
                 stmt.SetParameter(0, (string)parms[0]);
                 return;
              case 19 :
                 stmt.SetParameter(0, (string)parms[0]);
                 if ( (bool)parms[1] )
                 {
                    stmt.setNull( 1 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(1, (string)parms[2]);
                 }
                 return;
              case 20 :
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 0 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(0, (int)parms[1]);
                 }
                 stmt.SetParameter(1, (string)parms[2]);
                 stmt.SetParameter(2, (string)parms[3]);
                 stmt.SetParameter(3, (string)parms[4]);
                 stmt.SetParameter(4, (string)parms[5]);
                 stmt.SetParameter(5, (string)parms[6]);
                 stmt.SetParameter(6, (string)parms[7]);
                 stmt.SetParameter(7, (string)parms[8]);
                 stmt.SetParameter(8, (string)parms[9]);
                 stmt.SetParameter(9, (string)parms[10]);
                 stmt.SetParameter(10, (string)parms[11]);
                 stmt.SetParameter(11, (string)parms[12]);
                 stmt.SetParameter(12, (string)parms[13]);
                 stmt.SetParameter(13, (string)parms[14]);
                 stmt.SetParameter(14, (string)parms[15]);
                 if ( (bool)parms[16] )
                 {
                    // ForNroCnpj: NULL is sent with a Decimal type; otherwise the long value is
                    // bound.
                    stmt.setNull( 15 , SqlDbType.Decimal );
                 }
                 else
                 {
                    stmt.SetParameter(15, (long)parms[17]);
                 }
                 return;
              case 21 :
                 // Sub-area and area numbers come from S291; the document number for the WHERE
                 // clause is the last parameter.
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 0 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(0, (short)parms[1]);
                 }
                 if ( (bool)parms[2] )
                 {
                    stmt.setNull( 1 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(1, (short)parms[3]);
                 }
                 stmt.SetParameter(2, (int)parms[4]);
                 return;
        }
     }

  }

}
