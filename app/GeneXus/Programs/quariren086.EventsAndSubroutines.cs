/*
 * Holds the quariren086 page's event handlers and helper routines. The events redirect through
 * context.wjLoc in one of three ways: they reload quariren086 with its fifteen positional
 * parameters, go to a page chosen by AV187TipPe, or send grid rows to quariren003. Row selection
 * goes through S152, which reads the posted subfile grid row by row and packs document, volume and
 * article numbers into the star-separated AV205RolLi. S143 and S133 fill per-row display values:
 * the edition text and the attachment icon. S112 and S122 turn three number arrays into
 * star-terminated strings and back by way of pgsp214. The routines share state only through AV
 * fields, so AV224IndTo must be set before S152 runs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Programs {
	public partial class quariren086 : GXDataArea {
		/// <summary>
		/// The comparison uses right-trimmed text, so two values that differ only by trailing
		/// spaces count as equal and skip the garnorex366 call.
		/// </summary>
		protected void E15AA2( ) {
			// When the expression has changed, garnorex366 gets AV172Expre by reference with mode "G"
			// before the page reloads itself.
			if ( StringUtil.RTrim( StringUtil.RTrim( AV237Expre)) != StringUtil.RTrim( StringUtil.RTrim( AV172Expre)) ) {
				new garnorex366(context ).execute(  "G", "multiacervo_mih001", ref  AV172Expre) ;
			}
			// The query string is positional, fifteen values joined by commas. Their order must
			// match the parameter order that quariren086 reads.
			context.wjLoc = formatLink("quariren086.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV154TidCo)) + "," + UrlEncode("" +AV200UndCo) + "," + UrlEncode("" +AV201LocCo) + "," + UrlEncode("" +AV180AnoEd) + "," + UrlEncode("" +AV179AnoEd) + "," + UrlEncode(StringUtil.RTrim(AV183IdiCo)) + "," + UrlEncode(StringUtil.RTrim(AV83TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV237Expre)) + "," + UrlEncode(StringUtil.RTrim(AV84TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV182Expre)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV181boole)) + "," + UrlEncode(StringUtil.RTrim(AV187TipPe)) + "," + UrlEncode(StringUtil.RTrim(AV178Inclu)) + "," + UrlEncode(StringUtil.RTrim(AV222IndDe));
		}
		/// <summary>
		/// Picks the next page from AV187TipPe: "S" goes to privelia, "A" to quariren025 and "L" to
		/// quariren082. Any other value leaves wjLoc untouched, so this event sets no redirect.
		/// </summary>
		protected void E14AA2( ) {
			if ( StringUtil.RTrim( AV187TipPe) == "S" ) {
				context.wjLoc = formatLink("privelia.aspx") ;
			}
			else
			{
				if ( StringUtil.RTrim( AV187TipPe) == "A" ) {
					context.wjLoc = formatLink("quariren025.aspx") ;
				}
				else
				{
					if ( StringUtil.RTrim( AV187TipPe) == "L" ) {
						context.wjLoc = formatLink("quariren082.aspx") ;
					}
				}
			}
		}
		/// <summary>
		/// Sends every grid row to quariren003. AV224IndTo "S" makes S152 include each row whatever
		/// its checkbox says, and AV216IndMo "N" goes out as the second parameter.
		/// </summary>
		protected void E13AA2( ) {
			AV224IndTo = "S";
			/* 'Recuperar volumes' Routine */
			S152 ();
			// If returnInSub is set when S152 returns, the event ends here and no redirect is
			// built.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV216IndMo = "N";
			// The parameters are positional: the star-separated list from S152, then the mode
			// flag, then AV155ParTi.
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi));
		}
		/// <summary>
		/// Same path as E13AA2, also taking all rows, but it passes AV216IndMo "S".
		/// </summary>
		protected void E11AA2( ) {
			AV224IndTo = "S";
			/* 'Recuperar volumes' Routine */
			S152 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV216IndMo = "S";
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi));
		}
		/// <summary>
		/// AV224IndTo "N" means only rows whose checkbox was ticked are collected; the mode flag is
		/// "S".
		/// </summary>
		protected void E12AA2( ) {
			AV224IndTo = "N";
			/* 'Recuperar volumes' Routine */
			S152 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV216IndMo = "S";
			context.wjLoc = formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV205RolLi)) + "," + UrlEncode(StringUtil.RTrim(AV216IndMo)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi));
		}
		/// <summary>
		/// Rebuilds AV205RolLi from the values the browser posted back for the grid, not from
		/// values held in memory.
		/// </summary>
		protected void S152( )
		{
			/* 'Recuperar volumes' Routine */
			AV205RolLi = "";
			AV208QtdDo = 0;
			// The row count comes from the hidden nRC_Subfile field. With zero rows, AV205RolLi
			// stays empty and AV208QtdDo stays 0.
			nRC_Subfile = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile"), "", ""));
			nGXsfl_49_fel_idx = 0;
			while ( nGXsfl_49_fel_idx < nRC_Subfile )
			{
				nGXsfl_49_fel_idx = (short)(nGXsfl_49_fel_idx+1);
				// The row suffix is the index padded to four digits, so row 7 gives "0007" and
				// control names such as _DOCNRO_0007 match that row's posted fields.
				sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_fel_idx), 4, 0)), 4, "0");
				chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_" + sGXsfl_49_fel_idx;
				edtavNrolinhaexibida_Internalname = "_NROLINHAEXIBIDA_" + sGXsfl_49_fel_idx;
				edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_" + sGXsfl_49_fel_idx;
				edtavImagemparalinks_Internalname = "_IMAGEMPARALINKS_" + sGXsfl_49_fel_idx;
				edtavChamada_Internalname = "_CHAMADA_" + sGXsfl_49_fel_idx;
				edtavLinha_Internalname = "_LINHA_" + sGXsfl_49_fel_idx;
				edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_" + sGXsfl_49_fel_idx;
				edtavTiddes_Internalname = "_TIDDES_" + sGXsfl_49_fel_idx;
				edtavDocnro_Internalname = "_DOCNRO_" + sGXsfl_49_fel_idx;
				edtavDvonrovolume_Internalname = "_DVONROVOLUME_" + sGXsfl_49_fel_idx;
				edtavNroartigo_Internalname = "_NROARTIGO_" + sGXsfl_49_fel_idx;
				// A checkbox posting 1 marks the row "S"; any other value marks it "N".
				AV223IndLi = ( NumberUtil.CToN( cgiGet( chkavIndlinhaselecionada_Internalname), ",", ".") == Convert.ToDecimal( 1 ) ) ? "S" : "N";
				// Each numeric cell is range-checked: 0..9999 for line and article, 0..999999 for
				// document and volume. An out-of-range value queues the badnum message, moves
				// focus to that cell, sets wbErr and is stored as 0, and the row is still
				// processed.
				if ( ( NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavNrolinhaexibida_Internalname;
					wbErr = true;
					AV256NroLi = 0;
				}
				else
				{
					AV256NroLi = (short)(NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", ""));
				}
				AV233Image = cgiGet( "GXimg" + edtavImagemvinculos_Internalname);
				AV267Image = cgiGet( "GXimg" + edtavImagemparalinks_Internalname);
				AV10Chamad = cgiGet( edtavChamada_Internalname);
				AV23Linha = cgiGet( edtavLinha_Internalname);
				AV227DscEd = cgiGet( edtavDscedicaoanopublicacao_Internalname);
				AV158TidDe = cgiGet( edtavTiddes_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDocnro_Internalname;
					wbErr = true;
					AV70DocNro = 0;
				}
				else
				{
					AV70DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDvonrovolume_Internalname;
					wbErr = true;
					AV169DvoNr = 0;
				}
				else
				{
					AV169DvoNr = (int)(NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavNroartigo_Internalname;
					wbErr = true;
					AV218NroAr = 0;
				}
				else
				{
					AV218NroAr = (short)(NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", ""));
				}
				// Example: selecting rows (12,3,1) and (45,0,2) gives "12*3*1*45*0*2", three
				// numbers per row with no trailing star. From the 201st selected row on,
				// AV208QtdDo keeps counting but nothing more is appended.
				if ( ( StringUtil.RTrim( AV224IndTo) == "S" ) || ( StringUtil.RTrim( AV223IndLi) == "S" ) )
				{
					AV208QtdDo = (int)(AV208QtdDo+1);
					if ( AV208QtdDo == 1 )
					{
						AV205RolLi = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0)) + "*" + StringUtil.Trim( StringUtil.Str( (decimal)(AV169DvoNr), 6, 0)) + "*" + StringUtil.Trim( StringUtil.Str( (decimal)(AV218NroAr), 4, 0));
					}
					else
					{
						if ( AV208QtdDo <= 200 )
						{
							AV205RolLi = StringUtil.Trim( AV205RolLi) + "*" + StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0)) + "*" + StringUtil.Trim( StringUtil.Str( (decimal)(AV169DvoNr), 6, 0)) + "*" + StringUtil.Trim( StringUtil.Str( (decimal)(AV218NroAr), 4, 0));
						}
					}
				}
			}
			// After the loop, the index and control names point at row 0001 instead of the last
			// row read.
			nGXsfl_49_fel_idx = 1;
			sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_fel_idx), 4, 0)), 4, "0");
			chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_" + sGXsfl_49_fel_idx;
			edtavNrolinhaexibida_Internalname = "_NROLINHAEXIBIDA_" + sGXsfl_49_fel_idx;
			edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_" + sGXsfl_49_fel_idx;
			edtavImagemparalinks_Internalname = "_IMAGEMPARALINKS_" + sGXsfl_49_fel_idx;
			edtavChamada_Internalname = "_CHAMADA_" + sGXsfl_49_fel_idx;
			edtavLinha_Internalname = "_LINHA_" + sGXsfl_49_fel_idx;
			edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_" + sGXsfl_49_fel_idx;
			edtavTiddes_Internalname = "_TIDDES_" + sGXsfl_49_fel_idx;
			edtavDocnro_Internalname = "_DOCNRO_" + sGXsfl_49_fel_idx;
			edtavDvonrovolume_Internalname = "_DVONROVOLUME_" + sGXsfl_49_fel_idx;
			edtavNroartigo_Internalname = "_NROARTIGO_" + sGXsfl_49_fel_idx;
		}
		/// <summary>
		/// Builds the edition text from number, name and year. With number "3", name "Rev" and year
		/// text Y, the steps give "3 / Rev" and then "3 / Rev, Y". Number alone gives "3 / Y", and
		/// name alone gives "Rev, Y". With neither, the text stays empty and the year is not shown.
		/// </summary>
		protected void S143( )
		{
			/* 'Edição linha' Routine */
			AV227DscEd = "";
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV202NroEd) )
			{
				AV227DscEd = StringUtil.Trim( AV202NroEd);
			}
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV268NomEd) )
			{
				if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV227DscEd) )
				{
					AV227DscEd = StringUtil.Trim( AV227DscEd) + " / " + StringUtil.Trim( AV268NomEd);
				}
				else
				{
					AV227DscEd = StringUtil.Trim( AV268NomEd);
				}
			}
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV227DscEd) )
			{
				if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV268NomEd) )
				{
					AV227DscEd = StringUtil.Trim( AV227DscEd) + ", " + StringUtil.Trim( AV226AnoPu);
				}
				else
				{
					if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV202NroEd) )
					{
						AV227DscEd = StringUtil.Trim( AV227DscEd) + " / " + StringUtil.Trim( AV226AnoPu);
					}
					else
					{
						AV227DscEd = StringUtil.Trim( AV226AnoPu);
					}
				}
			}
		}
		/// <summary>
		/// garnorex382 receives AV234VncCo and returns a count in AV235QtdVi and a text in
		/// AV236DscQt; these two values choose the row's attachment icon.
		/// </summary>
		protected void S133( )
		{
			/* 'Anexos' Routine */
			new garnorex382(context ).execute(  AV234VncCo, out  AV235QtdVi, out  AV236DscQt) ;
			// With at least one attachment, the icon links to talvinor045 in a new window and the
			// tooltip shows the count text from garnorex382. Otherwise the icon has no link.
			if ( AV235QtdVi > 0 )
			{
				AV233Image = "anexos.bmp";
				edtavImagemvinculos_Tooltiptext = StringUtil.Trim( AV236DscQt) + ". Clique aqui para acesso";
				edtavImagemvinculos_Link = formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV234VncCo));
				edtavImagemvinculos_Linktarget = "_blank";
			}
			else
			{
				AV233Image = "sem_anexos.bmp";
				edtavImagemvinculos_Tooltiptext = "";
				// formatLink of an empty string replaces any link set for an earlier row; the link
				// target is left as it was.
				edtavImagemvinculos_Link = formatLink("") ;
			}
		}
		/// <summary>
		/// Serializes the first AV72QtdDoc entries of AV162VetDo, AV164VetNr and AV217VetNr into
		/// three parallel strings, with "*" after each number. For example, AV162VetDo holding 10
		/// and 20 gives "10*20*". AV12i starts at 1, hence the [AV12i-1] indexing. A count of 0
		/// leaves all three strings empty.
		/// </summary>
		protected void S112( )
		{
			/* 'Passa volumes' Routine */
			AV242RolNr = "";
			AV243RolNr = "";
			AV244RolNr = "";
			AV12i = 1;
			while ( AV12i <= AV72QtdDoc )
			{
				AV242RolNr = StringUtil.Trim( AV242RolNr) + StringUtil.Trim( StringUtil.Str( (decimal)(AV162VetDo[AV12i-1]), 6, 0)) + "*";
				AV243RolNr = StringUtil.Trim( AV243RolNr) + StringUtil.Trim( StringUtil.Str( (decimal)(AV164VetNr[AV12i-1]), 6, 0)) + "*";
				AV244RolNr = StringUtil.Trim( AV244RolNr) + StringUtil.Trim( StringUtil.Str( (decimal)(AV217VetNr[AV12i-1]), 4, 0)) + "*";
				AV12i = (int)(AV12i+1);
			}
		}
		/// <summary>
		/// Reverses S112. pgsp214 runs on each list with AV257Vt5tN and AV258QtdNu passed by
		/// reference, and the first AV258QtdNu entries of AV257Vt5tN are copied into the matching
		/// array.
		/// </summary>
		protected void S122( )
		{
			/* 'Volta volumes' Routine */
			new pgsp214(context ).execute( ref  AV242RolNr, ref  AV257Vt5tN, ref  AV258QtdNu) ;
			AV12i = 1;
			while ( AV12i <= AV258QtdNu )
			{
				AV162VetDo[AV12i-1] = AV257Vt5tN[AV12i-1];
				AV12i = (int)(AV12i+1);
			}
			// Only the count from the first list sets AV72QtdDoc. The counts from the second and
			// third calls drive only their own copy loops.
			AV72QtdDoc = AV258QtdNu;
			new pgsp214(context ).execute( ref  AV243RolNr, ref  AV257Vt5tN, ref  AV258QtdNu) ;
			AV12i = 1;
			while ( AV12i <= AV258QtdNu )
			{
				AV164VetNr[AV12i-1] = AV257Vt5tN[AV12i-1];
				AV12i = (int)(AV12i+1);
			}
			new pgsp214(context ).execute( ref  AV244RolNr, ref  AV257Vt5tN, ref  AV258QtdNu) ;
			AV12i = 1;
			while ( AV12i <= AV258QtdNu )
			{
				// AV217VetNr holds shorts, so each value is narrowed with a cast.
				AV217VetNr[AV12i-1] = (short)(AV257Vt5tN[AV12i-1]);
				AV12i = (int)(AV12i+1);
			}
		}
	}
}
