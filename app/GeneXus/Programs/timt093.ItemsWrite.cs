/*
 * Inserts, updates and deletes one T0050 row through the timt093 page, keyed by DocNro, UndCod,
 * DoeNroSequ, DvoNroVolu and DvoNroTomo. Each write runs a fixed chain: validation hooks,
 * extended-table checks, an optimistic concurrency check, AfterConfirm, a Before hook, and then a
 * numbered pr_default cursor. The steps share AnyError, and once any step sets it to 1 the later
 * steps are skipped. The concurrency check compares the Z-prefixed copies of the fields with a
 * fresh read of the row. After a successful update, follow-up procedures run depending on which
 * fields differ from their O-prefixed copies.
 */
using System;
using GeneXus.Programs;
using GeneXus.Xml;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web.UI;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.WebControls;
using GeneXus.Application;
using GxClasses.Web;
namespace GeneXus.Programs {
	public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Does nothing when IsIns() holds. Otherwise cursor 0 reads the stored row by its
		/// five-part key, and the result is judged in this order: status 103 means the row is
		/// locked; then status 101 (no row) or any field that differs from its Z-prefixed copy
		/// reports RecordWasChanged. Either failure sets AnyError so the caller skips its write.
		/// </summary>
		protected void CheckOptimisticConcurrency5J7( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc gathers the outcome of five comparison groups. Once it is true, the
				// leading "! Gx_longc &&" makes each later group fail as well, so the value stays
				// true to the end.
				Gx_longc = false;
				// The first group also fails when the read found no row (status 101). That case is
				// reported as a changed record, not as a missing one.
				if ( ! ( ( pr_default.getStatus(0) != 101 ) && ( StringUtil.StrCmp(Z1237DvoIndApre, T005J2_A1237DvoIndApre[0]) == 0 ) && ( StringUtil.StrCmp(Z1236DvoIndDivu, T005J2_A1236DvoIndDivu[0]) == 0 ) && ( Z1144DvoCodCate == T005J2_A1144DvoCodCate[0] ) && ( Z27DvoNroTomb == T005J2_A27DvoNroTomb[0] ) && ( Z542DvoDatbaix == T005J2_A542DvoDatbaix[0] ) ) )
				{
					Gx_longc = true;
				}
				// Worked case: if only DvoCodCate differs, the first group sets Gx_longc, and this
				// group and every later one fail at once. Control then reaches the logging block.
				if ( ! ( ! Gx_longc && ( StringUtil.StrCmp(Z543DvoDesMoti, T005J2_A543DvoDesMoti[0]) == 0 ) && ( Z28DvoDatEfet == T005J2_A28DvoDatEfet[0] ) && ( Z30DvoDatCada == T005J2_A30DvoDatCada[0] ) && ( Z31DvoQtdAnos == T005J2_A31DvoQtdAnos[0] ) && ( Z548DvoQtdReno == T005J2_A548DvoQtdReno[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( ! ( ! Gx_longc && ( StringUtil.StrCmp(Z32DvoNroPatr, T005J2_A32DvoNroPatr[0]) == 0 ) && ( StringUtil.StrCmp(Z1128DvoInd1, T005J2_A1128DvoInd1[0]) == 0 ) && ( StringUtil.StrCmp(Z1137DvoInd2, T005J2_A1137DvoInd2[0]) == 0 ) && ( Z1143DvoValUnit == T005J2_A1143DvoValUnit[0] ) && ( StringUtil.StrCmp(Z34DvoTipSitu, T005J2_A34DvoTipSitu[0]) == 0 ) ) )
				{
					Gx_longc = true;
				}
				if ( ! ( ! Gx_longc && ( Z33DvoCodUnid == T005J2_A33DvoCodUnid[0] ) && ( StringUtil.StrCmp(Z1233DvoNroDocu, T005J2_A1233DvoNroDocu[0]) == 0 ) && ( StringUtil.StrCmp(Z1234DvoInd3, T005J2_A1234DvoInd3[0]) == 0 ) && ( StringUtil.StrCmp(Z1235DvoInd4, T005J2_A1235DvoInd4[0]) == 0 ) && ( Z1238DvoAnoPubl == T005J2_A1238DvoAnoPubl[0] ) ) )
				{
					Gx_longc = true;
				}
				// This block is entered whenever any field in the five groups differs or the row
				// was missing. It logs each differing field with its old and current values before
				// adding the message.
				if ( ! ( ! Gx_longc && ( Z1316DvoDatSitu == T005J2_A1316DvoDatSitu[0] ) && ( Z25LocCod == T005J2_A25LocCod[0] ) && ( Z24CaeCod == T005J2_A24CaeCod[0] ) && ( Z26SteNroSequ == T005J2_A26SteNroSequ[0] ) && ( Z1340SupNroSequ == T005J2_A1340SupNroSequ[0] ) ) )
				{
					// Each check stands alone, so several changed fields produce several log
					// entries. Identical fields write nothing.
					if ( ( StringUtil.StrCmp(Z1237DvoIndApre, T005J2_A1237DvoIndApre[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoIndApre");
						GXUtil.WriteLogRaw("Old: ",Z1237DvoIndApre);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1237DvoIndApre[0]);
					}
					if ( ( StringUtil.StrCmp(Z1236DvoIndDivu, T005J2_A1236DvoIndDivu[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoIndDivu");
						GXUtil.WriteLogRaw("Old: ",Z1236DvoIndDivu);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1236DvoIndDivu[0]);
					}
					if ( ( Z1144DvoCodCate != T005J2_A1144DvoCodCate[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoCodCate");
						GXUtil.WriteLogRaw("Old: ",Z1144DvoCodCate);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1144DvoCodCate[0]);
					}
					if ( ( Z27DvoNroTomb != T005J2_A27DvoNroTomb[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoNroTomb");
						GXUtil.WriteLogRaw("Old: ",Z27DvoNroTomb);
						GXUtil.WriteLogRaw("Current: ",T005J2_A27DvoNroTomb[0]);
					}
					if ( ( Z542DvoDatbaix != T005J2_A542DvoDatbaix[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoDatbaix");
						GXUtil.WriteLogRaw("Old: ",Z542DvoDatbaix);
						GXUtil.WriteLogRaw("Current: ",T005J2_A542DvoDatbaix[0]);
					}
					if ( ( StringUtil.StrCmp(Z543DvoDesMoti, T005J2_A543DvoDesMoti[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoDesMoti");
						GXUtil.WriteLogRaw("Old: ",Z543DvoDesMoti);
						GXUtil.WriteLogRaw("Current: ",T005J2_A543DvoDesMoti[0]);
					}
					if ( ( Z28DvoDatEfet != T005J2_A28DvoDatEfet[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoDatEfet");
						GXUtil.WriteLogRaw("Old: ",Z28DvoDatEfet);
						GXUtil.WriteLogRaw("Current: ",T005J2_A28DvoDatEfet[0]);
					}
					if ( ( Z30DvoDatCada != T005J2_A30DvoDatCada[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoDatCada");
						GXUtil.WriteLogRaw("Old: ",Z30DvoDatCada);
						GXUtil.WriteLogRaw("Current: ",T005J2_A30DvoDatCada[0]);
					}
					if ( ( Z31DvoQtdAnos != T005J2_A31DvoQtdAnos[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoQtdAnos");
						GXUtil.WriteLogRaw("Old: ",Z31DvoQtdAnos);
						GXUtil.WriteLogRaw("Current: ",T005J2_A31DvoQtdAnos[0]);
					}
					if ( ( Z548DvoQtdReno != T005J2_A548DvoQtdReno[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoQtdReno");
						GXUtil.WriteLogRaw("Old: ",Z548DvoQtdReno);
						GXUtil.WriteLogRaw("Current: ",T005J2_A548DvoQtdReno[0]);
					}
					if ( ( StringUtil.StrCmp(Z32DvoNroPatr, T005J2_A32DvoNroPatr[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoNroPatr");
						GXUtil.WriteLogRaw("Old: ",Z32DvoNroPatr);
						GXUtil.WriteLogRaw("Current: ",T005J2_A32DvoNroPatr[0]);
					}
					if ( ( StringUtil.StrCmp(Z1128DvoInd1, T005J2_A1128DvoInd1[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoInd1");
						GXUtil.WriteLogRaw("Old: ",Z1128DvoInd1);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1128DvoInd1[0]);
					}
					if ( ( StringUtil.StrCmp(Z1137DvoInd2, T005J2_A1137DvoInd2[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoInd2");
						GXUtil.WriteLogRaw("Old: ",Z1137DvoInd2);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1137DvoInd2[0]);
					}
					if ( ( Z1143DvoValUnit != T005J2_A1143DvoValUnit[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoValUnit");
						GXUtil.WriteLogRaw("Old: ",Z1143DvoValUnit);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1143DvoValUnit[0]);
					}
					if ( ( StringUtil.StrCmp(Z34DvoTipSitu, T005J2_A34DvoTipSitu[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoTipSitu");
						GXUtil.WriteLogRaw("Old: ",Z34DvoTipSitu);
						GXUtil.WriteLogRaw("Current: ",T005J2_A34DvoTipSitu[0]);
					}
					if ( ( Z33DvoCodUnid != T005J2_A33DvoCodUnid[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoCodUnid");
						GXUtil.WriteLogRaw("Old: ",Z33DvoCodUnid);
						GXUtil.WriteLogRaw("Current: ",T005J2_A33DvoCodUnid[0]);
					}
					if ( ( StringUtil.StrCmp(Z1233DvoNroDocu, T005J2_A1233DvoNroDocu[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoNroDocu");
						GXUtil.WriteLogRaw("Old: ",Z1233DvoNroDocu);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1233DvoNroDocu[0]);
					}
					if ( ( StringUtil.StrCmp(Z1234DvoInd3, T005J2_A1234DvoInd3[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoInd3");
						GXUtil.WriteLogRaw("Old: ",Z1234DvoInd3);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1234DvoInd3[0]);
					}
					if ( ( StringUtil.StrCmp(Z1235DvoInd4, T005J2_A1235DvoInd4[0]) != 0 ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoInd4");
						GXUtil.WriteLogRaw("Old: ",Z1235DvoInd4);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1235DvoInd4[0]);
					}
					if ( ( Z1238DvoAnoPubl != T005J2_A1238DvoAnoPubl[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoAnoPubl");
						GXUtil.WriteLogRaw("Old: ",Z1238DvoAnoPubl);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1238DvoAnoPubl[0]);
					}
					if ( ( Z1316DvoDatSitu != T005J2_A1316DvoDatSitu[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"DvoDatSitu");
						GXUtil.WriteLogRaw("Old: ",Z1316DvoDatSitu);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1316DvoDatSitu[0]);
					}
					if ( ( Z25LocCod != T005J2_A25LocCod[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"LocCod");
						GXUtil.WriteLogRaw("Old: ",Z25LocCod);
						GXUtil.WriteLogRaw("Current: ",T005J2_A25LocCod[0]);
					}
					if ( ( Z24CaeCod != T005J2_A24CaeCod[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"CaeCod");
						GXUtil.WriteLogRaw("Old: ",Z24CaeCod);
						GXUtil.WriteLogRaw("Current: ",T005J2_A24CaeCod[0]);
					}
					if ( ( Z26SteNroSequ != T005J2_A26SteNroSequ[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"SteNroSequ");
						GXUtil.WriteLogRaw("Old: ",Z26SteNroSequ);
						GXUtil.WriteLogRaw("Current: ",T005J2_A26SteNroSequ[0]);
					}
					if ( ( Z1340SupNroSequ != T005J2_A1340SupNroSequ[0] ) )
					{
						GXUtil.WriteLog("timt093:[seudo value changed for attri]"+"SupNroSequ");
						GXUtil.WriteLogRaw("Old: ",Z1340SupNroSequ);
						GXUtil.WriteLogRaw("Current: ",T005J2_A1340SupNroSequ[0]);
					}
					// The message names table T0050. Returning with AnyError = 1 makes Insert5J7,
					// Update5J7 and Delete5J7 skip their write statements.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// An insert goes through the same hook chain as an update. The concurrency call does
		/// nothing here when IsIns() holds.
		/// </summary>
		protected void Insert5J7( )
		{
			BeforeValidate5J7( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5J7( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM5J7 is called with 0 just before the concurrency check, and only after
				// validation and extended-table checks have passed.
				ZM5J7( 0) ;
				CheckOptimisticConcurrency5J7( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5J7( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5J7( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as a flag followed by its value (for
							// example n1144DvoCodCate, A1144DvoCodCate). The order must match
							// cursor 33's statement, and the key fields are spread through the
							// list.
							pr_default.execute(33, new Object[] {A17DoeNroSequ, A23DvoNroTomo, A1237DvoIndApre, A1236DvoIndDivu, n1144DvoCodCate, A1144DvoCodCate, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A28DvoDatEfet, A30DvoDatCada, n31DvoQtdAnos, A31DvoQtdAnos, A548DvoQtdReno, n32DvoNroPatr, A32DvoNroPatr, n1128DvoInd1, A1128DvoInd1, n1137DvoInd2, A1137DvoInd2, n1143DvoValUnit, A1143DvoValUnit, n34DvoTipSitu, A34DvoTipSitu, n33DvoCodUnid, A33DvoCodUnid, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1238DvoAnoPubl, A1316DvoDatSitu, A5DocNro, A22DvoNroVolu, A16UndCod, A25LocCod, A24CaeCod, n26SteNroSequ, A26SteNroSequ, n1340SupNroSequ, A1340SupNroSequ});
							pr_default.close(33);
							// T0050 is marked as updated in the smart cache before the status is
							// checked, so this happens even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("T0050");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(33) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// Reached when BeforeInsert5J7 set AnyError. A generic
							// unexpected-error message is added alongside whatever that hook
							// reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is loaded instead of being
					// written.
					Load5J7( ) ;
				}
				// EndLevel5J7 runs whenever validation passed, whether or not the insert itself
				// succeeded. Closing the extended-table cursors always runs, even after a
				// validation error.
				EndLevel5J7( ) ;
			}
			CloseExtendedTableCursors5J7( ) ;
		}

		/// <summary>
		/// The write and its follow-ups happen only when nIsMod_7 or nIsDirty_7 is nonzero.
		/// Otherwise only validation runs and the cursors are closed.
		/// </summary>
		protected void Update5J7( )
		{
			BeforeValidate5J7( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5J7( ) ;
			}
			if ( ( nIsMod_7 != 0 ) || ( nIsDirty_7 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency5J7( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm5J7( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate5J7( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 34 takes the non-key columns first, using the same
								// flag-then-value pairs as the insert. The five key fields come
								// last, in the order DocNro, UndCod, DoeNroSequ, DvoNroVolu,
								// DvoNroTomo.
								pr_default.execute(34, new Object[] {A1237DvoIndApre, A1236DvoIndDivu, n1144DvoCodCate, A1144DvoCodCate, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A28DvoDatEfet, A30DvoDatCada, n31DvoQtdAnos, A31DvoQtdAnos, A548DvoQtdReno, n32DvoNroPatr, A32DvoNroPatr, n1128DvoInd1, A1128DvoInd1, n1137DvoInd2, A1137DvoInd2, n1143DvoValUnit, A1143DvoValUnit, n34DvoTipSitu, A34DvoTipSitu, n33DvoCodUnid, A33DvoCodUnid, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1238DvoAnoPubl, A1316DvoDatSitu, A25LocCod, A24CaeCod, n26SteNroSequ, A26SteNroSequ, n1340SupNroSequ, A1340SupNroSequ, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
								pr_default.close(34);
								dsDefault.SmartCacheProvider.SetUpdated("T0050");
								// A lock (status 103) sets AnyError, and execution still continues
								// to DeferredUpdate5J7. The AnyError test that follows then also
								// adds the generic unexpected-error message.
								if ( (pr_default.getStatus(34) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate5J7( ) ;
								if ( AnyError == 0 )
								{
									// The follow-ups compare current values with the O-prefixed
									// copies. For example, CaeCod 5 against O24CaeCod 3 triggers
									// garnorex301, as does any difference in DvoDatbaix,
									// DvoDesMoti or DvoDesVolu.
									if ( ( A24CaeCod != O24CaeCod ) || ( A542DvoDatbaix != O542DvoDatbaix ) || ( StringUtil.StrCmp(A543DvoDesMoti, O543DvoDesMoti) != 0 ) || ( StringUtil.StrCmp(A544DvoDesVolu, O544DvoDesVolu) != 0 ) )
									{
										// garnorex301 receives its arguments by ref and may change
										// them. The AssignAttri calls push any new values back to
										// the page, including Gx_mode and the unit and sequence
										// keys.
										new garnorex301(context ).execute( ref  AV19HstTipEntidade, ref  AV17HstCodEntidade, ref  AV60UsuCodCorr, ref  Gx_mode, ref  AV18HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
										AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
										AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
										AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
										// The numeric keys are sent to the page as left-trimmed
										// strings, with lengths 3 for UndCod and 4 for DoeNroSequ.
										AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
										AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
									}
									// A change of SteNroSequ records the item's situation date
									// through gravadatasituacaodoexemplar, using
									// AV80ScrDatSituacao and the full five-part key.
									if ( A26SteNroSequ != O26SteNroSequ )
									{
										new gravadatasituacaodoexemplar(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo,  AV80ScrDatSituacao) ;
									}
									// This log call runs after every error-free update, with or
									// without field changes. Str pads each number to its width and
									// Trim removes the padding. For example, DoeNroSequ 12, UndCod
									// 3 and DvoNroVolu 450 give "Modificou exemplar 12 Un.3 item
									// 450".
									new gravalog(context ).execute(  AV19HstTipEntidade,  "",  A5DocNro,  AV60UsuCodCorr,  "UPD",  "Modificou exemplar " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + " Un." + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0)) + " item " + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0))) ;
									if ( AnyError == 0 )
									{
										// The row is reread by primary key, so the page shows the
										// stored values after the update and the follow-up calls.
										getByPrimaryKey5J7( ) ;
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
				}
				// EndLevel5J7 runs for every modified or dirty record, whether or not the update
				// succeeded.
				EndLevel5J7( ) ;
			}
			CloseExtendedTableCursors5J7( ) ;
		}

		/// <summary>
		/// Empty. Update5J7 calls it right after the update statement and before checking AnyError.
		/// </summary>
		protected void DeferredUpdate5J7( )
		{
		}

		/// <summary>
		/// A delete skips CheckExtendedTable5J7, which the insert and update paths call.
		/// </summary>
		protected void Delete5J7( )
		{
			// Setting the mode to DLT first means IsIns() is false, so the concurrency check below
			// always reads and compares the stored row.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate5J7( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5J7( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls5J7 and AfterConfirm5J7 both run before AnyError is tested
				// again. An error from the first does not stop the second.
				OnDeleteControls5J7( ) ;
				AfterConfirm5J7( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete5J7( ) ;
					if ( AnyError == 0 )
					{
						// The delete targets only the row matching all five key fields.
						pr_default.execute(35, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
						pr_default.close(35);
						// As with insert and update, T0050 is marked as updated in the smart cache
						// as soon as the delete statement has run.
						dsDefault.SmartCacheProvider.SetUpdated("T0050");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The current mode is saved, EndLevel5J7 runs with the mode forced to DLT, and the
			// saved value is then restored and pushed back to the page.
			sMode7 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel5J7( ) ;
			Gx_mode = sMode7;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}

}
