/*
 * Reads an XML file node by node and writes each descriptor, and each qualifier found inside it,
 * as a numbered record whose field and subfield values are stored through the pmap048 and pmap049
 * procedures. executePrivate first resolves the field numbers it needs (S131). When asked, it then
 * runs S141 over existing records. After that it walks the XML, using toggle strings that track
 * whether the reader is inside each element. S111 writes a descriptor at most once per
 * DescriptorRecord, and S121 writes each qualifier and links it to that descriptor through field
 * 780x. These steps share state only through instance fields (the current record number, the
 * descriptor's number and two accept flags), so they depend on the order in which the reader
 * reaches them.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields shared by executePrivate and the S1xx subroutines,
   /// so one instance serves one import; executeSubmit builds a fresh instance rather than reusing
   /// the caller's.
   /// </summary>
   public class aimportardecsprocedimento : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context; IsMain set to true makes cleanup close the connections
      /// this instance opened.
      /// </summary>
      public aimportardecsprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain set to false keeps cleanup from closing connections
      /// the caller still uses.
      /// </summary>
      public aimportardecsprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry that takes the XML file path and a flag. initialize must run before
      /// executePrivate because it creates the XML reader and the cursor provider that
      /// executePrivate uses.
      /// </summary>
      public void execute( string aP0_ParmEndCompetoArquivo ,
                           string aP1_ParmIndApagarRelacaoDescritorQualificador )
      {
         this.AV35ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
         this.AV85ParmIndApagarRelacaoDescritorQualificador = aP1_ParmIndApagarRelacaoDescritorQualificador;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a separate instance with its own context, configured from this one,
      /// runs the import on a thread-pool thread, and the call returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_ParmEndCompetoArquivo ,
                                 string aP1_ParmIndApagarRelacaoDescritorQualificador )
      {
         aimportardecsprocedimento objaimportardecsprocedimento;
         objaimportardecsprocedimento = new aimportardecsprocedimento();
         objaimportardecsprocedimento.AV35ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
         objaimportardecsprocedimento.AV85ParmIndApagarRelacaoDescritorQualificador = aP1_ParmIndApagarRelacaoDescritorQualificador;
         objaimportardecsprocedimento.context.SetSubmitInitialConfig(context);
         objaimportardecsprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportardecsprocedimento);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aimportardecsprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Progress messages in S111 appear only when this is true.
         AV83IndDebugar = false;
         // Field and subfield numbers must be resolved first, because S111, S121 and S141 all pass
         // them to the database calls.
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Only the value "SIM" runs S141 before the import; any other value, including an empty
         // one, skips it.
         if ( StringUtil.StrCmp(AV85ParmIndApagarRelacaoDescritorQualificador, "SIM") == 0 )
         {
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Each toggle starts at "Primeira", flips to "Segunda" on a node with its element name
         // and flips back on the next such node, so with an opening and a closing node per element
         // "Segunda" marks the span inside that element.
         AV48DscSequenciaTagDescriptorRecord = "Primeira";
         AV49DscSequenciaTagDescriptorName = "Primeira";
         AV55DscSequenciaTagAllowableQualifiersList = "Primeira";
         AV50DscSequenciaPharmacologicalActionList = "Primeira";
         AV51DscSequenciaAllowableQualifier = "Primeira";
         AV52DscSequenciaTagQualifierName = "Primeira";
         // An open error is only added to the message list; the loop still runs and stops when the
         // reader reports EOF.
         AV47XmlReader.Open(AV35ParmEndCompetoArquivo);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47XmlReader.ErrDescription)) )
         {
            GX_msglist.addItem(AV47XmlReader.ErrDescription);
         }
         AV47XmlReader.Read();
         while ( ! AV47XmlReader.EOF )
         {
            if ( StringUtil.StrCmp(AV47XmlReader.Name, "DescriptorRecord") == 0 )
            {
               if ( StringUtil.StrCmp(AV48DscSequenciaTagDescriptorRecord, "Segunda") == 0 )
               {
                  AV48DscSequenciaTagDescriptorRecord = "Primeira";
               }
               else
               {
                  // Opening a DescriptorRecord arms this flag, which S111 clears after its first
                  // call, so a record's descriptor is written at most once.
                  AV84IndDeveAceitarDescritor = true;
                  AV48DscSequenciaTagDescriptorRecord = "Segunda";
               }
            }
            if ( StringUtil.StrCmp(AV47XmlReader.Name, "DescriptorName") == 0 )
            {
               if ( StringUtil.StrCmp(AV49DscSequenciaTagDescriptorName, "Segunda") == 0 )
               {
                  AV49DscSequenciaTagDescriptorName = "Primeira";
               }
               else
               {
                  AV49DscSequenciaTagDescriptorName = "Segunda";
               }
            }
            if ( StringUtil.StrCmp(AV47XmlReader.Name, "AllowableQualifier") == 0 )
            {
               if ( StringUtil.StrCmp(AV51DscSequenciaAllowableQualifier, "Segunda") == 0 )
               {
                  AV51DscSequenciaAllowableQualifier = "Primeira";
               }
               else
               {
                  AV51DscSequenciaAllowableQualifier = "Segunda";
               }
            }
            if ( StringUtil.StrCmp(AV47XmlReader.Name, "QualifierName") == 0 )
            {
               if ( StringUtil.StrCmp(AV52DscSequenciaTagQualifierName, "Segunda") == 0 )
               {
                  // On the closing QualifierName node, S121 runs with the name and QualifierUI
                  // gathered so far, before the toggle resets.
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV52DscSequenciaTagQualifierName = "Primeira";
               }
               else
               {
                  AV52DscSequenciaTagQualifierName = "Segunda";
               }
            }
            if ( StringUtil.StrCmp(AV47XmlReader.Name, "PharmacologicalActionList") == 0 )
            {
               if ( StringUtil.StrCmp(AV50DscSequenciaPharmacologicalActionList, "Segunda") == 0 )
               {
                  AV50DscSequenciaPharmacologicalActionList = "Primeira";
               }
               else
               {
                  AV50DscSequenciaPharmacologicalActionList = "Segunda";
               }
            }
            if ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "DescriptorUI") == 0 )
            {
               // DescriptorUI nodes inside a PharmacologicalActionList are ignored, so only
               // identifiers outside those lists are kept for S111.
               if ( StringUtil.StrCmp(AV50DscSequenciaPharmacologicalActionList, "Primeira") == 0 )
               {
                  AV53DescriptorUI = StringUtil.Trim( AV47XmlReader.Value);
               }
            }
            // Inside DescriptorName but outside a PharmacologicalActionList, the first node not
            // named String or DescriptorName supplies the value. S111 then clears
            // AV84IndDeveAceitarDescritor, so later nodes in the same record write nothing.
            if ( StringUtil.StrCmp(AV50DscSequenciaPharmacologicalActionList, "Primeira") == 0 )
            {
               if ( StringUtil.StrCmp(AV49DscSequenciaTagDescriptorName, "Segunda") == 0 )
               {
                  if ( ! ( ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "String") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "DescriptorName") == 0 ) ) )
                  {
                     AV54NomeDescritor150a = StringUtil.Trim( AV47XmlReader.Value);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            // The latest QualifierUI seen is kept until S121 uses it; no toggle governs it.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "QualifierUI") == 0 )
            {
               AV62QualifierUI = StringUtil.Trim( AV47XmlReader.Value);
            }
            // While the reader is inside QualifierName, each node other than String or
            // QualifierName overwrites the name, so the last such node before the closing tag is
            // the one S121 writes.
            if ( StringUtil.StrCmp(AV52DscSequenciaTagQualifierName, "Segunda") == 0 )
            {
               if ( ! ( ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "String") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV47XmlReader.Name), "QualifierName") == 0 ) ) )
               {
                  AV63NomeQualificador180x = StringUtil.Trim( AV47XmlReader.Value);
               }
            }
            // Advancing here, at the end of every pass, is what lets the loop reach EOF.
            AV47XmlReader.Read();
            AV31i = (long)(AV31i+1);
         }
         // cleanup runs after the closing message, so all records written during the walk are
         // committed together there.
         AV47XmlReader.Close();
         GX_msglist.addItem("fim do procedimento");
         cleanup();
      }

      /// <summary>
      /// Writes the descriptor held in AV54NomeDescritor150a and AV53DescriptorUI. It reuses the
      /// record already matched by DescriptorUI in field 035a or takes a new number. It then leaves
      /// AV56AtdNro and AV70NroAutoridadePrincipal at that number and AV69IndAceitarQualificadores
      /// true, so that S121 can attach qualifiers.
      /// </summary>
      protected void S111( )
      {
         if ( AV84IndDeveAceitarDescritor )
         {
            if ( AV83IndDebugar )
            {
               GX_msglist.addItem("Vou gravar autoridade 150a para "+StringUtil.Trim( AV54NomeDescritor150a));
            }
            // Qualifiers stay disabled unless the descriptor is written below; an empty name
            // therefore leaves them off for the whole record.
            AV69IndAceitarQualificadores = false;
         }
         if ( AV84IndDeveAceitarDescritor )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54NomeDescritor150a)) )
            {
               // The name is replaced by the trimmed first entry of the array pgsp060 returns for
               // it with "["; if that entry is empty, the check below skips the write.
               new GeneXus.Programs.pgsp060(context ).execute(  AV54NomeDescritor150a,  "[", out  AV43VetTextos, out  AV80QtdTextos, out  AV82TemErro, out  Gx_msg) ;
               AV54NomeDescritor150a = StringUtil.Trim( AV43VetTextos[0]);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54NomeDescritor150a)) )
            {
               // The existing-record lookup matches DescriptorUI against the 035a field and
               // subfield numbers.
               new GeneXus.Programs.verificaseautoridadeexternaexiste(context ).execute(  AV53DescriptorUI,  AV59NroCampo035a,  AV60NroSubcampo035a, out  AV61IndAutoridadeExternaJaExiste, out  AV77NroAutoridadeExistente) ;
               if ( AV83IndDebugar )
               {
                  GX_msglist.addItem("Resultado do teste para ver se a autoridade já existe: "+AV61IndAutoridadeExternaJaExiste);
               }
               if ( AV61IndAutoridadeExternaJaExiste )
               {
                  // For an existing record, apagacampossubcamposdaautoridade is called with the
                  // 150a numbers before 150a is written again, and the record's number is reused.
                  new GeneXus.Programs.apagacampossubcamposdaautoridade(context ).execute(  AV77NroAutoridadeExistente,  AV57NroCampo150a,  AV58NroSubcampo150a) ;
                  AV56AtdNro = AV77NroAutoridadeExistente;
               }
               else
               {
                  // A new number is one past the value pmap058 leaves for "ULTIMO"; for example,
                  // 500 gives 501.
                  new GeneXus.Programs.pmap058(context ).execute( ref  AV56AtdNro,  "ULTIMO") ;
                  AV56AtdNro = (int)(AV56AtdNro+1);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53DescriptorUI)) )
               {
                  // The GXt temporaries carry literal arguments by ref; each is set just before
                  // its call because the callee may change it.
                  GXt_char1 = "UPD";
                  GXt_int2 = 1;
                  GXt_char3 = "  ";
                  // Field 035a is written only when DescriptorUI is non-empty: pmap048 with "UPD"
                  // comes first, then pmap049 with "INS" and the value, both at repetition 1.
                  new GeneXus.Programs.pmap048(context ).execute( ref  GXt_char1, ref  AV56AtdNro, ref  AV59NroCampo035a, ref  GXt_int2, ref  GXt_char3) ;
                  GXt_char4 = "INS";
                  GXt_int5 = 1;
                  GXt_int6 = 1;
                  new GeneXus.Programs.pmap049(context ).execute( ref  GXt_char4, ref  AV56AtdNro, ref  AV59NroCampo035a, ref  GXt_int5, ref  AV60NroSubcampo035a, ref  GXt_int6, ref  AV53DescriptorUI) ;
               }
               GXt_char7 = "UPD";
               GXt_int8 = 1;
               GXt_char9 = "  ";
               // Field 150a is always written here, with the name derived above.
               new GeneXus.Programs.pmap048(context ).execute( ref  GXt_char7, ref  AV56AtdNro, ref  AV57NroCampo150a, ref  GXt_int8, ref  GXt_char9) ;
               GXt_char10 = "INS";
               GXt_int11 = 1;
               GXt_int12 = 1;
               new GeneXus.Programs.pmap049(context ).execute( ref  GXt_char10, ref  AV56AtdNro, ref  AV57NroCampo150a, ref  GXt_int11, ref  AV58NroSubcampo150a, ref  GXt_int12, ref  AV54NomeDescritor150a) ;
               new GeneXus.Programs.gravaorigemdeautoridade(context ).execute(  AV56AtdNro,  "DECS") ;
               // The descriptor's number is saved apart because S121 overwrites AV56AtdNro with
               // each qualifier's number.
               AV70NroAutoridadePrincipal = AV56AtdNro;
               AV69IndAceitarQualificadores = true;
            }
            // These are cleared whether or not anything was written, and the flag reset ends
            // handling until the next DescriptorRecord re-arms it.
            AV54NomeDescritor150a = "";
            AV53DescriptorUI = "";
            AV84IndDeveAceitarDescritor = false;
         }
      }

      /// <summary>
      /// Writes a qualifier as its own record and links it to the descriptor. It runs only after
      /// S111 has accepted a descriptor in the current record and only with a non-empty qualifier
      /// name.
      /// </summary>
      protected void S121( )
      {
         if ( AV69IndAceitarQualificadores )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63NomeQualificador180x)) )
            {
               new GeneXus.Programs.verificaseautoridadeexternaexiste(context ).execute(  AV62QualifierUI,  AV59NroCampo035a,  AV60NroSubcampo035a, out  AV61IndAutoridadeExternaJaExiste, out  AV77NroAutoridadeExistente) ;
               // A record already found by QualifierUI is reused unchanged; otherwise a new number
               // is taken the same way as in S111, and the qualifier is written to 035a and 180x.
               if ( ! AV61IndAutoridadeExternaJaExiste )
               {
                  new GeneXus.Programs.pmap058(context ).execute( ref  AV56AtdNro,  "ULTIMO") ;
                  AV56AtdNro = (int)(AV56AtdNro+1);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62QualifierUI)) )
                  {
                     GXt_char10 = "UPD";
                     GXt_int12 = 1;
                     GXt_char9 = "  ";
                     new GeneXus.Programs.pmap048(context ).execute( ref  GXt_char10, ref  AV56AtdNro, ref  AV59NroCampo035a, ref  GXt_int12, ref  GXt_char9) ;
                     GXt_char7 = "INS";
                     GXt_int11 = 1;
                     GXt_int8 = 1;
                     new GeneXus.Programs.pmap049(context ).execute( ref  GXt_char7, ref  AV56AtdNro, ref  AV59NroCampo035a, ref  GXt_int11, ref  AV60NroSubcampo035a, ref  GXt_int8, ref  AV62QualifierUI) ;
                  }
                  GXt_char4 = "UPD";
                  GXt_int6 = 1;
                  GXt_char3 = "  ";
                  new GeneXus.Programs.pmap048(context ).execute( ref  GXt_char4, ref  AV56AtdNro, ref  AV64NroCampo180x, ref  GXt_int6, ref  GXt_char3) ;
                  GXt_char1 = "INS";
                  GXt_int5 = 1;
                  GXt_int2 = 1;
                  new GeneXus.Programs.pmap049(context ).execute( ref  GXt_char1, ref  AV56AtdNro, ref  AV64NroCampo180x, ref  GXt_int5, ref  AV65NroSubcampo180x, ref  GXt_int2, ref  AV63NomeQualificador180x) ;
                  new GeneXus.Programs.gravaorigemdeautoridade(context ).execute(  AV56AtdNro,  "DECS") ;
               }
               else
               {
                  AV56AtdNro = AV77NroAutoridadeExistente;
               }
               AV78IndRelacionamentoExiste = false;
               // The qualifier's number is formatted as text, six wide with no decimals, then
               // trimmed (1234 becomes "1234"); this text is both the cursor key and the value
               // stored in 780x.
               AV79ValRecuperacao = StringUtil.Trim( StringUtil.Str( (decimal)(AV56AtdNro), 6, 0));
               /* Using cursor P01ON2 */
               pr_default.execute(0, new Object[] {AV70NroAutoridadePrincipal, AV75NroCampo780x, AV76NroSubcampo780x, AV79ValRecuperacao});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A264SatValRecu = P01ON2_A264SatValRecu[0];
                  A262SatNroRepS = P01ON2_A262SatNroRepS[0];
                  A261SatNroSeqS = P01ON2_A261SatNroSeqS[0];
                  A260CatNroRepC = P01ON2_A260CatNroRepC[0];
                  A259CatNroSeqC = P01ON2_A259CatNroSeqC[0];
                  A255AtdNro = P01ON2_A255AtdNro[0];
                  AV78IndRelacionamentoExiste = true;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               if ( ! AV78IndRelacionamentoExiste )
               {
                  // Only when no link exists is a new 780x repetition taken from
                  // retornaproximarepeticaocampoautoridade and written, so each qualifier is
                  // linked once per descriptor.
                  new GeneXus.Programs.retornaproximarepeticaocampoautoridade(context ).execute(  AV70NroAutoridadePrincipal,  AV75NroCampo780x, out  AV72CatNroRepCampo) ;
                  GXt_char10 = "UPD";
                  GXt_char9 = "  ";
                  new GeneXus.Programs.pmap048(context ).execute( ref  GXt_char10, ref  AV70NroAutoridadePrincipal, ref  AV75NroCampo780x, ref  AV72CatNroRepCampo, ref  GXt_char9) ;
                  GXt_char7 = "INS";
                  GXt_int12 = 1;
                  new GeneXus.Programs.pmap049(context ).execute( ref  GXt_char7, ref  AV70NroAutoridadePrincipal, ref  AV75NroCampo780x, ref  AV72CatNroRepCampo, ref  AV76NroSubcampo780x, ref  GXt_int12, ref  AV79ValRecuperacao) ;
               }
            }
            AV54NomeDescritor150a = "";
            AV53DescriptorUI = "";
         }
      }

      /// <summary>
      /// Resolves, through pmap092 with "AUT", the numeric field and subfield pairs for 150a, 035a,
      /// 780x and 180x into the fields every other subroutine uses.
      /// </summary>
      protected void S131( )
      {
         new GeneXus.Programs.pmap092(context ).execute(  "AUT",  "150",  "a", out  AV57NroCampo150a, out  AV58NroSubcampo150a) ;
         new GeneXus.Programs.pmap092(context ).execute(  "AUT",  "035",  "a", out  AV59NroCampo035a, out  AV60NroSubcampo035a) ;
         new GeneXus.Programs.pmap092(context ).execute(  "AUT",  "780",  "x", out  AV75NroCampo780x, out  AV76NroSubcampo780x) ;
         new GeneXus.Programs.pmap092(context ).execute(  "AUT",  "180",  "x", out  AV64NroCampo180x, out  AV65NroSubcampo180x) ;
      }

      /// <summary>
      /// For each row of cursor 1, cursor 2 lists that record's 780x rows. For each of those,
      /// statement 3 runs with the row keys and the 780x subfield, and statement 4 runs with the
      /// keys; after each statement, MAT015 or MAT014 is marked updated in the smart cache.
      /// </summary>
      protected void S141( )
      {
         /* Using cursor P01ON3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A255AtdNro = P01ON3_A255AtdNro[0];
            A1288AtdIndOrig = P01ON3_A1288AtdIndOrig[0];
            A379AtdCampo1L = P01ON3_A379AtdCampo1L[0];
            /* Using cursor P01ON4 */
            pr_default.execute(2, new Object[] {A255AtdNro, AV75NroCampo780x});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A260CatNroRepC = P01ON4_A260CatNroRepC[0];
               A259CatNroSeqC = P01ON4_A259CatNroSeqC[0];
               A398CatVal1Ind = P01ON4_A398CatVal1Ind[0];
               pr_default.execute(3, new Object[] {A255AtdNro, A259CatNroSeqC, A260CatNroRepC, AV76NroSubcampo780x});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("MAT015");
               pr_default.execute(4, new Object[] {A255AtdNro, A259CatNroSeqC, A260CatNroRepC});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("MAT014");
               pr_default.readNext(2);
            }
            // The inner cursor is closed before the outer one advances, so it can be reopened with
            // the next record's number.
            pr_default.close(2);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Commits the data stores under this procedure's name; connections are closed only when this
      /// instance built its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importardecsprocedimento",pr_default);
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
      /// Resets the string state, creates the XML reader on the physical path and creates the
      /// cursor provider with one set of row buffers per cursor number; the set for cursors 3 and 4
      /// is empty.
      /// </summary>
      public override void initialize( )
      {
         AV48DscSequenciaTagDescriptorRecord = "";
         AV49DscSequenciaTagDescriptorName = "";
         AV55DscSequenciaTagAllowableQualifiersList = "";
         AV50DscSequenciaPharmacologicalActionList = "";
         AV51DscSequenciaAllowableQualifier = "";
         AV52DscSequenciaTagQualifierName = "";
         AV47XmlReader = new GXXMLReader( context.GetPhysicalPath());
         AV53DescriptorUI = "";
         AV54NomeDescritor150a = "";
         AV62QualifierUI = "";
         AV63NomeQualificador180x = "";
         // The text array gets 100 slots, each set to an empty string.
         AV43VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV43VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV82TemErro = "";
         Gx_msg = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char1 = "";
         AV79ValRecuperacao = "";
         scmdbuf = "";
         P01ON2_A264SatValRecu = new string[] {""} ;
         P01ON2_A262SatNroRepS = new short[1] ;
         P01ON2_A261SatNroSeqS = new short[1] ;
         P01ON2_A260CatNroRepC = new short[1] ;
         P01ON2_A259CatNroSeqC = new short[1] ;
         P01ON2_A255AtdNro = new int[1] ;
         A264SatValRecu = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char7 = "";
         P01ON3_A255AtdNro = new int[1] ;
         P01ON3_A1288AtdIndOrig = new string[] {""} ;
         P01ON3_A379AtdCampo1L = new string[] {""} ;
         A1288AtdIndOrig = "";
         A379AtdCampo1L = "";
         P01ON4_A255AtdNro = new int[1] ;
         P01ON4_A260CatNroRepC = new short[1] ;
         P01ON4_A259CatNroSeqC = new short[1] ;
         P01ON4_A398CatVal1Ind = new string[] {""} ;
         A398CatVal1Ind = "";
         // After each execute or readNext, the current row is read from index 0 of these buffer
         // arrays, as the cursor loops above do.
         pr_default = new DataStoreProvider(context, new aimportardecsprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01ON2_A264SatValRecu, P01ON2_A262SatNroRepS, P01ON2_A261SatNroSeqS, P01ON2_A260CatNroRepC, P01ON2_A259CatNroSeqC, P01ON2_A255AtdNro
               }
               , new Object[] {
               P01ON3_A255AtdNro, P01ON3_A1288AtdIndOrig, P01ON3_A379AtdCampo1L
               }
               , new Object[] {
               P01ON4_A255AtdNro, P01ON4_A260CatNroRepC, P01ON4_A259CatNroSeqC, P01ON4_A398CatVal1Ind
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The error code starts at zero for each run.
         context.Gx_err = 0;
      }

      private short AV59NroCampo035a ;
      private short AV60NroSubcampo035a ;
      private short AV57NroCampo150a ;
      private short AV58NroSubcampo150a ;
      private short GXt_int11 ;
      private short GXt_int8 ;
      private short AV64NroCampo180x ;
      private short GXt_int6 ;
      private short GXt_int5 ;
      private short AV65NroSubcampo180x ;
      private short GXt_int2 ;
      private short AV75NroCampo780x ;
      private short AV76NroSubcampo780x ;
      private short A262SatNroRepS ;
      private short A261SatNroSeqS ;
      private short A260CatNroRepC ;
      private short A259CatNroSeqC ;
      private short AV72CatNroRepCampo ;
      private short GXt_int12 ;
      private int AV80QtdTextos ;
      private int AV77NroAutoridadeExistente ;
      /// <summary>
      /// Number of the record being written: the descriptor's in S111, then each qualifier's in
      /// S121.
      /// </summary>
      private int AV56AtdNro ;
      /// <summary>
      /// Descriptor's record number, the target of every 780x link S121 adds.
      /// </summary>
      private int AV70NroAutoridadePrincipal ;
      private int A255AtdNro ;
      private int GX_I ;
      private long AV31i ;
      private String AV35ParmEndCompetoArquivo ;
      private String AV85ParmIndApagarRelacaoDescritorQualificador ;
      /// <summary>
      /// Toggle strings that are either "Primeira" or "Segunda" during the walk; see
      /// executePrivate.
      /// </summary>
      private String AV48DscSequenciaTagDescriptorRecord ;
      private String AV49DscSequenciaTagDescriptorName ;
      private String AV55DscSequenciaTagAllowableQualifiersList ;
      private String AV50DscSequenciaPharmacologicalActionList ;
      private String AV51DscSequenciaAllowableQualifier ;
      private String AV52DscSequenciaTagQualifierName ;
      private String AV53DescriptorUI ;
      private String AV54NomeDescritor150a ;
      private String AV62QualifierUI ;
      private String AV63NomeQualificador180x ;
      private String[] AV43VetTextos ;
      private String AV82TemErro ;
      private String Gx_msg ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char1 ;
      private String AV79ValRecuperacao ;
      private String scmdbuf ;
      private String A264SatValRecu ;
      private String GXt_char10 ;
      private String GXt_char9 ;
      private String GXt_char7 ;
      private String A1288AtdIndOrig ;
      private String A379AtdCampo1L ;
      private String A398CatVal1Ind ;
      private bool AV83IndDebugar ;
      private bool returnInSub ;
      /// <summary>
      /// Set when a DescriptorRecord opens and cleared by S111, so a descriptor is written at most
      /// once per record.
      /// </summary>
      private bool AV84IndDeveAceitarDescritor ;
      /// <summary>
      /// True only after S111 has written a descriptor; S121 does nothing while it is false.
      /// </summary>
      private bool AV69IndAceitarQualificadores ;
      private bool AV61IndAutoridadeExternaJaExiste ;
      private bool AV78IndRelacionamentoExiste ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01ON2_A264SatValRecu ;
      private short[] P01ON2_A262SatNroRepS ;
      private short[] P01ON2_A261SatNroSeqS ;
      private short[] P01ON2_A260CatNroRepC ;
      private short[] P01ON2_A259CatNroSeqC ;
      private int[] P01ON2_A255AtdNro ;
      private int[] P01ON3_A255AtdNro ;
      private String[] P01ON3_A1288AtdIndOrig ;
      private String[] P01ON3_A379AtdCampo1L ;
      private int[] P01ON4_A255AtdNro ;
      private short[] P01ON4_A260CatNroRepC ;
      private short[] P01ON4_A259CatNroSeqC ;
      private String[] P01ON4_A398CatVal1Ind ;
      private GXXMLReader AV47XmlReader ;
   }

}
