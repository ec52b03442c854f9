/*
 * Decides whether a document is accepted and builds its sort key. S151 checks the document against
 * a course filter by testing whether cursor 31 returns any row. S161 runs routine S131, then, for
 * a record whose AV16JaSalvou is "N", resets the verdict and may hand the content filters to
 * pmip080. S171 builds the sort key for the current document. These routines share state through
 * fields: AV131RegAceito holds the verdict as "S" (accept) or "N" (reject), and AV13VetValOrdem
 * gets one key per document at position AV92iDocto. cleanup closes cursors, closes connections
 * only when this is the main program, and exits.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public partial class pmip061 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Sets AV131RegAceito from the course filter. The query runs only when courses are ignored
      /// (AV125IndIgnoraCurso "S") or a course list is given (AV126IndTodosCurso "N"). Otherwise
      /// the document stays accepted.
      /// </summary>
      protected void S151( )
      {
         // Default verdict. When neither course flag triggers the query, this value is the result.
         AV131RegAceito = "S";
         if ( ( StringUtil.StrCmp(AV125IndIgnoraCurso, "S") == 0 ) || ( StringUtil.StrCmp(AV126IndTodosCurso, "N") == 0 ) )
         {
            // Becomes "S" only if the cursor returns a row.
            AV132IndAchou = "N";
            /* Using cursor P00U733 */
            pr_default.execute(31, new Object[] {AV91DocNro, AV8UndCod, AV133DoeNroSequencia, AV126IndTodosCurso, AV134CurCod1, AV135CurCod2, AV136CurCod3, AV137CurCod4, AV138CurCod5, AV139CurCod6, AV140CurCod7, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
            // The break at the end means the body runs at most once. Reading one row is enough to
            // show that a match exists.
            while ( (pr_default.getStatus(31) != 101) )
            {
               // Copies the first row's columns, and their null flags, out of the cursor's
               // buffers.
               A13DocCodAssu = P00U733_A13DocCodAssu[0];
               A1TidCod = P00U733_A1TidCod[0];
               A7AcoNro = P00U733_A7AcoNro[0];
               n7AcoNro = P00U733_n7AcoNro[0];
               A2IdiCod = P00U733_A2IdiCod[0];
               n2IdiCod = P00U733_n2IdiCod[0];
               A8SacNro = P00U733_A8SacNro[0];
               n8SacNro = P00U733_n8SacNro[0];
               A19TpaCod = P00U733_A19TpaCod[0];
               A18ForCod = P00U733_A18ForCod[0];
               n18ForCod = P00U733_n18ForCod[0];
               A522DoeCodProp = P00U733_A522DoeCodProp[0];
               A108CurCod = P00U733_A108CurCod[0];
               A17DoeNroSequ = P00U733_A17DoeNroSequ[0];
               A16UndCod = P00U733_A16UndCod[0];
               A5DocNro = P00U733_A5DocNro[0];
               A460DceTipBibl = P00U733_A460DceTipBibl[0];
               A109DcpNro = P00U733_A109DcpNro[0];
               A13DocCodAssu = P00U733_A13DocCodAssu[0];
               A1TidCod = P00U733_A1TidCod[0];
               A7AcoNro = P00U733_A7AcoNro[0];
               n7AcoNro = P00U733_n7AcoNro[0];
               A2IdiCod = P00U733_A2IdiCod[0];
               n2IdiCod = P00U733_n2IdiCod[0];
               A8SacNro = P00U733_A8SacNro[0];
               n8SacNro = P00U733_n8SacNro[0];
               A19TpaCod = P00U733_A19TpaCod[0];
               A18ForCod = P00U733_A18ForCod[0];
               n18ForCod = P00U733_n18ForCod[0];
               A522DoeCodProp = P00U733_A522DoeCodProp[0];
               // A row was read, so a match exists.
               AV132IndAchou = "S";
               break;
            }
            // Closes the cursor whether or not a row was found, so the next call can open it
            // again.
            pr_default.close(31);
            // The two flags combine like this: with IgnoraCurso "S", a match rejects and no match
            // accepts; with a course list, a match accepts and no match rejects.
            if ( StringUtil.StrCmp(AV132IndAchou, "S") == 0 )
            {
               if ( StringUtil.StrCmp(AV125IndIgnoraCurso, "S") == 0 )
               {
                  AV131RegAceito = "N";
               }
               else
               {
                  AV131RegAceito = "S";
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV125IndIgnoraCurso, "S") == 0 )
               {
                  AV131RegAceito = "S";
               }
               else
               {
                  AV131RegAceito = "N";
               }
            }
         }
      }

   /// <summary>
   /// If S131 sets returnInSub, nothing else here runs. AV131RegAceito is only reset when
   /// AV16JaSalvou is "N"; otherwise it keeps whatever value it already had.
   /// </summary>
   protected void S161( )
   {
      /* 'VALIDAR' Routine */
      S131 ();
      if (returnInSub) return;
      if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
      {
         // Accepted unless the content check below rejects it.
         AV131RegAceito = "S";
         if ( StringUtil.StrCmp(AV157IndTodosConteudos, "N") == 0 )
         {
            // Passes the document number and the parallel field, subfield, entity-type and content
            // arrays, plus AV159QtdCampos and the start index AV164iCampoInicial. pmip080 writes
            // its verdict straight into AV131RegAceito.
            new GeneXus.Programs.pmip080(context).execute(  AV91DocNro,  AV160Vt3NroSeqCampo,  AV161Vt3NroSeqSubcampo,  AV162Vt3TipEntidade,  AV163Vt3ValConteudo,  AV159QtdCampos,  AV164iCampoInicial, out  AV131RegAceito) ;
         }
      }
   }

   /// <summary>
   /// Writes the sort key for document AV92iDocto into AV13VetValOrdem. The index is 1-based, so
   /// AV92iDocto 1 uses element 0. The key format depends on the nine-character code in
   /// AV55IndOrdemExibicao. An unknown code leaves the element as it was.
   /// </summary>
   protected void S171( )
   {
      /* 'ORDENACAO' Routine */
      if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCTIT") == 0 )
      {
         // StringUtil.Substring is 1-based, so this keeps the first 30 characters of the
         // accent-free title after the type code.
         AV13VetValOrdem[AV92iDocto-1] = AV95TidCod + StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 30);
      }
      else
      {
         if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCAUT") == 0 )
         {
            AV13VetValOrdem[AV92iDocto-1] = AV95TidCod + StringUtil.Substring( AV97DocNomAutorSemAcento, 1, 30);
         }
         else
         {
            if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
            {
               // Looks up the publisher name for this document from the field and subfield numbers
               // held in AV184 and AV185.
               new GeneXus.Programs.pmap093(context).execute(  AV91DocNro,  AV184NroSeqCampoEditora,  AV185NroSeqSubcampoEditora, out  AV186NomEditoraLong) ;
               AV187NomEditoraText = LVCharUtil.GetLineWrap(AV186NomEditoraLong, 1, 10);
               // Title (25 characters) followed by the publisher text, so entries with the same
               // title prefix are then ordered by publisher.
               AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 25) + AV187NomEditoraText;
            }
            else
            {
               if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "AUTOR####") == 0 )
               {
                  AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV97DocNomAutorSemAcento, 1, 35);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "CLASSIFIC") == 0 )
                  {
                     AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV98DocCodAssunto, 1, 25);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "AREA-CONH") == 0 )
                     {
                        // Each number is formatted to a fixed width of 3. For example, AcoNro 5
                        // and SacNro 12 give "  5" + " 12" = "  5 12". Text order then matches
                        // numeric order for values 0 to 999.
                        AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV123AcoNro), 3, 0) + StringUtil.Str( (decimal)(AV124SacNro), 3, 0);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "DOCUMENTO") == 0 )
                        {
                           // Fixed width 6 keeps numeric order under text comparison. For example,
                           // 1234 becomes "  1234" and sorts before "  9999".
                           AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV91DocNro), 6, 0);
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "FORNECTIT") == 0 )
                           {
                              // The supplier name is not truncated, so its length affects where
                              // the title starts within the key.
                              AV13VetValOrdem[AV92iDocto-1] = AV156NomFornecedor + StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 20);
                           }
                        }
                     }
                  }
               }
            }
         }
      }
   }

   /// <summary>
   /// CloseOpenCursors runs first. Connections are closed only when this procedure is the main
   /// program, which leaves a caller's connections open when it is called from another program.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      base.exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Unit selection passed to cursor 31 together with AV34IndTodosUnidades.
   /// </summary>
   private short AV41UndCodSele ;
   private short AV184NroSeqCampoEditora ;
   private short AV185NroSeqSubcampoEditora ;
   /// <summary>
   /// Slots 1 to 7 for area and subarea numbers. Each group is sent to the cursor with its matching
   /// IndTodos flag.
   /// </summary>
   private short AV106AcoNro1 ;
   private short AV107AcoNro2 ;
   private short AV108AcoNro3 ;
   private short AV109AcoNro4 ;
   private short AV110AcoNro5 ;
   private short AV111AcoNro6 ;
   private short AV112AcoNro7 ;
   private short AV113SacNro1 ;
   private short AV114SacNro2 ;
   private short AV115SacNro3 ;
   private short AV116SacNro4 ;
   private short AV117SacNro5 ;
   private short AV118SacNro6 ;
   private short AV119SacNro7 ;
   /// <summary>
   /// Fields prefixed A hold the columns of the row currently read from cursor 31.
   /// </summary>
   private short A16UndCod ;
   private short A17DoeNroSequ ;
   private short A7AcoNro ;
   private short A8SacNro ;
   private short AV8UndCod ;
   private short AV133DoeNroSequencia ;
   private short AV164iCampoInicial ;
   private short AV123AcoNro ;
   private short AV124SacNro ;
   private short A109DcpNro ;
   /// <summary>
   /// Parallel arrays handed to pmip080. Element i of each array describes the same field
   /// condition.
   /// </summary>
   private short[] AV160Vt3NroSeqCampo ;
   private short[] AV161Vt3NroSeqSubcampo ;
   /// <summary>
   /// Document number range passed as the last two cursor parameters.
   /// </summary>
   private int AV208ParmDocInicial ;
   private int AV207ParmDocFinal ;
   private int AV146ForCod1 ;
   private int AV147ForCod2 ;
   private int AV148ForCod3 ;
   private int AV149ForCod4 ;
   private int AV150ForCod5 ;
   private int AV151ForCod6 ;
   private int A18ForCod ;
   private int A5DocNro ;
   private int AV91DocNro ;
   private int A108CurCod ;
   /// <summary>
   /// 1-based position of the current document, used to index AV13VetValOrdem.
   /// </summary>
   private int AV92iDocto ;
   private int AV134CurCod1 ;
   private int AV135CurCod2 ;
   private int AV136CurCod3 ;
   private int AV137CurCod4 ;
   private int AV138CurCod5 ;
   private int AV139CurCod6 ;
   private int AV140CurCod7 ;
   private int AV159QtdCampos ;
   private string AV32IndTodosTipoAquis ;
   private string AV33IndTodosTipoDoc ;
   private string AV29IndTodosClassificacao ;
   private string AV188IndTodosIdiomas ;
   private string AV34IndTodosUnidades ;
   private string AV144IndTodosFornecedor ;
   private string AV31IndTodosProprietario ;
   private string AV100IndTodosAreaConhecimento ;
   private string AV101IndTodosSubAreaConhecimento ;
   /// <summary>
   /// "N" means a course list in AV134 to AV140 restricts the check. S151 only queries when this is
   /// "N" or AV125IndIgnoraCurso is "S".
   /// </summary>
   private string AV126IndTodosCurso ;
   private string AV125IndIgnoraCurso ;
   private string AV157IndTodosConteudos ;
   /// <summary>
   /// Selects the sort-key format in S171. It is compared against fixed nine-character codes.
   /// </summary>
   private string AV55IndOrdemExibicao ;
   private string AV70DocCodAssuntoIni1 ;
   private string AV77DocCodAssuntoFim1 ;
   private string AV71DocCodAssuntoIni2 ;
   private string AV78DocCodAssuntoFim2 ;
   private string AV72DocCodAssuntoIni3 ;
   private string AV80DocCodAssuntoFim3 ;
   private string AV73DocCodAssuntoIni4 ;
   private string AV79DocCodAssuntoFim4 ;
   private string AV74DocCodAssuntoIni5 ;
   private string AV81DocCodAssuntoFim5 ;
   private string AV75DocCodAssuntoIni6 ;
   private string AV82DocCodAssuntoFim6 ;
   private string AV76DocCodAssuntoIni7 ;
   private string AV83DocCodAssuntoFim7 ;
   private string AV63TidCod1 ;
   private string AV64TidCod2 ;
   private string AV65TidCod3 ;
   private string AV66TidCod4 ;
   private string AV67TidCod5 ;
   private string AV68TidCod6 ;
   private string AV69TidCod7 ;
   private string AV192IdiCod1 ;
   private string AV193IdiCod2 ;
   private string AV194IdiCod3 ;
   private string AV195IdiCod4 ;
   private string AV196IdiCod5 ;
   private string AV197IdiCod6 ;
   private string AV198IdiCod7 ;
   private string AV56TpaCod1 ;
   private string AV57TpaCod2 ;
   private string AV58TpaCod3 ;
   private string AV59TpaCod4 ;
   private string AV60TpaCod5 ;
   private string AV61TpaCod6 ;
   private string AV62TpaCod7 ;
   private string AV84DoeCodProprietario1 ;
   private string AV85DoeCodProprietario2 ;
   private string AV86DoeCodProprietario3 ;
   private string AV87DoeCodProprietario4 ;
   private string AV88DoeCodProprietario5 ;
   private string AV89DoeCodProprietario6 ;
   private string AV90DoeCodProprietario7 ;
   private string A13DocCodAssu ;
   private string A2IdiCod ;
   private string A19TpaCod ;
   private string A522DoeCodProp ;
   private string A1TidCod ;
   /// <summary>
   /// Verdict shared by S151 and S161: "S" accepts, "N" rejects.
   /// </summary>
   private string AV131RegAceito ;
   private string AV95TidCod ;
   private string AV96DocDesTituloSemAcento ;
   private string AV97DocNomAutorSemAcento ;
   private string AV98DocCodAssunto ;
   private string AV156NomFornecedor ;
   private string A460DceTipBibl ;
   private string[] AV163Vt3ValConteudo ;
   private string AV132IndAchou ;
   /// <summary>
   /// Sort keys, one per document, written at index AV92iDocto-1.
   /// </summary>
   private string[] AV13VetValOrdem ;
   private string AV16JaSalvou ;
   private string[] AV162Vt3TipEntidade ;
   private string AV187NomEditoraText ;
   /// <summary>
   /// Set by routines such as S131 to make their caller return early.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Null indicators that pair with A2IdiCod, A18ForCod, A7AcoNro and A8SacNro.
   /// </summary>
   private bool n2IdiCod ;
   private bool n18ForCod ;
   private bool n7AcoNro ;
   private bool n8SacNro ;
   private string AV186NomEditoraLong ;
   /// <summary>
   /// Data-store provider that runs cursor 31 and reports its status.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Result buffers filled by cursor 31. Element 0 holds the row just read.
   /// </summary>
   private string[] P00U733_A13DocCodAssu ;
   private string[] P00U733_A1TidCod ;
   private short[] P00U733_A7AcoNro ;
   /// <summary>
   /// Null flags for the nullable columns, in step with their value buffers.
   /// </summary>
   private bool[] P00U733_n7AcoNro ;
   private string[] P00U733_A2IdiCod ;
   private bool[] P00U733_n2IdiCod ;
   private short[] P00U733_A8SacNro ;
   private bool[] P00U733_n8SacNro ;
   private string[] P00U733_A19TpaCod ;
   private int[] P00U733_A18ForCod ;
   private bool[] P00U733_n18ForCod ;
   private string[] P00U733_A522DoeCodProp ;
   private int[] P00U733_A108CurCod ;
   private short[] P00U733_A17DoeNroSequ ;
   private short[] P00U733_A16UndCod ;
   private int[] P00U733_A5DocNro ;
   private string[] P00U733_A460DceTipBibl ;
   /// <summary>
   /// Last buffer of the cursor row. S151 copies it into A109DcpNro.
   /// </summary>
   private short[] P00U733_A109DcpNro ;
}

}
