/*
 * Selects documents and their copies from the database in one of thirteen reading orders, chosen
 * by the text in AV20IndOrdemLeitura, once the S141 step has run. Each order opens one or more
 * nested pr_default cursors and passes the same filter fields to them as parameters. Each row is
 * copied into the A-prefixed fields, then S161 and S151 are called and their outcome is read back
 * through the AV131RegAceito flag. Accepted rows raise AV11QtdItens and lead to S121 and S171. A
 * set returnInSub after any call closes the current cursor, cleans up and returns. A final pass
 * swaps adjacent entries of two parallel arrays, calling S111 per swap.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class pmip061 : GXProcedure
   {
      /// <summary>
      /// Takes no arguments and returns nothing. Every input comes from instance fields: the
      /// reading order, the up-to-seven codes of each filter list, the date ranges and the document
      /// number range. Every outcome is left in instance fields such as AV11QtdItens and the two
      /// parallel arrays, or in whatever the S-prefixed calls do. All cursor work goes through the
      /// single pr_default provider, addressed by cursor number, and each nested loop below uses
      /// its own number, so an inner cursor can be reopened while the outer one stays positioned.
      /// </summary>
      private void executePrivate( )
      {
         // S141 runs before anything else, so whatever it leaves in the shared fields is in place
         // before the first cursor opens and before any filter field is read as a parameter. If it
         // sets returnInSub, no cursor is open yet, so cleanup alone is enough before leaving.
         S141( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            // The if (true) wrapper behaves as a plain return. The same guard follows every
            // subroutine call in this method; inside a loop it first closes the cursor of that
            // loop.
            if (true) return;
         }
         // AV55IndOrdemExibicao is checked on its own, apart from the reading order held in
         // AV20IndOrdemLeitura. Only the title display value triggers this call, and no cursor
         // needs to be open for it.
         if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
         {
            // pmap092 receives three fixed literal arguments and fills AV184NroSeqCampoEditora and
            // AV185NroSeqSubcampoEditora through out parameters. This method does not read them
            // again, so they simply stay in the instance fields after this call.
            new pmap092(context ).execute(  "GER",  "260",  "b", out  AV184NroSeqCampoEditora, out  AV185NroSeqSubcampoEditora) ;
         }
         // Each cursor below that receives the acquisition date range also receives AV141DataNula
         // as a parameter, so it has to hold DateTime.MinValue before the first execute call.
         AV141DataNula = (DateTime)(DateTime.MinValue);
         // AV15QtdDoctos bounds the closing swap pass. Starting it at 0 means that pass does
         // nothing unless the count is raised during the run; a count of 1 also does nothing,
         // because that loop starts at position 2.
         AV15QtdDoctos = 0;
         // AV11QtdItens counts accepted rows. In this method it is only ever raised by one at a
         // time; which rows count depends on the reading order, as noted at each increment below.
         AV11QtdItens = 0;
         // Exactly one reading order runs. The literals are compared with StrCmp, and each failed
         // test falls into the next else. A value that matches none of the thirteen literals opens
         // no cursor and goes straight to the closing swap pass. In this first order a single
         // cursor takes every filter, so each row carries document columns and copy columns
         // together.
         if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATA-AQUIS") == 0 )
         {
            /* Using cursor P00U72 */
            pr_default.execute(0, new Object[] {AV10DatAquisIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV207ParmDocFinal});
            // Loops until the cursor reports status 101, which this loop treats as the end of
            // rows. The readNext call at the bottom advances the cursor, and the close call after
            // the loop releases it. The Object[] above binds parameters by position, so its order
            // must stay in step with the cursor's parameter list.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The P00U72_ arrays hold the current row at index 0. Every later step reads the
               // copied A-prefixed fields, never the arrays, so a column left uncopied here would
               // keep the previous row's value.
               A13DocCodAssu = P00U72_A13DocCodAssu[0];
               A2IdiCod = P00U72_A2IdiCod[0];
               // Each n-prefixed field is the null flag of the column copied just before it. It
               // travels with its value, so a null language, supplier, area or subarea code stays
               // marked as null for the steps that follow.
               n2IdiCod = P00U72_n2IdiCod[0];
               A19TpaCod = P00U72_A19TpaCod[0];
               A18ForCod = P00U72_A18ForCod[0];
               n18ForCod = P00U72_n18ForCod[0];
               A522DoeCodProp = P00U72_A522DoeCodProp[0];
               A30DvoDatCada = P00U72_A30DvoDatCada[0];
               A25LocCod = P00U72_A25LocCod[0];
               A24CaeCod = P00U72_A24CaeCod[0];
               A542DvoDatbaix = P00U72_A542DvoDatbaix[0];
               A28DvoDatEfet = P00U72_A28DvoDatEfet[0];
               A16UndCod = P00U72_A16UndCod[0];
               A17DoeNroSequ = P00U72_A17DoeNroSequ[0];
               A1TidCod = P00U72_A1TidCod[0];
               A12DocDesTitu = P00U72_A12DocDesTitu[0];
               A11DocNomAuto = P00U72_A11DocNomAuto[0];
               A7AcoNro = P00U72_A7AcoNro[0];
               n7AcoNro = P00U72_n7AcoNro[0];
               A8SacNro = P00U72_A8SacNro[0];
               n8SacNro = P00U72_n8SacNro[0];
               A645ForNomAbre = P00U72_A645ForNomAbre[0];
               A5DocNro = P00U72_A5DocNro[0];
               A22DvoNroVolu = P00U72_A22DvoNroVolu[0];
               A23DvoNroTomo = P00U72_A23DvoNroTomo[0];
               A13DocCodAssu = P00U72_A13DocCodAssu[0];
               A2IdiCod = P00U72_A2IdiCod[0];
               n2IdiCod = P00U72_n2IdiCod[0];
               A1TidCod = P00U72_A1TidCod[0];
               A12DocDesTitu = P00U72_A12DocDesTitu[0];
               A11DocNomAuto = P00U72_A11DocNomAuto[0];
               A7AcoNro = P00U72_A7AcoNro[0];
               n7AcoNro = P00U72_n7AcoNro[0];
               A8SacNro = P00U72_A8SacNro[0];
               n8SacNro = P00U72_n8SacNro[0];
               A19TpaCod = P00U72_A19TpaCod[0];
               A18ForCod = P00U72_A18ForCod[0];
               n18ForCod = P00U72_n18ForCod[0];
               A522DoeCodProp = P00U72_A522DoeCodProp[0];
               A645ForNomAbre = P00U72_A645ForNomAbre[0];
               // The document number, unit code and copy sequence are placed in AV fields before
               // S151 runs. Any use S151 makes of these shared fields therefore refers to the
               // current row.
               AV91DocNro = A5DocNro;
               AV8UndCod = A16UndCod;
               AV133DoeNroSequencia = A17DoeNroSequ;
               S151( ) ;
               if ( returnInSub )
               {
                  // Closing cursor 0 here is needed because the return skips the readNext call and
                  // the close call that follow the loop.
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // S161 is reached only when the flag reads S after S151. AV164iCampoInicial is set
               // immediately before every S161 call in this method: to 1 here and in every other
               // order except SUB-CAMPOS, which sets 2.
               if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
               {
                  AV164iCampoInicial = 1;
                  S161( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
               }
               // The flag is tested again because S161 may have changed it, so a row counts only
               // when the flag still reads S after both calls. When S151 left it other than S,
               // S161 was skipped and this test fails on that same value.
               if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
               {
                  // Raised once for each copy row that passes both checks; the long cast keeps the
                  // sum in the counter's own type.
                  AV11QtdItens = (long)(AV11QtdItens+1);
                  // S121 runs before the display fields below are refreshed. While S121 runs,
                  // those fields still hold the values of the previous accepted row, or their
                  // initial values on the first one. S171 runs only after all of them are set.
                  S121( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
                  // Type, title and author come straight from the current row into the fields
                  // handed on to S171.
                  AV95TidCod = A1TidCod;
                  AV96DocDesTituloSemAcento = A12DocDesTitu;
                  AV97DocNomAutorSemAcento = A11DocNomAuto;
                  // GXt_char1 is loaded with the old subject code, but the parameter is out, so
                  // the callee cannot read that value. The new code depends only on the document
                  // number in AV91DocNro.
                  GXt_char1 = AV98DocCodAssunto;
                  new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                  AV98DocCodAssunto = GXt_char1;
                  // Area and subarea numbers are copied without their null flags; a null column
                  // leaves whatever value the A-field was given when it was copied.
                  AV123AcoNro = A7AcoNro;
                  AV124SacNro = A8SacNro;
                  // The supplier short name is stored upper-cased. The orders that work per
                  // document first set it to an empty string and fill it only from their first
                  // accepted copy.
                  AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                  S171( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
               }
               // Cursor 0 advances only after all per-row work, subroutines included, has finished
               // with this row's A-fields.
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // DATA-CADAS uses cursor 1 with exactly the same parameter list and the same per-row
            // sequence as the DATA-AQUIS order above; within this method only the cursor number
            // differs.
            if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATA-CADAS") == 0 )
            {
               /* Using cursor P00U73 */
               pr_default.execute(1, new Object[] {AV10DatAquisIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV207ParmDocFinal});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // The current row of cursor 1 is copied into the shared A-fields in the same way
                  // as for cursor 0. The dates of the copy are taken along with the other columns.
                  A13DocCodAssu = P00U73_A13DocCodAssu[0];
                  A2IdiCod = P00U73_A2IdiCod[0];
                  n2IdiCod = P00U73_n2IdiCod[0];
                  A19TpaCod = P00U73_A19TpaCod[0];
                  A18ForCod = P00U73_A18ForCod[0];
                  n18ForCod = P00U73_n18ForCod[0];
                  A522DoeCodProp = P00U73_A522DoeCodProp[0];
                  A28DvoDatEfet = P00U73_A28DvoDatEfet[0];
                  A25LocCod = P00U73_A25LocCod[0];
                  A24CaeCod = P00U73_A24CaeCod[0];
                  A542DvoDatbaix = P00U73_A542DvoDatbaix[0];
                  A30DvoDatCada = P00U73_A30DvoDatCada[0];
                  A16UndCod = P00U73_A16UndCod[0];
                  A17DoeNroSequ = P00U73_A17DoeNroSequ[0];
                  A1TidCod = P00U73_A1TidCod[0];
                  A12DocDesTitu = P00U73_A12DocDesTitu[0];
                  A11DocNomAuto = P00U73_A11DocNomAuto[0];
                  A7AcoNro = P00U73_A7AcoNro[0];
                  n7AcoNro = P00U73_n7AcoNro[0];
                  A8SacNro = P00U73_A8SacNro[0];
                  n8SacNro = P00U73_n8SacNro[0];
                  A645ForNomAbre = P00U73_A645ForNomAbre[0];
                  A5DocNro = P00U73_A5DocNro[0];
                  A22DvoNroVolu = P00U73_A22DvoNroVolu[0];
                  A23DvoNroTomo = P00U73_A23DvoNroTomo[0];
                  A13DocCodAssu = P00U73_A13DocCodAssu[0];
                  A2IdiCod = P00U73_A2IdiCod[0];
                  n2IdiCod = P00U73_n2IdiCod[0];
                  A1TidCod = P00U73_A1TidCod[0];
                  A12DocDesTitu = P00U73_A12DocDesTitu[0];
                  A11DocNomAuto = P00U73_A11DocNomAuto[0];
                  A7AcoNro = P00U73_A7AcoNro[0];
                  n7AcoNro = P00U73_n7AcoNro[0];
                  A8SacNro = P00U73_A8SacNro[0];
                  n8SacNro = P00U73_n8SacNro[0];
                  A19TpaCod = P00U73_A19TpaCod[0];
                  A18ForCod = P00U73_A18ForCod[0];
                  n18ForCod = P00U73_n18ForCod[0];
                  A522DoeCodProp = P00U73_A522DoeCodProp[0];
                  A645ForNomAbre = P00U73_A645ForNomAbre[0];
                  AV91DocNro = A5DocNro;
                  AV8UndCod = A16UndCod;
                  AV133DoeNroSequencia = A17DoeNroSequ;
                  // The S151-then-S161 order and the returnInSub guards match the DATA-AQUIS loop,
                  // except that each guard here closes cursor 1.
                  S151( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
                  if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                  {
                     AV164iCampoInicial = 1;
                     S161( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                  {
                     // Raised once per accepted copy row, exactly as in the DATA-AQUIS order.
                     AV11QtdItens = (long)(AV11QtdItens+1);
                     S121( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                     AV95TidCod = A1TidCod;
                     AV96DocDesTituloSemAcento = A12DocDesTitu;
                     AV97DocNomAutorSemAcento = A11DocNomAuto;
                     GXt_char1 = AV98DocCodAssunto;
                     // The subject code for S171 is again taken from retornachamadadedocumento by
                     // document number, not from the A13DocCodAssu column of the row.
                     new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                     AV98DocCodAssunto = GXt_char1;
                     AV123AcoNro = A7AcoNro;
                     AV124SacNro = A8SacNro;
                     // Upper-casing the supplier name here keeps the value S171 receives in the
                     // same form as in every other order.
                     AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                     S171( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  // Advancing after the subroutines means a returnInSub exit leaves the row unread
                  // past this point, and the guard closes cursor 1 itself.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               // DATAINSDOC filters by insertion date instead of acquisition date, reusing the two
               // date fields that arrived filled. The entered range is moved into
               // AV142DocDatInsercaoIni and AV143DocDatInsercaoFim before the acquisition range is
               // overwritten.
               if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATAINSDOC") == 0 )
               {
                  AV142DocDatInsercaoIni = AV10DatAquisIni;
                  AV143DocDatInsercaoFim = AV9DatAquisFim;
                  // The acquisition range becomes DateTime.MinValue through the current date plus
                  // 1000 years. The copy cursor below still takes AV10DatAquisIni and
                  // AV9DatAquisFim, so within that span it does not narrow by acquisition date.
                  // The fields keep these widened values for the rest of the call.
                  AV10DatAquisIni = DateTime.MinValue;
                  AV9DatAquisFim = DateTimeUtil.AddYr( Gx_date, 1000);
                  /* Using cursor P00U74 */
                  pr_default.execute(2, new Object[] {AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
                  // The outer loop runs over the document types selected by the type filter alone.
                  // Each type row brings its code, its description and the A1196TidIndExig
                  // indicator, which later decides whether copies are read.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     // The indicator is read once per type and applies to every document of that
                     // type returned by cursor 3.
                     A1196TidIndExig = P00U74_A1196TidIndExig[0];
                     A1TidCod = P00U74_A1TidCod[0];
                     A942TidDes = P00U74_A942TidDes[0];
                     /* Using cursor P00U75 */
                     pr_default.execute(3, new Object[] {A1TidCod, AV142DocDatInsercaoIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal, AV143DocDatInsercaoFim});
                     // Cursor 3 reads documents of the current type inside the insertion date
                     // range and the document number range. It takes no copy-level filters:
                     // acquisition type, supplier, owner, dates, unit, location and category are
                     // parameters of cursor 4 only.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        // Only document-level columns are copied here. Supplier, unit, sequence
                        // and copy dates still hold values from earlier rows until cursor 4
                        // supplies them.
                        A5DocNro = P00U75_A5DocNro[0];
                        A13DocCodAssu = P00U75_A13DocCodAssu[0];
                        A2IdiCod = P00U75_A2IdiCod[0];
                        n2IdiCod = P00U75_n2IdiCod[0];
                        A10DocDatInse = P00U75_A10DocDatInse[0];
                        A506DocInd1 = P00U75_A506DocInd1[0];
                        A12DocDesTitu = P00U75_A12DocDesTitu[0];
                        A11DocNomAuto = P00U75_A11DocNomAuto[0];
                        A7AcoNro = P00U75_A7AcoNro[0];
                        n7AcoNro = P00U75_n7AcoNro[0];
                        A8SacNro = P00U75_A8SacNro[0];
                        n8SacNro = P00U75_n8SacNro[0];
                        // Only the document number is set here. AV8UndCod and AV133DoeNroSequencia
                        // keep their earlier values until a copy row of cursor 4 replaces them.
                        AV91DocNro = A5DocNro;
                        AV164iCampoInicial = 1;
                        S161( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           this.cleanup();
                           if (true) return;
                        }
                        // When S161 leaves the flag at S, the document fields are prepared once
                        // for the document, before either the no-copy path or the copy loop runs.
                        if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                        {
                           AV95TidCod = A1TidCod;
                           AV96DocDesTituloSemAcento = A12DocDesTitu;
                           AV97DocNomAutorSemAcento = A11DocNomAuto;
                           GXt_char1 = AV98DocCodAssunto;
                           new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                           AV98DocCodAssunto = GXt_char1;
                           AV123AcoNro = A7AcoNro;
                           AV124SacNro = A8SacNro;
                           // The supplier name is blanked for each document, so a document handled
                           // without copies never carries the supplier of an earlier one.
                           AV156NomFornecedor = "";
                           // An indicator of N sends the document once to S121 and S171 without
                           // opening the copy cursor, without S151 and without raising
                           // AV11QtdItens. Any other value reads its copies through cursor 4.
                           if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                           {
                              S121( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 this.cleanup();
                                 if (true) return;
                              }
                              // In the no-copy path S171 runs right after S121 with the document
                              // fields set above and an empty supplier name.
                              S171( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 this.cleanup();
                                 if (true) return;
                              }
                           }
                           else
                           {
                              // AV200IndPrimeiraVez is a per-document latch. It is reset to S
                              // before the copy cursor opens and set to N by the first accepted
                              // copy, so S121 and S171 run at most once per document.
                              AV200IndPrimeiraVez = "S";
                              /* Using cursor P00U76 */
                              pr_default.execute(4, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                              // Cursor 4 reads copies of the document in A5DocNro that pass the
                              // acquisition type, supplier, owner, widened acquisition date, unit,
                              // location and category filters, along with AV141DataNula.
                              while ( (pr_default.getStatus(4) != 101) )
                              {
                                 // Copy columns land in the same A-fields the single-cursor orders
                                 // use, so S151 and the later steps find them in the usual places.
                                 A19TpaCod = P00U76_A19TpaCod[0];
                                 A18ForCod = P00U76_A18ForCod[0];
                                 n18ForCod = P00U76_n18ForCod[0];
                                 A522DoeCodProp = P00U76_A522DoeCodProp[0];
                                 A30DvoDatCada = P00U76_A30DvoDatCada[0];
                                 A25LocCod = P00U76_A25LocCod[0];
                                 A24CaeCod = P00U76_A24CaeCod[0];
                                 A542DvoDatbaix = P00U76_A542DvoDatbaix[0];
                                 A28DvoDatEfet = P00U76_A28DvoDatEfet[0];
                                 A645ForNomAbre = P00U76_A645ForNomAbre[0];
                                 A22DvoNroVolu = P00U76_A22DvoNroVolu[0];
                                 A17DoeNroSequ = P00U76_A17DoeNroSequ[0];
                                 A16UndCod = P00U76_A16UndCod[0];
                                 A23DvoNroTomo = P00U76_A23DvoNroTomo[0];
                                 A19TpaCod = P00U76_A19TpaCod[0];
                                 A18ForCod = P00U76_A18ForCod[0];
                                 n18ForCod = P00U76_n18ForCod[0];
                                 A522DoeCodProp = P00U76_A522DoeCodProp[0];
                                 A645ForNomAbre = P00U76_A645ForNomAbre[0];
                                 // The unit and copy sequence of this copy are placed in the
                                 // shared fields before S151, next to the document number set for
                                 // the outer row.
                                 AV8UndCod = A16UndCod;
                                 AV133DoeNroSequencia = A17DoeNroSequ;
                                 S151( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(4);
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                 {
                                    // Every accepted copy is counted, not only the first. Example:
                                    // with three copies, the first rejected and the other two
                                    // accepted, AV11QtdItens rises by 2, and S121 and S171 run
                                    // once, on the second copy, with that copy's supplier name.
                                    AV11QtdItens = (long)(AV11QtdItens+1);
                                    if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                    {
                                       AV200IndPrimeiraVez = "N";
                                       S121( ) ;
                                       if ( returnInSub )
                                       {
                                          pr_default.close(4);
                                          this.cleanup();
                                          if (true) return;
                                       }
                                       // Only the first accepted copy supplies the supplier name,
                                       // so later accepted copies of the same document with other
                                       // suppliers do not reach S171.
                                       AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                       S171( ) ;
                                       if ( returnInSub )
                                       {
                                          pr_default.close(4);
                                          this.cleanup();
                                          if (true) return;
                                       }
                                    }
                                 }
                                 // The copy cursor advances whether or not the copy was accepted;
                                 // rejected copies leave the latch untouched.
                                 pr_default.readNext(4);
                              }
                              pr_default.close(4);
                           }
                        }
                        pr_default.readNext(3);
                     }
                     // Cursor 3 is closed before cursor 2 advances, so the next document type
                     // reopens it with the new A1TidCod as its first parameter.
                     pr_default.close(3);
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               else
               {
                  // CLASSIFICA walks AV48VetCodClassificacao from position 1 to
                  // AV52QtdClassificacao, reading element AV14i-1. Example: a count of 3 reads
                  // elements 0, 1 and 2; a count of 0 or less skips the order entirely.
                  if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CLASSIFICA") == 0 )
                  {
                     AV14i = 1;
                     while ( AV14i <= AV52QtdClassificacao )
                     {
                        AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i-1];
                        // pgsp061 takes the classification code and both range bounds by ref.
                        // Whatever AV54CodAssuntoIni and AV53CodAssuntoFim hold after the call
                        // become the first and last parameters of cursor 5.
                        new pgsp061(context ).execute( ref  AV49CodAssuntoAux, ref  AV54CodAssuntoIni, ref  AV53CodAssuntoFim) ;
                        /* Using cursor P00U77 */
                        pr_default.execute(5, new Object[] {AV54CodAssuntoIni, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal, AV53CodAssuntoFim});
                        // Cursor 5 reads documents in the subject range of the current vector
                        // entry, also filtered by type, area, language, subarea and document
                        // number range. The copy-level filters are parameters of cursor 6.
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           // This cursor brings the type indicator A1196TidIndExig with each
                           // document, so no separate type lookup is needed in this order.
                           A5DocNro = P00U77_A5DocNro[0];
                           A2IdiCod = P00U77_A2IdiCod[0];
                           n2IdiCod = P00U77_n2IdiCod[0];
                           A13DocCodAssu = P00U77_A13DocCodAssu[0];
                           A506DocInd1 = P00U77_A506DocInd1[0];
                           A1TidCod = P00U77_A1TidCod[0];
                           A12DocDesTitu = P00U77_A12DocDesTitu[0];
                           A11DocNomAuto = P00U77_A11DocNomAuto[0];
                           A7AcoNro = P00U77_A7AcoNro[0];
                           n7AcoNro = P00U77_n7AcoNro[0];
                           A8SacNro = P00U77_A8SacNro[0];
                           n8SacNro = P00U77_n8SacNro[0];
                           A1196TidIndExig = P00U77_A1196TidIndExig[0];
                           A14DocCodAuto = P00U77_A14DocCodAuto[0];
                           A1196TidIndExig = P00U77_A1196TidIndExig[0];
                           // Only AV91DocNro is set before S161; the unit and sequence fields are
                           // refreshed later by the copy rows of cursor 6.
                           AV91DocNro = A5DocNro;
                           AV164iCampoInicial = 1;
                           S161( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                              this.cleanup();
                              if (true) return;
                           }
                           if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                           {
                              AV95TidCod = A1TidCod;
                              AV96DocDesTituloSemAcento = A12DocDesTitu;
                              AV97DocNomAutorSemAcento = A11DocNomAuto;
                              GXt_char1 = AV98DocCodAssunto;
                              new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                              AV98DocCodAssunto = GXt_char1;
                              AV123AcoNro = A7AcoNro;
                              AV124SacNro = A8SacNro;
                              AV156NomFornecedor = "";
                              // Same split as in DATAINSDOC, but the indicator comes from cursor 5
                              // itself. N sends the document once to S121 and S171 without copies;
                              // anything else reads cursor 6.
                              if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                              {
                                 S121( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(5);
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 S171( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(5);
                                    this.cleanup();
                                    if (true) return;
                                 }
                              }
                              else
                              {
                                 // The latch is reset for each accepted document, so a document
                                 // returned for two entries of the vector is handled once for each
                                 // entry.
                                 AV200IndPrimeiraVez = "S";
                                 /* Using cursor P00U78 */
                                 pr_default.execute(6, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                 // Copy loop for the document, with the same filter set and
                                 // per-copy steps as cursor 4; each guard here closes cursor 6.
                                 while ( (pr_default.getStatus(6) != 101) )
                                 {
                                    A19TpaCod = P00U78_A19TpaCod[0];
                                    A18ForCod = P00U78_A18ForCod[0];
                                    n18ForCod = P00U78_n18ForCod[0];
                                    A522DoeCodProp = P00U78_A522DoeCodProp[0];
                                    A30DvoDatCada = P00U78_A30DvoDatCada[0];
                                    A25LocCod = P00U78_A25LocCod[0];
                                    A24CaeCod = P00U78_A24CaeCod[0];
                                    A542DvoDatbaix = P00U78_A542DvoDatbaix[0];
                                    A28DvoDatEfet = P00U78_A28DvoDatEfet[0];
                                    A645ForNomAbre = P00U78_A645ForNomAbre[0];
                                    A22DvoNroVolu = P00U78_A22DvoNroVolu[0];
                                    A17DoeNroSequ = P00U78_A17DoeNroSequ[0];
                                    A16UndCod = P00U78_A16UndCod[0];
                                    A23DvoNroTomo = P00U78_A23DvoNroTomo[0];
                                    A19TpaCod = P00U78_A19TpaCod[0];
                                    A18ForCod = P00U78_A18ForCod[0];
                                    n18ForCod = P00U78_n18ForCod[0];
                                    A522DoeCodProp = P00U78_A522DoeCodProp[0];
                                    A645ForNomAbre = P00U78_A645ForNomAbre[0];
                                    AV8UndCod = A16UndCod;
                                    AV133DoeNroSequencia = A17DoeNroSequ;
                                    S151( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(6);
                                       this.cleanup();
                                       if (true) return;
                                    }
                                    if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                    {
                                       // Each accepted copy is counted; the first one also
                                       // triggers S121 and, with its supplier name, S171.
                                       AV11QtdItens = (long)(AV11QtdItens+1);
                                       if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                       {
                                          AV200IndPrimeiraVez = "N";
                                          S121( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(6);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                          AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                          S171( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(6);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                       }
                                    }
                                    pr_default.readNext(6);
                                 }
                                 pr_default.close(6);
                              }
                           }
                           pr_default.readNext(5);
                        }
                        // Cursor 5 is closed before the next vector entry, because the next pass
                        // reopens it with new range bounds.
                        pr_default.close(5);
                        // The increment is cast back to short, the declared type of AV14i, so a
                        // vector count above 32767 could not be reached by this counter.
                        AV14i = (short)(AV14i+1);
                     }
                  }
                  else
                  {
                     // TIPO-AQUIS walks AV44VetTpaCod. For each entry, cursor 7 looks up the
                     // acquisition type, also checked against the acquisition type filter list,
                     // and only its first row is used because that loop ends with an unconditional
                     // break.
                     if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-AQUIS") == 0 )
                     {
                        AV14i = 1;
                        while ( AV14i <= AV93QtdTipAquisicao )
                        {
                           // Elements are read at AV14i-1, so the first vector element is used on
                           // the first pass.
                           AV45TpaCodAux = AV44VetTpaCod[AV14i-1];
                           /* Using cursor P00U79 */
                           pr_default.execute(7, new Object[] {AV45TpaCodAux, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7});
                           while ( (pr_default.getStatus(7) != 101) )
                           {
                              A19TpaCod = P00U79_A19TpaCod[0];
                              A1063TpaDsc = P00U79_A1063TpaDsc[0];
                              n1063TpaDsc = P00U79_n1063TpaDsc[0];
                              /* Using cursor P00U710 */
                              pr_default.execute(8, new Object[] {A19TpaCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
                              // Rows here are copies of the current acquisition type, filtered by
                              // every document filter plus supplier, owner and unit. The
                              // acquisition dates, location and category are parameters of cursor
                              // 9.
                              while ( (pr_default.getStatus(8) != 101) )
                              {
                                 A13DocCodAssu = P00U710_A13DocCodAssu[0];
                                 A2IdiCod = P00U710_A2IdiCod[0];
                                 n2IdiCod = P00U710_n2IdiCod[0];
                                 A1TidCod = P00U710_A1TidCod[0];
                                 A12DocDesTitu = P00U710_A12DocDesTitu[0];
                                 A11DocNomAuto = P00U710_A11DocNomAuto[0];
                                 A7AcoNro = P00U710_A7AcoNro[0];
                                 n7AcoNro = P00U710_n7AcoNro[0];
                                 A8SacNro = P00U710_A8SacNro[0];
                                 n8SacNro = P00U710_n8SacNro[0];
                                 A645ForNomAbre = P00U710_A645ForNomAbre[0];
                                 A17DoeNroSequ = P00U710_A17DoeNroSequ[0];
                                 A16UndCod = P00U710_A16UndCod[0];
                                 A5DocNro = P00U710_A5DocNro[0];
                                 A18ForCod = P00U710_A18ForCod[0];
                                 n18ForCod = P00U710_n18ForCod[0];
                                 A522DoeCodProp = P00U710_A522DoeCodProp[0];
                                 A527DoeDesMoed = P00U710_A527DoeDesMoed[0];
                                 A13DocCodAssu = P00U710_A13DocCodAssu[0];
                                 A2IdiCod = P00U710_A2IdiCod[0];
                                 n2IdiCod = P00U710_n2IdiCod[0];
                                 A1TidCod = P00U710_A1TidCod[0];
                                 A12DocDesTitu = P00U710_A12DocDesTitu[0];
                                 A11DocNomAuto = P00U710_A11DocNomAuto[0];
                                 A7AcoNro = P00U710_A7AcoNro[0];
                                 n7AcoNro = P00U710_n7AcoNro[0];
                                 A8SacNro = P00U710_A8SacNro[0];
                                 n8SacNro = P00U710_n8SacNro[0];
                                 A645ForNomAbre = P00U710_A645ForNomAbre[0];
                                 // S161 is called once per copy row of cursor 8, before any check
                                 // on the copy itself, with AV91DocNro taken from this row.
                                 AV91DocNro = A5DocNro;
                                 AV164iCampoInicial = 1;
                                 S161( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(8);
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                 {
                                    // The latch is reset per row of cursor 8, so S121 and S171 run
                                    // at most once for each of those rows, however many rows
                                    // cursor 9 returns.
                                    AV200IndPrimeiraVez = "S";
                                    /* Using cursor P00U711 */
                                    pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                    // Cursor 9 reads the same copy again by document number, unit
                                    // and sequence. It receives the row's own subject, type, area,
                                    // language and subarea values, with their null flags, next to
                                    // the filter lists, and adds the acquisition date, location
                                    // and category filters.
                                    while ( (pr_default.getStatus(9) != 101) )
                                    {
                                       // Cursor 9 supplies only dates, location, category, volume
                                       // and tome; the key and document columns stay as cursor 8
                                       // left them.
                                       A30DvoDatCada = P00U711_A30DvoDatCada[0];
                                       A25LocCod = P00U711_A25LocCod[0];
                                       A24CaeCod = P00U711_A24CaeCod[0];
                                       A542DvoDatbaix = P00U711_A542DvoDatbaix[0];
                                       A28DvoDatEfet = P00U711_A28DvoDatEfet[0];
                                       A22DvoNroVolu = P00U711_A22DvoNroVolu[0];
                                       A23DvoNroTomo = P00U711_A23DvoNroTomo[0];
                                       // Unit and sequence come from the cursor 8 row, since
                                       // cursor 9 returns no key columns of its own.
                                       AV8UndCod = A16UndCod;
                                       AV133DoeNroSequencia = A17DoeNroSequ;
                                       S151( ) ;
                                       if ( returnInSub )
                                       {
                                          pr_default.close(9);
                                          this.cleanup();
                                          if (true) return;
                                       }
                                       if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                       {
                                          // Counted for each accepted row of cursor 9. The display
                                          // fields and S171 are filled inside the latch, so they
                                          // describe the first accepted row only.
                                          AV11QtdItens = (long)(AV11QtdItens+1);
                                          if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                          {
                                             AV200IndPrimeiraVez = "N";
                                             S121( ) ;
                                             if ( returnInSub )
                                             {
                                                pr_default.close(9);
                                                this.cleanup();
                                                if (true) return;
                                             }
                                             // Title, author and the rest are set here, after
                                             // S121, from the document columns of the cursor 8
                                             // row.
                                             AV95TidCod = A1TidCod;
                                             AV96DocDesTituloSemAcento = A12DocDesTitu;
                                             AV97DocNomAutorSemAcento = A11DocNomAuto;
                                             GXt_char1 = AV98DocCodAssunto;
                                             new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                             AV98DocCodAssunto = GXt_char1;
                                             AV123AcoNro = A7AcoNro;
                                             AV124SacNro = A8SacNro;
                                             AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                             S171( ) ;
                                             if ( returnInSub )
                                             {
                                                pr_default.close(9);
                                                this.cleanup();
                                                if (true) return;
                                             }
                                          }
                                       }
                                       pr_default.readNext(9);
                                    }
                                    pr_default.close(9);
                                 }
                                 pr_default.readNext(8);
                              }
                              // Cursor 8 is closed before the break, so the next vector entry
                              // reopens it with the new acquisition type.
                              pr_default.close(8);
                              // The unconditional break leaves the cursor 7 loop after its first
                              // row, so each vector entry yields at most one acquisition type;
                              // cursor 7 is then closed and AV14i moves on. An entry with no
                              // matching type row goes straight to the next one. Example: a vector
                              // holding two codes opens cursor 7 twice.
                              if (true) break;
                           }
                           pr_default.close(7);
                           AV14i = (short)(AV14i+1);
                        }
                     }
                     else
                     {
                        // TIPO-DOCTO walks AV46VetTidCod with the same single-row lookup pattern,
                        // using cursor 10 for the document type and cursor 11 for its documents.
                        if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-DOCTO") == 0 )
                        {
                           AV14i = 1;
                           while ( AV14i <= AV94QtdTipDocumento )
                           {
                              AV47TidCodAux = AV46VetTidCod[AV14i-1];
                              /* Using cursor P00U712 */
                              pr_default.execute(10, new Object[] {AV47TidCodAux, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
                              while ( (pr_default.getStatus(10) != 101) )
                              {
                                 // The type row gives the code that opens cursor 11 and the
                                 // indicator that decides, for every document of the type, whether
                                 // copies are read.
                                 A1TidCod = P00U712_A1TidCod[0];
                                 A1196TidIndExig = P00U712_A1196TidIndExig[0];
                                 A942TidDes = P00U712_A942TidDes[0];
                                 /* Using cursor P00U713 */
                                 pr_default.execute(11, new Object[] {A1TidCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal});
                                 // Cursor 11 reads documents of the current type. The indicator
                                 // from the cursor 10 row stays the same for every document read
                                 // here.
                                 while ( (pr_default.getStatus(11) != 101) )
                                 {
                                    A5DocNro = P00U713_A5DocNro[0];
                                    A13DocCodAssu = P00U713_A13DocCodAssu[0];
                                    A2IdiCod = P00U713_A2IdiCod[0];
                                    n2IdiCod = P00U713_n2IdiCod[0];
                                    A506DocInd1 = P00U713_A506DocInd1[0];
                                    A12DocDesTitu = P00U713_A12DocDesTitu[0];
                                    A11DocNomAuto = P00U713_A11DocNomAuto[0];
                                    A7AcoNro = P00U713_A7AcoNro[0];
                                    n7AcoNro = P00U713_n7AcoNro[0];
                                    A8SacNro = P00U713_A8SacNro[0];
                                    n8SacNro = P00U713_n8SacNro[0];
                                    AV91DocNro = A5DocNro;
                                    AV164iCampoInicial = 1;
                                    S161( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(11);
                                       this.cleanup();
                                       if (true) return;
                                    }
                                    if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                    {
                                       AV95TidCod = A1TidCod;
                                       AV96DocDesTituloSemAcento = A12DocDesTitu;
                                       AV97DocNomAutorSemAcento = A11DocNomAuto;
                                       GXt_char1 = AV98DocCodAssunto;
                                       new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                       AV98DocCodAssunto = GXt_char1;
                                       AV123AcoNro = A7AcoNro;
                                       AV124SacNro = A8SacNro;
                                       AV156NomFornecedor = "";
                                       // N handles the document once without copies; otherwise
                                       // cursor 12 reads its copies with the full copy-level
                                       // filter set.
                                       if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                                       {
                                          S121( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(11);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                          S171( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(11);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                       }
                                       else
                                       {
                                          AV200IndPrimeiraVez = "S";
                                          /* Using cursor P00U714 */
                                          pr_default.execute(12, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                          // The per-copy loop follows the same steps as the other
                                          // document-first orders: S151 per copy, a count per
                                          // accepted copy, and S121 and S171 with the supplier of
                                          // the first accepted one.
                                          while ( (pr_default.getStatus(12) != 101) )
                                          {
                                             A19TpaCod = P00U714_A19TpaCod[0];
                                             A18ForCod = P00U714_A18ForCod[0];
                                             n18ForCod = P00U714_n18ForCod[0];
                                             A522DoeCodProp = P00U714_A522DoeCodProp[0];
                                             A30DvoDatCada = P00U714_A30DvoDatCada[0];
                                             A25LocCod = P00U714_A25LocCod[0];
                                             A24CaeCod = P00U714_A24CaeCod[0];
                                             A542DvoDatbaix = P00U714_A542DvoDatbaix[0];
                                             A28DvoDatEfet = P00U714_A28DvoDatEfet[0];
                                             A645ForNomAbre = P00U714_A645ForNomAbre[0];
                                             A22DvoNroVolu = P00U714_A22DvoNroVolu[0];
                                             A17DoeNroSequ = P00U714_A17DoeNroSequ[0];
                                             A16UndCod = P00U714_A16UndCod[0];
                                             A23DvoNroTomo = P00U714_A23DvoNroTomo[0];
                                             A19TpaCod = P00U714_A19TpaCod[0];
                                             A18ForCod = P00U714_A18ForCod[0];
                                             n18ForCod = P00U714_n18ForCod[0];
                                             A522DoeCodProp = P00U714_A522DoeCodProp[0];
                                             A645ForNomAbre = P00U714_A645ForNomAbre[0];
                                             AV8UndCod = A16UndCod;
                                             AV133DoeNroSequencia = A17DoeNroSequ;
                                             S151( ) ;
                                             if ( returnInSub )
                                             {
                                                pr_default.close(12);
                                                this.cleanup();
                                                if (true) return;
                                             }
                                             if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                             {
                                                AV11QtdItens = (long)(AV11QtdItens+1);
                                                if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                {
                                                   AV200IndPrimeiraVez = "N";
                                                   S121( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(12);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                   AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                   S171( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(12);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                }
                                             }
                                             pr_default.readNext(12);
                                          }
                                          pr_default.close(12);
                                       }
                                    }
                                    pr_default.readNext(11);
                                 }
                                 pr_default.close(11);
                                 // Only the first row of cursor 10 is used per vector entry, so a
                                 // type code appearing once in the vector is read once.
                                 if (true) break;
                              }
                              pr_default.close(10);
                              AV14i = (short)(AV14i+1);
                           }
                        }
                        else
                        {
                           // FORNECEDOR walks AV152VetCodFornecedor. Cursor 13 finds the supplier,
                           // also checked against the supplier filter list, and only its first row
                           // is used.
                           if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "FORNECEDOR") == 0 )
                           {
                              AV14i = 1;
                              while ( AV14i <= AV153QtdFornecedor )
                              {
                                 AV154ForCodAux = AV152VetCodFornecedor[AV14i-1];
                                 /* Using cursor P00U715 */
                                 pr_default.execute(13, new Object[] {AV154ForCodAux, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6});
                                 while ( (pr_default.getStatus(13) != 101) )
                                 {
                                    A645ForNomAbre = P00U715_A645ForNomAbre[0];
                                    // The supplier code is copied with its null flag, and both are
                                    // passed as a pair to cursor 14.
                                    A18ForCod = P00U715_A18ForCod[0];
                                    n18ForCod = P00U715_n18ForCod[0];
                                    /* Using cursor P00U716 */
                                    pr_default.execute(14, new Object[] {n18ForCod, A18ForCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
                                    // Cursor 14 reads copies supplied by the current supplier. The
                                    // acquisition dates, location and category are parameters of
                                    // cursor 15.
                                    while ( (pr_default.getStatus(14) != 101) )
                                    {
                                       A13DocCodAssu = P00U716_A13DocCodAssu[0];
                                       A2IdiCod = P00U716_A2IdiCod[0];
                                       n2IdiCod = P00U716_n2IdiCod[0];
                                       A1TidCod = P00U716_A1TidCod[0];
                                       A12DocDesTitu = P00U716_A12DocDesTitu[0];
                                       A11DocNomAuto = P00U716_A11DocNomAuto[0];
                                       A7AcoNro = P00U716_A7AcoNro[0];
                                       n7AcoNro = P00U716_n7AcoNro[0];
                                       A8SacNro = P00U716_A8SacNro[0];
                                       n8SacNro = P00U716_n8SacNro[0];
                                       A17DoeNroSequ = P00U716_A17DoeNroSequ[0];
                                       A16UndCod = P00U716_A16UndCod[0];
                                       A5DocNro = P00U716_A5DocNro[0];
                                       A19TpaCod = P00U716_A19TpaCod[0];
                                       A522DoeCodProp = P00U716_A522DoeCodProp[0];
                                       A527DoeDesMoed = P00U716_A527DoeDesMoed[0];
                                       A13DocCodAssu = P00U716_A13DocCodAssu[0];
                                       A2IdiCod = P00U716_A2IdiCod[0];
                                       n2IdiCod = P00U716_n2IdiCod[0];
                                       A1TidCod = P00U716_A1TidCod[0];
                                       A12DocDesTitu = P00U716_A12DocDesTitu[0];
                                       A11DocNomAuto = P00U716_A11DocNomAuto[0];
                                       A7AcoNro = P00U716_A7AcoNro[0];
                                       n7AcoNro = P00U716_n7AcoNro[0];
                                       A8SacNro = P00U716_A8SacNro[0];
                                       n8SacNro = P00U716_n8SacNro[0];
                                       // The supplier name is not re-read from cursor 14; it still
                                       // holds the value from the cursor 13 row, which is what
                                       // S171 later receives upper-cased.
                                       AV91DocNro = A5DocNro;
                                       AV164iCampoInicial = 1;
                                       S161( ) ;
                                       if ( returnInSub )
                                       {
                                          pr_default.close(14);
                                          this.cleanup();
                                          if (true) return;
                                       }
                                       if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                       {
                                          // The latch is reset per copy row of cursor 14, as in
                                          // the TIPO-AQUIS order.
                                          AV200IndPrimeiraVez = "S";
                                          /* Using cursor P00U717 */
                                          pr_default.execute(15, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                          // The same copy is read again by document, unit and
                                          // sequence with the remaining filters; each guard here
                                          // closes cursor 15.
                                          while ( (pr_default.getStatus(15) != 101) )
                                          {
                                             A30DvoDatCada = P00U717_A30DvoDatCada[0];
                                             A25LocCod = P00U717_A25LocCod[0];
                                             A24CaeCod = P00U717_A24CaeCod[0];
                                             A542DvoDatbaix = P00U717_A542DvoDatbaix[0];
                                             A28DvoDatEfet = P00U717_A28DvoDatEfet[0];
                                             A22DvoNroVolu = P00U717_A22DvoNroVolu[0];
                                             A23DvoNroTomo = P00U717_A23DvoNroTomo[0];
                                             AV8UndCod = A16UndCod;
                                             AV133DoeNroSequencia = A17DoeNroSequ;
                                             S151( ) ;
                                             if ( returnInSub )
                                             {
                                                pr_default.close(15);
                                                this.cleanup();
                                                if (true) return;
                                             }
                                             if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                             {
                                                // Each accepted row of cursor 15 is counted; the
                                                // first one also triggers S121 and fills the display
                                                // fields before S171.
                                                AV11QtdItens = (long)(AV11QtdItens+1);
                                                if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                {
                                                   AV200IndPrimeiraVez = "N";
                                                   S121( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(15);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                   AV95TidCod = A1TidCod;
                                                   AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                   AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                   GXt_char1 = AV98DocCodAssunto;
                                                   new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                   AV98DocCodAssunto = GXt_char1;
                                                   AV123AcoNro = A7AcoNro;
                                                   AV124SacNro = A8SacNro;
                                                   AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                   S171( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(15);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                }
                                             }
                                             pr_default.readNext(15);
                                          }
                                          pr_default.close(15);
                                       }
                                       pr_default.readNext(14);
                                    }
                                    pr_default.close(14);
                                    // The unconditional break limits each vector entry to the
                                    // first supplier row of cursor 13.
                                    if (true) break;
                                 }
                                 pr_default.close(13);
                                 AV14i = (short)(AV14i+1);
                              }
                           }
                           else
                           {
                              // CATEG-EMPR walks AV174VetCodCategoriaEmprestimo. Cursor 16 finds
                              // the category among the selected ones, and only its first row is
                              // used.
                              if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CATEG-EMPR") == 0 )
                              {
                                 AV14i = 1;
                                 while ( AV14i <= AV183QtdCategoriaEmprestimo )
                                 {
                                    AV175CaeCodAux = AV174VetCodCategoriaEmprestimo[AV14i-1];
                                    /* Using cursor P00U718 */
                                    pr_default.execute(16, new Object[] {AV175CaeCodAux, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7});
                                    while ( (pr_default.getStatus(16) != 101) )
                                    {
                                       A24CaeCod = P00U718_A24CaeCod[0];
                                       A190CaeNom = P00U718_A190CaeNom[0];
                                       /* Using cursor P00U719 */
                                       pr_default.execute(17, new Object[] {A24CaeCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
                                       // Cursor 17 returns copies of the current category, with
                                       // document and copy columns together. It takes every other
                                       // filter, including the acquisition dates and
                                       // AV141DataNula, so no further copy cursor is needed.
                                       while ( (pr_default.getStatus(17) != 101) )
                                       {
                                          A13DocCodAssu = P00U719_A13DocCodAssu[0];
                                          A2IdiCod = P00U719_A2IdiCod[0];
                                          n2IdiCod = P00U719_n2IdiCod[0];
                                          A19TpaCod = P00U719_A19TpaCod[0];
                                          A18ForCod = P00U719_A18ForCod[0];
                                          n18ForCod = P00U719_n18ForCod[0];
                                          A522DoeCodProp = P00U719_A522DoeCodProp[0];
                                          A30DvoDatCada = P00U719_A30DvoDatCada[0];
                                          A28DvoDatEfet = P00U719_A28DvoDatEfet[0];
                                          A25LocCod = P00U719_A25LocCod[0];
                                          A542DvoDatbaix = P00U719_A542DvoDatbaix[0];
                                          // A27DvoNroTomb is copied only in this order within this
                                          // method.
                                          A27DvoNroTomb = P00U719_A27DvoNroTomb[0];
                                          A5DocNro = P00U719_A5DocNro[0];
                                          A16UndCod = P00U719_A16UndCod[0];
                                          A17DoeNroSequ = P00U719_A17DoeNroSequ[0];
                                          A1TidCod = P00U719_A1TidCod[0];
                                          A12DocDesTitu = P00U719_A12DocDesTitu[0];
                                          A11DocNomAuto = P00U719_A11DocNomAuto[0];
                                          A7AcoNro = P00U719_A7AcoNro[0];
                                          n7AcoNro = P00U719_n7AcoNro[0];
                                          A8SacNro = P00U719_A8SacNro[0];
                                          n8SacNro = P00U719_n8SacNro[0];
                                          A645ForNomAbre = P00U719_A645ForNomAbre[0];
                                          A22DvoNroVolu = P00U719_A22DvoNroVolu[0];
                                          A23DvoNroTomo = P00U719_A23DvoNroTomo[0];
                                          A13DocCodAssu = P00U719_A13DocCodAssu[0];
                                          A2IdiCod = P00U719_A2IdiCod[0];
                                          n2IdiCod = P00U719_n2IdiCod[0];
                                          A1TidCod = P00U719_A1TidCod[0];
                                          A12DocDesTitu = P00U719_A12DocDesTitu[0];
                                          A11DocNomAuto = P00U719_A11DocNomAuto[0];
                                          A7AcoNro = P00U719_A7AcoNro[0];
                                          n7AcoNro = P00U719_n7AcoNro[0];
                                          A8SacNro = P00U719_A8SacNro[0];
                                          n8SacNro = P00U719_n8SacNro[0];
                                          A19TpaCod = P00U719_A19TpaCod[0];
                                          A18ForCod = P00U719_A18ForCod[0];
                                          n18ForCod = P00U719_n18ForCod[0];
                                          A522DoeCodProp = P00U719_A522DoeCodProp[0];
                                          A645ForNomAbre = P00U719_A645ForNomAbre[0];
                                          AV91DocNro = A5DocNro;
                                          AV164iCampoInicial = 1;
                                          // Here the document check comes first. S161 runs before
                                          // the copy check, and S151 runs only when S161 left the
                                          // flag at S; the copy fields are set after S161, just
                                          // before S151.
                                          S161( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(17);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                          if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                          {
                                             AV8UndCod = A16UndCod;
                                             AV133DoeNroSequencia = A17DoeNroSequ;
                                             S151( ) ;
                                             if ( returnInSub )
                                             {
                                                pr_default.close(17);
                                                this.cleanup();
                                                if (true) return;
                                             }
                                             if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                             {
                                                // Every copy that passes both checks is counted and
                                                // triggers S121 and S171 on its own, with no latch.
                                                // A document with two accepted copies in this
                                                // category therefore reaches S171 twice.
                                                AV11QtdItens = (long)(AV11QtdItens+1);
                                                S121( ) ;
                                                if ( returnInSub )
                                                {
                                                   pr_default.close(17);
                                                   this.cleanup();
                                                   if (true) return;
                                                }
                                                // Display fields are refreshed per accepted copy,
                                                // after S121, as in the DATA-AQUIS order.
                                                AV95TidCod = A1TidCod;
                                                AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                GXt_char1 = AV98DocCodAssunto;
                                                new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                AV98DocCodAssunto = GXt_char1;
                                                AV123AcoNro = A7AcoNro;
                                                AV124SacNro = A8SacNro;
                                                AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                S171( ) ;
                                                if ( returnInSub )
                                                {
                                                   pr_default.close(17);
                                                   this.cleanup();
                                                   if (true) return;
                                                }
                                             }
                                          }
                                          pr_default.readNext(17);
                                       }
                                       pr_default.close(17);
                                       // The unconditional break limits each vector entry to the
                                       // first category row of cursor 16.
                                       if (true) break;
                                    }
                                    pr_default.close(16);
                                    AV14i = (short)(AV14i+1);
                                 }
                              }
                              else
                              {
                                 // AREA-CONHE walks AV104VetAcoNro through three nested lookups
                                 // before the copy cursor: cursor 18 finds the area, cursor 19
                                 // lists its subareas, and cursor 20 reads the documents of each
                                 // area and subarea pair.
                                 if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "AREA-CONHE") == 0 )
                                 {
                                    AV14i = 1;
                                    while ( AV14i <= AV122QtdAreaConhecimento )
                                    {
                                       // Elements are read at AV14i-1, matching the other
                                       // vector-driven orders.
                                       AV105AcoNroAux = AV104VetAcoNro[AV14i-1];
                                       /* Using cursor P00U720 */
                                       pr_default.execute(18, new Object[] {AV105AcoNroAux, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7});
                                       while ( (pr_default.getStatus(18) != 101) )
                                       {
                                          A7AcoNro = P00U720_A7AcoNro[0];
                                          n7AcoNro = P00U720_n7AcoNro[0];
                                          A337AcoCod = P00U720_A337AcoCod[0];
                                          /* Using cursor P00U721 */
                                          pr_default.execute(19, new Object[] {n7AcoNro, A7AcoNro, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7});
                                          // Unlike the single-row lookups, every subarea row is
                                          // used. Cursor 20 is closed and cursor 19 advanced after
                                          // each subarea.
                                          while ( (pr_default.getStatus(19) != 101) )
                                          {
                                             A8SacNro = P00U721_A8SacNro[0];
                                             n8SacNro = P00U721_n8SacNro[0];
                                             A127SacNom = P00U721_A127SacNom[0];
                                             /* Using cursor P00U722 */
                                             pr_default.execute(20, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV208ParmDocInicial, AV207ParmDocFinal});
                                             // Area and subarea are passed with their null flags.
                                             // Document rows carry type, title, author and the
                                             // copy indicator, but no supplier name.
                                             while ( (pr_default.getStatus(20) != 101) )
                                             {
                                                A5DocNro = P00U722_A5DocNro[0];
                                                A13DocCodAssu = P00U722_A13DocCodAssu[0];
                                                A2IdiCod = P00U722_A2IdiCod[0];
                                                n2IdiCod = P00U722_n2IdiCod[0];
                                                A506DocInd1 = P00U722_A506DocInd1[0];
                                                A1TidCod = P00U722_A1TidCod[0];
                                                A12DocDesTitu = P00U722_A12DocDesTitu[0];
                                                A11DocNomAuto = P00U722_A11DocNomAuto[0];
                                                A1196TidIndExig = P00U722_A1196TidIndExig[0];
                                                A1196TidIndExig = P00U722_A1196TidIndExig[0];
                                                AV91DocNro = A5DocNro;
                                                AV164iCampoInicial = 1;
                                                S161( ) ;
                                                if ( returnInSub )
                                                {
                                                   pr_default.close(20);
                                                   this.cleanup();
                                                   if (true) return;
                                                }
                                                // The area and subarea numbers handed to S171 are
                                                // the ones of the current lookup rows, since cursor
                                                // 20 does not return them again.
                                                if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                {
                                                   AV95TidCod = A1TidCod;
                                                   AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                   AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                   GXt_char1 = AV98DocCodAssunto;
                                                   new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                   AV98DocCodAssunto = GXt_char1;
                                                   AV123AcoNro = A7AcoNro;
                                                   AV124SacNro = A8SacNro;
                                                   AV156NomFornecedor = "";
                                                   // N handles the document without copies; otherwise
                                                   // cursor 21 reads its copies.
                                                   if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                                                   {
                                                      S121( ) ;
                                                      if ( returnInSub )
                                                      {
                                                         pr_default.close(20);
                                                         this.cleanup();
                                                         if (true) return;
                                                      }
                                                      S171( ) ;
                                                      if ( returnInSub )
                                                      {
                                                         pr_default.close(20);
                                                         this.cleanup();
                                                         if (true) return;
                                                      }
                                                   }
                                                   else
                                                   {
                                                      AV200IndPrimeiraVez = "S";
                                                      /* Using cursor P00U723 */
                                                      pr_default.execute(21, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                                      // Each copy is checked with S151 after its unit and
                                                      // sequence are set; guards here close cursor 21.
                                                      while ( (pr_default.getStatus(21) != 101) )
                                                      {
                                                         A19TpaCod = P00U723_A19TpaCod[0];
                                                         A18ForCod = P00U723_A18ForCod[0];
                                                         n18ForCod = P00U723_n18ForCod[0];
                                                         A522DoeCodProp = P00U723_A522DoeCodProp[0];
                                                         A30DvoDatCada = P00U723_A30DvoDatCada[0];
                                                         A25LocCod = P00U723_A25LocCod[0];
                                                         A24CaeCod = P00U723_A24CaeCod[0];
                                                         A542DvoDatbaix = P00U723_A542DvoDatbaix[0];
                                                         A28DvoDatEfet = P00U723_A28DvoDatEfet[0];
                                                         A645ForNomAbre = P00U723_A645ForNomAbre[0];
                                                         A22DvoNroVolu = P00U723_A22DvoNroVolu[0];
                                                         A17DoeNroSequ = P00U723_A17DoeNroSequ[0];
                                                         A16UndCod = P00U723_A16UndCod[0];
                                                         A23DvoNroTomo = P00U723_A23DvoNroTomo[0];
                                                         A19TpaCod = P00U723_A19TpaCod[0];
                                                         A18ForCod = P00U723_A18ForCod[0];
                                                         n18ForCod = P00U723_n18ForCod[0];
                                                         A522DoeCodProp = P00U723_A522DoeCodProp[0];
                                                         A645ForNomAbre = P00U723_A645ForNomAbre[0];
                                                         AV8UndCod = A16UndCod;
                                                         AV133DoeNroSequencia = A17DoeNroSequ;
                                                         S151( ) ;
                                                         if ( returnInSub )
                                                         {
                                                            pr_default.close(21);
                                                            this.cleanup();
                                                            if (true) return;
                                                         }
                                                         if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                         {
                                                            // Counted per accepted copy; the first accepted one
                                                            // triggers S121 and S171 with its supplier name.
                                                            AV11QtdItens = (long)(AV11QtdItens+1);
                                                            if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                            {
                                                               AV200IndPrimeiraVez = "N";
                                                               S121( ) ;
                                                               if ( returnInSub )
                                                               {
                                                                  pr_default.close(21);
                                                                  this.cleanup();
                                                                  if (true) return;
                                                               }
                                                               AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                               S171( ) ;
                                                               if ( returnInSub )
                                                               {
                                                                  pr_default.close(21);
                                                                  this.cleanup();
                                                                  if (true) return;
                                                               }
                                                            }
                                                         }
                                                         pr_default.readNext(21);
                                                      }
                                                      pr_default.close(21);
                                                   }
                                                }
                                                pr_default.readNext(20);
                                             }
                                             pr_default.close(20);
                                             pr_default.readNext(19);
                                          }
                                          // Cursor 19 is closed once all subareas of the area are
                                          // done, before the break ends the area lookup.
                                          pr_default.close(19);
                                          // Only the first area row of cursor 18 is used for each
                                          // vector entry, after all its subareas have been read.
                                          if (true) break;
                                       }
                                       pr_default.close(18);
                                       AV14i = (short)(AV14i+1);
                                    }
                                 }
                                 else
                                 {
                                    // LOCALIZACA has no vector. Cursor 22 returns copy rows
                                    // filtered by document filters, acquisition type, supplier,
                                    // owner and unit, while location, dates and category are
                                    // parameters of cursor 23.
                                    if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "LOCALIZACA") == 0 )
                                    {
                                       /* Using cursor P00U724 */
                                       pr_default.execute(22, new Object[] {AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
                                       while ( (pr_default.getStatus(22) != 101) )
                                       {
                                          A13DocCodAssu = P00U724_A13DocCodAssu[0];
                                          A2IdiCod = P00U724_A2IdiCod[0];
                                          n2IdiCod = P00U724_n2IdiCod[0];
                                          A1TidCod = P00U724_A1TidCod[0];
                                          A12DocDesTitu = P00U724_A12DocDesTitu[0];
                                          A11DocNomAuto = P00U724_A11DocNomAuto[0];
                                          A7AcoNro = P00U724_A7AcoNro[0];
                                          n7AcoNro = P00U724_n7AcoNro[0];
                                          A8SacNro = P00U724_A8SacNro[0];
                                          n8SacNro = P00U724_n8SacNro[0];
                                          A645ForNomAbre = P00U724_A645ForNomAbre[0];
                                          A17DoeNroSequ = P00U724_A17DoeNroSequ[0];
                                          // The key of the copy (document, unit, sequence) comes
                                          // from this row and is passed to cursor 23 unchanged.
                                          A5DocNro = P00U724_A5DocNro[0];
                                          A16UndCod = P00U724_A16UndCod[0];
                                          A19TpaCod = P00U724_A19TpaCod[0];
                                          A18ForCod = P00U724_A18ForCod[0];
                                          n18ForCod = P00U724_n18ForCod[0];
                                          A522DoeCodProp = P00U724_A522DoeCodProp[0];
                                          A527DoeDesMoed = P00U724_A527DoeDesMoed[0];
                                          A13DocCodAssu = P00U724_A13DocCodAssu[0];
                                          A2IdiCod = P00U724_A2IdiCod[0];
                                          n2IdiCod = P00U724_n2IdiCod[0];
                                          A1TidCod = P00U724_A1TidCod[0];
                                          A12DocDesTitu = P00U724_A12DocDesTitu[0];
                                          A11DocNomAuto = P00U724_A11DocNomAuto[0];
                                          A7AcoNro = P00U724_A7AcoNro[0];
                                          n7AcoNro = P00U724_n7AcoNro[0];
                                          A8SacNro = P00U724_A8SacNro[0];
                                          n8SacNro = P00U724_n8SacNro[0];
                                          A645ForNomAbre = P00U724_A645ForNomAbre[0];
                                          AV91DocNro = A5DocNro;
                                          AV164iCampoInicial = 1;
                                          S161( ) ;
                                          if ( returnInSub )
                                          {
                                             pr_default.close(22);
                                             this.cleanup();
                                             if (true) return;
                                          }
                                          if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                          {
                                             // The latch is reset per copy row of cursor 22, so
                                             // S121 and S171 run at most once for each.
                                             AV200IndPrimeiraVez = "S";
                                             /* Using cursor P00U725 */
                                             pr_default.execute(23, new Object[] {A16UndCod, A5DocNro, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                             // Cursor 23 takes the key with the unit code first,
                                             // then document number and sequence, unlike cursors 9
                                             // and 15, which start with the document number.
                                             while ( (pr_default.getStatus(23) != 101) )
                                             {
                                                A30DvoDatCada = P00U725_A30DvoDatCada[0];
                                                A24CaeCod = P00U725_A24CaeCod[0];
                                                A542DvoDatbaix = P00U725_A542DvoDatbaix[0];
                                                A28DvoDatEfet = P00U725_A28DvoDatEfet[0];
                                                A22DvoNroVolu = P00U725_A22DvoNroVolu[0];
                                                A25LocCod = P00U725_A25LocCod[0];
                                                A23DvoNroTomo = P00U725_A23DvoNroTomo[0];
                                                // Unit and sequence come from the cursor 22 row,
                                                // since cursor 23 returns no key columns.
                                                AV8UndCod = A16UndCod;
                                                AV133DoeNroSequencia = A17DoeNroSequ;
                                                S151( ) ;
                                                if ( returnInSub )
                                                {
                                                   pr_default.close(23);
                                                   this.cleanup();
                                                   if (true) return;
                                                }
                                                if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                {
                                                   // Counted per accepted row of cursor 23; the first
                                                   // also fills the display fields around S121 and
                                                   // S171.
                                                   AV11QtdItens = (long)(AV11QtdItens+1);
                                                   if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                   {
                                                      AV200IndPrimeiraVez = "N";
                                                      S121( ) ;
                                                      if ( returnInSub )
                                                      {
                                                         pr_default.close(23);
                                                         this.cleanup();
                                                         if (true) return;
                                                      }
                                                      AV95TidCod = A1TidCod;
                                                      AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                      AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                      GXt_char1 = AV98DocCodAssunto;
                                                      new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                      AV98DocCodAssunto = GXt_char1;
                                                      AV123AcoNro = A7AcoNro;
                                                      AV124SacNro = A8SacNro;
                                                      AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                      S171( ) ;
                                                      if ( returnInSub )
                                                      {
                                                         pr_default.close(23);
                                                         this.cleanup();
                                                         if (true) return;
                                                      }
                                                   }
                                                }
                                                pr_default.readNext(23);
                                             }
                                             pr_default.close(23);
                                          }
                                          pr_default.readNext(22);
                                       }
                                       pr_default.close(22);
                                    }
                                    else
                                    {
                                       // CURSO##### works in two passes. First it collects the
                                       // distinct copies linked to the selected courses; then it
                                       // reads each collected copy with the full filter set. The
                                       // collection is cleared at the start, so entries left from
                                       // an earlier run on the same instance are not reused.
                                       if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CURSO#####") == 0 )
                                       {
                                          AV204SdtRolExemplaresDoCurso.Clear();
                                          AV14i = 1;
                                          while ( AV14i <= AV130QtdCursos )
                                          {
                                             // Course codes are read from AV128VetCurCod at
                                             // AV14i-1, for AV130QtdCursos entries.
                                             AV129CurCodAux = AV128VetCurCod[AV14i-1];
                                             /* Using cursor P00U726 */
                                             pr_default.execute(24, new Object[] {AV129CurCodAux});
                                             // Cursor 24 looks the course up by code alone; only
                                             // its first row is used, because the loop ends with
                                             // an unconditional break.
                                             while ( (pr_default.getStatus(24) != 101) )
                                             {
                                                A108CurCod = P00U726_A108CurCod[0];
                                                A125CurNom = P00U726_A125CurNom[0];
                                                /* Using cursor P00U727 */
                                                pr_default.execute(25, new Object[] {A108CurCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
                                                // Cursor 25 returns copies linked to the current
                                                // course, filtered by everything except acquisition
                                                // dates, location and category, which the second
                                                // pass applies.
                                                while ( (pr_default.getStatus(25) != 101) )
                                                {
                                                   A13DocCodAssu = P00U727_A13DocCodAssu[0];
                                                   A1TidCod = P00U727_A1TidCod[0];
                                                   A7AcoNro = P00U727_A7AcoNro[0];
                                                   n7AcoNro = P00U727_n7AcoNro[0];
                                                   A2IdiCod = P00U727_A2IdiCod[0];
                                                   n2IdiCod = P00U727_n2IdiCod[0];
                                                   A8SacNro = P00U727_A8SacNro[0];
                                                   n8SacNro = P00U727_n8SacNro[0];
                                                   A19TpaCod = P00U727_A19TpaCod[0];
                                                   A18ForCod = P00U727_A18ForCod[0];
                                                   n18ForCod = P00U727_n18ForCod[0];
                                                   A522DoeCodProp = P00U727_A522DoeCodProp[0];
                                                   A460DceTipBibl = P00U727_A460DceTipBibl[0];
                                                   A17DoeNroSequ = P00U727_A17DoeNroSequ[0];
                                                   A16UndCod = P00U727_A16UndCod[0];
                                                   A5DocNro = P00U727_A5DocNro[0];
                                                   A109DcpNro = P00U727_A109DcpNro[0];
                                                   A13DocCodAssu = P00U727_A13DocCodAssu[0];
                                                   A1TidCod = P00U727_A1TidCod[0];
                                                   A7AcoNro = P00U727_A7AcoNro[0];
                                                   n7AcoNro = P00U727_n7AcoNro[0];
                                                   A2IdiCod = P00U727_A2IdiCod[0];
                                                   n2IdiCod = P00U727_n2IdiCod[0];
                                                   A8SacNro = P00U727_A8SacNro[0];
                                                   n8SacNro = P00U727_n8SacNro[0];
                                                   A19TpaCod = P00U727_A19TpaCod[0];
                                                   A18ForCod = P00U727_A18ForCod[0];
                                                   n18ForCod = P00U727_n18ForCod[0];
                                                   A522DoeCodProp = P00U727_A522DoeCodProp[0];
                                                   AV91DocNro = A5DocNro;
                                                   AV164iCampoInicial = 1;
                                                   // S161 decides whether the copy is collected. S151
                                                   // is not called anywhere in the course order, so no
                                                   // copy-level check of that kind happens here.
                                                   S161( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(25);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                   if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                   {
                                                      // Linear search of the collection, indexed from 1,
                                                      // for the same document, unit and sequence; the
                                                      // first hit sets the found flag and stops the
                                                      // search. Example: a copy listed under two courses
                                                      // is added when its first course is read and skipped
                                                      // for the second.
                                                      AV205IndExisteExemplar = "N";
                                                      AV238GXV1 = 1;
                                                      while ( AV238GXV1 <= AV204SdtRolExemplaresDoCurso.Count )
                                                      {
                                                         AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV238GXV1));
                                                         if ( ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 == A5DocNro ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 == A16UndCod ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 == A17DoeNroSequ ) )
                                                         {
                                                            AV205IndExisteExemplar = "S";
                                                            if (true) break;
                                                         }
                                                         AV238GXV1 = (int)(AV238GXV1+1);
                                                      }
                                                      // Only a copy not yet present is added, so each copy
                                                      // appears once in the collection, in the order first
                                                      // met; 0 is passed as the position argument of Add.
                                                      if ( StringUtil.StrCmp(AV205IndExisteExemplar, "N") == 0 )
                                                      {
                                                         AV203SdtItemExemplaresDoCurso = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                                                         AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 = A5DocNro;
                                                         AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 = A16UndCod;
                                                         AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 = A17DoeNroSequ;
                                                         AV204SdtRolExemplaresDoCurso.Add(AV203SdtItemExemplaresDoCurso, 0);
                                                      }
                                                   }
                                                   pr_default.readNext(25);
                                                }
                                                pr_default.close(25);
                                                if (true) break;
                                             }
                                             pr_default.close(24);
                                             AV14i = (short)(AV14i+1);
                                          }
                                          // Second pass over the collected triples, indexed from
                                          // 1. Each triple is read again through cursor 26, which
                                          // takes all filters, including the acquisition dates,
                                          // location, categories and AV141DataNula.
                                          AV239GXV2 = 1;
                                          while ( AV239GXV2 <= AV204SdtRolExemplaresDoCurso.Count )
                                          {
                                             AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV239GXV2));
                                             // The latch is reset per collected copy, so S121 and
                                             // S171 run at most once for each triple.
                                             AV200IndPrimeiraVez = "S";
                                             /* Using cursor P00U728 */
                                             pr_default.execute(26, new Object[] {AV203SdtItemExemplaresDoCurso.gxTpr_Numero1, AV203SdtItemExemplaresDoCurso.gxTpr_Numero2, AV203SdtItemExemplaresDoCurso.gxTpr_Numero3, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
                                             while ( (pr_default.getStatus(26) != 101) )
                                             {
                                                A13DocCodAssu = P00U728_A13DocCodAssu[0];
                                                A2IdiCod = P00U728_A2IdiCod[0];
                                                n2IdiCod = P00U728_n2IdiCod[0];
                                                A19TpaCod = P00U728_A19TpaCod[0];
                                                A18ForCod = P00U728_A18ForCod[0];
                                                n18ForCod = P00U728_n18ForCod[0];
                                                A522DoeCodProp = P00U728_A522DoeCodProp[0];
                                                A30DvoDatCada = P00U728_A30DvoDatCada[0];
                                                A25LocCod = P00U728_A25LocCod[0];
                                                A24CaeCod = P00U728_A24CaeCod[0];
                                                A542DvoDatbaix = P00U728_A542DvoDatbaix[0];
                                                A17DoeNroSequ = P00U728_A17DoeNroSequ[0];
                                                A16UndCod = P00U728_A16UndCod[0];
                                                // The key columns are re-read from cursor 26 here,
                                                // unlike the other copy cursors, so A5DocNro
                                                // reflects this row.
                                                A5DocNro = P00U728_A5DocNro[0];
                                                A28DvoDatEfet = P00U728_A28DvoDatEfet[0];
                                                A1TidCod = P00U728_A1TidCod[0];
                                                A12DocDesTitu = P00U728_A12DocDesTitu[0];
                                                A11DocNomAuto = P00U728_A11DocNomAuto[0];
                                                A7AcoNro = P00U728_A7AcoNro[0];
                                                n7AcoNro = P00U728_n7AcoNro[0];
                                                A8SacNro = P00U728_A8SacNro[0];
                                                n8SacNro = P00U728_n8SacNro[0];
                                                A645ForNomAbre = P00U728_A645ForNomAbre[0];
                                                A22DvoNroVolu = P00U728_A22DvoNroVolu[0];
                                                A23DvoNroTomo = P00U728_A23DvoNroTomo[0];
                                                A13DocCodAssu = P00U728_A13DocCodAssu[0];
                                                A2IdiCod = P00U728_A2IdiCod[0];
                                                n2IdiCod = P00U728_n2IdiCod[0];
                                                A1TidCod = P00U728_A1TidCod[0];
                                                A12DocDesTitu = P00U728_A12DocDesTitu[0];
                                                A11DocNomAuto = P00U728_A11DocNomAuto[0];
                                                A7AcoNro = P00U728_A7AcoNro[0];
                                                n7AcoNro = P00U728_n7AcoNro[0];
                                                A8SacNro = P00U728_A8SacNro[0];
                                                n8SacNro = P00U728_n8SacNro[0];
                                                A19TpaCod = P00U728_A19TpaCod[0];
                                                A18ForCod = P00U728_A18ForCod[0];
                                                n18ForCod = P00U728_n18ForCod[0];
                                                A522DoeCodProp = P00U728_A522DoeCodProp[0];
                                                A645ForNomAbre = P00U728_A645ForNomAbre[0];
                                                AV91DocNro = A5DocNro;
                                                // Every row cursor 26 returns is counted without
                                                // S151 or S161. Acceptance here rests on the
                                                // cursor's filters and on the S161 check made in the
                                                // first pass.
                                                AV11QtdItens = (long)(AV11QtdItens+1);
                                                // S121, the display fields and S171 run once per
                                                // collected copy, on its first row.
                                                if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                {
                                                   AV200IndPrimeiraVez = "N";
                                                   S121( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(26);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                   AV95TidCod = A1TidCod;
                                                   AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                   AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                   GXt_char1 = AV98DocCodAssunto;
                                                   new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                   AV98DocCodAssunto = GXt_char1;
                                                   AV123AcoNro = A7AcoNro;
                                                   AV124SacNro = A8SacNro;
                                                   AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                   S171( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(26);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                }
                                                pr_default.readNext(26);
                                             }
                                             pr_default.close(26);
                                             AV239GXV2 = (int)(AV239GXV2+1);
                                          }
                                       }
                                       else
                                       {
                                          // SUB-CAMPOS searches the text of one subfield. Only
                                          // element 0 of the three search vectors is used, giving
                                          // the pattern, the field sequence and the subfield
                                          // sequence that cursor 27 filters on.
                                          // AV201NroDocumentoAnterior starts at 0, so the first
                                          // row is not skipped unless its document number is 0.
                                          if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "SUB-CAMPOS") == 0 )
                                          {
                                             AV201NroDocumentoAnterior = 0;
                                             // The leading % lets the text match anywhere in a
                                             // line. Example: a stored value of ABC gives %ABC,
                                             // later padded with % to 254 characters, so any line
                                             // containing ABC matches.
                                             AV165ValConteudo = "%" + AV163Vt3ValConteudo[0];
                                             AV166DicNroSequencia = AV160Vt3NroSeqCampo[0];
                                             AV167DisNroSequenciaSubcampo = AV161Vt3NroSeqSubcampo[0];
                                             /* Using cursor P00U729 */
                                             pr_default.execute(27, new Object[] {AV208ParmDocInicial, AV166DicNroSequencia, AV167DisNroSequenciaSubcampo, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal});
                                             // Cursor 27 rows carry field and subfield sequence
                                             // and repetition numbers, an entity type and code,
                                             // plus the document columns and the copy indicator,
                                             // so one document can appear in several rows.
                                             while ( (pr_default.getStatus(27) != 101) )
                                             {
                                                A5DocNro = P00U729_A5DocNro[0];
                                                A13DocCodAssu = P00U729_A13DocCodAssu[0];
                                                A2IdiCod = P00U729_A2IdiCod[0];
                                                n2IdiCod = P00U729_n2IdiCod[0];
                                                A246ScdNroSeqS = P00U729_A246ScdNroSeqS[0];
                                                A243CedNroSeqC = P00U729_A243CedNroSeqC[0];
                                                A242CedNroArti = P00U729_A242CedNroArti[0];
                                                A241CedNroItem = P00U729_A241CedNroItem[0];
                                                A248ScdTipEnti = P00U729_A248ScdTipEnti[0];
                                                A249ScdCodEnti = P00U729_A249ScdCodEnti[0];
                                                A1TidCod = P00U729_A1TidCod[0];
                                                A12DocDesTitu = P00U729_A12DocDesTitu[0];
                                                A11DocNomAuto = P00U729_A11DocNomAuto[0];
                                                A7AcoNro = P00U729_A7AcoNro[0];
                                                n7AcoNro = P00U729_n7AcoNro[0];
                                                A8SacNro = P00U729_A8SacNro[0];
                                                n8SacNro = P00U729_n8SacNro[0];
                                                A1196TidIndExig = P00U729_A1196TidIndExig[0];
                                                A244CedNroRepC = P00U729_A244CedNroRepC[0];
                                                A245ScdNroAgru = P00U729_A245ScdNroAgru[0];
                                                A247ScdNroRepS = P00U729_A247ScdNroRepS[0];
                                                A13DocCodAssu = P00U729_A13DocCodAssu[0];
                                                A2IdiCod = P00U729_A2IdiCod[0];
                                                n2IdiCod = P00U729_n2IdiCod[0];
                                                A1TidCod = P00U729_A1TidCod[0];
                                                A12DocDesTitu = P00U729_A12DocDesTitu[0];
                                                A11DocNomAuto = P00U729_A11DocNomAuto[0];
                                                A7AcoNro = P00U729_A7AcoNro[0];
                                                n7AcoNro = P00U729_n7AcoNro[0];
                                                A8SacNro = P00U729_A8SacNro[0];
                                                n8SacNro = P00U729_n8SacNro[0];
                                                A1196TidIndExig = P00U729_A1196TidIndExig[0];
                                                // Rows are skipped while their document equals
                                                // AV201NroDocumentoAnterior, which changes only when
                                                // a copy is accepted in the cursor 28 loop. It holds
                                                // a single number, so it only skips rows of that
                                                // document that follow the acceptance.
                                                if ( A5DocNro != AV201NroDocumentoAnterior )
                                                {
                                                   // The found flag is reset before each text search,
                                                   // so a match on an earlier row does not carry over.
                                                   AV132IndAchou = "N";
                                                   // pmap025 fills AV171ValConteudoSubcampo from the
                                                   // entity type and code of this row; that text is
                                                   // what gets searched.
                                                   new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV171ValConteudoSubcampo) ;
                                                   // The text is split into lines of width 250, and
                                                   // GetLineWrap below uses the same width, so line
                                                   // numbers 1 to AV168QtdLinhas address the same
                                                   // lines. When the count is 0 the loop is skipped and
                                                   // the document is not matched.
                                                   AV168QtdLinhas = (long)(LVCharUtil.LinesWrap(AV171ValConteudoSubcampo, new decimal(250)));
                                                   AV169k = 1;
                                                   while ( AV169k <= AV168QtdLinhas )
                                                   {
                                                      AV170ValLinha = LVCharUtil.GetLineWrap(AV171ValConteudoSubcampo, AV169k, (short)(250));
                                                      GXt_char1 = AV170ValLinha;
                                                      // Each line passes through pmip050, and the result
                                                      // replaces the line before matching. Because the
                                                      // parameter is out, the value preloaded into
                                                      // GXt_char1 is not read by the callee.
                                                      new pmip050(context ).execute(  AV170ValLinha, out  GXt_char1) ;
                                                      AV170ValLinha = GXt_char1;
                                                      // The line is upper-cased and matched with Like
                                                      // against the pattern padded to 254 characters with
                                                      // %, with a space given as the escape character.
                                                      if ( StringUtil.Like( StringUtil.Upper( AV170ValLinha), StringUtil.PadR( AV165ValConteudo, 254, "%"),  ' ') )
                                                      {
                                                         AV132IndAchou = "S";
                                                         AV169k = AV168QtdLinhas;
                                                      }
                                                      AV169k = (long)(AV169k+1);
                                                   }
                                                   // Only a matched document goes on to S161; unmatched
                                                   // rows fall through to readNext with no other
                                                   // effect.
                                                   if ( StringUtil.StrCmp(AV132IndAchou, "S") == 0 )
                                                   {
                                                      AV91DocNro = A5DocNro;
                                                      // This order sets 2 instead of 1 before S161, the
                                                      // only place in this method that does so.
                                                      AV164iCampoInicial = 2;
                                                      S161( ) ;
                                                      if ( returnInSub )
                                                      {
                                                         pr_default.close(27);
                                                         this.cleanup();
                                                         if (true) return;
                                                      }
                                                      if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                      {
                                                         AV95TidCod = A1TidCod;
                                                         AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                         AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                         GXt_char1 = AV98DocCodAssunto;
                                                         new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                         AV98DocCodAssunto = GXt_char1;
                                                         AV123AcoNro = A7AcoNro;
                                                         AV124SacNro = A8SacNro;
                                                         AV156NomFornecedor = "";
                                                         // N handles the document once without copies and
                                                         // without recording AV201NroDocumentoAnterior;
                                                         // otherwise cursor 28 reads its copies.
                                                         if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                                                         {
                                                            S121( ) ;
                                                            if ( returnInSub )
                                                            {
                                                               pr_default.close(27);
                                                               this.cleanup();
                                                               if (true) return;
                                                            }
                                                            S171( ) ;
                                                            if ( returnInSub )
                                                            {
                                                               pr_default.close(27);
                                                               this.cleanup();
                                                               if (true) return;
                                                            }
                                                         }
                                                         else
                                                         {
                                                            // The latch is reset per matched document, so S121
                                                            // and S171 run at most once for it.
                                                            AV200IndPrimeiraVez = "S";
                                                            /* Using cursor P00U730 */
                                                            pr_default.execute(28, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                                            while ( (pr_default.getStatus(28) != 101) )
                                                            {
                                                               A19TpaCod = P00U730_A19TpaCod[0];
                                                               A18ForCod = P00U730_A18ForCod[0];
                                                               n18ForCod = P00U730_n18ForCod[0];
                                                               A522DoeCodProp = P00U730_A522DoeCodProp[0];
                                                               A30DvoDatCada = P00U730_A30DvoDatCada[0];
                                                               A25LocCod = P00U730_A25LocCod[0];
                                                               A24CaeCod = P00U730_A24CaeCod[0];
                                                               A542DvoDatbaix = P00U730_A542DvoDatbaix[0];
                                                               A28DvoDatEfet = P00U730_A28DvoDatEfet[0];
                                                               A645ForNomAbre = P00U730_A645ForNomAbre[0];
                                                               A22DvoNroVolu = P00U730_A22DvoNroVolu[0];
                                                               A17DoeNroSequ = P00U730_A17DoeNroSequ[0];
                                                               A16UndCod = P00U730_A16UndCod[0];
                                                               A23DvoNroTomo = P00U730_A23DvoNroTomo[0];
                                                               A19TpaCod = P00U730_A19TpaCod[0];
                                                               A18ForCod = P00U730_A18ForCod[0];
                                                               n18ForCod = P00U730_n18ForCod[0];
                                                               A522DoeCodProp = P00U730_A522DoeCodProp[0];
                                                               A645ForNomAbre = P00U730_A645ForNomAbre[0];
                                                               AV8UndCod = A16UndCod;
                                                               AV133DoeNroSequencia = A17DoeNroSequ;
                                                               S151( ) ;
                                                               if ( returnInSub )
                                                               {
                                                                  pr_default.close(28);
                                                                  this.cleanup();
                                                                  if (true) return;
                                                               }
                                                               if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                               {
                                                                  AV11QtdItens = (long)(AV11QtdItens+1);
                                                                  // Recorded only for an accepted copy, so the
                                                                  // following rows of the same document from cursor 27
                                                                  // are skipped. Documents handled through the N path,
                                                                  // or with no accepted copy, are not recorded.
                                                                  AV201NroDocumentoAnterior = A5DocNro;
                                                                  if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                                  {
                                                                     AV200IndPrimeiraVez = "N";
                                                                     S121( ) ;
                                                                     if ( returnInSub )
                                                                     {
                                                                        pr_default.close(28);
                                                                        this.cleanup();
                                                                        if (true) return;
                                                                     }
                                                                     AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                                     S171( ) ;
                                                                     if ( returnInSub )
                                                                     {
                                                                        pr_default.close(28);
                                                                        this.cleanup();
                                                                        if (true) return;
                                                                     }
                                                                  }
                                                               }
                                                               pr_default.readNext(28);
                                                            }
                                                            pr_default.close(28);
                                                         }
                                                      }
                                                   }
                                                }
                                                pr_default.readNext(27);
                                             }
                                             pr_default.close(27);
                                          }
                                          else
                                          {
                                             // DOCUMENTO# reads documents in the document number
                                             // range with the document-level filters. It then
                                             // follows the same N-or-copies split as the other
                                             // document-first orders, using cursors 29 and 30.
                                             if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DOCUMENTO#") == 0 )
                                             {
                                                /* Using cursor P00U731 */
                                                pr_default.execute(29, new Object[] {AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal});
                                                while ( (pr_default.getStatus(29) != 101) )
                                                {
                                                   A5DocNro = P00U731_A5DocNro[0];
                                                   A2IdiCod = P00U731_A2IdiCod[0];
                                                   n2IdiCod = P00U731_n2IdiCod[0];
                                                   A13DocCodAssu = P00U731_A13DocCodAssu[0];
                                                   A1TidCod = P00U731_A1TidCod[0];
                                                   A12DocDesTitu = P00U731_A12DocDesTitu[0];
                                                   A11DocNomAuto = P00U731_A11DocNomAuto[0];
                                                   A7AcoNro = P00U731_A7AcoNro[0];
                                                   n7AcoNro = P00U731_n7AcoNro[0];
                                                   A8SacNro = P00U731_A8SacNro[0];
                                                   n8SacNro = P00U731_n8SacNro[0];
                                                   A1196TidIndExig = P00U731_A1196TidIndExig[0];
                                                   A1196TidIndExig = P00U731_A1196TidIndExig[0];
                                                   // Only the document number is set before S161; copy
                                                   // fields come later from cursor 30.
                                                   AV91DocNro = A5DocNro;
                                                   AV164iCampoInicial = 1;
                                                   S161( ) ;
                                                   if ( returnInSub )
                                                   {
                                                      pr_default.close(29);
                                                      this.cleanup();
                                                      if (true) return;
                                                   }
                                                   if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                   {
                                                      AV95TidCod = A1TidCod;
                                                      AV96DocDesTituloSemAcento = A12DocDesTitu;
                                                      AV97DocNomAutorSemAcento = A11DocNomAuto;
                                                      GXt_char1 = AV98DocCodAssunto;
                                                      new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
                                                      AV98DocCodAssunto = GXt_char1;
                                                      AV123AcoNro = A7AcoNro;
                                                      AV124SacNro = A8SacNro;
                                                      AV156NomFornecedor = "";
                                                      // N handles the document once without copies; any
                                                      // other indicator opens cursor 30 for its copies.
                                                      if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
                                                      {
                                                         S121( ) ;
                                                         if ( returnInSub )
                                                         {
                                                            pr_default.close(29);
                                                            this.cleanup();
                                                            if (true) return;
                                                         }
                                                         S171( ) ;
                                                         if ( returnInSub )
                                                         {
                                                            pr_default.close(29);
                                                            this.cleanup();
                                                            if (true) return;
                                                         }
                                                      }
                                                      else
                                                      {
                                                         // The latch is reset per document, so S121 and S171
                                                         // run at most once for each.
                                                         AV200IndPrimeiraVez = "S";
                                                         /* Using cursor P00U732 */
                                                         pr_default.execute(30, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
                                                         while ( (pr_default.getStatus(30) != 101) )
                                                         {
                                                            A19TpaCod = P00U732_A19TpaCod[0];
                                                            A18ForCod = P00U732_A18ForCod[0];
                                                            n18ForCod = P00U732_n18ForCod[0];
                                                            A522DoeCodProp = P00U732_A522DoeCodProp[0];
                                                            A30DvoDatCada = P00U732_A30DvoDatCada[0];
                                                            A25LocCod = P00U732_A25LocCod[0];
                                                            A24CaeCod = P00U732_A24CaeCod[0];
                                                            A542DvoDatbaix = P00U732_A542DvoDatbaix[0];
                                                            A28DvoDatEfet = P00U732_A28DvoDatEfet[0];
                                                            A645ForNomAbre = P00U732_A645ForNomAbre[0];
                                                            A22DvoNroVolu = P00U732_A22DvoNroVolu[0];
                                                            A17DoeNroSequ = P00U732_A17DoeNroSequ[0];
                                                            A16UndCod = P00U732_A16UndCod[0];
                                                            A23DvoNroTomo = P00U732_A23DvoNroTomo[0];
                                                            A19TpaCod = P00U732_A19TpaCod[0];
                                                            A18ForCod = P00U732_A18ForCod[0];
                                                            n18ForCod = P00U732_n18ForCod[0];
                                                            A522DoeCodProp = P00U732_A522DoeCodProp[0];
                                                            A645ForNomAbre = P00U732_A645ForNomAbre[0];
                                                            // A5DocNro is not re-read from cursor 30, so this
                                                            // sets AV91DocNro to the same number already set for
                                                            // the outer document.
                                                            AV91DocNro = A5DocNro;
                                                            AV8UndCod = A16UndCod;
                                                            AV133DoeNroSequencia = A17DoeNroSequ;
                                                            S151( ) ;
                                                            if ( returnInSub )
                                                            {
                                                               pr_default.close(30);
                                                               this.cleanup();
                                                               if (true) return;
                                                            }
                                                            if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
                                                            {
                                                               // Counted per accepted copy; the first accepted copy
                                                               // triggers S121 and S171 with its supplier name.
                                                               AV11QtdItens = (long)(AV11QtdItens+1);
                                                               if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
                                                               {
                                                                  AV200IndPrimeiraVez = "N";
                                                                  S121( ) ;
                                                                  if ( returnInSub )
                                                                  {
                                                                     pr_default.close(30);
                                                                     this.cleanup();
                                                                     if (true) return;
                                                                  }
                                                                  AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
                                                                  S171( ) ;
                                                                  if ( returnInSub )
                                                                  {
                                                                     pr_default.close(30);
                                                                     this.cleanup();
                                                                     if (true) return;
                                                                  }
                                                               }
                                                            }
                                                            pr_default.readNext(30);
                                                         }
                                                         pr_default.close(30);
                                                      }
                                                   }
                                                   pr_default.readNext(29);
                                                }
                                                pr_default.close(29);
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Closing pass over AV12VetNroDocumento and AV13VetValOrdem, both addressed at index-1.
         // It walks positions 2 to AV15QtdDoctos once and swaps each adjacent pair whose later
         // order text compares lower. Example: order values C, A, B become A, C, B at position 2
         // and A, B, C at position 3.
         AV14i = 2;
         while ( AV14i <= AV15QtdDoctos )
         {
            // AV17iAnt is the previous position; both positions become array indexes by
            // subtracting 1.
            AV17iAnt = (short)(AV14i-1);
            // A StrCmp result below 0 means the later value sorts before the earlier one. Equal
            // values are left in place, so entries with the same order text keep their relative
            // order.
            if ( StringUtil.StrCmp(AV13VetValOrdem[AV14i-1], AV13VetValOrdem[AV17iAnt-1]) < 0 )
            {
               // AV91DocNro serves as the temporary for the document swap, so after the pass it
               // holds the last swapped document number rather than the last document read. Both
               // arrays are swapped together, so each number stays paired with its order value.
               AV91DocNro = AV12VetNroDocumento[AV14i-1];
               AV99ValOrdemAux = AV13VetValOrdem[AV14i-1];
               AV12VetNroDocumento[AV14i-1] = AV12VetNroDocumento[AV17iAnt-1];
               AV13VetValOrdem[AV14i-1] = AV13VetValOrdem[AV17iAnt-1];
               AV12VetNroDocumento[AV17iAnt-1] = AV91DocNro;
               AV13VetValOrdem[AV17iAnt-1] = AV99ValOrdemAux;
               // S111 runs after every swap, while AV14i and AV17iAnt still point at the two
               // exchanged positions. A set returnInSub stops the pass, and since no cursor is
               // open here, only cleanup is needed.
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // The increment is cast back to short, the declared type of AV14i.
            AV14i = (short)(AV14i+1);
         }
         // On a normal finish cleanup runs once here, just as it does before every early return.
         this.cleanup();
      }
   }

}
