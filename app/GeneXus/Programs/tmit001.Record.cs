/*
 * Holds the record-level save steps and page-opening HTML of a web transaction form over a table
 * keyed by A449SlcNro. Insert4E68 and Update4E68 run the same chain: BeforeValidate4E68,
 * CheckExtendedTable4E68, CheckOptimisticConcurrency4E68, AfterConfirm4E68, a Before hook, then a
 * cursor on pr_default. Every step runs only while the shared AnyError flag is still 0. delete
 * follows a shorter chain, and all three end in EndLevel4E68, which commits or rolls back. Gx_mode
 * ("INS", "UPD", "DLT") is shared state that changes what several methods do. After a successful
 * write, pgsp057 is called with a mode tag.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tmit001 : GXDataArea
	{
		/// <summary>
		/// Rereads the stored row by key through cursor 0 and compares it with the Z fields, which
		/// hold the values from when the record was loaded. It does nothing in insert mode. Status
		/// 103 means the row is locked. Status 101 means no row was found, and that case is
		/// reported as changed.
		/// </summary>
		protected void CheckOptimisticConcurrency4E68( )
		{
			string sMode = Gx_mode;
			// Trailing spaces are trimmed so that a padded mode such as "INS " still matches
			// "INS".
			sMode = sMode.TrimEnd(' ');
			if ( ! ( String.CompareOrdinal( sMode, "INS") == 0 ) )
			{
				/* Using cursor T004E2 */
				pr_default.execute(0, new Object[] {A449SlcNro});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "lock", new Object[] {"AQT001"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc gathers the result across the grouped comparisons. Each later group
					// is tested only while no difference has been found, so the first mismatch
					// ends the checks.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z444SlcNom, T004E2_A444SlcNom[0]) != 0 ) || ( Z445SlcCod != T004E2_A445SlcCod[0] ) || ( Z427SlcDat != T004E2_A427SlcDat[0] ) || ( Z428SlcDat != T004E2_A428SlcDat[0] ) || ( StringUtil.StrCmp(Z429SlcDes, T004E2_A429SlcDes[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z430SlcNom, T004E2_A430SlcNom[0]) != 0 ) || ( StringUtil.StrCmp(Z431SlcCod, T004E2_A431SlcCod[0]) != 0 ) || ( StringUtil.StrCmp(Z432SlcCod, T004E2_A432SlcCod[0]) != 0 ) || ( Z433SlcQtd != T004E2_A433SlcQtd[0] ) || ( StringUtil.StrCmp(Z434SlcMes, T004E2_A434SlcMes[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( (pr_default.getStatus(0) == 101) || ( Z435SlcAno != T004E2_A435SlcAno[0] ) || ( StringUtil.StrCmp(Z436SlcEdi, T004E2_A436SlcEdi[0]) != 0 ) || ( StringUtil.StrCmp(Z437SlcDes, T004E2_A437SlcDes[0]) != 0 ) || ( Z438SlcVal != T004E2_A438SlcVal[0] ) || ( Z439SlcQua != T004E2_A439SlcQua[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( (pr_default.getStatus(0) == 101) || ( Z441SlcNro != T004E2_A441SlcNro[0] ) || ( Z442SlcNro != T004E2_A442SlcNro[0] ) || ( Z443SlcDat != T004E2_A443SlcDat[0] ) || ( StringUtil.StrCmp(Z446SlcInd, T004E2_A446SlcInd[0]) != 0 ) || ( StringUtil.StrCmp(Z447SlcInd, T004E2_A447SlcInd[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z448SlcCam, T004E2_A448SlcCam[0]) != 0 ) || ( Z220ForCod != T004E2_A220ForCod[0] ) || ( Z265EdiNro != T004E2_A265EdiNro[0] ) || ( StringUtil.StrCmp(Z27IdiCod, T004E2_A27IdiCod[0]) != 0 ) || ( StringUtil.StrCmp(Z20TidCod, T004E2_A20TidCod[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( (pr_default.getStatus(0) == 101) || ( Z119LpuCod != T004E2_A119LpuCod[0] ) || ( StringUtil.StrCmp(Z421CctCod, T004E2_A421CctCod[0]) != 0 ) || ( Z177SetCod != T004E2_A177SetCod[0] ) || ( Z103AcoNro != T004E2_A103AcoNro[0] ) || ( Z104SacNro != T004E2_A104SacNro[0] ) ) )
					{
						Gx_longc = true;
					}
					// The last two fields are folded into the final test. For example, if another
					// session changed A433SlcQtd from 1 to 2 after this form loaded it, Z433SlcQtd
					// (1) differs from the stored 2. The "waschg" message is added and the save is
					// blocked.
					if ( Gx_longc || ( Z402CurCod != T004E2_A402CurCod[0] ) || ( Z403DcpNro != T004E2_A403DcpNro[0] ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "waschg", new Object[] {"AQT001"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert4E68( )
		{
			// Each step below runs only if every earlier step left AnyError at 0.
			BeforeValidate4E68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4E68( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4E68( 0) ;
				// When Gx_mode is "INS", this call returns without reading anything.
				CheckOptimisticConcurrency4E68( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4E68( ) ;
					if ( AnyError == 0 )
					{
						// paqp001 gets A449SlcNro by ref before cursor 16 runs, so it can assign
						// the key that is inserted and then shown in the thanks message.
						BeforeInsert4E68( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004E11 */
							pr_default.execute(16, new Object[] {A449SlcNro, n444SlcNom, A444SlcNom, n445SlcCod, A445SlcCod, n427SlcDat, A427SlcDat, n428SlcDat, A428SlcDat, n429SlcDes, A429SlcDes, n430SlcNom, A430SlcNom, n431SlcCod, A431SlcCod, n432SlcCod, A432SlcCod, n433SlcQtd, A433SlcQtd, n434SlcMes, A434SlcMes, n435SlcAno, A435SlcAno, n436SlcEdi, A436SlcEdi, n437SlcDes, A437SlcDes, n438SlcVal, A438SlcVal, n439SlcQua, A439SlcQua, n441SlcNro, A441SlcNro, n442SlcNro, A442SlcNro, n443SlcDat, A443SlcDat, n446SlcInd, A446SlcInd, n447SlcInd, A447SlcInd, n448SlcCam, A448SlcCam, n220ForCod, A220ForCod, n265EdiNro, A265EdiNro, n27IdiCod, A27IdiCod, n20TidCod, A20TidCod, n119LpuCod, A119LpuCod, n421CctCod, A421CctCod, n177SetCod, A177SetCod, n103AcoNro, A103AcoNro, n104SacNro, A104SacNro, n402CurCod, A402CurCod, n403DcpNro, A403DcpNro});
							pr_default.close(16);
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage( "noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// The number is formatted to 6 digits with no decimals and then
								// trimmed, so key 42 appears as "42".
								GX_msglist.addItem("A equipe da biblioteca agradece sua sugestão. Ela foi gravada e recebeu número " + StringUtil.Trim( StringUtil.Str( (decimal)(A449SlcNro), 6, 0)) + ".", 0);
								// String literals cannot be passed by ref, so the "VIAWEB" source,
								// the "INS" tag, a description and a blank are copied into
								// temporaries first. pgsp057 may overwrite them.
								GXt_char1 = "VIAWEB";
								GXt_char3 = "INS";
								GXt_char4 = "Inserção pelo leitor";
								GXt_char5 = " ";
								new pgsp057(context ).execute( ref  AV25HstTip, ref  A449SlcNro, ref  GXt_char1, ref  GXt_char3, ref  AV24HstCod, ref  GXt_char4, ref  GXt_char5) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(GXResourceManager.GetMessage( "sucadded"), 0);
									ResetCaption4E0( ) ;
								}
							}
						}
						else
						{
							// Reached only when AnyError is nonzero after BeforeInsert4E68; a
							// generic unexpected-error message is added.
							GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load4E68 runs only when the concurrency check or AfterConfirm4E68 set
					// AnyError.
					Load4E68( ) ;
				}
				// Runs on both the success and failure paths once validation passed, so the
				// transaction is always committed or rolled back.
				EndLevel4E68( ) ;
			}
			// Runs even when validation failed early.
			CloseExtendedTableCursors4E68( ) ;
		}

		/// <summary>
		/// Same chain as Insert4E68 without ZM4E68. Cursor 17 takes every column with its null flag
		/// and puts the key last, for the row selection.
		/// </summary>
		protected void Update4E68( )
		{
			BeforeValidate4E68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4E68( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4E68( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4E68( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4E68( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T004E12 */
							pr_default.execute(17, new Object[] {n444SlcNom, A444SlcNom, n445SlcCod, A445SlcCod, n427SlcDat, A427SlcDat, n428SlcDat, A428SlcDat, n429SlcDes, A429SlcDes, n430SlcNom, A430SlcNom, n431SlcCod, A431SlcCod, n432SlcCod, A432SlcCod, n433SlcQtd, A433SlcQtd, n434SlcMes, A434SlcMes, n435SlcAno, A435SlcAno, n436SlcEdi, A436SlcEdi, n437SlcDes, A437SlcDes, n438SlcVal, A438SlcVal, n439SlcQua, A439SlcQua, n441SlcNro, A441SlcNro, n442SlcNro, A442SlcNro, n443SlcDat, A443SlcDat, n446SlcInd, A446SlcInd, n447SlcInd, A447SlcInd, n448SlcCam, A448SlcCam, n220ForCod, A220ForCod, n265EdiNro, A265EdiNro, n27IdiCod, A27IdiCod, n20TidCod, A20TidCod, n119LpuCod, A119LpuCod, n421CctCod, A421CctCod, n177SetCod, A177SetCod, n103AcoNro, A103AcoNro, n104SacNro, A104SacNro, n402CurCod, A402CurCod, n403DcpNro, A403DcpNro, A449SlcNro});
							pr_default.close(17);
							// DeferredUpdate4E68 is empty, so the else branch below is reached
							// only if AnyError was set before this point.
							DeferredUpdate4E68( ) ;
							if ( AnyError == 0 )
							{
								GXt_char5 = "VIAWEB";
								GXt_char4 = "UPD";
								GXt_char3 = "Atualização pelo leitor";
								GXt_char2 = " ";
								// Same pgsp057 call as in insert, with the "UPD" tag. The
								// temporaries are used in a different order.
								new pgsp057(context ).execute( ref  AV25HstTip, ref  A449SlcNro, ref  GXt_char5, ref  GXt_char4, ref  AV24HstCod, ref  GXt_char3, ref  GXt_char2) ;
								if ( AnyError == 0 )
								{
									// Rereads the saved row so the form shows the stored values.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(GXResourceManager.GetMessage( "sucupdated"), 0);
									ResetCaption4E0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel4E68( ) ;
			}
			CloseExtendedTableCursors4E68( ) ;
		}

		protected void DeferredUpdate4E68( )
		{
		}

		/// <summary>
		/// Sets "DLT" first so the concurrency check rereads the row. Unlike insert and update, it
		/// skips CheckExtendedTable4E68.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4E68( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4E68( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4E68( ) ;
				AfterConfirm4E68( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4E68( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T004E13 */
						pr_default.execute(18, new Object[] {A449SlcNro});
						pr_default.close(18);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After removal the form moves to the next record. If there is
								// none, the fields are cleared and the form switches to insert
								// mode; otherwise that record is loaded for update.
								move_next( ) ;
								if ( RcdFound68 == 0 )
								{
									InitAll4E68( ) ;
									Gx_mode = "INS";
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
								}
								GX_msglist.addItem(GXResourceManager.GetMessage( "sucdeleted"), 0);
								ResetCaption4E0( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel4E68 closes cursor 0 only when the mode is not "INS". The mode is forced to
			// "DLT" for that call and then the mode chosen above is restored. Without this,
			// deleting the last record would leave cursor 0 open.
			sMode68 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4E68( ) ;
			Gx_mode = sMode68;
		}

		/// <summary>
		/// Runs standaloneModal, then reads A450EdiNom through cursor 19, keyed by A265EdiNro and
		/// its null flag; only element [0] is used. It also recomputes A440SlcVal as price times
		/// quantity, for example 12.50 × 3 = 37.50.
		/// </summary>
		protected void OnDeleteControls4E68( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T004E21 */
				pr_default.execute(19, new Object[] {n265EdiNro, A265EdiNro});
				A450EdiNom = T004E21_A450EdiNom[0];
				n450EdiNom = T004E21_n450EdiNom[0];
				pr_default.close(19);
				A440SlcVal = (decimal)(A438SlcVal*A439SlcQua);
			}
		}

		/// <summary>
		/// Commits the "TMit001" data stores when AnyError is 0 and rolls them back otherwise.
		/// Cursors 1 and 19 are closed on both paths. trnEnded is set only on commit, and
		/// IsModified is cleared either way.
		/// </summary>
		protected void EndLevel4E68( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4E68( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(19);
				context.CommitDataStores( "TMit001");
				if ( AnyError == 0 )
				{
					ConfirmValues4E0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(19);
				context.RollbackDataStores( "TMit001");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, context.wjLoc is cleared.
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Call order is ScanStart4E68, then ScanNext4E68 as needed, then ScanEnd4E68. All three
		/// share cursor 20. RcdFound68 is 1 unless the status is 101, meaning no row.
		/// </summary>
		protected void ScanStart4E68( )
		{
			/* Using cursor T004E20 */
			pr_default.execute(20, new Object[] {A449SlcNro});
			RcdFound68 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound68 = 1;
			}
		}

		protected void ScanNext4E68( )
		{
			pr_default.readNext(20);
			RcdFound68 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound68 = 1;
			}
		}

		protected void ScanEnd4E68( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// First, garnorex054 and pmip059 refill A444SlcNom and A445SlcCod from AV38UsbCod. Their
		/// null flags are cleared so both values are written.
		/// </summary>
		protected void AfterConfirm4E68( )
		{
			/* After Confirm Rules */
			GXt_char5 = A444SlcNom;
			new garnorex054(context ).execute( ref  AV38UsbCod, ref  GXt_char5) ;
			A444SlcNom = GXt_char5;
			n444SlcNom = false;
			GXt_int6 = A445SlcCod;
			new pmip059(context ).execute( AV38UsbCod, out  GXt_int6) ;
			A445SlcCod = GXt_int6;
			n445SlcCod = false;
			// RTrim makes a field that holds only spaces count as empty. The checks are chained
			// with else, so only the first failing rule is reported.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A429SlcDes), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A430SlcNom), "") == 0 ) )
			{
				GX_msglist.addItem("Os campos precedidos por * são obrigatórios", 1);
				AnyError = 1;
			}
			else
			{
				// In update mode, a suggestion can be changed only while A446SlcInd is "S".
				if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) && ( StringUtil.StrCmp(A446SlcInd, "S") != 0 ) )
				{
					GX_msglist.addItem("Sugestão já foi tratada pela equipe da biblioteca", 1);
					AnyError = 1;
				}
				else
				{
					// In update mode with AV37IndOri "L", A437SlcDes must equal AV28UsbCod, so one
					// reader cannot edit another reader's suggestion.
					if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) && ( StringUtil.StrCmp(AV37IndOri, "L") == 0 ) && ( StringUtil.StrCmp(A437SlcDes, AV28UsbCod) != 0 ) )
					{
						GX_msglist.addItem("Sugestão criada por outro leitor", 1);
						AnyError = 1;
					}
					else
					{
						// Any further check is left to garnorex039; a returned flag of "S" blocks the
						// save and shows its message.
						new garnorex039(context ).execute( AV38UsbCod, out  AV40TemErr, out  Gx_msg) ;
						if ( ( StringUtil.StrCmp(AV40TemErr, "S") == 0 ) )
						{
							GX_msglist.addItem(Gx_msg, 1);
							AnyError = 1;
						}
					}
				}
			}
		}

		protected void BeforeInsert4E68( )
		{
			new paqp001(context).execute( ref  A449SlcNro) ;
		}

		/// <summary>
		/// This and the next hooks are empty. They still run at their points in the chain, so rules
		/// added to them take effect in that order.
		/// </summary>
		protected void BeforeUpdate4E68( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4E68( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4E68( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4E68( )
		{
			/* Before Validate Rules */
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues4E0( )
		{
		}

		/// <summary>
		/// Writes the no-cache header and opens the head, then emits Form.Meta items using 1-based
		/// indexes up to ItemCount. Names are written directly and contents go through
		/// SendWebValue.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			context.ResponseContentType("text/html");
			context.SetHeader("pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// A content-type entry in Form.Metaequiv becomes the response content type and
			// suppresses the default UTF-8 meta tag.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				// Lowercasing lets "Content-Type" match in any casing.
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
				{
					addContentType = false;
					context.ResponseContentType(Form.Metaequiv.getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			// Every Metaequiv entry is then written, including any content-type entry.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The title comes from the language "caption" property and is empty when that is null. A
		/// BASE tag is written only when sDynURL is non-empty.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>"+((context.GetLanguageProperty( "caption")==null) ? "" : context.GetLanguageProperty( "caption"))+"</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			/* Ajax module include scripts */
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxtypes.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxballoon.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxfwddcl.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxfrmutl.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxcallrpc.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "gxautosuggest.js"))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetStaticContentURL( "setevent.js"))+"\"></script>") ;
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,\'por\');\"";
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			this.skipLines(1);
			// The post target carries the key and AV37IndOri, URL-encoded and separated by a
			// comma. For example, key 42 with "L" gives the query "?42,L".
			context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("tmit001.aspx")+"?"+UrlEncode("" +A449SlcNro)+","+UrlEncode(StringUtil.RTrim(AV37IndOri))+"\">") ;
			// These hidden event fields start empty on each render.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}
	}
}
