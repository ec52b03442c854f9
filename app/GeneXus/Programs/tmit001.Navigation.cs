/*
 * Drives record navigation and saving for one table keyed by A449SlcNro on a web form. The button
 * handlers set Gx_mode to INS, UPD or DLT and find a key through GetKey4E68, move_next,
 * move_previous or the scan methods. They then reload the form fields through getByPrimaryKey.
 * standaloneModal fills insert defaults and turns foreign keys into description fields, reporting
 * missing references through GX_msglist and AnyError. RcdFound68, Z449SlcNro, Gx_mode and the
 * pr_default cursors are shared state, and every cursor opened here is closed before its method
 * returns.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Mime.Internet;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Management;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs
{
   public partial class tmit001 : GXDataArea
	{
		/// <summary>
		/// Runs in every mode but acts by mode: DLT only posts an error, INS fills defaults for
		/// empty fields when Gx_BScreen is 0, and every mode then runs the foreign-key lookups.
		/// Callers switch Gx_mode to DSP to get only the lookups.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				GX_msglist.addItem( "Não é permitido eliminar", 1) ;
				AnyError = 1 ;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// A date still at DateTime.MinValue counts as unset and receives Gx_date.
				// Gx_BScreen set to 1, as CheckExtendedTable4E68 does, suppresses every default in
				// this method.
				if ( ( DateTime.MinValue == A427SlcDat ) && ( Gx_BScreen == 0 ) )
				{
					A427SlcDat = Gx_date ;
					n427SlcDat = false ;
				}
			}
			// Blank after right-trim counts as empty, so a value made only of spaces also receives
			// AV38UsbCod.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A437SlcDes), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A437SlcDes = AV38UsbCod ;
				n437SlcDes = false ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A447SlcInd), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A447SlcInd = "N" ;
				n447SlcInd = false ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A446SlcInd), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A446SlcInd = "S" ;
				n446SlcInd = false ;
			}
			// Zero counts as unset for both quantities, so a new record starts with 1 in
			// A433SlcQtd and A439SlcQua.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( NumberUtil.Val( "0", ".") == A433SlcQtd ) && ( Gx_BScreen == 0 ) )
			{
				A433SlcQtd = 1 ;
				n433SlcQtd = false ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( NumberUtil.Val( "0", ".") == A439SlcQua ) && ( Gx_BScreen == 0 ) )
			{
				A439SlcQua = 1 ;
				n439SlcQua = false ;
			}
			// The value stays 0; the step only clears the null flag, so the zero is kept as a
			// value rather than as null.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A220ForCod == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A220ForCod = 0 ;
				n220ForCod = false ;
			}
			/* Using cursor T004E4 */
			pr_default.execute(2, new Object[] {n220ForCod, A220ForCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (0==A220ForCod) ) )
				{
					GX_msglist.addItem( "Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			A206ForNom = T004E4_A206ForNom[0] ;
			n206ForNom = T004E4_n206ForNom[0] ;
			pr_default.close(2);
			/* Using cursor T004E6 */
			pr_default.execute(4, new Object[] {n27IdiCod, A27IdiCod});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( StringUtil.StrCmp("", StringUtil.RTrim( A27IdiCod)) == 0 ) )
				{
					GX_msglist.addItem( "Não existe 'Idioma'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			A24IdiDes = T004E6_A24IdiDes[0] ;
			n24IdiDes = T004E6_n24IdiDes[0] ;
			pr_default.close(4);
			/* Using cursor T004E7 */
			pr_default.execute(5, new Object[] {n20TidCod, A20TidCod});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( StringUtil.StrCmp("", StringUtil.RTrim( A20TidCod)) == 0 ) )
				{
					GX_msglist.addItem( "Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			A2TidDes = T004E7_A2TidDes[0] ;
			n2TidDes = T004E7_n2TidDes[0] ;
			pr_default.close(5);
			/* Using cursor T004E8 */
			pr_default.execute(6, new Object[] {n119LpuCod, A119LpuCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( (0==A119LpuCod) ) )
				{
					GX_msglist.addItem( "Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			A123LpuNom = T004E8_A123LpuNom[0] ;
			n123LpuNom = T004E8_n123LpuNom[0] ;
			pr_default.close(6);
			/* Using cursor T004E9 */
			pr_default.execute(7, new Object[] {n421CctCod, A421CctCod});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( StringUtil.StrCmp("", StringUtil.RTrim( A421CctCod)) == 0 ) )
				{
					GX_msglist.addItem( "Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			pr_default.close(7);
			/* Using cursor T004E10 */
			pr_default.execute(8, new Object[] {n177SetCod, A177SetCod});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (0==A177SetCod) ) )
				{
					GX_msglist.addItem( "Não existe 'Setor'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			A451SetDes = T004E10_A451SetDes[0] ;
			n451SetDes = T004E10_n451SetDes[0] ;
			pr_default.close(8);
			/* Using cursor T004E11 */
			pr_default.execute(9, new Object[] {n103AcoNro, A103AcoNro, n104SacNro, A104SacNro});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( (0==A103AcoNro) || (0==A104SacNro) ) )
				{
					GX_msglist.addItem( "Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			pr_default.close(9);
			/* Using cursor T004E12 */
			pr_default.execute(10, new Object[] {n402CurCod, A402CurCod, n403DcpNro, A403DcpNro});
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! ( (0==A402CurCod) || (0==A403DcpNro) ) )
				{
					GX_msglist.addItem( "Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
				}
			}
			pr_default.close(10);
		}
		/// <summary>
		/// Reads the full record for A449SlcNro with its joined descriptions through cursor 11 and
		/// sets RcdFound68 to 1 when found. A missing row leaves the fields and RcdFound68 as they
		/// were. OnLoadActions4E68 runs in both cases to recompute the derived total.
		/// </summary>
		protected void Load4E68( )
		{
			/* Using cursor T004E13 */
			pr_default.execute(11, new Object[] {A449SlcNro});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound68 = 1 ;
				A444SlcNom = T004E13_A444SlcNom[0] ;
				n444SlcNom = T004E13_n444SlcNom[0] ;
				A445SlcCod = T004E13_A445SlcCod[0] ;
				n445SlcCod = T004E13_n445SlcCod[0] ;
				A206ForNom = T004E13_A206ForNom[0] ;
				n206ForNom = T004E13_n206ForNom[0] ;
				A427SlcDat = T004E13_A427SlcDat[0] ;
				n427SlcDat = T004E13_n427SlcDat[0] ;
				A428SlcDat = T004E13_A428SlcDat[0] ;
				n428SlcDat = T004E13_n428SlcDat[0] ;
				A429SlcDes = T004E13_A429SlcDes[0] ;
				n429SlcDes = T004E13_n429SlcDes[0] ;
				A430SlcNom = T004E13_A430SlcNom[0] ;
				n430SlcNom = T004E13_n430SlcNom[0] ;
				A431SlcCod = T004E13_A431SlcCod[0] ;
				n431SlcCod = T004E13_n431SlcCod[0] ;
				A432SlcCod = T004E13_A432SlcCod[0] ;
				n432SlcCod = T004E13_n432SlcCod[0] ;
				A450EdiNom = T004E13_A450EdiNom[0] ;
				n450EdiNom = T004E13_n450EdiNom[0] ;
				A24IdiDes = T004E13_A24IdiDes[0] ;
				n24IdiDes = T004E13_n24IdiDes[0] ;
				A2TidDes = T004E13_A2TidDes[0] ;
				n2TidDes = T004E13_n2TidDes[0] ;
				A433SlcQtd = T004E13_A433SlcQtd[0] ;
				n433SlcQtd = T004E13_n433SlcQtd[0] ;
				A434SlcMes = T004E13_A434SlcMes[0] ;
				n434SlcMes = T004E13_n434SlcMes[0] ;
				A435SlcAno = T004E13_A435SlcAno[0] ;
				n435SlcAno = T004E13_n435SlcAno[0] ;
				A436SlcEdi = T004E13_A436SlcEdi[0] ;
				n436SlcEdi = T004E13_n436SlcEdi[0] ;
				A123LpuNom = T004E13_A123LpuNom[0] ;
				n123LpuNom = T004E13_n123LpuNom[0] ;
				A437SlcDes = T004E13_A437SlcDes[0] ;
				n437SlcDes = T004E13_n437SlcDes[0] ;
				A438SlcVal = T004E13_A438SlcVal[0] ;
				n438SlcVal = T004E13_n438SlcVal[0] ;
				A439SlcQua = T004E13_A439SlcQua[0] ;
				n439SlcQua = T004E13_n439SlcQua[0] ;
				A441SlcNro = T004E13_A441SlcNro[0] ;
				n441SlcNro = T004E13_n441SlcNro[0] ;
				A442SlcNro = T004E13_A442SlcNro[0] ;
				n442SlcNro = T004E13_n442SlcNro[0] ;
				A443SlcDat = T004E13_A443SlcDat[0] ;
				n443SlcDat = T004E13_n443SlcDat[0] ;
				A446SlcInd = T004E13_A446SlcInd[0] ;
				n446SlcInd = T004E13_n446SlcInd[0] ;
				A447SlcInd = T004E13_A447SlcInd[0] ;
				n447SlcInd = T004E13_n447SlcInd[0] ;
				A451SetDes = T004E13_A451SetDes[0] ;
				n451SetDes = T004E13_n451SetDes[0] ;
				A448SlcCam = T004E13_A448SlcCam[0] ;
				n448SlcCam = T004E13_n448SlcCam[0] ;
				A220ForCod = T004E13_A220ForCod[0] ;
				n220ForCod = T004E13_n220ForCod[0] ;
				A265EdiNro = T004E13_A265EdiNro[0] ;
				n265EdiNro = T004E13_n265EdiNro[0] ;
				A27IdiCod = T004E13_A27IdiCod[0] ;
				n27IdiCod = T004E13_n27IdiCod[0] ;
				A20TidCod = T004E13_A20TidCod[0] ;
				n20TidCod = T004E13_n20TidCod[0] ;
				A119LpuCod = T004E13_A119LpuCod[0] ;
				n119LpuCod = T004E13_n119LpuCod[0] ;
				A421CctCod = T004E13_A421CctCod[0] ;
				n421CctCod = T004E13_n421CctCod[0] ;
				A177SetCod = T004E13_A177SetCod[0] ;
				n177SetCod = T004E13_n177SetCod[0] ;
				A103AcoNro = T004E13_A103AcoNro[0] ;
				n103AcoNro = T004E13_n103AcoNro[0] ;
				A104SacNro = T004E13_A104SacNro[0] ;
				n104SacNro = T004E13_n104SacNro[0] ;
				A402CurCod = T004E13_A402CurCod[0] ;
				n402CurCod = T004E13_n402CurCod[0] ;
				A403DcpNro = T004E13_A403DcpNro[0] ;
				n403DcpNro = T004E13_n403DcpNro[0] ;
				ZM4E68( -24) ;
			}
			pr_default.close(11);
			OnLoadActions4E68( ) ;
		}

		/// <summary>
		/// Derives the total from unit value times quantity, for example A438SlcVal 12.50 and
		/// A439SlcQua 3 give A440SlcVal 37.50.
		/// </summary>
		protected void OnLoadActions4E68( )
		{
			A440SlcVal = A438SlcVal * (decimal)(A439SlcQua) ;
		}

		/// <summary>
		/// Validates references beyond the record's own table. standaloneModal runs with Gx_BScreen
		/// 1, so only its lookups run and no insert default overwrites user input. The publisher
		/// key A265EdiNro is then checked and its name loaded, and the total is recomputed. The
		/// flag is left at 1 on exit.
		/// </summary>
		protected void CheckExtendedTable4E68( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			Gx_BScreen = 0;
			/* Using cursor T004E5 */
			pr_default.execute(3, new Object[] {n265EdiNro, A265EdiNro});
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( (0==A265EdiNro) ) )
				{
					GX_msglist.addItem( "Não existe 'Editora'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
					// Focus moves to the publisher field, the input that failed the check.
					GX_FocusControl = edtEdiNro_Internalname ;
				}
			}
			A450EdiNom = T004E5_A450EdiNom[0] ;
			n450EdiNom = T004E5_n450EdiNom[0] ;
			pr_default.close(3);
			A440SlcVal = A438SlcVal * (decimal)(A439SlcQua) ;
			Gx_BScreen = 1;
		}

		/// <summary>
		/// Releases cursor 3, the publisher lookup opened by CheckExtendedTable4E68.
		/// </summary>
		protected void CloseExtendedTableCursors4E68( )
		{
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a single publisher lookup by writing a JavaScript array literal as plain text
		/// instead of page HTML. For a found name N the body is new Array( new Array("N")). When no
		/// row exists, ,101 is added before the closing parenthesis.
		/// </summary>
		protected void gxLoad_26( int A265EdiNro )
		{
			/* Using cursor T004E14 */
			pr_default.execute(12, new Object[] {n265EdiNro, A265EdiNro});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( (0==A265EdiNro) ) )
				{
					GX_msglist.addItem( "Não existe 'Editora'.", "ForeignKeyNotFound", 1) ;
					AnyError = 1 ;
					GX_FocusControl = edtEdiNro_Internalname ;
				}
			}
			A450EdiNom = T004E14_A450EdiNom[0] ;
			n450EdiNom = T004E14_n450EdiNom[0] ;
			// No-cache headers keep the browser from reusing an earlier lookup answer.
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			context.GX_webresponse.AppendHeader( "Content-Type", "text/plain;charset=utf-8");
			wbTemp = context.SetHeader( "Cache-Control", "max-age=0") ;
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A450EdiNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(12) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(12);
		}

		/// <summary>
		/// Checks only whether a row with key A449SlcNro exists, setting RcdFound68 to 1 or 0
		/// without touching other fields.
		/// </summary>
		protected void GetKey4E68( )
		{
			/* Using cursor T004E15 */
			pr_default.execute(13, new Object[] {A449SlcNro});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound68 = 1 ;
			}
			else
			{
				RcdFound68 = 0 ;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Loads the record for A449SlcNro into the form fields. A row counts only when the
		/// returned key equals the requested one.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T004E3 */
			pr_default.execute(1, new Object[] {A449SlcNro});
			if ( (pr_default.getStatus(1) != 101) && ( T004E3_A449SlcNro[0] == A449SlcNro ) )
			{
				ZM4E68( 24) ;
				RcdFound68 = 1 ;
				A444SlcNom = T004E3_A444SlcNom[0] ;
				n444SlcNom = T004E3_n444SlcNom[0] ;
				A445SlcCod = T004E3_A445SlcCod[0] ;
				n445SlcCod = T004E3_n445SlcCod[0] ;
				A427SlcDat = T004E3_A427SlcDat[0] ;
				n427SlcDat = T004E3_n427SlcDat[0] ;
				A428SlcDat = T004E3_A428SlcDat[0] ;
				n428SlcDat = T004E3_n428SlcDat[0] ;
				A429SlcDes = T004E3_A429SlcDes[0] ;
				n429SlcDes = T004E3_n429SlcDes[0] ;
				A430SlcNom = T004E3_A430SlcNom[0] ;
				n430SlcNom = T004E3_n430SlcNom[0] ;
				A431SlcCod = T004E3_A431SlcCod[0] ;
				n431SlcCod = T004E3_n431SlcCod[0] ;
				A432SlcCod = T004E3_A432SlcCod[0] ;
				n432SlcCod = T004E3_n432SlcCod[0] ;
				A433SlcQtd = T004E3_A433SlcQtd[0] ;
				n433SlcQtd = T004E3_n433SlcQtd[0] ;
				A434SlcMes = T004E3_A434SlcMes[0] ;
				n434SlcMes = T004E3_n434SlcMes[0] ;
				A435SlcAno = T004E3_A435SlcAno[0] ;
				n435SlcAno = T004E3_n435SlcAno[0] ;
				A436SlcEdi = T004E3_A436SlcEdi[0] ;
				n436SlcEdi = T004E3_n436SlcEdi[0] ;
				A437SlcDes = T004E3_A437SlcDes[0] ;
				n437SlcDes = T004E3_n437SlcDes[0] ;
				A438SlcVal = T004E3_A438SlcVal[0] ;
				n438SlcVal = T004E3_n438SlcVal[0] ;
				A439SlcQua = T004E3_A439SlcQua[0] ;
				n439SlcQua = T004E3_n439SlcQua[0] ;
				A441SlcNro = T004E3_A441SlcNro[0] ;
				n441SlcNro = T004E3_n441SlcNro[0] ;
				A442SlcNro = T004E3_A442SlcNro[0] ;
				n442SlcNro = T004E3_n442SlcNro[0] ;
				A443SlcDat = T004E3_A443SlcDat[0] ;
				n443SlcDat = T004E3_n443SlcDat[0] ;
				A446SlcInd = T004E3_A446SlcInd[0] ;
				n446SlcInd = T004E3_n446SlcInd[0] ;
				A447SlcInd = T004E3_A447SlcInd[0] ;
				n447SlcInd = T004E3_n447SlcInd[0] ;
				A448SlcCam = T004E3_A448SlcCam[0] ;
				n448SlcCam = T004E3_n448SlcCam[0] ;
				A220ForCod = T004E3_A220ForCod[0] ;
				n220ForCod = T004E3_n220ForCod[0] ;
				A265EdiNro = T004E3_A265EdiNro[0] ;
				n265EdiNro = T004E3_n265EdiNro[0] ;
				A27IdiCod = T004E3_A27IdiCod[0] ;
				n27IdiCod = T004E3_n27IdiCod[0] ;
				A20TidCod = T004E3_A20TidCod[0] ;
				n20TidCod = T004E3_n20TidCod[0] ;
				A119LpuCod = T004E3_A119LpuCod[0] ;
				n119LpuCod = T004E3_n119LpuCod[0] ;
				A421CctCod = T004E3_A421CctCod[0] ;
				n421CctCod = T004E3_n421CctCod[0] ;
				A177SetCod = T004E3_A177SetCod[0] ;
				n177SetCod = T004E3_n177SetCod[0] ;
				A103AcoNro = T004E3_A103AcoNro[0] ;
				n103AcoNro = T004E3_n103AcoNro[0] ;
				A104SacNro = T004E3_A104SacNro[0] ;
				n104SacNro = T004E3_n104SacNro[0] ;
				A402CurCod = T004E3_A402CurCod[0] ;
				n402CurCod = T004E3_n402CurCod[0] ;
				A403DcpNro = T004E3_A403DcpNro[0] ;
				n403DcpNro = T004E3_n403DcpNro[0] ;
				// Z449SlcNro keeps the loaded key; btn_enter and btn_delete compare it with
				// A449SlcNro to detect a key edited since this load.
				Z449SlcNro = A449SlcNro ;
				// Gx_mode is set to DSP so standaloneModal only resolves lookups, with no insert
				// defaults and no DLT message. Load4E68 then fills the joined descriptions, and
				// the caller's mode is restored afterwards.
				sMode68 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4E68( ) ;
				Gx_mode = sMode68 ;
			}
			else
			{
				// With no row, the non-key fields are reset and the lookups still run in DSP mode;
				// Z449SlcNro keeps its earlier value.
				RcdFound68 = 0 ;
				InitializeNonKey4E68( ) ;
				sMode68 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode68 ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from key existence, INS when absent and UPD when present, before
		/// loading, so a following Enter inserts or updates to match.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4E68( ) ;
			if ( RcdFound68 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Reads from the current key and skips rows with a key not above it. RcdFound68 becomes 1
		/// and A449SlcNro takes the new key when a row with a greater key remains after the loop.
		/// </summary>
		protected void move_next( )
		{
			RcdFound68 = 0;
			/* Using cursor T004E16 */
			pr_default.execute(14, new Object[] {A449SlcNro});
			if ( (pr_default.getStatus(14) != 101) )
			{
				// With A449SlcNro 5 and cursor rows 5 then 8, the loop skips 5 and stops at 8,
				// which becomes the new key.
				while ( (pr_default.getStatus(14) != 101) && ( ( T004E16_A449SlcNro[0] <= A449SlcNro ) ) )
				{
					pr_default.readNext(14);
				}
				if ( (pr_default.getStatus(14) != 101) && ( ( T004E16_A449SlcNro[0] > A449SlcNro ) ) )
				{
					A449SlcNro = T004E16_A449SlcNro[0];
					RcdFound68 = 1;
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Mirror of move_next: skips rows whose key is not below the current one, so with key 5
		/// and cursor rows 5 then 3 it lands on 3. RcdFound68 stays 0 when no smaller key remains.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound68 = 0;
			/* Using cursor T004E17 */
			pr_default.execute(15, new Object[] {A449SlcNro});
			if ( (pr_default.getStatus(15) != 101) )
			{
				while ( (pr_default.getStatus(15) != 101) && ( ( T004E17_A449SlcNro[0] >= A449SlcNro ) ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( ( T004E17_A449SlcNro[0] < A449SlcNro ) ) )
				{
					A449SlcNro = T004E17_A449SlcNro[0];
					RcdFound68 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Chooses insert, update or delete from key existence, the current mode and whether the
		/// key changed since the last load. An existing key in INS mode is a duplicate error. A
		/// changed key on an existing row posts an error instead of updating.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey4E68( ) ;
			if ( RcdFound68 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
					AnyError = 1 ;
				}
				else
				{
					if ( A449SlcNro != Z449SlcNro )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1) ;
						AnyError = 1 ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtSlcDesL1Ti_Internalname ;
						}
						else
						{
							Gx_mode = "UPD";
							Update4E68( ) ;
							GX_FocusControl = edtSlcDesL1Ti_Internalname ;
						}
					}
				}
			}
			else
			{
				// No row exists: a changed key means a new record. An unchanged key in UPD mode
				// means the loaded row no longer exists, so an error is posted instead of
				// inserting.
				if ( A449SlcNro != Z449SlcNro )
				{
					Gx_mode = "INS";
					Insert4E68( ) ;
					GX_FocusControl = edtSlcDesL1Ti_Internalname ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
						AnyError = 1 ;
					}
					else
					{
						Gx_mode = "INS";
						Insert4E68( ) ;
						GX_FocusControl = edtSlcDesL1Ti_Internalname ;
					}
				}
			}
			// Runs on every path, including error paths and the delete branch, which has already
			// called it.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key still matches the loaded one. On any error the mode goes back
		/// to UPD. The record is then reloaded by key so the form shows what the table now holds.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A449SlcNro != Z449SlcNro )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
				AnyError = 1 ;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Loads the record for the typed key. A missing key posts an error and leaves the mode at
		/// INS, as set by getEqualNoModal.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0 ;
			getEqualNoModal( ) ;
			if ( RcdFound68 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
				AnyError = 1 ;
			}
			GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0 ;
			// ScanStart4E68 positions the scan. The scan is closed before getByPrimaryKey loads by
			// the key now in A449SlcNro.
			ScanStart4E68( ) ;
			if ( RcdFound68 == 0 )
			{
				// An empty table gets only a level 0 message, not an error, so AnyError is left as
				// it was.
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0) ;
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			ScanEnd4E68( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0 ;
			// move_previous only changes A449SlcNro when it finds a smaller key, so at the first
			// record the same record is reloaded.
			move_previous( ) ;
			if ( RcdFound68 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0) ;
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0 ;
			// As with previous, at the last record the key stays and the same record is reloaded
			// along with the message.
			move_next( ) ;
			if ( RcdFound68 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0) ;
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the scan with ScanNext4E68 until RcdFound68 drops to 0, then loads by the key
		/// A449SlcNro holds at that point.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0 ;
			ScanStart4E68( ) ;
			if ( RcdFound68 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0) ;
			}
			else
			{
				while ( RcdFound68 != 0 )
				{
					ScanNext4E68( ) ;
				}
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSlcDesL1Ti_Internalname ;
			ScanEnd4E68( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reloads by key like btn_get, but without its not-found message, focus change or
		/// follow-up standalone calls.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}
	}
}
