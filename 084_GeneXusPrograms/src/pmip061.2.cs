/*
 * Part of a procedure that collects document numbers into a capped, deduplicated list and keeps
 * that list sorted by a chosen display-order key. S141 splits comma-separated filter lists into
 * fixed scalar slots, at most seven each and six for suppliers, and S151 passes those slots to a
 * database cursor to accept or reject a document. S121 and S131 look up or append a document in
 * the parallel arrays AV12VetNroDocumento and AV13VetValOrdem. S171 writes the sort key for the
 * slot in AV92iDocto, and S111 moves an entry down to its sorted place by string comparison. The
 * routines share module-level state, including the loop counter AV18g, the document AV91DocNro and
 * the verdict AV131RegAceito.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class pmip061 : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Insertion step on the two parallel arrays: the entry at 1-based position AV17iAnt moves
   /// toward the front while its key sorts before its predecessor's, and each swap moves the
   /// document number and key together. It assumes positions 1..AV17iAnt-1 are already sorted.
   /// Example: keys "B","D","C" with AV17iAnt 3 become "B","C","D" after one swap, and the next
   /// comparison ("C" against "B") stops the loop.
   /// </summary>
   protected void S111( )
   {
      // With fewer than two entries there is nothing to compare, so the list stays as it is.
      if ( AV17iAnt >= 2 )
      {
         AV18g = AV17iAnt;
         while ( AV18g >= 2 )
         {
            AV19gAnt = (short)(AV18g-1);
            // A strictly smaller key is needed to swap, so equal keys keep their order of arrival.
            if ( StringUtil.StrCmp(AV13VetValOrdem[AV18g-1], AV13VetValOrdem[AV19gAnt-1]) < 0 )
            {
               AV91DocNro = AV12VetNroDocumento[AV18g-1];
               AV99ValOrdemAux = AV13VetValOrdem[AV18g-1];
               AV12VetNroDocumento[AV18g-1] = AV12VetNroDocumento[AV19gAnt-1];
               AV13VetValOrdem[AV18g-1] = AV13VetValOrdem[AV19gAnt-1];
               AV12VetNroDocumento[AV19gAnt-1] = AV91DocNro;
               AV13VetValOrdem[AV19gAnt-1] = AV99ValOrdemAux;
            }
            else
            {
               // Setting the counter to 2 lets the decrement below bring it to 1, which ends the
               // while loop once the entry is in place.
               AV18g = 2;
            }
            // The counter is a short, so positions are limited to the short range.
            AV18g = (short)(AV18g+-1);
         }
      }
   }

   /// <summary>
   /// Finds AV91DocNro in the collected list or appends it, and leaves its 1-based position in
   /// AV92iDocto for S171 to use.
   /// </summary>
   protected void S121( )
   {
      /* 'PROCURADOCTONAVETOR' Routine */
      /* Execute user subroutine: 'VERIFICASEJASALVOU' */
      S131 ();
      // Leaves at once when a subroutine has set returnInSub.
      if (returnInSub) return;
      if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
      {
         // The list holds at most 49999 documents. When it is full, nothing is appended, and this
         // routine does not change AV92iDocto or the count.
         if ( AV15QtdDoctos < 49999 )
         {
            AV15QtdDoctos = (int)(AV15QtdDoctos+1);
            AV12VetNroDocumento[AV15QtdDoctos-1] = AV91DocNro;
            // A new document's position equals the new count, so it is always the last entry.
            AV92iDocto = AV15QtdDoctos;
         }
      }
   }

   /// <summary>
   /// Linear search of positions 1..AV15QtdDoctos. It sets AV16JaSalvou to "S" and AV92iDocto to
   /// the match on the first hit, and to "N" otherwise. It uses the counter AV18g, which S111 also
   /// uses.
   /// </summary>
   protected void S131( )
   {
      /* 'VERIFICASEJASALVOU' Routine */
      AV16JaSalvou = "N";
      AV18g = 1;
      while ( AV18g <= AV15QtdDoctos )
      {
         if ( AV12VetNroDocumento[AV18g-1] == AV91DocNro )
         {
            AV92iDocto = AV18g;
            // Moving the counter to the end makes the increment below end the loop after the first
            // match.
            AV18g = AV15QtdDoctos;
            AV16JaSalvou = "S";
         }
         AV18g = (short)(AV18g+1);
      }
   }

   /// <summary>
   /// Turns each comma-separated filter list into indexed slots that the cursor in S151 reads. Each
   /// call to pgsp060 overwrites AV42VetTextos, AV36QtdTextos, the error flag and Gx_msg. After
   /// this routine, those hold only the result for the last list parsed.
   /// </summary>
   protected void S141( )
   {
      /* 'MONTARELEMENTOSROLS' Routine */
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV44VetTpaCod[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      // Splits the acquisition-type list on commas. Only the first AV36QtdTextos slots are filled;
      // the rest stay empty from the clearing loop above.
      new pgsp060(context ).execute(  AV39RolTipAquisicao,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= AV36QtdTextos )
      {
         // Codes are padded and then cut to exactly three characters. For example, "AB" becomes
         // "AB " and "ABCD" becomes "ABC", so codes compare at a fixed width.
         AV44VetTpaCod[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1])+StringUtil.Space( 2);
         AV44VetTpaCod[AV14i-1] = StringUtil.Substring( AV44VetTpaCod[AV14i-1], 1, 3);
         if ( AV14i == 1 )
         {
            AV56TpaCod1 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV57TpaCod2 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV58TpaCod3 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV59TpaCod4 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV60TpaCod5 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV61TpaCod6 = AV44VetTpaCod[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV62TpaCod7 = AV44VetTpaCod[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      // The number of acquisition types is kept apart because AV36QtdTextos is overwritten by the
      // next parse.
      AV93QtdTipAquisicao = AV36QtdTextos;
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV46VetTidCod[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV40RolTipDocumento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= AV36QtdTextos )
      {
         AV46VetTidCod[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1])+StringUtil.Space( 2);
         AV46VetTidCod[AV14i-1] = StringUtil.Substring( AV46VetTidCod[AV14i-1], 1, 3);
         if ( AV14i == 1 )
         {
            AV63TidCod1 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV64TidCod2 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV65TidCod3 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV66TidCod4 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV67TidCod5 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV68TidCod6 = AV46VetTidCod[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV69TidCod7 = AV46VetTidCod[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      AV94QtdTipDocumento = AV36QtdTextos;
      // These slots start as the previous AV49CodAssuntoAux, but the loop below overwrites all
      // seven.
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV48VetCodClassificacao[GX_I-1] = AV49CodAssuntoAux;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV37RolClassificacao,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      // All seven slots are filled: an empty text takes the first list element instead. Unused
      // slots therefore repeat the first value rather than being blank.
      while ( AV14i <= 7 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]);
         }
         else
         {
            AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[0]);
         }
         AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i-1];
         // pgsp061 turns the classification code into the start and end values that become the
         // cursor's Ini/Fim pair for this slot.
         new pgsp061(context ).execute( ref  AV49CodAssuntoAux, ref  AV54CodAssuntoIni, ref  AV53CodAssuntoFim) ;
         if ( AV14i == 1 )
         {
            AV70DocCodAssuntoIni1 = AV54CodAssuntoIni;
            AV77DocCodAssuntoFim1 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 2 )
         {
            AV71DocCodAssuntoIni2 = AV54CodAssuntoIni;
            AV78DocCodAssuntoFim2 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 3 )
         {
            AV72DocCodAssuntoIni3 = AV54CodAssuntoIni;
            AV80DocCodAssuntoFim3 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 4 )
         {
            AV73DocCodAssuntoIni4 = AV54CodAssuntoIni;
            AV79DocCodAssuntoFim4 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 5 )
         {
            AV74DocCodAssuntoIni5 = AV54CodAssuntoIni;
            AV81DocCodAssuntoFim5 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 6 )
         {
            AV75DocCodAssuntoIni6 = AV54CodAssuntoIni;
            AV82DocCodAssuntoFim6 = AV53CodAssuntoFim;
         }
         else if ( AV14i == 7 )
         {
            AV76DocCodAssuntoIni7 = AV54CodAssuntoIni;
            AV83DocCodAssuntoFim7 = AV53CodAssuntoFim;
         }
         AV14i = (short)(AV14i+1);
      }
      AV52QtdClassificacao = AV36QtdTextos;
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV190VetIdiCod[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV189RolIdioma,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= 7 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            // Unlike the type codes, language texts are not trimmed before being padded and cut to
            // three characters.
            AV190VetIdiCod[AV14i-1] = AV42VetTextos[AV14i-1]+StringUtil.Space( 2);
         }
         else
         {
            AV190VetIdiCod[AV14i-1] = AV42VetTextos[0]+StringUtil.Space( 2);
         }
         AV190VetIdiCod[AV14i-1] = StringUtil.Substring( AV190VetIdiCod[AV14i-1], 1, 3);
         if ( AV14i == 1 )
         {
            AV192IdiCod1 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV193IdiCod2 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV194IdiCod3 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV195IdiCod4 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV196IdiCod5 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV197IdiCod6 = AV190VetIdiCod[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV198IdiCod7 = AV190VetIdiCod[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      AV199QtdIdiomas = (short)(AV36QtdTextos);
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV104VetAcoNro[GX_I-1] = 0;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV102RolAreaConhecimento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= 7 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            // NumberUtil.Val parses with "." as the decimal separator, and the result is narrowed
            // to short.
            AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
         }
         else
         {
            AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[0], "."));
         }
         if ( AV14i == 1 )
         {
            AV106AcoNro1 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV107AcoNro2 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV108AcoNro3 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV109AcoNro4 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV110AcoNro5 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV111AcoNro6 = AV104VetAcoNro[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV112AcoNro7 = AV104VetAcoNro[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      AV122QtdAreaConhecimento = AV36QtdTextos;
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV121VetSacNro[GX_I-1] = 0;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV103RolSubAreaConhecimento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= 7 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
         }
         else
         {
            AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[0], "."));
         }
         if ( AV14i == 1 )
         {
            AV113SacNro1 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV114SacNro2 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV115SacNro3 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV116SacNro4 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV117SacNro5 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV118SacNro6 = AV121VetSacNro[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV119SacNro7 = AV121VetSacNro[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      GX_I = 1;
      // Suppliers have six slots, not seven, matching the six supplier parameters sent to the
      // cursor.
      while ( GX_I <= 6 )
      {
         AV152VetCodFornecedor[GX_I-1] = 0;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV145RolFornecedor,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= 6 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
         }
         else
         {
            AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[0], "."));
         }
         if ( AV14i == 1 )
         {
            AV146ForCod1 = AV152VetCodFornecedor[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV147ForCod2 = AV152VetCodFornecedor[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV148ForCod3 = AV152VetCodFornecedor[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV149ForCod4 = AV152VetCodFornecedor[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV150ForCod5 = AV152VetCodFornecedor[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV151ForCod6 = AV152VetCodFornecedor[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      AV153QtdFornecedor = (short)(AV36QtdTextos);
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV50VetCodProprietario[GX_I-1] = AV51DoeCodProprietario;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV38RolProprietario,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= 7 )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1]))) )
         {
            AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]);
         }
         else
         {
            AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[0]);
         }
         if ( AV14i == 1 )
         {
            AV84DoeCodProprietario1 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV85DoeCodProprietario2 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV86DoeCodProprietario3 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV87DoeCodProprietario4 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV88DoeCodProprietario5 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV89DoeCodProprietario6 = AV50VetCodProprietario[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV90DoeCodProprietario7 = AV50VetCodProprietario[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV128VetCurCod[GX_I-1] = 0;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV127RolCurso,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      // Courses, like the categories below, fill only as many slots as were parsed. The other
      // slots keep 0 from the clearing loop.
      while ( AV14i <= AV36QtdTextos )
      {
         AV128VetCurCod[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
         if ( AV14i == 1 )
         {
            AV134CurCod1 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV135CurCod2 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV136CurCod3 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV137CurCod4 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV138CurCod5 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV139CurCod6 = AV128VetCurCod[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV140CurCod7 = AV128VetCurCod[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      AV130QtdCursos = AV36QtdTextos;
      // pgsp173 parses the content-subfield list into parallel field/subfield/entity/value arrays
      // plus a count; S161 passes these to pmip080.
      new pgsp173(context ).execute(  AV158RolConteudoSubcampo, out  AV160Vt3NroSeqCampo, out  AV161Vt3NroSeqSubcampo, out  AV162Vt3TipEntidade, out  AV163Vt3ValConteudo, out  AV159QtdCampos, out  AV43IndRolComErro, out  Gx_msg) ;
      GX_I = 1;
      while ( GX_I <= 7 )
      {
         AV174VetCodCategoriaEmprestimo[GX_I-1] = 0;
         GX_I = (int)(GX_I+1);
      }
      new pgsp060(context ).execute(  AV173RolCategoriaEmprestimo,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
      AV14i = 1;
      while ( AV14i <= AV36QtdTextos )
      {
         AV174VetCodCategoriaEmprestimo[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
         if ( AV14i == 1 )
         {
            AV176CaeCod1 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 2 )
         {
            AV177CaeCod2 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 3 )
         {
            AV178CaeCod3 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 4 )
         {
            AV179CaeCod4 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 5 )
         {
            AV180CaeCod5 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 6 )
         {
            AV181CaeCod6 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         else if ( AV14i == 7 )
         {
            AV182CaeCod7 = AV174VetCodCategoriaEmprestimo[AV14i-1];
         }
         AV14i = (short)(AV14i+1);
      }
      // After this point AV36QtdTextos still holds the category count.
      AV183QtdCategoriaEmprestimo = (short)(AV36QtdTextos);
   }

   /// <summary>
   /// Decides AV131RegAceito for AV91DocNro. The record is accepted by default, and the cursor is
   /// queried only in exclusion mode (ignore-course "S") or in restricted-course mode (all-courses
   /// "N").
   /// </summary>
   protected void S151( )
   {
      /* 'VERIFICASEJADOROL' Routine */
      AV131RegAceito = "S";
      // When ignore-course is "N" and all-courses is "S", no query runs and the record stays
      // accepted.
      if ( ( StringUtil.StrCmp(AV125IndIgnoraCurso, "S") == 0 ) || ( StringUtil.StrCmp(AV126IndTodosCurso, "N") == 0 ) )
      {
         AV132IndAchou = "N";
         /* Using cursor P00U733 */
         pr_default.execute(31, new Object[] {AV91DocNro, AV8UndCod, AV133DoeNroSequencia, AV126IndTodosCurso, AV134CurCod1, AV135CurCod2, AV136CurCod3, AV137CurCod4, AV138CurCod5, AV139CurCod6, AV140CurCod7, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
         // Status 101 is treated as end of rows. Because the body breaks after one row, this only
         // tests whether any matching row exists.
         while ( (pr_default.getStatus(31) != 101) )
         {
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
            // One matching row is enough, so reading stops here.
            AV132IndAchou = "S";
            /*exit*/
            if (true) break;
         }
         // The cursor is closed here because the procedure's CloseOpenCursors does nothing.
         pr_default.close(31);
         // A match rejects the record in exclusion mode and accepts it in restricted mode. No
         // match does the opposite: accepted in exclusion mode, rejected in restricted mode.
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
   /// Applies the advanced content search only to documents not yet in the list. For a listed
   /// document, this routine leaves AV131RegAceito at its earlier value.
   /// </summary>
   protected void S161( )
   {
      /* 'PROCURBUSCAAVANCADA' Routine */
      /* Execute user subroutine: 'VERIFICASEJASALVOU' */
      S131 ();
      if (returnInSub) return;
      if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
      {
         AV131RegAceito = "S";
         // When all contents are allowed, the document stays accepted. Otherwise pmip080 sets the
         // verdict from the parsed subfield criteria, starting at AV164iCampoInicial.
         if ( StringUtil.StrCmp(AV157IndTodosConteudos, "N") == 0 )
         {
            new pmip080(context ).execute(  AV91DocNro,  AV160Vt3NroSeqCampo,  AV161Vt3NroSeqSubcampo,  AV162Vt3TipEntidade,  AV163Vt3ValConteudo,  AV159QtdCampos,  AV164iCampoInicial, out  AV131RegAceito) ;
         }
      }
   }

   /// <summary>
   /// Writes the sort key of the document at AV92iDocto, according to the nine-character order code
   /// in AV55IndOrdemExibicao. An unknown code writes nothing, so the slot keeps its old key.
   /// </summary>
   protected void S171( )
   {
      /* 'ORDENARVETORDOCUMENTOS' Routine */
      if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCTIT") == 0 )
      {
         // Type code followed by the first 30 characters of the unaccented title, so documents
         // sort by type and then by title.
         AV13VetValOrdem[AV92iDocto-1] = AV95TidCod+StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 30);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCAUT") == 0 )
      {
         AV13VetValOrdem[AV92iDocto-1] = AV95TidCod+StringUtil.Substring( AV97DocNomAutorSemAcento, 1, 30);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
      {
         new pmap093(context ).execute(  AV91DocNro,  AV184NroSeqCampoEditora,  AV185NroSeqSubcampoEditora, out  AV186NomEditoraLong) ;
         // The publisher name fetched by pmap093 is reduced with LVCharUtil.GetLineWrap(…,1,10)
         // and appended after the first 25 title characters.
         AV187NomEditoraText = LVCharUtil.GetLineWrap( AV186NomEditoraLong,1,10);
         AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 25)+AV187NomEditoraText;
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "AUTOR####") == 0 )
      {
         AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV97DocNomAutorSemAcento, 1, 35);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "CLASSIFIC") == 0 )
      {
         AV13VetValOrdem[AV92iDocto-1] = StringUtil.Substring( AV98DocCodAssunto, 1, 25);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "AREA-CONH") == 0 )
      {
         // Str pads each number to a width of 3. For example, area 5 and subarea 12 give "  5 12",
         // so string comparison in S111 follows numeric order for values up to three digits.
         AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV123AcoNro), 3, 0)+StringUtil.Str( (decimal)(AV124SacNro), 3, 0);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "DOCUMENTO") == 0 )
      {
         // Width 6 right-aligns the number. For example, 42 becomes "    42", so smaller numbers
         // sort first for values up to six digits.
         AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV91DocNro), 6, 0);
      }
      else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "FORNECTIT") == 0 )
      {
         // Supplier name followed by the first 20 title characters.
         AV13VetValOrdem[AV92iDocto-1] = AV156NomFornecedor+StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 20);
      }
   }

   /// <summary>
   /// Closes cursors and then, only when this procedure is the main program, closes the database
   /// connections before exitApplication.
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

   /// <summary>
   /// Does nothing here; cursor 31 is closed in S151 after each use.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

}

}
