/*
 * Reads, defaults, checks and writes one MAT002 record, keyed by A198DicTipMate, A199DicNroSequ
 * and A202DisNroSequ, as part of the timt018 HTTP handler. The A-prefixed fields hold the working
 * values and the Z-prefixed fields hold a snapshot of the values last read; ZM36107 copies one
 * into the other according to its job id. getByPrimaryKey36107 and Load36107 fill both sets from
 * cursors. Insert36107 and Update36107 chain validation, the optimistic concurrency check against
 * that snapshot and the write cursor, and each step runs only while AnyError stays 0. RcdFound107
 * reports whether the last read found a row, and Gx_mode and Gx_BScreen decide whether insert
 * defaults apply.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class timt018 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z snapshot that CheckOptimisticConcurrency36107 compares against. Job ids 35
		/// and 0 copy the nineteen non-key columns, taking them from the T00363 read buffers
		/// outside insert mode and from the current A values in insert mode. Job id -35 also copies
		/// the three key fields. Any other id changes nothing.
		/// </summary>
		protected void ZM36107( short GX_JID )
		{
			if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z478DisIndSubc = T00363_A478DisIndSubc[0] ;
					Z205DisIndObri = T00363_A205DisIndObri[0] ;
					Z477DisIndRest = T00363_A477DisIndRest[0] ;
					Z204DisTipEnti = T00363_A204DisTipEnti[0] ;
					Z481DisTipEntr = T00363_A481DisTipEntr[0] ;
					Z475DisIndAtiv = T00363_A475DisIndAtiv[0] ;
					Z479DisNomSubc = T00363_A479DisNomSubc[0] ;
					Z203DisCodSubc = T00363_A203DisCodSubc[0] ;
					Z482DisValMasc = T00363_A482DisValMasc[0] ;
					Z476DisIndRecu = T00363_A476DisIndRecu[0] ;
					Z474DisCampo1L = T00363_A474DisCampo1L[0] ;
					Z480DisNroOrde = T00363_A480DisNroOrde[0] ;
					Z1120DisTipVali = T00363_A1120DisTipVali[0] ;
					Z1227DisInd1 = T00363_A1227DisInd1[0] ;
					Z1228DisInd2 = T00363_A1228DisInd2[0] ;
					Z1229DisInd3 = T00363_A1229DisInd3[0] ;
					Z1230DisDscAjud = T00363_A1230DisDscAjud[0] ;
					Z1231DisValPadr = T00363_A1231DisValPadr[0] ;
					Z1306DisIndUnic = T00363_A1306DisIndUnic[0] ;
				}
				else
				{
					Z478DisIndSubc = A478DisIndSubc ;
					Z205DisIndObri = A205DisIndObri ;
					Z477DisIndRest = A477DisIndRest ;
					Z204DisTipEnti = A204DisTipEnti ;
					Z481DisTipEntr = A481DisTipEntr ;
					Z475DisIndAtiv = A475DisIndAtiv ;
					Z479DisNomSubc = A479DisNomSubc ;
					Z203DisCodSubc = A203DisCodSubc ;
					Z482DisValMasc = A482DisValMasc ;
					Z476DisIndRecu = A476DisIndRecu ;
					Z474DisCampo1L = A474DisCampo1L ;
					Z480DisNroOrde = A480DisNroOrde ;
					Z1120DisTipVali = A1120DisTipVali ;
					Z1227DisInd1 = A1227DisInd1 ;
					Z1228DisInd2 = A1228DisInd2 ;
					Z1229DisInd3 = A1229DisInd3 ;
					Z1230DisDscAjud = A1230DisDscAjud ;
					Z1231DisValPadr = A1231DisValPadr ;
					Z1306DisIndUnic = A1306DisIndUnic ;
				}
			}
			// Load36107 uses this id after it finds a row, so the snapshot matches what was just
			// loaded, keys included.
			if ( GX_JID == -35 )
			{
				Z198DicTipMate = A198DicTipMate ;
				Z199DicNroSequ = A199DicNroSequ ;
				Z202DisNroSequ = A202DisNroSequ ;
				Z478DisIndSubc = A478DisIndSubc ;
				Z205DisIndObri = A205DisIndObri ;
				Z477DisIndRest = A477DisIndRest ;
				Z204DisTipEnti = A204DisTipEnti ;
				Z481DisTipEntr = A481DisTipEntr ;
				Z475DisIndAtiv = A475DisIndAtiv ;
				Z479DisNomSubc = A479DisNomSubc ;
				Z203DisCodSubc = A203DisCodSubc ;
				Z482DisValMasc = A482DisValMasc ;
				Z476DisIndRecu = A476DisIndRecu ;
				Z474DisCampo1L = A474DisCampo1L ;
				Z480DisNroOrde = A480DisNroOrde ;
				Z1120DisTipVali = A1120DisTipVali ;
				Z1227DisInd1 = A1227DisInd1 ;
				Z1228DisInd2 = A1228DisInd2 ;
				Z1229DisInd3 = A1229DisInd3 ;
				Z1230DisDscAjud = A1230DisDscAjud ;
				Z1231DisValPadr = A1231DisValPadr ;
				Z1306DisIndUnic = A1306DisIndUnic ;
			}
		}

		/// <summary>
		/// Sets Enabled to 0 on eleven edit and combo controls, so these fields are shown disabled.
		/// </summary>
		protected void standaloneNotModal36107( )
		{
			edtDisNroSequ_Enabled = 0;
			edtDisCodSubc_Enabled = 0;
			edtDisNomSubc_Enabled = 0;
			cmbDisIndAtiv.Enabled = 0;
			cmbDisIndRecu.Enabled = 0;
			cmbDisIndRest.Enabled = 0;
			cmbDisIndObri.Enabled = 0;
			cmbDisIndSubc.Enabled = 0;
			edtDisNroOrde_Enabled = 0;
			cmbDisTipEnti.Enabled = 0;
			cmbDisTipEntr.Enabled = 0;
		}

		/// <summary>
		/// A default is applied only when IsIns() holds, the field is blank after trailing spaces
		/// are trimmed, and Gx_BScreen is 0. CheckExtendedTable36107 sets Gx_BScreen to 1 before it
		/// calls this method, so its call never applies defaults. Example: inserting with
		/// A481DisTipEntr = "  " trims to empty and becomes "M", while a value of "A" is kept.
		/// </summary>
		protected void standaloneModal36107( )
		{
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A478DisIndSubc)) && ( Gx_BScreen == 0 ) )
			{
				A478DisIndSubc = "NR";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A205DisIndObri)) && ( Gx_BScreen == 0 ) )
			{
				A205DisIndObri = "N";
				// n205DisIndObri is the flag passed just before A205DisIndObri to the insert and
				// update cursors. Clearing it keeps the "N" default from going out flagged like an
				// unset column.
				n205DisIndObri = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A477DisIndRest)) && ( Gx_BScreen == 0 ) )
			{
				A477DisIndRest = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A204DisTipEnti)) && ( Gx_BScreen == 0 ) )
			{
				A204DisTipEnti = "NU";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A481DisTipEntr)) && ( Gx_BScreen == 0 ) )
			{
				A481DisTipEntr = "M";
			}
		}

		/// <summary>
		/// Reads the full row for the current three key values through cursor 13. On a hit, it
		/// copies every column and the two n flags into the A fields, sets RcdFound107 to 1 and
		/// takes a full snapshot with ZM36107(-35). On a miss, the A fields and RcdFound107 keep
		/// their previous values.
		/// </summary>
		protected void Load36107( )
		{
			/* Using cursor T003615 */
			pr_default.execute(13, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
			// A status other than 101 is treated as a returned row, here and in every other read
			// in this class.
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound107 = 1;
				A478DisIndSubc = T003615_A478DisIndSubc[0];
				A205DisIndObri = T003615_A205DisIndObri[0];
				n205DisIndObri = T003615_n205DisIndObri[0];
				A477DisIndRest = T003615_A477DisIndRest[0];
				A204DisTipEnti = T003615_A204DisTipEnti[0];
				A481DisTipEntr = T003615_A481DisTipEntr[0];
				A475DisIndAtiv = T003615_A475DisIndAtiv[0];
				A479DisNomSubc = T003615_A479DisNomSubc[0];
				A203DisCodSubc = T003615_A203DisCodSubc[0];
				A482DisValMasc = T003615_A482DisValMasc[0];
				A476DisIndRecu = T003615_A476DisIndRecu[0];
				A474DisCampo1L = T003615_A474DisCampo1L[0];
				A480DisNroOrde = T003615_A480DisNroOrde[0];
				A1120DisTipVali = T003615_A1120DisTipVali[0];
				n1120DisTipVali = T003615_n1120DisTipVali[0];
				A1227DisInd1 = T003615_A1227DisInd1[0];
				A1228DisInd2 = T003615_A1228DisInd2[0];
				A1229DisInd3 = T003615_A1229DisInd3[0];
				A1230DisDscAjud = T003615_A1230DisDscAjud[0];
				A1231DisValPadr = T003615_A1231DisValPadr[0];
				A1306DisIndUnic = T003615_A1306DisIndUnic[0];
				ZM36107( -35) ;
			}
			// The cursor is closed before OnLoadActions36107 runs, whether or not a row came back.
			pr_default.close(13);
			OnLoadActions36107( ) ;
		}

		protected void OnLoadActions36107( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_107, which Update36107 tests right after this call. Also sets Gx_BScreen
		/// to 1 and publishes it through AssignAttri, so the standaloneModal36107 call below
		/// applies no blank-field defaults.
		/// </summary>
		protected void CheckExtendedTable36107( )
		{
			nIsDirty_107 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal36107( ) ;
		}

		protected void CloseExtendedTableCursors36107( )
		{
		}

		protected void enableDisable36107( )
		{
		}

		/// <summary>
		/// Only checks whether a row with the three key values exists, through cursor 14. It sets
		/// RcdFound107 to 1 or 0 and leaves the A and Z fields untouched.
		/// </summary>
		protected void GetKey36107( )
		{
			/* Using cursor T003616 */
			pr_default.execute(14, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound107 = 1;
			}
			else
			{
				RcdFound107 = 0;
			}
			pr_default.close(14);
		}

		protected void getByPrimaryKey36107( )
		{
			/* Using cursor T00363 */
			pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
			// A row counts as found only if the cursor returned one and its first two key columns
			// equal A198DicTipMate and A199DicNroSequ. A202DisNroSequ is then taken from the row.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00363_A198DicTipMate[0], A198DicTipMate) == 0 ) && ( T00363_A199DicNroSequ[0] == A199DicNroSequ ) )
			{
				// This must run before the A fields are overwritten. Outside insert mode it
				// snapshots from the T00363 buffers; in insert mode it copies the A values still
				// present.
				ZM36107( 35) ;
				RcdFound107 = 1;
				InitializeNonKey36107( ) ;
				A202DisNroSequ = T00363_A202DisNroSequ[0];
				A478DisIndSubc = T00363_A478DisIndSubc[0];
				A205DisIndObri = T00363_A205DisIndObri[0];
				n205DisIndObri = T00363_n205DisIndObri[0];
				A477DisIndRest = T00363_A477DisIndRest[0];
				A204DisTipEnti = T00363_A204DisTipEnti[0];
				A481DisTipEntr = T00363_A481DisTipEntr[0];
				A475DisIndAtiv = T00363_A475DisIndAtiv[0];
				A479DisNomSubc = T00363_A479DisNomSubc[0];
				A203DisCodSubc = T00363_A203DisCodSubc[0];
				A482DisValMasc = T00363_A482DisValMasc[0];
				A476DisIndRecu = T00363_A476DisIndRecu[0];
				A474DisCampo1L = T00363_A474DisCampo1L[0];
				A480DisNroOrde = T00363_A480DisNroOrde[0];
				A1120DisTipVali = T00363_A1120DisTipVali[0];
				n1120DisTipVali = T00363_n1120DisTipVali[0];
				A1227DisInd1 = T00363_A1227DisInd1[0];
				A1228DisInd2 = T00363_A1228DisInd2[0];
				A1229DisInd3 = T00363_A1229DisInd3[0];
				A1230DisDscAjud = T00363_A1230DisDscAjud[0];
				A1231DisValPadr = T00363_A1231DisValPadr[0];
				A1306DisIndUnic = T00363_A1306DisIndUnic[0];
				// The key snapshot is set by hand because job id 35 copies only non-key columns.
				Z198DicTipMate = A198DicTipMate;
				Z199DicNroSequ = A199DicNroSequ;
				Z202DisNroSequ = A202DisNroSequ;
				// The caller's mode is saved, switched to DSP for standaloneModal36107 and
				// Load36107, then restored, with each change pushed through AssignAttri. Load36107
				// repeats the read via cursor 13 and ends with ZM36107(-35).
				sMode107 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal36107( ) ;
				Load36107( ) ;
				Gx_mode = sMode107;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the same save, DSP and restore sequence runs without Load36107, and
				// RcdFound107 = 0 tells callers that no row exists.
				RcdFound107 = 0;
				InitializeNonKey36107( ) ;
				sMode107 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal36107( ) ;
				Gx_mode = sMode107;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display and delete modes, the fields are disabled after either outcome.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes36107( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Does nothing for inserts. Otherwise it re-reads the row through cursor 0 and compares
		/// each of the nineteen non-key columns with the Z snapshot. Status 103 becomes a
		/// RecordIsLocked message; a missing row or any differing column becomes RecordWasChanged.
		/// Either case sets AnyError to 1, which stops Insert36107 and Update36107 before their
		/// write.
		/// </summary>
		protected void CheckOptimisticConcurrency36107( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00362 */
				pr_default.execute(0, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT002"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries a mismatch through four conditions that split the nineteen
					// columns into groups of five, five, five and four. Once it is true, the later
					// groups short-circuit.
					Gx_longc = false;
					// Status 101, the value the reads treat as no row, counts as a change on its
					// own.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z478DisIndSubc, T00362_A478DisIndSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z205DisIndObri, T00362_A205DisIndObri[0]) != 0 ) || ( StringUtil.StrCmp(Z477DisIndRest, T00362_A477DisIndRest[0]) != 0 ) || ( StringUtil.StrCmp(Z204DisTipEnti, T00362_A204DisTipEnti[0]) != 0 ) || ( StringUtil.StrCmp(Z481DisTipEntr, T00362_A481DisTipEntr[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z475DisIndAtiv, T00362_A475DisIndAtiv[0]) != 0 ) || ( StringUtil.StrCmp(Z479DisNomSubc, T00362_A479DisNomSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z203DisCodSubc, T00362_A203DisCodSubc[0]) != 0 ) || ( StringUtil.StrCmp(Z482DisValMasc, T00362_A482DisValMasc[0]) != 0 ) || ( StringUtil.StrCmp(Z476DisIndRecu, T00362_A476DisIndRecu[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z474DisCampo1L, T00362_A474DisCampo1L[0]) != 0 ) || ( Z480DisNroOrde != T00362_A480DisNroOrde[0] ) || ( StringUtil.StrCmp(Z1120DisTipVali, T00362_A1120DisTipVali[0]) != 0 ) || ( StringUtil.StrCmp(Z1227DisInd1, T00362_A1227DisInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z1228DisInd2, T00362_A1228DisInd2[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Only this last test acts; the earlier ones just feed Gx_longc into it.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1229DisInd3, T00362_A1229DisInd3[0]) != 0 ) || ( StringUtil.StrCmp(Z1230DisDscAjud, T00362_A1230DisDscAjud[0]) != 0 ) || ( StringUtil.StrCmp(Z1231DisValPadr, T00362_A1231DisValPadr[0]) != 0 ) || ( StringUtil.StrCmp(Z1306DisIndUnic, T00362_A1306DisIndUnic[0]) != 0 ) )
					{
						// Each differing column is logged with its snapshot and current value
						// before the single user message. Example: if only A480DisNroOrde went
						// from 3 to 4 in the stored row, one DisNroOrde entry with Old 3 and
						// Current 4 is written.
						if ( StringUtil.StrCmp(Z478DisIndSubc, T00362_A478DisIndSubc[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndSubc");
							GXUtil.WriteLogRaw("Old: ",Z478DisIndSubc);
							GXUtil.WriteLogRaw("Current: ",T00362_A478DisIndSubc[0]);
						}
						if ( StringUtil.StrCmp(Z205DisIndObri, T00362_A205DisIndObri[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndObri");
							GXUtil.WriteLogRaw("Old: ",Z205DisIndObri);
							GXUtil.WriteLogRaw("Current: ",T00362_A205DisIndObri[0]);
						}
						if ( StringUtil.StrCmp(Z477DisIndRest, T00362_A477DisIndRest[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndRest");
							GXUtil.WriteLogRaw("Old: ",Z477DisIndRest);
							GXUtil.WriteLogRaw("Current: ",T00362_A477DisIndRest[0]);
						}
						if ( StringUtil.StrCmp(Z204DisTipEnti, T00362_A204DisTipEnti[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisTipEnti");
							GXUtil.WriteLogRaw("Old: ",Z204DisTipEnti);
							GXUtil.WriteLogRaw("Current: ",T00362_A204DisTipEnti[0]);
						}
						if ( StringUtil.StrCmp(Z481DisTipEntr, T00362_A481DisTipEntr[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisTipEntr");
							GXUtil.WriteLogRaw("Old: ",Z481DisTipEntr);
							GXUtil.WriteLogRaw("Current: ",T00362_A481DisTipEntr[0]);
						}
						if ( StringUtil.StrCmp(Z475DisIndAtiv, T00362_A475DisIndAtiv[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndAtiv");
							GXUtil.WriteLogRaw("Old: ",Z475DisIndAtiv);
							GXUtil.WriteLogRaw("Current: ",T00362_A475DisIndAtiv[0]);
						}
						if ( StringUtil.StrCmp(Z479DisNomSubc, T00362_A479DisNomSubc[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisNomSubc");
							GXUtil.WriteLogRaw("Old: ",Z479DisNomSubc);
							GXUtil.WriteLogRaw("Current: ",T00362_A479DisNomSubc[0]);
						}
						if ( StringUtil.StrCmp(Z203DisCodSubc, T00362_A203DisCodSubc[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisCodSubc");
							GXUtil.WriteLogRaw("Old: ",Z203DisCodSubc);
							GXUtil.WriteLogRaw("Current: ",T00362_A203DisCodSubc[0]);
						}
						if ( StringUtil.StrCmp(Z482DisValMasc, T00362_A482DisValMasc[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisValMasc");
							GXUtil.WriteLogRaw("Old: ",Z482DisValMasc);
							GXUtil.WriteLogRaw("Current: ",T00362_A482DisValMasc[0]);
						}
						if ( StringUtil.StrCmp(Z476DisIndRecu, T00362_A476DisIndRecu[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndRecu");
							GXUtil.WriteLogRaw("Old: ",Z476DisIndRecu);
							GXUtil.WriteLogRaw("Current: ",T00362_A476DisIndRecu[0]);
						}
						if ( StringUtil.StrCmp(Z474DisCampo1L, T00362_A474DisCampo1L[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisCampo1L");
							GXUtil.WriteLogRaw("Old: ",Z474DisCampo1L);
							GXUtil.WriteLogRaw("Current: ",T00362_A474DisCampo1L[0]);
						}
						if ( Z480DisNroOrde != T00362_A480DisNroOrde[0] )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisNroOrde");
							GXUtil.WriteLogRaw("Old: ",Z480DisNroOrde);
							GXUtil.WriteLogRaw("Current: ",T00362_A480DisNroOrde[0]);
						}
						if ( StringUtil.StrCmp(Z1120DisTipVali, T00362_A1120DisTipVali[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisTipVali");
							GXUtil.WriteLogRaw("Old: ",Z1120DisTipVali);
							GXUtil.WriteLogRaw("Current: ",T00362_A1120DisTipVali[0]);
						}
						if ( StringUtil.StrCmp(Z1227DisInd1, T00362_A1227DisInd1[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisInd1");
							GXUtil.WriteLogRaw("Old: ",Z1227DisInd1);
							GXUtil.WriteLogRaw("Current: ",T00362_A1227DisInd1[0]);
						}
						if ( StringUtil.StrCmp(Z1228DisInd2, T00362_A1228DisInd2[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisInd2");
							GXUtil.WriteLogRaw("Old: ",Z1228DisInd2);
							GXUtil.WriteLogRaw("Current: ",T00362_A1228DisInd2[0]);
						}
						if ( StringUtil.StrCmp(Z1229DisInd3, T00362_A1229DisInd3[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisInd3");
							GXUtil.WriteLogRaw("Old: ",Z1229DisInd3);
							GXUtil.WriteLogRaw("Current: ",T00362_A1229DisInd3[0]);
						}
						if ( StringUtil.StrCmp(Z1230DisDscAjud, T00362_A1230DisDscAjud[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisDscAjud");
							GXUtil.WriteLogRaw("Old: ",Z1230DisDscAjud);
							GXUtil.WriteLogRaw("Current: ",T00362_A1230DisDscAjud[0]);
						}
						if ( StringUtil.StrCmp(Z1231DisValPadr, T00362_A1231DisValPadr[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisValPadr");
							GXUtil.WriteLogRaw("Old: ",Z1231DisValPadr);
							GXUtil.WriteLogRaw("Current: ",T00362_A1231DisValPadr[0]);
						}
						if ( StringUtil.StrCmp(Z1306DisIndUnic, T00362_A1306DisIndUnic[0]) != 0 )
						{
							GXUtil.WriteLog("timt018:[seudo value changed for attri]"+"DisIndUnic");
							GXUtil.WriteLogRaw("Old: ",Z1306DisIndUnic);
							GXUtil.WriteLogRaw("Current: ",T00362_A1306DisIndUnic[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT002"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert chain: validation, extended checks, snapshot, concurrency check, confirm
		/// and pre-insert steps, then cursor 15 with every column. A failure in validation or the
		/// extended check skips EndLevel36107. CloseExtendedTableCursors36107 runs in every case.
		/// </summary>
		protected void Insert36107( )
		{
			BeforeValidate36107( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable36107( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode, ZM36107(0) copies the current A values, so the snapshot equals
				// what is about to be written.
				ZM36107( 0) ;
				CheckOptimisticConcurrency36107( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm36107( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert36107( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003617 */
							pr_default.execute(15, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ, A478DisIndSubc, n205DisIndObri, A205DisIndObri, A477DisIndRest, A204DisTipEnti, A481DisTipEntr, A475DisIndAtiv, A479DisNomSubc, A203DisCodSubc, A482DisValMasc, A476DisIndRecu, A474DisCampo1L, A480DisNroOrde, n1120DisTipVali, A1120DisTipVali, A1227DisInd1, A1228DisInd2, A1229DisInd3, A1230DisDscAjud, A1231DisValPadr, A1306DisIndUnic});
							// The cursor is closed before its status is read. The MAT002
							// smart-cache entry is marked updated whatever that status is, and
							// status 1 then becomes a DuplicatePrimaryKey message.
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("MAT002");
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// Reached when BeforeInsert36107 leaves AnyError set; a generic
							// unexpected-error message is added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, Load36107 reads the row again so the A
					// fields and snapshot show the stored values.
					Load36107( ) ;
				}
				// Runs after the write, or after any failure from the concurrency check onward.
				EndLevel36107( ) ;
			}
			CloseExtendedTableCursors36107( ) ;
		}

		/// <summary>
		/// Runs the same chain as Insert36107, but writes only if nIsMod_107 or nIsDirty_107 is
		/// nonzero. CheckExtendedTable36107 has just cleared nIsDirty_107, so with no error before
		/// that point, the decision rests on nIsMod_107 unless something in between sets the dirty
		/// counter.
		/// </summary>
		protected void Update36107( )
		{
			BeforeValidate36107( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable36107( ) ;
			}
			if ( ( nIsMod_107 != 0 ) || ( nIsDirty_107 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency36107( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm36107( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate36107( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T003618 */
								pr_default.execute(16, new Object[] {A478DisIndSubc, n205DisIndObri, A205DisIndObri, A477DisIndRest, A204DisTipEnti, A481DisTipEntr, A475DisIndAtiv, A479DisNomSubc, A203DisCodSubc, A482DisValMasc, A476DisIndRecu, A474DisCampo1L, A480DisNroOrde, n1120DisTipVali, A1120DisTipVali, A1227DisInd1, A1228DisInd2, A1229DisInd3, A1230DisDscAjud, A1231DisValPadr, A1306DisIndUnic, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
								// Cursor 16 takes the non-key values first and the three key
								// fields last, in the same order as the Load36107 key arguments.
								pr_default.close(16);
								dsDefault.SmartCacheProvider.SetUpdated("MAT002");
								// Status 103 from the write is reported as a lock, like the read
								// in CheckOptimisticConcurrency36107.
								if ( (pr_default.getStatus(16) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT002"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// DeferredUpdate36107 runs after the write and before AnyError is
								// checked. With no error, getByPrimaryKey36107 reads the row back,
								// refreshing the A fields and the Z snapshot so the next update
								// compares against what was written.
								DeferredUpdate36107( ) ;
								if ( (0==AnyError) )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey36107( ) ;
									}
								}
								else
								{
									// Any error at this point, including the lock above, adds a
									// second, generic unexpected-error message.
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					// Reached only when the change flags allowed the write and no error existed
					// before the concurrency check.
					EndLevel36107( ) ;
				}
			}
			CloseExtendedTableCursors36107( ) ;
		}

		/// <summary>
		/// Called from Update36107 between the update cursor and the final AnyError test, so
		/// anything it sets in AnyError decides whether the row is read back.
		/// </summary>
		protected void DeferredUpdate36107( )
		{
		}
	}
}
