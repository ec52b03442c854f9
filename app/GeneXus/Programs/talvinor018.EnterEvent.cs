/*
 * Handles the confirm action of a search form: it turns empty filters into "all" flags, checks the
 * filters that are in use, may pick a read order, and then opens one of four result pages with
 * every filter passed in the query string. Comma-separated lists go through pgsp060, which fills
 * one shared piece vector and count, so each list's block must finish with those values before the
 * next block splits its own list. Most lists are limited to seven entries and then looked up piece
 * by piece, while supplier and owner lists are only counted. The area block has to run before the
 * sub-area block, because it stores the area numbers and their count, which the sub-area lookups
 * pair with each sub-area.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.Reorg;
using GeneXus.Cryptography;
using GeneXus.WebControls;
using GeneXus.Printer;
using GeneXus.Xml;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class talvinor018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates every filter in a fixed chain, then opens the listing or report chosen by
      /// AV36IndFormaExibicao. AV89TemErro is the single gate: once it becomes "S", every later
      /// block is skipped, so only the first failure's message in Gx_msg is shown.
      /// </summary>
      protected void E125E2( )
      {
         // The flag must start as "N" on each run, because every check below is guarded by it and
         // nothing else resets it.
         AV89TemErro = "N";
         // The flag was set to "N" just above, so this first range check always runs. It follows
         // the same guard pattern as every block after it.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // A final document number of zero counts as missing. So does a final below the
            // initial. An equal pair, such as 10 to 10, passes as a one-document range.
            if ( ( AV112ScrDocFinal < AV111ScrDocInicial ) || ( 0 == AV112ScrDocFinal ) )
            {
               // Setting the flag here stops every later block, including the page call at the
               // end, so the user sees only this range message.
               AV89TemErro = "S";
               Gx_msg = "Intervalo de documento incorreto";
               // AssignAttri sends the new Gx_msg value to the page by name, so the message field
               // there matches the server variable.
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         // This runs only if the document range passed. AV50IndTodosAquis is compared against "S",
         // "N" and "D" in this method, and this block acts on the last two.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // Acquisition dates are checked only for "N" and "D". For "S" the dates are not
            // checked here, and no date filter is expected.
            if ( ( StringUtil.StrCmp(AV50IndTodosAquis, "N") == 0 ) || ( StringUtil.StrCmp(AV50IndTodosAquis, "D") == 0 ) )
            {
               // An unset end date (DateTime.MinValue) is rejected. The start date may be unset,
               // which leaves the range open at the start.
               if ( ( DateTime.MinValue == AV15DatAquisFim ) || ( AV15DatAquisFim < AV16DatAquisIni ) )
               {
                  // Example: an end date one day before the start date fails. So does any range
                  // with no end date, even when the start is also unset.
                  AV89TemErro = "S";
                  Gx_msg = "Intervalo de datas de aquisição / cadastramento incorreto";
                  // One pair of date fields, AV16DatAquisIni and AV15DatAquisFim, is checked for
                  // both "N" and "D", so a single message covers both modes.
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // Every "all" flag is first forced to "N", then set to "S" only where its filter is
         // empty. This way a flag left over from an earlier submit can't skip a filter the user
         // has now filled in.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // AV50IndTodosAquis is not part of this reset. It holds the user's own choice of date
            // mode and is only read, never written, in this method.
            AV60IndTodosTipoAquis = "N";
            // Each flag is pushed to the page right after it changes. The same pairing of
            // assignment and AssignAttri repeats for every flag in this block.
            AssignAttri("", false, "AV60IndTodosTipoAquis", AV60IndTodosTipoAquis);
            AV61IndTodosTipoDoc = "N";
            AssignAttri("", false, "AV61IndTodosTipoDoc", AV61IndTodosTipoDoc);
            AV52IndTodosClassificacao = "N";
            AssignAttri("", false, "AV52IndTodosClassificacao", AV52IndTodosClassificacao);
            AV56IndTodosIdiomas = "N";
            AssignAttri("", false, "AV56IndTodosIdiomas", AV56IndTodosIdiomas);
            AV49IndTodasCategorias = "N";
            AssignAttri("", false, "AV49IndTodasCategorias", AV49IndTodasCategorias);
            AV55IndTodosFornecedor = "N";
            AssignAttri("", false, "AV55IndTodosFornecedor", AV55IndTodosFornecedor);
            AV58IndTodosProprietario = "N";
            AssignAttri("", false, "AV58IndTodosProprietario", AV58IndTodosProprietario);
            AV62IndTodosUnidades = "N";
            AssignAttri("", false, "AV62IndTodosUnidades", AV62IndTodosUnidades);
            AV57IndTodosLocalizacao = "N";
            AssignAttri("", false, "AV57IndTodosLocalizacao", AV57IndTodosLocalizacao);
            AV51IndTodosAreaConhecimento = "N";
            AssignAttri("", false, "AV51IndTodosAreaConhecimento", AV51IndTodosAreaConhecimento);
            AV59IndTodosSubAreaConhecimento = "N";
            AssignAttri("", false, "AV59IndTodosSubAreaConhecimento", AV59IndTodosSubAreaConhecimento);
            AV54IndTodosCurso = "N";
            AssignAttri("", false, "AV54IndTodosCurso", AV54IndTodosCurso);
            // The contents flag is reset like the rest, but its list is later parsed by pgsp173
            // rather than pgsp060.
            AV53IndTodosConteudos = "N";
            AssignAttri("", false, "AV53IndTodosConteudos", AV53IndTodosConteudos);
            // RTrim makes a list of only blanks count as empty, so it selects "all".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81RolTipAquisicao)) )
            {
               // An empty acquisition type list turns this flag to "S". That skips the split and
               // the per-type lookups, and the result page receives "S" for this filter.
               AV60IndTodosTipoAquis = "S";
               AssignAttri("", false, "AV60IndTodosTipoAquis", AV60IndTodosTipoAquis);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82RolTipDocumento)) )
            {
               // With "S" for document types, validaroltiposdedocumentos is not called below and
               // its count limit is not applied.
               AV61IndTodosTipoDoc = "S";
               AssignAttri("", false, "AV61IndTodosTipoDoc", AV61IndTodosTipoDoc);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV74RolClassificacao)) )
            {
               // An empty classification list skips garnorex344 and makes classification order
               // fail if the user picked it by hand.
               AV52IndTodosClassificacao = "S";
               AssignAttri("", false, "AV52IndTodosClassificacao", AV52IndTodosClassificacao);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV78RolIdioma)) )
            {
               // With "S" for languages, the split and the per-language lookups are skipped.
               // Language has no read order of its own, so this flag only affects validation and
               // the query string.
               AV56IndTodosIdiomas = "S";
               AssignAttri("", false, "AV56IndTodosIdiomas", AV56IndTodosIdiomas);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73RolCategoriaEmprestimo)) )
            {
               // With "S" for loan categories, the numeric category codes are neither parsed nor
               // checked.
               AV49IndTodasCategorias = "S";
               AssignAttri("", false, "AV49IndTodasCategorias", AV49IndTodasCategorias);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV77RolFornecedor)) )
            {
               // With "S" for suppliers, the supplier count limit is not applied.
               AV55IndTodosFornecedor = "S";
               AssignAttri("", false, "AV55IndTodosFornecedor", AV55IndTodosFornecedor);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79RolProprietario)) )
            {
               // With "S" for owners, the owner count limit is not applied. Owners have no read
               // order either.
               AV58IndTodosProprietario = "S";
               AssignAttri("", false, "AV58IndTodosProprietario", AV58IndTodosProprietario);
            }
            // Unit and location are numeric codes, and zero means none was chosen, so zero selects
            // "all".
            if ( 0 == AV97UndCodSele )
            {
               // A zero unit sets "S", which skips validaunidadedepositaria and makes location
               // order fail if picked by hand.
               AV62IndTodosUnidades = "S";
               AssignAttri("", false, "AV62IndTodosUnidades", AV62IndTodosUnidades);
            }
            if ( 0 == AV63LocCodSele )
            {
               // The location flag depends only on the location code, not on the unit. A location
               // given with no unit therefore leaves this at "N" and reaches the unit-required
               // check further down.
               AV57IndTodosLocalizacao = "S";
               AssignAttri("", false, "AV57IndTodosLocalizacao", AV57IndTodosLocalizacao);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV72RolAreaConhecimento)) )
            {
               // An empty area list means the area block below never runs, so
               // AV68QtdAreaConhecimento keeps its earlier value. The sub-area check depends on
               // that value.
               AV51IndTodosAreaConhecimento = "S";
               AssignAttri("", false, "AV51IndTodosAreaConhecimento", AV51IndTodosAreaConhecimento);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV80RolSubAreaConhecimento)) )
            {
               // An empty sub-area list skips the whole sub-area block, including its need for at
               // least one area.
               AV59IndTodosSubAreaConhecimento = "S";
               AssignAttri("", false, "AV59IndTodosSubAreaConhecimento", AV59IndTodosSubAreaConhecimento);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV76RolCurso)) )
            {
               // An empty course list skips the course lookups, and the automatic order can't pick
               // course order.
               AV54IndTodosCurso = "S";
               AssignAttri("", false, "AV54IndTodosCurso", AV54IndTodosCurso);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV75RolConteudoSubcampo)) )
            {
               // An empty contents list means pgsp173 is not called, so the content vectors and
               // AV69QtdCampos keep whatever they held before.
               AV53IndTodosConteudos = "S";
               AssignAttri("", false, "AV53IndTodosConteudos", AV53IndTodosConteudos);
            }
         }
         // The lists below are split on commas by pgsp060, which returns the pieces and their
         // count. The same vector AV103VetTextos and count AV71QtdTextos are reused by each list
         // in turn, so each loop reads only the values left by the split just before it.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // When all acquisition types are selected the split is skipped. AV103VetTextos and
            // AV71QtdTextos then keep what an earlier split left, until the next list is parsed.
            if ( StringUtil.StrCmp(AV60IndTodosTipoAquis, "N") == 0 )
            {
               // pgsp060 writes Gx_msg on every call, whether or not it fails. Any earlier text is
               // replaced, and it is only displayed if the flag ends as "S".
               new pgsp060(context ).execute(  AV81RolTipAquisicao,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               // After a split error, the message from pgsp060 stays in Gx_msg as the one to show,
               // and both the count limit and the lookups are skipped.
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  // At most 7 acquisition types. For example, "1,2,3,4,5,6,7,8" gives 8 pieces and
                  // is rejected before any piece is looked up.
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para tipo de aquisições é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     // AV25i counts from 1, while the vector is read at AV25i-1. This shared index
                     // is reset before every loop that uses it.
                     AV25i = 1;
                     // Every piece is validated even after one fails. Gx_msg ends up holding the
                     // message of the last piece that failed, not the first.
                     while ( AV25i <= AV71QtdTextos )
                     {
                        // Trim removes blanks around each piece, so an entry such as "3 , 5" is
                        // checked as "3" and "5". The code stays text and is not converted to a
                        // number.
                        AV94TpaCodAux = StringUtil.Trim( AV103VetTextos[AV25i-1]);
                        // The code goes in by ref and the description comes back in AV95TpaDscAux.
                        // Neither is read again in this method; only the partial flag and message
                        // are used.
                        new validatipoaquisicao(context ).execute( ref  AV94TpaCodAux, out  AV95TpaDscAux, out  AV90TemErroParcial, out  AV64MsgParcial) ;
                        // The per-piece flag and message are pushed to the page for every piece.
                        // After the loop they show the result of the last piece, which may have
                        // passed even if an earlier one failed.
                        AssignAttri("", false, "AV90TemErroParcial", AV90TemErroParcial);
                        AssignAttri("", false, "AV64MsgParcial", AV64MsgParcial);
                        if ( StringUtil.StrCmp(AV90TemErroParcial, "S") == 0 )
                        {
                           // Inside the loop the overall flag only ever moves to "S", so one bad
                           // piece fails the whole list even if later pieces pass.
                           AV89TemErro = "S";
                           Gx_msg = AV64MsgParcial;
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                        }
                        // The loop stops after AV71QtdTextos pieces. With a count of zero the body
                        // never runs.
                        AV25i = (int)(AV25i+1);
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV61IndTodosTipoDoc, "N") == 0 )
            {
               // This validator sets AV89TemErro and Gx_msg directly, and also returns its own
               // count, which is then checked against the limit of 7.
               new validaroltiposdedocumentos(context ).execute(  AV82RolTipDocumento, out  AV89TemErro, out  Gx_msg, out  AV108QtdOcorrencias, out  AV113ParmRolTiposDocumentoCodigos) ;
               // Gx_msg is pushed to the page whether or not the validator reported an error.
               AssignAttri("", false, "Gx_msg", Gx_msg);
               // The count limit is applied only when the validator accepted the list. If the
               // validator set "S", its own message stays.
               if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
               {
                  // Example: eight document types can pass the validator but fail here. Seven is
                  // the largest count accepted.
                  if ( AV108QtdOcorrencias > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para tipo de documento é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV52IndTodosClassificacao, "N") == 0 )
            {
               // Classification ranges use the comma as the separator. The validator sets the
               // error flag and message directly.
               AV7CaracterSeparadorClassificacao = ",";
               // garnorex344 receives the raw list and the separator and parses it itself. The
               // shared split vector is not used for classification.
               new garnorex344(context ).execute(  AV74RolClassificacao,  AV7CaracterSeparadorClassificacao, out  AV89TemErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV56IndTodosIdiomas, "N") == 0 )
            {
               // Languages reuse the shared split vector. The pieces left by the acquisition type
               // split are overwritten here.
               new pgsp060(context ).execute(  AV78RolIdioma,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  // Example: eight language codes give a count of 8 and fail here, before any code
                  // is looked up.
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para idiomas é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     AV25i = 1;
                     // As with acquisition types, all languages are checked, and the last failing
                     // one supplies the message.
                     while ( AV25i <= AV71QtdTextos )
                     {
                        // Language codes are trimmed and kept as text. Loan categories, courses,
                        // areas and sub-areas are converted to numbers instead.
                        AV26IdiCodAux = StringUtil.Trim( AV103VetTextos[AV25i-1]);
                        // The code is passed by value. The description returned in AV27IdiDesAux
                        // is not used afterwards in this method.
                        new validaidiomacodigointerno(context ).execute(  AV26IdiCodAux, out  AV27IdiDesAux, out  AV90TemErroParcial, out  AV64MsgParcial) ;
                        AssignAttri("", false, "AV90TemErroParcial", AV90TemErroParcial);
                        AssignAttri("", false, "AV64MsgParcial", AV64MsgParcial);
                        if ( StringUtil.StrCmp(AV90TemErroParcial, "S") == 0 )
                        {
                           AV89TemErro = "S";
                           Gx_msg = AV64MsgParcial;
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                        }
                        AV25i = (int)(AV25i+1);
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV49IndTodasCategorias, "N") == 0 )
            {
               // Loan categories reuse the shared vector and replace the language pieces.
               new pgsp060(context ).execute(  AV73RolCategoriaEmprestimo,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções nas categorias para empréstimo é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     AV25i = 1;
                     while ( AV25i <= AV71QtdTextos )
                     {
                        // Loan category codes are parsed as numbers into a short. A piece that
                        // isn't numeric becomes whatever NumberUtil.Val returns for it, and
                        // pmip086 then checks that value.
                        AV6CaeCodAux = (short)(NumberUtil.Val( AV103VetTextos[AV25i-1], "."));
                        // The partial flag and message go in by ref. Each call therefore starts
                        // from the values left by the previous piece, or by an earlier loop for
                        // the first piece.
                        new pmip086(context ).execute( ref  AV6CaeCodAux, ref  AV90TemErroParcial, ref  AV64MsgParcial) ;
                        AssignAttri("", false, "AV90TemErroParcial", AV90TemErroParcial);
                        AssignAttri("", false, "AV64MsgParcial", AV64MsgParcial);
                        if ( StringUtil.StrCmp(AV90TemErroParcial, "S") == 0 )
                        {
                           AV89TemErro = "S";
                           Gx_msg = AV64MsgParcial;
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                        }
                        AV25i = (int)(AV25i+1);
                     }
                  }
               }
            }
         }
         // The unit is validated only when one was chosen. The validator gets the code by ref and
         // can change it, so the page field is refreshed from it.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV62IndTodosUnidades, "N") == 0 )
            {
               new validaunidadedepositaria(context ).execute( ref  AV97UndCodSele, ref  AV89TemErro, ref  Gx_msg) ;
               // LTrimStr formats the code with up to 3 integer digits and no decimals before it
               // goes to the page. For example, 12 is sent as "12".
               AssignAttri("", false, "AV97UndCodSele", StringUtil.LTrimStr( (decimal)(AV97UndCodSele), 3, 0));
               // The unit validator receives the flag and message by ref. A failure sets
               // AV89TemErro, which stops the location checks that follow.
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV57IndTodosLocalizacao, "N") == 0 )
            {
               // A location is only meaningful inside a unit. If a location is given without a
               // unit, the request is refused before the location lookup.
               if ( 0 == AV97UndCodSele )
               {
                  // Example: location 5 with unit 0 stops here, so validalocalizacao is never
                  // called with a zero unit.
                  AV89TemErro = "S";
                  Gx_msg = "Para selecionar uma localização, deve selecionar também uma unidade depositária";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // The previous block already fails any location given without a unit, so
            // AV97UndCodSele is nonzero whenever this call runs.
            if ( StringUtil.StrCmp(AV57IndTodosLocalizacao, "N") == 0 )
            {
               // The location is looked up together with the chosen unit.
               new validalocalizacao(context ).execute(  AV97UndCodSele,  AV63LocCodSele, out  AV89TemErro, out  Gx_msg) ;
               // validalocalizacao returns the flag and message as out values, so both are
               // replaced on every call, including on success.
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // Suppliers reuse the shared split vector.
            if ( StringUtil.StrCmp(AV55IndTodosFornecedor, "N") == 0 )
            {
               new pgsp060(context ).execute(  AV77RolFornecedor,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  // Suppliers allow at most 6, one fewer than the other lists.
                  if ( AV71QtdTextos > 6 )
                  {
                     // Example: seven supplier codes fail here and six pass. The supplier codes
                     // themselves are not looked up in this method.
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para fornecedor é 6";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // Owners are only counted against the limit here. Their individual codes are not
            // looked up in this method.
            if ( StringUtil.StrCmp(AV58IndTodosProprietario, "N") == 0 )
            {
               // Owners are split only so they can be counted. The pieces left in the vector are
               // not read.
               new pgsp060(context ).execute(  AV79RolProprietario,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para proprietário é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV54IndTodosCurso, "N") == 0 )
            {
               // Courses reuse the shared split vector.
               new pgsp060(context ).execute(  AV76RolCurso,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para cursos é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     AV25i = 1;
                     // Every course is checked, and the last failing one supplies the message.
                     while ( AV25i <= AV71QtdTextos )
                     {
                        // NumberUtil.Val converts the piece with "." as the decimal point, and the
                        // result is cast to an int course code.
                        AV14CurCodAux = (int)(NumberUtil.Val( AV103VetTextos[AV25i-1], "."));
                        // Unlike the earlier loops, the partial flag and message are not pushed to
                        // the page here. Only Gx_msg is pushed, and only when a course fails. The
                        // course name returned in AV114CurNom is not used.
                        new validacurso(context ).execute(  AV14CurCodAux, out  AV114CurNom, out  AV90TemErroParcial, out  AV64MsgParcial) ;
                        if ( StringUtil.StrCmp(AV90TemErroParcial, "S") == 0 )
                        {
                           AV89TemErro = "S";
                           Gx_msg = AV64MsgParcial;
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                        }
                        AV25i = (int)(AV25i+1);
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV51IndTodosAreaConhecimento, "N") == 0 )
            {
               // Areas reuse the shared split vector. The area numbers are copied to
               // AV102VetAcoNro because the sub-area split will overwrite the vector next.
               new pgsp060(context ).execute(  AV72RolAreaConhecimento,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  // The limit of 7 matches the 7 slots cleared and filled in AV102VetAcoNro, so
                  // the area loop below stays inside the vector.
                  if ( AV71QtdTextos > 7 )
                  {
                     AV89TemErro = "S";
                     Gx_msg = "A quantidade máxima de opções para área de conhecimento é 7";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     // The whole area vector is cleared first, so slots beyond the current count
                     // never keep numbers from an earlier submit.
                     GX_I = 1;
                     // GX_I runs from 1 to 7 and clears slot GX_I-1, so slots 0 to 6 are zeroed.
                     while ( GX_I <= 7 )
                     {
                        AV102VetAcoNro[GX_I-1] = 0;
                        GX_I = (int)(GX_I+1);
                     }
                     // The area count is stored because the sub-area check below uses it. It is
                     // set only when an area list was parsed here.
                     AV68QtdAreaConhecimento = (short)(AV71QtdTextos);
                     // Example: an area list "10,20" stores 2 here, and the sub-area loop then
                     // reads slots 0 and 1.
                     AssignAttri("", false, "AV68QtdAreaConhecimento", StringUtil.LTrimStr( (decimal)(AV68QtdAreaConhecimento), 3, 0));
                     AV25i = 1;
                     while ( AV25i <= AV71QtdTextos )
                     {
                        // Each piece is trimmed and converted to a short, with "." as the decimal
                        // point.
                        AV5AcoNroAux = (short)(NumberUtil.Val( StringUtil.Trim( AV103VetTextos[AV25i-1]), "."));
                        // Area numbers are saved in order so each sub-area can be checked against
                        // every chosen area.
                        AV102VetAcoNro[AV25i-1] = AV5AcoNroAux;
                        // validaareaconhecimento replaces Gx_msg on every call. After the loop
                        // Gx_msg holds the message of the last area, while the flag keeps any
                        // earlier miss.
                        new validaareaconhecimento(context ).execute(  AV5AcoNroAux, out  AV115IndExiste, out  Gx_msg, out  AV116AcoDes) ;
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                        // An existence indicator of "N" sets the error, but the loop goes on with
                        // the remaining areas.
                        if ( StringUtil.StrCmp(AV115IndExiste, "N") == 0 )
                        {
                           AV89TemErro = "S";
                        }
                        AV25i = (int)(AV25i+1);
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV59IndTodosSubAreaConhecimento, "N") == 0 )
            {
               // The sub-area split overwrites the area pieces in the shared vector, which is why
               // the area numbers were stored in AV102VetAcoNro first.
               new pgsp060(context ).execute(  AV80RolSubAreaConhecimento,  ",", out AV103VetTextos, out AV71QtdTextos, out AV41IndRolComErro, out  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               if ( StringUtil.StrCmp(AV41IndRolComErro, "S") == 0 )
               {
                  AV89TemErro = "S";
               }
               else
               {
                  // An empty sub-area list passes without any check.
                  if ( AV71QtdTextos > 0 )
                  {
                     // Sub-areas require at least one area. AV68QtdAreaConhecimento stays at its
                     // earlier value when the area filter is "all", so this check relies on that
                     // value being zero then.
                     if ( AV68QtdAreaConhecimento == 0 )
                     {
                        // Example: sub-areas "1,2" with an empty area filter fail here, as long as
                        // AV68QtdAreaConhecimento is zero.
                        AV89TemErro = "S";
                        Gx_msg = "Para informar sub-áreas, ao menos uma área de conhecimento também deve ser informada";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                     else
                     {
                        // Sub-areas have the same limit of 7 as areas. Eight sub-areas fail before
                        // any lookup.
                        if ( AV71QtdTextos > 7 )
                        {
                           AV89TemErro = "S";
                           Gx_msg = "A quantidade máxima de opções para sub-área de conhecimento é 7";
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                        }
                        else
                        {
                           // AV24g walks the stored area slots. AV25i is reset for each area and
                           // walks the sub-area pieces in the shared vector.
                           AV24g = 1;
                           // Every sub-area is looked up under every area. For example, 2 areas
                           // and 3 sub-areas make 6 lookups, and any miss marks an error, so each
                           // sub-area must exist under every chosen area.
                           while ( AV24g <= AV68QtdAreaConhecimento )
                           {
                              // The stored area number in slot AV24g-1 is read back. Slots beyond
                              // the area count hold zero and are never reached.
                              AV5AcoNroAux = (short)(AV102VetAcoNro[AV24g-1]);
                              AV25i = 1;
                              while ( AV25i <= AV71QtdTextos )
                              {
                                 // The sub-area number is parsed again for every area, since it is
                                 // kept only in the shared vector.
                                 AV84SacNroAux = (short)(NumberUtil.Val( StringUtil.Trim( AV103VetTextos[AV25i-1]), "."));
                                 // garnorex269 checks the area and sub-area pair and reports the
                                 // result in AV29IndAchou. Its Gx_msg replaces the previous one on
                                 // each call.
                                 new garnorex269(context ).execute(  AV5AcoNroAux,  AV84SacNroAux, out  AV29IndAchou, out  Gx_msg, out  AV83SacNom) ;
                                 AssignAttri("", false, "Gx_msg", Gx_msg);
                                 if ( StringUtil.StrCmp(AV29IndAchou, "N") == 0 )
                                 {
                                    AV89TemErro = "S";
                                 }
                                 AV25i = (int)(AV25i+1);
                              }
                              AV24g = (int)(AV24g+1);
                           }
                        }
                     }
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV53IndTodosConteudos, "N") == 0 )
            {
               // Content filters are parsed into parallel vectors of field, subfield, entity type
               // and value. The parser sets the error flag and message directly.
               new pgsp173(context ).execute(  AV75RolConteudoSubcampo, out AV104Vt3NroSeqCampo, out AV105Vt3NroSeqSubcampo, out AV106Vt3TipEntidade, out AV107Vt3ValConteudo, out AV69QtdCampos, out AV89TemErro, out  Gx_msg) ;
               // The vectors and AV69QtdCampos are not read again in this method. The result page
               // receives the raw list AV75RolConteudoSubcampo instead.
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // When the order is "AUTOMATICO", the first filter in use decides it, in this
            // priority: acquisition date, registration date, classification, acquisition type,
            // document type, loan category, supplier, area, course, unit, contents, and otherwise
            // document number.
            if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "AUTOMATICO") == 0 )
            {
               // Owner and language filters never drive the automatic choice, so a request that
               // uses only those gets document order.
               if ( StringUtil.StrCmp(AV50IndTodosAquis, "N") == 0 )
               {
                  // The chosen order is pushed to the page in place of "AUTOMATICO", so the page
                  // field now shows the concrete order.
                  AV40IndOrdemLeitura = "DATA-AQUIS";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV50IndTodosAquis, "D") == 0 )
               {
                  // With "D" the date filter leads to registration-date order instead of
                  // acquisition-date order.
                  AV40IndOrdemLeitura = "DATA-CADAS";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV52IndTodosClassificacao, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "CLASSIFICA";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV60IndTodosTipoAquis, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "TIPO-AQUIS";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV61IndTodosTipoDoc, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "TIPO-DOCTO";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV49IndTodasCategorias, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "CATEG-EMPR";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV55IndTodosFornecedor, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "FORNECEDOR";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV51IndTodosAreaConhecimento, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "AREA-CONHE";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV54IndTodosCurso, "N") == 0 )
               {
                  // If courses are being ignored, course order can't be used, so document order is
                  // chosen instead. This avoids the error raised just below.
                  if ( StringUtil.StrCmp(AV37IndIgnoraCurso, "S") == 0 )
                  {
                     // Example: a course list with the ignore-course flag at "S", and no earlier
                     // filter in use, gives document order.
                     AV40IndOrdemLeitura = "DOCUMENTO#";
                     AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
                  }
                  else
                  {
                     AV40IndOrdemLeitura = "CURSO#####";
                     AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
                  }
               }
               else if ( StringUtil.StrCmp(AV62IndTodosUnidades, "N") == 0 )
               {
                  // A chosen unit leads to location order. The later check accepts it, because
                  // location order needs only the unit flag to be "N".
                  AV40IndOrdemLeitura = "LOCALIZACA";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else if ( StringUtil.StrCmp(AV53IndTodosConteudos, "N") == 0 )
               {
                  AV40IndOrdemLeitura = "SUB-CAMPOS";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
               else
               {
                  // Document order is the fallback, and none of the order checks below refuses it.
                  AV40IndOrdemLeitura = "DOCUMENTO#";
                  AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
               }
            }
         }
         // This check covers an order the user picked by hand, because the automatic choice above
         // never produces course order while courses are ignored.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // Only the ignore flag matters here. Whether a course list was given is checked later,
            // along with the other orders.
            if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "CURSO#####") == 0 )
            {
               if ( StringUtil.StrCmp(AV37IndIgnoraCurso, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Ao se pesquisar por ordem de curso, deve-se desabilitar a opção para ignorar curso";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // The report form ("R") is the only one that uses the link period, so its dates are
            // checked only for it.
            if ( StringUtil.StrCmp(AV36IndFormaExibicao, "R") == 0 )
            {
               // As with the acquisition dates, an unset end date fails while an unset start date
               // is allowed. Example: an end date one day before the start fails.
               if ( ( DateTime.MinValue == AV87ScrDatFimVinculos ) || ( AV87ScrDatFimVinculos < AV88ScrDatInicioVinculos ) )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Período de cadastramento de vínculos incorreto";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // A hand-picked order needs its matching filter. For example, classification order with
         // no classification ranges is refused. The automatic choice always meets this, because it
         // picks an order only from a filter that is in use.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // An order that matches none of these branches, such as "DOCUMENTO#", passes with no
            // filter required.
            if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "DATA-AQUIS") == 0 )
            {
               // Both date orders accept either date mode, "N" or "D". Only "S" fails.
               if ( StringUtil.StrCmp(AV50IndTodosAquis, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por data de aquisição, selecione data de aquisição ou de cadastramento";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "DATA-CADAS") == 0 )
            {
               if ( StringUtil.StrCmp(AV50IndTodosAquis, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por data de cadastramento, selecione data de aquisição ou de cadastramento";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "CLASSIFICA") == 0 )
            {
               if ( StringUtil.StrCmp(AV52IndTodosClassificacao, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por classificação, informe faixa(s) de classificação";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "TIPO-AQUIS") == 0 )
            {
               if ( StringUtil.StrCmp(AV60IndTodosTipoAquis, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por tipo de aquisição, informe ao menos um tipo";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "TIPO-DOCTO") == 0 )
            {
               if ( StringUtil.StrCmp(AV61IndTodosTipoDoc, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por tipo de documento, informe ao menos um tipo";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "FORNECEDOR") == 0 )
            {
               if ( StringUtil.StrCmp(AV55IndTodosFornecedor, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por fornecedor, informe ao menos um código";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "LOCALIZACA") == 0 )
            {
               // Location order checks the unit flag, not the location flag, so a unit alone is
               // enough.
               if ( StringUtil.StrCmp(AV62IndTodosUnidades, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por localização, selecione ao menos uma unidade depositária";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "AREA-CONHE") == 0 )
            {
               if ( StringUtil.StrCmp(AV51IndTodosAreaConhecimento, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por área de conhecimento, selecione ao menos um código";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "CURSO#####") == 0 )
            {
               // This branch is reached only after the earlier course check has passed, so the
               // ignore flag is already known not to be "S" here.
               if ( StringUtil.StrCmp(AV54IndTodosCurso, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por curso, selecione ao menos um código";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "CATEG-EMPR") == 0 )
            {
               if ( StringUtil.StrCmp(AV49IndTodasCategorias, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por categoria para empréstimo, informe ao menos uma delas";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            else if ( StringUtil.StrCmp(AV40IndOrdemLeitura, "SUB-CAMPOS") == 0 )
            {
               if ( StringUtil.StrCmp(AV53IndTodosConteudos, "S") == 0 )
               {
                  AV89TemErro = "S";
                  Gx_msg = "Para ler por sub-campo, informe ao menos um conteúdo";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // The caller is marked "ADM" before the call and passed on as one of the parameters.
         AV30IndChamador = "ADM";
         // A result page opens only when every check has passed. Each branch builds a query string
         // of comma-joined, URL-encoded values in a fixed order.
         if ( StringUtil.StrCmp(AV89TemErro, "N") == 0 )
         {
            // Dates go through FormatDateParm, and numeric codes become text by joining them to an
            // empty string, so a zero unit or location is sent as "0". This form sends the longest
            // list of all.
            if ( StringUtil.StrCmp(AV36IndFormaExibicao, "R") == 0 )
            {
               // The parameters are positional and comma-joined. Their order and count must match
               // what lorvevex053 expects. This form adds the link period, the "only with links" flag
               // and the display flags.
               CallWebObject(formatLink("lorvevex053.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV50IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV16DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV15DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV60IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV81RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV61IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV82RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV52IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV74RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV56IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV78RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV62IndTodosUnidades)) + "," + UrlEncode("" +AV97UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV57IndTodosLocalizacao)) + "," + UrlEncode("" +AV63LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV55IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV77RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV58IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV79RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV51IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV72RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV59IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV80RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV54IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV76RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV37IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV53IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV75RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV49IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV73RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV40IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV39IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV31IndExibeChamada)) + "," + UrlEncode(StringUtil.RTrim(AV34IndExibeRegistro)) + "," + UrlEncode(StringUtil.RTrim(AV32IndExibeExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV35IndExibeVinculo)) + "," + UrlEncode(StringUtil.RTrim(AV33IndExibeFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV30IndChamador)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88ScrDatInicioVinculos)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV87ScrDatFimVinculos)) + "," + UrlEncode(StringUtil.RTrim(AV109ScrIndSelecionarSomenteComVinculos)) + "," + UrlEncode("" +AV111ScrDocInicial) + "," + UrlEncode("" +AV112ScrDocFinal));
               // The report and the listings set different values for wjLocDisableFrm.
               context.wjLocDisableFrm = 2;
            }
            else if ( StringUtil.StrCmp(AV36IndFormaExibicao, "H") == 0 )
            {
               // Same base parameters, plus the display flags and documents per page.
               CallWebObject(formatLink("pridera.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV50IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV16DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV15DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV60IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV81RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV61IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV82RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV52IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV74RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV56IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV78RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV62IndTodosUnidades)) + "," + UrlEncode("" +AV97UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV57IndTodosLocalizacao)) + "," + UrlEncode("" +AV63LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV55IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV77RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV58IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV79RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV51IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV72RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV59IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV80RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV54IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV76RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV37IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV53IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV75RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV49IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV73RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV40IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV39IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV31IndExibeChamada)) + "," + UrlEncode(StringUtil.RTrim(AV34IndExibeRegistro)) + "," + UrlEncode(StringUtil.RTrim(AV32IndExibeExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV35IndExibeVinculo)) + "," + UrlEncode(StringUtil.RTrim(AV33IndExibeFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV30IndChamador)) + "," + UrlEncode("" +AV70QtdDocumentosPorPagina) + "," + UrlEncode("" +AV111ScrDocInicial) + "," + UrlEncode("" +AV112ScrDocFinal));
               context.wjLocDisableFrm = 1;
            }
            else if ( StringUtil.StrCmp(AV36IndFormaExibicao, "G") == 0 )
            {
               // The graph form and the default form send the base parameters without the display
               // flags.
               CallWebObject(formatLink("valsarix13.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV50IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV16DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV15DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV60IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV81RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV61IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV82RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV52IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV74RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV56IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV78RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV62IndTodosUnidades)) + "," + UrlEncode("" +AV97UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV57IndTodosLocalizacao)) + "," + UrlEncode("" +AV63LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV55IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV77RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV58IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV79RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV51IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV72RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV59IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV80RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV54IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV76RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV37IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV53IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV75RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV49IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV73RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV40IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV39IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV30IndChamador)) + "," + UrlEncode("" +AV111ScrDocInicial) + "," + UrlEncode("" +AV112ScrDocFinal));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               // Any form other than "R", "H" or "G", including an empty value, lands here. The
               // parameter list is the same as for "G"; only the target page differs.
               CallWebObject(formatLink("belvilix.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV50IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV16DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV15DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV60IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV81RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV61IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV82RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV52IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV74RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV56IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV78RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV62IndTodosUnidades)) + "," + UrlEncode("" +AV97UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV57IndTodosLocalizacao)) + "," + UrlEncode("" +AV63LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV55IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV77RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV58IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV79RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV51IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV72RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV59IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV80RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV54IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV76RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV37IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV53IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV75RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV49IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV73RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV40IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV39IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV30IndChamador)) + "," + UrlEncode("" +AV111ScrDocInicial) + "," + UrlEncode("" +AV112ScrDocFinal));
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            // The error message is shown only when no page was opened.
            GX_msglist.addItem(Gx_msg);
         }
      }
   }
}
