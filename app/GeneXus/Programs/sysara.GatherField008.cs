/*
 * Walks the entries of a fixed-width record in a set order, handing each value and its character
 * width to S142 one pair at a time. S132 empties AV67SdtRolEntradasCampo008, then sends five
 * common entries, one block chosen by the material code in AV79TidCodMaterialMarc, and three
 * closing entries. Each pair travels through the shared fields AV81ValChave and
 * AV82ValTamanhoCampo rather than through arguments, so both must be set before each S142 call,
 * and the order of calls fixes the order of the entries. When S142 leaves returnInSub set, S132
 * stops at once.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Http.Server;
using System.Data.SqlClient;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Security;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Util;
namespace GeneXus.Programs {
	public partial class sysara : GXDataArea,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The widths are the rule to keep. The head takes 6+1+4+4+3 = 18 characters, each of the
		/// seven material blocks takes 17, and the tail takes 3+1+1 = 5, so a matching code gives
		/// 18+17+5 = 40. Any edit to a block must keep it at 17 for the total to stay 40. The
		/// collection is cleared before anything is sent, so each run begins empty.
		/// </summary>
		protected void S132( )
		{
			/* 'VER REGRAS' Routine */
			AV67SdtRolEntradasCampo008.Clear();
			// First head entry: AV26ScrDatEntrada with width 6, so the running total of widths is
			// 6 after this call.
			AV81ValChave = AV26ScrDatEntrada;
			// AssignAttri publishes the new value under the name "AV81ValChave" each time it
			// changes. The width goes out as text from LTrimStr with 4 digits and 0 decimals, so 6
			// becomes "6".
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 6;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			// S142 takes no arguments. The value and width set just above are what the two shared
			// fields hold while it runs. Setting them after the call would leave the previous pair
			// in place.
			S142 ();
			// This check follows every S142 call. Once returnInSub is set, S132 returns, and no
			// later entries are sent, including the tail.
			if (returnInSub) return;
			// AV33ScrTipDataStatus is one character wide, bringing the running total to 7.
			AV81ValChave = AV33ScrTipDataStatus;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 1;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			// AV24ScrData1 and AV25ScrData2 each take width 4, bringing the running total to 11
			// and then 15.
			AV81ValChave = AV24ScrData1;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 4;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			AV81ValChave = AV25ScrData2;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 4;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			// AV22ScrCodPaisProducao has width 3 and ends the common head at 18.
			AV81ValChave = AV22ScrCodPaisProducao;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 3;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			// Each material block has its own comparison against a literal rather than an else
			// chain. A code equal to none of LIV, COM, MAP, PER, MUS, VIS or MIS skips every
			// block, so only 18+5 = 23 characters of widths are sent.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "LIV") == 0 )
			{
				// The LIV block has eleven entries with widths 4, 1, 1, 4 and then seven 1s, which
				// is 10+7 = 17.
				AV81ValChave = AV68ScrIndIlustracoesLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 4;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV69ScrIndPublicoAlvoLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV70ScrIndFormaDocumentoLivro brings the LIV block total from 5 to 6.
				AV81ValChave = AV70ScrIndFormaDocumentoLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV71ScrIndNaturezaConteudoLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 4;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV72ScrIndPublicacaoGovernamentalLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV73ScrIndPublicacaoConferenciaLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV74ScrIndObraComemorativaLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV75ScrIndIndiceLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The shared filler AV77ValEntradaIndefinida is the ninth LIV entry, with width 1.
				// Before it the block stands at 4+1+1+4+1+1+1+1 = 14, and after it at 15. The
				// literary-form and biography entries then reach 17.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV76ScrIndFormaLiterariaLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV78ScrIndBiografiaLivro;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The COM block is 4, 1, 1, 2, 1, 1, 1 and 6, which is 17 over eight entries. Four of
			// these are the filler AV77ValEntradaIndefinida, with widths 4, 2, 1 and 6, so only
			// four screen values are sent for this material.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "COM") == 0 )
			{
				// This block opens with the filler rather than a screen field. Its width of 4
				// comes before the audience entry.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 4;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV83ScrIndPublicoAlvoCOM;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV84ScrIndFormaDocumentoCOM;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The filler is sent again here with width 2. The block stands at 4+1+1 = 6 before
				// this call and 8 after.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV85ScrIndTipoArquivoCOM;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV86ScrIndPublicacaoGovernamentalCOM;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The closing filler of width 6 completes the block. It takes the total from
				// 4+1+1+2+1+1+1 = 11 to 17.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 6;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The map widths are 4, 2, 1, 1, 2, 1, 1, 1, 1, 1 and 2, which is 17 characters.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MAP") == 0 )
			{
				// The map block sends the filler AV77ValEntradaIndefinida four times, with widths
				// 1, 2, 1 and 1, between its seven screen values.
				AV81ValChave = AV87ScrIndRelevoMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 4;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV88ScrIndProjecaoMAP takes width 2 after the relief entry of 4, so the block
				// stands at 6.
				AV81ValChave = AV88ScrIndProjecaoMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV89ScrTipMaterialCartograficoMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// This filler of width 2 moves the map total from 8 to 10.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV90ScrIndPublicacaoOficialMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV91ScrIndFormaDocumentoMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV92ScrIndIndiceMAP is the eighth map entry. The block stands at 13 before it
				// and 14 after.
				AV81ValChave = AV92ScrIndIndiceMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// This is the only 2-wide entry at the end of the map part. Its width is counted
				// in the 17 above.
				AV81ValChave = AV94ScrIndCaracteristicasEspeciaisMAP;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The serial widths are eleven entries of 1 and two runs of 3, which is 17 characters.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "PER") == 0 )
			{
				// The PER block starts straight with two screen values of width 1 and has no
				// leading filler.
				AV81ValChave = AV95ScrCodPeriodicidadePER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV96ScrIndRegularidadePER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// This is the only filler of width 1 in PER, and it is the third entry. The other
				// PER filler is the 3-wide run further down.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV97ScrTipPeriodicoPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV98ScrindFormaDocumentoOriginalPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV99ScrIndFormaDocumentoPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV100ScrIndNaturezaObraPER is the seventh 1-wide entry in a row, so the block
				// stands at 7 after it.
				AV81ValChave = AV100ScrIndNaturezaObraPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV101ScrIndNaturezaConteudoPER is the first run of 3, taking the PER total from
				// 7 to 10.
				AV81ValChave = AV101ScrIndNaturezaConteudoPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 3;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV102ScrIndPublicacaoGovernamentalPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV103ScrIndPublicacaoConferenciaPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The filler here is the second run of 3. It takes the total from 12 to 15, and
				// the last two 1-wide entries then make 17.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 3;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV104ScrIndAlfabetoOriginalPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV105ScrIndConvencoesEntradaPER;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The MUS block has ten entries with widths 2, 1, 1, 1, 1, 6, 2, 1, 1 and 1, which is
			// 17. The filler appears twice, each time with width 1.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MUS") == 0 )
			{
				// AV106ScrIndFormaComposicaoMUS opens the block with width 2, not 1.
				AV81ValChave = AV106ScrIndFormaComposicaoMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV107ScrIndFormatoMusicaMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV108ScrIndPartesMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV109ScrIndPublicoAlvoMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV110ScrIndFormaDocumentoMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV111ScrIndMaterialAcompanhaMUS is the widest MUS entry. The block stands at
				// 2+1+1+1+1 = 6 before it and 12 after.
				AV81ValChave = AV111ScrIndMaterialAcompanhaMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 6;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// AV112ScrIndTextoLiterarioMUS adds 2, bringing the MUS total to 14.
				AV81ValChave = AV112ScrIndTextoLiterarioMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 2;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV113ScrIndTransposicaoArranjoMUS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The last filler takes MUS from 16 to 17. The block ends here with no screen
				// value after it.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The VIS block is 3, 1, 1, 5, 1, 1, 3, 1 and 1, which is 17 over nine entries. The
			// filler takes widths 1, 5 and 3.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "VIS") == 0 )
			{
				// AV114ScrIndTempoExecucaoVIS is sent as a single 3-wide entry, covering the
				// block's first three characters.
				AV81ValChave = AV114ScrIndTempoExecucaoVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 3;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV115ScrIndPublicoAlvoVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The 5-wide filler takes the VIS total from 5 to 10.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 5;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV116ScrIndPublicacaoOficialVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV117ScrIndFormaDocumentoVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// The 3-wide filler moves VIS from 12 to 15. The material-type and technique
				// entries then fill the last two characters.
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 3;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV118ScrIndTipoMaterialVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV119ScrIndTecnicaVIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The MIS block sends one screen value between two fillers: 5+1+11 = 17.
			if ( StringUtil.StrCmp(AV79TidCodMaterialMarc, "MIS") == 0 )
			{
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 5;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				AV81ValChave = AV120ScrIndFormaDocumentoMIS;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 1;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
				// Width 11 is the largest used in S132. LTrimStr still renders it within its 4
				// digits, as "11".
				AV81ValChave = AV77ValEntradaIndefinida;
				AssignAttri("", false, "AV81ValChave", AV81ValChave);
				AV82ValTamanhoCampo = 11;
				AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
				S142 ();
				if (returnInSub) return;
			}
			// The tail runs after whichever block matched, or after none. AV21ScrCodIdioma takes
			// width 3, so with a block the running total goes from 35 to 38.
			AV81ValChave = AV21ScrCodIdioma;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 3;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			// AV30ScrIndRegistroModificado adds one more character, bringing the total to 39 when
			// a block matched.
			AV81ValChave = AV30ScrIndRegistroModificado;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 1;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
			// AV20ScrCodFonteCatalogacao is the final one-character entry. It brings the total to
			// 40 with a block, or to 23 without one.
			AV81ValChave = AV20ScrCodFonteCatalogacao;
			AssignAttri("", false, "AV81ValChave", AV81ValChave);
			AV82ValTamanhoCampo = 1;
			AssignAttri("", false, "AV82ValTamanhoCampo", StringUtil.LTrimStr( (decimal)(AV82ValTamanhoCampo), 4, 0));
			S142 ();
			if (returnInSub) return;
		}

	}
}
