/*
 * Maintains a list of document numbers with a parallel array of sort keys, and turns the
 * comma-separated filter lists into fixed slot fields that serve as query parameters. S141 parses
 * the lists into those slots. S151 uses the slots to decide, through cursor 31, whether a record
 * passes the course filter, and S161 applies the content filter. S131 searches the list for
 * AV91DocNro, and S121 appends the number if it is missing. S171 writes the sort key at
 * AV92iDocto, and S111 moves an entry backward until its key is in order. All of these routines
 * share state only through the AV fields, so they must run in this order: parse, filter, save,
 * key, sort.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public partial class pmip061 : GXProcedure
   {
      /// <summary>
      /// Moves the entry at position AV17iAnt toward the front by swapping it with its predecessor
      /// while its key sorts lower. This is one insertion-sort step: it assumes entries
      /// 1..AV17iAnt-1 are already ordered. Both parallel arrays are swapped together, so document
      /// numbers stay paired with their keys. Example with keys B, D, C and AV17iAnt 3: C is less
      /// than D, so they swap to give B, C, D. C is not less than B, so the loop stops.
      /// </summary>
      protected void S111( )
      {
         // A single entry, or none, is already in order, and position 1 has no predecessor to
         // compare with.
         if ( AV17iAnt >= 2 )
         {
            AV18g = AV17iAnt;
            while ( AV18g >= 2 )
            {
               // Positions are 1-based, so every array access subtracts 1.
               AV19gAnt = (int)(AV18g-1);
               // StrCmp compares the keys as strings, so numeric keys built in S171 must be padded
               // to a fixed width to order correctly.
               if ( StringUtil.StrCmp(AV13VetValOrdem[AV18g-1], AV13VetValOrdem[AV19gAnt-1]) < 0 )
               {
                  // AV91DocNro and AV99ValOrdemAux serve as swap temporaries here, so S111
                  // overwrites whatever document number was current.
                  AV91DocNro = AV12VetNroDocumento[AV18g-1];
                  AV99ValOrdemAux = AV13VetValOrdem[AV18g-1];
                  AV12VetNroDocumento[AV18g-1] = AV12VetNroDocumento[AV19gAnt-1];
                  AV13VetValOrdem[AV18g-1] = AV13VetValOrdem[AV19gAnt-1];
                  AV12VetNroDocumento[AV19gAnt-1] = AV91DocNro;
                  AV13VetValOrdem[AV19gAnt-1] = AV99ValOrdemAux;
               }
               else
               {
                  // Setting the index to 2 makes the decrement below leave 1, which ends the loop.
                  // This works as a break once the entry has reached its place.
                  AV18g = 2;
               }
               AV18g = (int)(AV18g+-1);
            }
         }
      }

      /// <summary>
      /// Registers AV91DocNro in the document list unless it is already there, leaving AV92iDocto
      /// at its position for S171 to use.
      /// </summary>
      protected void S121( )
      {
         // The search must run first because it sets AV16JaSalvou and, on a match, AV92iDocto.
         S131 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
         {
            // Caps the list at 49999 entries. When the list is full, a new number is not stored
            // and AV92iDocto keeps its earlier value.
            if ( AV15QtdDoctos < 49999 )
            {
               AV15QtdDoctos = (int)(AV15QtdDoctos+1);
               // The count is raised before indexing, so the new number lands at the new last
               // position. Example: a count of 3 becomes 4, and the number is written to slot 4.
               AV12VetNroDocumento[AV15QtdDoctos-1] = AV91DocNro;
               AV92iDocto = (int)(AV15QtdDoctos);
            }
         }
      }

      /// <summary>
      /// Linear search of the first AV15QtdDoctos list entries for AV91DocNro. On a match it sets
      /// AV16JaSalvou to "S" and AV92iDocto to the 1-based position. When the count is 0, the loop
      /// is skipped and the flag stays "N". With duplicate entries, the first one wins.
      /// </summary>
      protected void S131( )
      {
         AV16JaSalvou = "N";
         AV18g = 1;
         while ( AV18g <= AV15QtdDoctos )
         {
            if ( AV12VetNroDocumento[AV18g-1] == AV91DocNro )
            {
               AV92iDocto = (int)(AV18g);
               // Jumping the index to the count makes the following increment exit the loop, so
               // the search stops at the first match.
               AV18g = (int)(AV15QtdDoctos);
               AV16JaSalvou = "S";
            }
            AV18g = (int)(AV18g+1);
         }
      }

      /// <summary>
      /// Parses each filter list with pgsp060 (separator ",") into fixed slots 1..7, or 1..6 for
      /// suppliers, and copies each slot into its own numbered field for the cursor in S151. Each
      /// block clears or presets its slots before the call. AV42VetTextos, AV36QtdTextos,
      /// AV43IndRolComErro and Gx_msg are reused by every call, so only the last call's values
      /// remain afterward.
      /// </summary>
      protected void S141( )
      {
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV44VetTpaCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Only the first AV36QtdTextos slots are filled for acquisition types. The rest keep the
         // empty string set just above.
         new pgsp060(context ).execute(  AV39RolTipAquisicao,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         while ( AV14i <= AV36QtdTextos )
         {
            // Codes are normalized to exactly three characters: the text is trimmed, padded with
            // two spaces, then cut. Example: "AB" becomes "AB  " and then "AB ", while "ABCD"
            // becomes "ABC".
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
            AV14i = (int)(AV14i+1);
         }
         // The real number of parsed codes is kept separately, because the slot fields alone do
         // not show how many are set.
         AV93QtdTipAquisicao = AV36QtdTextos;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV46VetTidCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV40RolTipDocumento,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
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
            AV14i = (int)(AV14i+1);
         }
         AV94QtdTipDocumento = AV36QtdTextos;
         // Classification slots are first preset to the current AV49CodAssuntoAux, which the loop
         // below then reuses as scratch.
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV48VetCodClassificacao[GX_I-1] = AV49CodAssuntoAux;
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV37RolClassificacao,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         // This loop runs over all 7 slots, not just the parsed count, so every slot receives a
         // range.
         while ( AV14i <= 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]);
            }
            else
            {
               // An empty slot falls back to the first parsed text. Example: with two
               // classifications given, slots 3 to 7 repeat the first one instead of staying
               // blank.
               AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[1-1]);
            }
            AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i-1];
            // pgsp061 takes the classification code by reference and returns a start and end code,
            // which fill the Ini/Fim pair for this slot.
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
            AV14i = (int)(AV14i+1);
         }
         // The count records how many classifications were actually given, even though all seven
         // ranges are filled.
         AV52QtdClassificacao = AV36QtdTextos;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV190VetIdiCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV189RolIdioma,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         // Language slots use the same fallback to the first text. Unlike the type codes, the text
         // is padded and cut to three characters without trimming first.
         while ( AV14i <= 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               AV190VetIdiCod[AV14i-1] = AV42VetTextos[AV14i-1]+StringUtil.Space( 2);
            }
            else
            {
               AV190VetIdiCod[AV14i-1] = AV42VetTextos[1-1]+StringUtil.Space( 2);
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
            AV14i = (int)(AV14i+1);
         }
         AV199QtdIdiomas = (short)(AV36QtdTextos);
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV104VetAcoNro[GX_I-1] = (short)(0);
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV102RolAreaConhecimento,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         while ( AV14i <= 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               // Area numbers are read with "." as the decimal separator and cast to short. Empty
               // slots copy the first area, so all seven parameters are filled.
               AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
            }
            else
            {
               AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[1-1], "."));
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
            AV14i = (int)(AV14i+1);
         }
         AV122QtdAreaConhecimento = AV36QtdTextos;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV121VetSacNro[GX_I-1] = (short)(0);
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV103RolSubAreaConhecimento,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         while ( AV14i <= 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               // Sub-area numbers follow the same parse-and-fallback rule as the area numbers
               // above.
               AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
            }
            else
            {
               AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[1-1], "."));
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
            AV14i = (int)(AV14i+1);
         }
         GX_I = 1;
         // Suppliers use six slots, matching the six ForCod fields passed to the cursor.
         while ( GX_I <= 6 )
         {
            AV152VetCodFornecedor[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV145RolFornecedor,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         while ( AV14i <= 6 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[AV14i-1], "."));
            }
            else
            {
               AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[1-1], "."));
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
            AV14i = (int)(AV14i+1);
         }
         AV153QtdFornecedor = (short)(AV36QtdTextos);
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            // Owner slots are preset to AV51DoeCodProprietario. They are then overwritten with the
            // trimmed text or, when blank, the first text.
            AV50VetCodProprietario[GX_I-1] = AV51DoeCodProprietario;
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV38RolProprietario,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         while ( AV14i <= 7 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
            {
               AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]);
            }
            else
            {
               AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[1-1]);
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
            AV14i = (int)(AV14i+1);
         }
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV128VetCurCod[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV127RolCurso,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         // Course codes are parsed only up to the given count. Unused slots stay 0 from the reset
         // loop.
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
            AV14i = (int)(AV14i+1);
         }
         AV130QtdCursos = AV36QtdTextos;
         // pgsp173 parses the content list into parallel vectors and a field count. S161 later
         // passes these to pmip080 unchanged.
         new pgsp173(context ).execute(  AV158RolConteudoSubcampo, out AV160Vt3NroSeqCampo, out AV161Vt3NroSeqSubcampo, out AV162Vt3TipEntidade, out AV163Vt3ValConteudo, out AV159QtdCampos, out AV43IndRolComErro, out  Gx_msg) ;
         GX_I = 1;
         while ( GX_I <= 7 )
         {
            AV174VetCodCategoriaEmprestimo[GX_I-1] = (short)(0);
            GX_I = (int)(GX_I+1);
         }
         new pgsp060(context ).execute(  AV173RolCategoriaEmprestimo,  ",", out AV42VetTextos, out AV36QtdTextos, out AV43IndRolComErro, out  Gx_msg) ;
         AV14i = 1;
         // Loan categories fill only the parsed count as well, with unused slots left at 0.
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
            AV14i = (int)(AV14i+1);
         }
         AV183QtdCategoriaEmprestimo = (short)(AV36QtdTextos);
      }

      /// <summary>
      /// Decides AV131RegAceito for the current document with respect to the course filter. The
      /// record is accepted by default, and cursor 31 is only consulted when courses are ignored or
      /// a course subset is chosen. The cursor receives every slot field from S141, so S141 must
      /// have run first.
      /// </summary>
      protected void S151( )
      {
         AV131RegAceito = "S";
         if ( ( StringUtil.StrCmp(AV125IndIgnoraCurso, "S") == 0 ) || ( StringUtil.StrCmp(AV126IndTodosCurso, "N") == 0 ) )
         {
            AV132IndAchou = "N";
            /* Using cursor P00U733 */
            pr_default.execute(31, new Object[] {AV91DocNro, AV8UndCod, AV133DoeNroSequencia, AV126IndTodosCurso, AV134CurCod1, AV135CurCod2, AV136CurCod3, AV137CurCod4, AV138CurCod5, AV139CurCod6, AV140CurCod7, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
            // The read loop runs while the cursor status is not 101. The first row sets
            // AV132IndAchou and breaks, so at most one row is read and the query acts as an
            // existence test.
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
               AV132IndAchou = "S";
               break;
            }
            // The cursor is closed after each check so it can be executed again for the next
            // document.
            pr_default.close(31);
            // AV125IndIgnoraCurso inverts the outcome. If a row was found, the record is rejected
            // when ignoring and accepted otherwise. If no row was found, it is accepted when
            // ignoring and rejected otherwise.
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
      /// Applies the content filter only to documents not already in the list. For documents
      /// already listed, AV131RegAceito keeps its prior value and AV92iDocto points at the existing
      /// entry.
      /// </summary>
      protected void S161( )
      {
         S131 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
         {
            AV131RegAceito = "S";
            // When the filter is not "all contents", pmip080 matches the document against the
            // vectors from pgsp173 and overwrites the acceptance flag.
            if ( StringUtil.StrCmp(AV157IndTodosConteudos, "N") == 0 )
            {
               new pmip080(context ).execute(  AV91DocNro,  AV160Vt3NroSeqCampo,  AV161Vt3NroSeqSubcampo,  AV162Vt3TipEntidade,  AV163Vt3ValConteudo,  AV159QtdCampos,  AV164iCampoInicial, out  AV131RegAceito) ;
            }
         }
      }

      /// <summary>
      /// Builds the sort key for the entry at AV92iDocto based on AV55IndOrdemExibicao, so S121
      /// must have set that position first. Any mode not listed leaves the key unchanged. Text
      /// parts are cut to fixed lengths, so keys for different documents line up for the string
      /// comparison in S111.
      /// </summary>
      protected void S171( )
      {
         if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCTIT") == 0 )
         {
            AV13VetValOrdem[AV92iDocto-1] = AV95TidCod+StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 30);
         }
         else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TIPDOCAUT") == 0 )
         {
            AV13VetValOrdem[AV92iDocto-1] = AV95TidCod+StringUtil.Substring( AV97DocNomAutorSemAcento, 1, 30);
         }
         else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
         {
            // For title order, the key is the first 25 characters of the title followed by the
            // result of LVCharUtil.GetLineWrap, called with arguments 1 and 10, on the publisher
            // name that pmap093 returns.
            new pmap093(context ).execute(  AV91DocNro,  AV184NroSeqCampoEditora,  AV185NroSeqSubcampoEditora, out  AV186NomEditoraLong) ;
            AV187NomEditoraText = LVCharUtil.GetLineWrap( AV186NomEditoraLong, 1, (short)(10));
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
            // Numbers are formatted right-justified to width 3, so string order matches numeric
            // order for values up to 999. Example: area 5 with sub-area 12 gives "  5 12".
            AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV123AcoNro), 3, 0)+StringUtil.Str( (decimal)(AV124SacNro), 3, 0);
         }
         else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "DOCUMENTO") == 0 )
         {
            // The document number is right-justified to width 6 for the same reason. Example: 123
            // gives "   123".
            AV13VetValOrdem[AV92iDocto-1] = StringUtil.Str( (decimal)(AV91DocNro), 6, 0);
         }
         else if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "FORNECTIT") == 0 )
         {
            AV13VetValOrdem[AV92iDocto-1] = AV156NomFornecedor+StringUtil.Substring( AV96DocDesTituloSemAcento, 1, 20);
         }
      }

      /// <summary>
      /// Closes cursors and then ends the program. Connections are closed only when this procedure
      /// runs as the main program, leaving a caller's connections open.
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

      protected void CloseOpenCursors( )
      {
      }

   }

}
