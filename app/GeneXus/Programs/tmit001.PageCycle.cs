/*
 * Runs the server side of a web form for one record: standaloneStartupServer runs the start event
 * E114E2, then on a POST rebuilds the record fields from the posted form and range-checks two
 * numeric inputs, or on any other method sets defaults and loads by key. Process reads the posted
 * event name and sends it to btn_enter, btn_get or the return event E124E2. ZM4E68 fills the
 * Z-prefixed fields either from the first row of the T004E3 arrays or from the matching A-prefixed
 * fields. AfterTrn and standaloneNotModal reset control states and prompt links after each
 * transaction or request.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public partial class tmit001 : GeneXus.Http.GXDataArea {
		/// <summary>
		/// Everything after the defaults is skipped once AnyError is nonzero, so an error raised by
		/// the start event or the defaults stops the form fields from being read at all.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E114E2 runs and is set to 1 right after it, so code
			// that checks the flag can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E114E2 */
			E114E2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				// The method name is matched exactly, so only "POST" restores state from the form;
				// any other method, such as GET, takes the else branch below.
				if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
				{
					Z449SlcNro = (int)(NumberUtil.CToN( cgiGet( "Z449SlcNro"), "", ""));
					Z444SlcNom = GXUtil.ValueDecode( cgiGet( "Z444SlcNom"));
					Z445SlcCod = (short)(NumberUtil.CToN( cgiGet( "Z445SlcCod"), "", ""));
					Z427SlcDat = DateTimeUtil.CToD( cgiGet( "Z427SlcDat"), 0);
					Z428SlcDat = DateTimeUtil.CToD( cgiGet( "Z428SlcDat"), 0);
					Z429SlcDes = GXUtil.ValueDecode( cgiGet( "Z429SlcDes"));
					Z430SlcNom = GXUtil.ValueDecode( cgiGet( "Z430SlcNom"));
					Z431SlcCod = GXUtil.ValueDecode( cgiGet( "Z431SlcCod"));
					Z432SlcCod = GXUtil.ValueDecode( cgiGet( "Z432SlcCod"));
					Z433SlcQtd = (short)(NumberUtil.CToN( cgiGet( "Z433SlcQtd"), "", ""));
					Z434SlcMes = GXUtil.ValueDecode( cgiGet( "Z434SlcMes"));
					Z435SlcAno = (short)(NumberUtil.CToN( cgiGet( "Z435SlcAno"), "", ""));
					Z436SlcEdi = GXUtil.ValueDecode( cgiGet( "Z436SlcEdi"));
					Z437SlcDes = GXUtil.ValueDecode( cgiGet( "Z437SlcDes"));
					Z438SlcVal = NumberUtil.CToN( cgiGet( "Z438SlcVal"), ",", ".");
					Z439SlcQua = (int)(NumberUtil.CToN( cgiGet( "Z439SlcQua"), "", ""));
					Z441SlcNro = (int)(NumberUtil.CToN( cgiGet( "Z441SlcNro"), "", ""));
					Z442SlcNro = (int)(NumberUtil.CToN( cgiGet( "Z442SlcNro"), "", ""));
					Z443SlcDat = DateTimeUtil.CToD( cgiGet( "Z443SlcDat"), 0);
					Z446SlcInd = GXUtil.ValueDecode( cgiGet( "Z446SlcInd"));
					Z447SlcInd = GXUtil.ValueDecode( cgiGet( "Z447SlcInd"));
					Z448SlcCam = GXUtil.ValueDecode( cgiGet( "Z448SlcCam"));
					Z220ForCod = (int)(NumberUtil.CToN( cgiGet( "Z220ForCod"), "", ""));
					Z265EdiNro = (int)(NumberUtil.CToN( cgiGet( "Z265EdiNro"), "", ""));
					Z27IdiCod = GXUtil.ValueDecode( cgiGet( "Z27IdiCod"));
					Z20TidCod = GXUtil.ValueDecode( cgiGet( "Z20TidCod"));
					Z119LpuCod = (int)(NumberUtil.CToN( cgiGet( "Z119LpuCod"), "", ""));
					Z421CctCod = GXUtil.ValueDecode( cgiGet( "Z421CctCod"));
					Z177SetCod = (int)(NumberUtil.CToN( cgiGet( "Z177SetCod"), "", ""));
					Z103AcoNro = (short)(NumberUtil.CToN( cgiGet( "Z103AcoNro"), "", ""));
					Z104SacNro = (short)(NumberUtil.CToN( cgiGet( "Z104SacNro"), "", ""));
					Z402CurCod = (int)(NumberUtil.CToN( cgiGet( "Z402CurCod"), "", ""));
					Z403DcpNro = (short)(NumberUtil.CToN( cgiGet( "Z403DcpNro"), "", ""));
					// Each A field is first seeded from its Z hidden value, and its n flag is
					// cleared. Many of them are read again further down from their own hidden
					// field or control, and that later read wins; for example A445SlcCod ends up
					// holding the SLCCODUNID value, not Z445SlcCod.
					A445SlcCod = (short)(NumberUtil.CToN( cgiGet( "Z445SlcCod"), "", ""));
					n445SlcCod = false;
					A427SlcDat = DateTimeUtil.CToD( cgiGet( "Z427SlcDat"), 0);
					n427SlcDat = false;
					A428SlcDat = DateTimeUtil.CToD( cgiGet( "Z428SlcDat"), 0);
					n428SlcDat = false;
					A433SlcQtd = (short)(NumberUtil.CToN( cgiGet( "Z433SlcQtd"), "", ""));
					n433SlcQtd = false;
					A434SlcMes = GXUtil.ValueDecode( cgiGet( "Z434SlcMes"));
					n434SlcMes = false;
					A435SlcAno = (short)(NumberUtil.CToN( cgiGet( "Z435SlcAno"), "", ""));
					n435SlcAno = false;
					A436SlcEdi = GXUtil.ValueDecode( cgiGet( "Z436SlcEdi"));
					n436SlcEdi = false;
					A437SlcDes = GXUtil.ValueDecode( cgiGet( "Z437SlcDes"));
					n437SlcDes = false;
					A439SlcQua = (int)(NumberUtil.CToN( cgiGet( "Z439SlcQua"), "", ""));
					n439SlcQua = false;
					A441SlcNro = (int)(NumberUtil.CToN( cgiGet( "Z441SlcNro"), "", ""));
					n441SlcNro = false;
					A442SlcNro = (int)(NumberUtil.CToN( cgiGet( "Z442SlcNro"), "", ""));
					n442SlcNro = false;
					A443SlcDat = DateTimeUtil.CToD( cgiGet( "Z443SlcDat"), 0);
					n443SlcDat = false;
					A447SlcInd = GXUtil.ValueDecode( cgiGet( "Z447SlcInd"));
					n447SlcInd = false;
					A448SlcCam = GXUtil.ValueDecode( cgiGet( "Z448SlcCam"));
					n448SlcCam = false;
					A220ForCod = (int)(NumberUtil.CToN( cgiGet( "Z220ForCod"), "", ""));
					n220ForCod = false;
					A27IdiCod = GXUtil.ValueDecode( cgiGet( "Z27IdiCod"));
					n27IdiCod = false;
					A20TidCod = GXUtil.ValueDecode( cgiGet( "Z20TidCod"));
					n20TidCod = false;
					A119LpuCod = (int)(NumberUtil.CToN( cgiGet( "Z119LpuCod"), "", ""));
					n119LpuCod = false;
					A421CctCod = GXUtil.ValueDecode( cgiGet( "Z421CctCod"));
					n421CctCod = false;
					A177SetCod = (int)(NumberUtil.CToN( cgiGet( "Z177SetCod"), "", ""));
					n177SetCod = false;
					A103AcoNro = (short)(NumberUtil.CToN( cgiGet( "Z103AcoNro"), "", ""));
					n103AcoNro = false;
					A104SacNro = (short)(NumberUtil.CToN( cgiGet( "Z104SacNro"), "", ""));
					n104SacNro = false;
					A402CurCod = (int)(NumberUtil.CToN( cgiGet( "Z402CurCod"), "", ""));
					n402CurCod = false;
					A403DcpNro = (short)(NumberUtil.CToN( cgiGet( "Z403DcpNro"), "", ""));
					n403DcpNro = false;
					// IsConfirmed, IsModified and Mode come back from the form, so the confirm
					// step and the insert, update or delete mode carry over from one post to the
					// next.
					IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
					IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
					Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
					context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
					A439SlcQua = (int)(NumberUtil.CToN( cgiGet( "SLCQUANTID"), "", ""));
					A440SlcVal = NumberUtil.CToN( cgiGet( "SLCVALTOTA"), ",", ".");
					A445SlcCod = (short)(NumberUtil.CToN( cgiGet( "SLCCODUNID"), "", ""));
					// Gx_date is read from the form here, but standaloneNotModal runs at the end
					// of this branch and sets it to today's date again.
					Gx_date = DateTimeUtil.CToD( cgiGet( "_TODAY"), 0);
					Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
					A427SlcDat = DateTimeUtil.CToD( cgiGet( "SLCDATSOLI"), 0);
					A437SlcDes = GXUtil.ValueDecode( cgiGet( "SLCDESLOCP"));
					A447SlcInd = GXUtil.ValueDecode( cgiGet( "SLCINDTEMC"));
					A433SlcQtd = (short)(NumberUtil.CToN( cgiGet( "SLCQTDVOLU"), "", ""));
					A220ForCod = (int)(NumberUtil.CToN( cgiGet( "FORCOD"), "", ""));
					AV37IndOri = GXUtil.ValueDecode( cgiGet( "_INDORIGEM"));
					AV28UsbCod = GXUtil.ValueDecode( cgiGet( "_USBCOD"));
					AV40TemErr = GXUtil.ValueDecode( cgiGet( "_TEMERROLEITOR"));
					Gx_msg = GXUtil.ValueDecode( cgiGet( "_MSG"));
					AV25HstTip = GXUtil.ValueDecode( cgiGet( "_HSTTIPENTIDADE"));
					AV24HstCod = GXUtil.ValueDecode( cgiGet( "_HSTCODESTACAO"));
					A428SlcDat = DateTimeUtil.CToD( cgiGet( "SLCDATPRER"), 0);
					A434SlcMes = GXUtil.ValueDecode( cgiGet( "SLCMESEDIC"));
					A435SlcAno = (short)(NumberUtil.CToN( cgiGet( "SLCANOEDIC"), "", ""));
					A436SlcEdi = GXUtil.ValueDecode( cgiGet( "SLCEDICAO"));
					A441SlcNro = (int)(NumberUtil.CToN( cgiGet( "SLCNROPEDI"), "", ""));
					A442SlcNro = (int)(NumberUtil.CToN( cgiGet( "SLCNRODOCU"), "", ""));
					A443SlcDat = DateTimeUtil.CToD( cgiGet( "SLCDATRECE"), 0);
					A448SlcCam = GXUtil.ValueDecode( cgiGet( "SLCCAMPO1L"));
					A27IdiCod = GXUtil.ValueDecode( cgiGet( "IDICOD"));
					A20TidCod = GXUtil.ValueDecode( cgiGet( "TIDCOD"));
					A119LpuCod = (int)(NumberUtil.CToN( cgiGet( "LPUCOD"), "", ""));
					A421CctCod = GXUtil.ValueDecode( cgiGet( "CCTCOD"));
					A177SetCod = (int)(NumberUtil.CToN( cgiGet( "SETCOD"), "", ""));
					A103AcoNro = (short)(NumberUtil.CToN( cgiGet( "ACONRO"), "", ""));
					A104SacNro = (short)(NumberUtil.CToN( cgiGet( "SACNRO"), "", ""));
					A402CurCod = (int)(NumberUtil.CToN( cgiGet( "CURCOD"), "", ""));
					A403DcpNro = (short)(NumberUtil.CToN( cgiGet( "DCPNRO"), "", ""));
					A206ForNom = GXUtil.ValueDecode( cgiGet( "FORNOMCOMP"));
					n206ForNom = false;
					A24IdiDes = GXUtil.ValueDecode( cgiGet( "IDIDES"));
					n24IdiDes = false;
					A2TidDes = GXUtil.ValueDecode( cgiGet( "TIDDES"));
					n2TidDes = false;
					A123LpuNom = GXUtil.ValueDecode( cgiGet( "LPUNOM"));
					n123LpuNom = false;
					A451SetDes = GXUtil.ValueDecode( cgiGet( "SETDES"));
					n451SetDes = false;
					AV39Origem = GXUtil.ValueDecode( cgiGet( "_ORIGEMPROMPTLEITOR"));
					A449SlcNro = (int)(NumberUtil.CToN( cgiGet( edtSlcNro_Internalname), "", ""));
					A429SlcDes = cgiGet( edtSlcDesL1Ti_Internalname);
					n429SlcDes = false;
					A430SlcNom = cgiGet( edtSlcNomL1Au_Internalname);
					n430SlcNom = false;
					A431SlcCod = StringUtil.Upper( cgiGet( edtSlcCodAssu_Internalname));
					n431SlcCod = false;
					A432SlcCod = cgiGet( edtSlcCodAuto_Internalname);
					n432SlcCod = false;
					// The posted number must lie between 0 and 99999. For example, 100000 adds the
					// "badnum" message, sets AnyError, moves focus to the control and stores 0.
					// Reading then carries on, so later fields and standaloneNotModal still run.
					if ( ( NumberUtil.CToN( cgiGet( edtEdiNro_Internalname), "", "") < Convert.ToDecimal( 0 ) ) || ( NumberUtil.CToN( cgiGet( edtEdiNro_Internalname), "", "") > Convert.ToDecimal( 99999 ) ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtEdiNro_Internalname;
						wbErr = true;
						A265EdiNro = 0;
						n265EdiNro = false;
					}
					else
					{
						A265EdiNro = (int)(NumberUtil.CToN( cgiGet( edtEdiNro_Internalname), "", ""));
						n265EdiNro = false;
					}
					A450EdiNom = cgiGet( edtEdiNomAbre_Internalname);
					n450EdiNom = false;
					// Same check for the unit value, with comma and period separators and a top
					// limit of 9999999.99; a value such as 10000000 is stored as 0 and flags the
					// error.
					if ( ( NumberUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( NumberUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".") > 9999999.99m ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtSlcValUnit_Internalname;
						wbErr = true;
						A438SlcVal = 0;
						n438SlcVal = false;
					}
					else
					{
						A438SlcVal = NumberUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".");
						n438SlcVal = false;
					}
					// The combo's CurrentValue and A446SlcInd both take the same posted value, so
					// the control redraws the submitted choice.
					cmbSlcIndSitu.CurrentValue = cgiGet( cmbSlcIndSitu_Internalname);
					A446SlcInd = cgiGet( cmbSlcIndSitu_Internalname);
					n446SlcInd = false;
					AV38UsbCod = StringUtil.Upper( cgiGet( edtavUsbcodsugestao_Internalname));
					A444SlcNom = cgiGet( edtSlcNomSoli_Internalname);
					n444SlcNom = false;
					standaloneNotModal( ) ;
				}
				else
				{
					// Without a post, the referer becomes the caller URL. Defaults are applied
					// before getEqualNoModal and standaloneModal run, in that order.
					standaloneNotModal( ) ;
					context.sCallerURL = context.GetReferer();
					getEqualNoModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Decodes _EventName as a one-letter type followed by a name. For example, "EENTER." has
		/// type "E", ends in ".", and leaves "ENTER", which runs btn_enter. Only E-type names
		/// ending in "." reach the three matches below.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
								return  ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: E124E2 */
								E124E2 ();
								// A key code of 4 is kept; any other value becomes 3 once the
								// return event has run.
								if ( nKeyPressed != 4 )
								{
									nKeyPressed = 3;
								}
								return  ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								context.wbHandled = 1;
								btn_get( ) ;
								return  ;
							}
						}
					}
					// A nonempty event that matches none of the cases is still marked as handled,
					// with no action taken.
					context.wbHandled = 1;
				}
			}
		}

		protected void disable_std_buttons( )
		{
		}

		/// <summary>
		/// Adds a message only after confirmation with no errors: "confdelete" in DLT mode,
		/// otherwise "mustconfirm", both at level 0.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "confdelete"), 0);
				}
				else
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "mustconfirm"), 0);
				}
			}
		}

		/// <summary>
		/// Runs its body only when trnEnded is 1, and clears the flag first, so each finished
		/// transaction is handled once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				// If nUserReturn is 1, the method returns early and the defaults are not applied
				// again.
				if ( context.nUserReturn == 1 )
				{
					return  ;
				}
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In INS mode the fields are reinitialised through InitAll4E68, then both
				// standalone routines run again, so the next insert starts from default values.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll4E68( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		protected void ResetCaption4E0( )
		{
		}

		/// <summary>
		/// Start event. Gets the user code and name through pmip038 by reference. If the code is
		/// empty after trailing spaces are trimmed, it sets a message and points wjLoc at a page,
		/// with the message URL-encoded in the query string. The rest of the method still runs.
		/// </summary>
		protected void E114E2( )
		{
			/* Start Routine */
			new GeneXus.Programs.pmip038(context ).execute( ref  AV28UsbCod, ref  AV29UsbNom) ;
			if ( StringUtil.RTrim( AV28UsbCod) == "" )
			{
				Gx_msg = "Conexão foi encerrada";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) ;
			}
			// Takes the substring of AV31CfgVal given by 13 and 28 and adds it to the form's
			// script sources.
			AV35NomeJa = StringUtil.Substring( AV31CfgVal, 13, 28);
			Form.Jscriptsrc.Add(AV35NomeJa);
			AV39Origem = "US";
			// For origin "L" the suggestion field gets the user's own code and is disabled. For
			// "O" it is emptied and enabled. Any other value leaves both unchanged.
			if ( StringUtil.StrCmp(AV37IndOri, "L") == 0 )
			{
				AV38UsbCod = AV28UsbCod;
				edtavUsbcodsugestao_Enabled = 0;
			}
			else if ( StringUtil.StrCmp(AV37IndOri, "O") == 0 )
			{
				AV38UsbCod = "";
				edtavUsbcodsugestao_Enabled = 1;
			}
			AV25HstTip = "L";
			// GXt_char2 receives the out parameter of pgsp071. AV24HstCod keeps the substring of
			// that result given by 1 and 15.
			GXt_char2 = AV36IpStat;
			new GeneXus.Programs.pgsp071(context ).execute( out  GXt_char2) ;
			AV36IpStat = GXt_char2;
			AV24HstCod = StringUtil.Substring( AV36IpStat, 1, 15);
		}

		/// <summary>
		/// Return event: sends the browser to another page, with the trimmed user code URL-encoded
		/// as the query string.
		/// </summary>
		protected void E124E2( )
		{
			/* Enter Routine */
			context.wjLoc = formatLink("quariren029.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV28UsbCod)) ;
		}

		/// <summary>
		/// Job id 24 or 0 fills the Z fields. Outside INS mode they come from the first row of the
		/// T004E3 arrays, and in INS mode from the current A fields. Job id -24 copies every A
		/// field, including Z449SlcNro, which the first branch does not touch. Any other id changes
		/// nothing.
		/// </summary>
		protected void ZM4E68( int GX_JID )
		{
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z444SlcNom = T004E3_A444SlcNom[0];
					Z445SlcCod = T004E3_A445SlcCod[0];
					Z427SlcDat = T004E3_A427SlcDat[0];
					Z428SlcDat = T004E3_A428SlcDat[0];
					Z429SlcDes = T004E3_A429SlcDes[0];
					Z430SlcNom = T004E3_A430SlcNom[0];
					Z431SlcCod = T004E3_A431SlcCod[0];
					Z432SlcCod = T004E3_A432SlcCod[0];
					Z433SlcQtd = T004E3_A433SlcQtd[0];
					Z434SlcMes = T004E3_A434SlcMes[0];
					Z435SlcAno = T004E3_A435SlcAno[0];
					Z436SlcEdi = T004E3_A436SlcEdi[0];
					Z437SlcDes = T004E3_A437SlcDes[0];
					Z438SlcVal = T004E3_A438SlcVal[0];
					Z439SlcQua = T004E3_A439SlcQua[0];
					Z441SlcNro = T004E3_A441SlcNro[0];
					Z442SlcNro = T004E3_A442SlcNro[0];
					Z443SlcDat = T004E3_A443SlcDat[0];
					Z446SlcInd = T004E3_A446SlcInd[0];
					Z447SlcInd = T004E3_A447SlcInd[0];
					Z448SlcCam = T004E3_A448SlcCam[0];
					Z220ForCod = T004E3_A220ForCod[0];
					Z265EdiNro = T004E3_A265EdiNro[0];
					Z27IdiCod = T004E3_A27IdiCod[0];
					Z20TidCod = T004E3_A20TidCod[0];
					Z119LpuCod = T004E3_A119LpuCod[0];
					Z421CctCod = T004E3_A421CctCod[0];
					Z177SetCod = T004E3_A177SetCod[0];
					Z103AcoNro = T004E3_A103AcoNro[0];
					Z104SacNro = T004E3_A104SacNro[0];
					Z402CurCod = T004E3_A402CurCod[0];
					Z403DcpNro = T004E3_A403DcpNro[0];
				}
				else
				{
					Z444SlcNom = A444SlcNom;
					Z445SlcCod = A445SlcCod;
					Z427SlcDat = A427SlcDat;
					Z428SlcDat = A428SlcDat;
					Z429SlcDes = A429SlcDes;
					Z430SlcNom = A430SlcNom;
					Z431SlcCod = A431SlcCod;
					Z432SlcCod = A432SlcCod;
					Z433SlcQtd = A433SlcQtd;
					Z434SlcMes = A434SlcMes;
					Z435SlcAno = A435SlcAno;
					Z436SlcEdi = A436SlcEdi;
					Z437SlcDes = A437SlcDes;
					Z438SlcVal = A438SlcVal;
					Z439SlcQua = A439SlcQua;
					Z441SlcNro = A441SlcNro;
					Z442SlcNro = A442SlcNro;
					Z443SlcDat = A443SlcDat;
					Z446SlcInd = A446SlcInd;
					Z447SlcInd = A447SlcInd;
					Z448SlcCam = A448SlcCam;
					Z220ForCod = A220ForCod;
					Z265EdiNro = A265EdiNro;
					Z27IdiCod = A27IdiCod;
					Z20TidCod = A20TidCod;
					Z119LpuCod = A119LpuCod;
					Z421CctCod = A421CctCod;
					Z177SetCod = A177SetCod;
					Z103AcoNro = A103AcoNro;
					Z104SacNro = A104SacNro;
					Z402CurCod = A402CurCod;
					Z403DcpNro = A403DcpNro;
				}
			}
			if ( GX_JID == -24 )
			{
				Z449SlcNro = A449SlcNro;
				Z444SlcNom = A444SlcNom;
				Z445SlcCod = A445SlcCod;
				Z427SlcDat = A427SlcDat;
				Z428SlcDat = A428SlcDat;
				Z429SlcDes = A429SlcDes;
				Z430SlcNom = A430SlcNom;
				Z431SlcCod = A431SlcCod;
				Z432SlcCod = A432SlcCod;
				Z433SlcQtd = A433SlcQtd;
				Z434SlcMes = A434SlcMes;
				Z435SlcAno = A435SlcAno;
				Z436SlcEdi = A436SlcEdi;
				Z437SlcDes = A437SlcDes;
				Z438SlcVal = A438SlcVal;
				Z439SlcQua = A439SlcQua;
				Z441SlcNro = A441SlcNro;
				Z442SlcNro = A442SlcNro;
				Z443SlcDat = A443SlcDat;
				Z446SlcInd = A446SlcInd;
				Z447SlcInd = A447SlcInd;
				Z448SlcCam = A448SlcCam;
				Z220ForCod = A220ForCod;
				Z265EdiNro = A265EdiNro;
				Z27IdiCod = A27IdiCod;
				Z20TidCod = A20TidCod;
				Z119LpuCod = A119LpuCod;
				Z421CctCod = A421CctCod;
				Z177SetCod = A177SetCod;
				Z103AcoNro = A103AcoNro;
				Z104SacNro = A104SacNro;
				Z402CurCod = A402CurCod;
				Z403DcpNro = A403DcpNro;
			}
		}

		/// <summary>
		/// Resets state that does not depend on the record. It disables the number, status and
		/// requester controls, clears Gx_BScreen and sets Gx_date to today's date.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtSlcNro_Enabled = 0;
			cmbSlcIndSitu.Enabled = 0;
			edtSlcNomSoli_Enabled = 0;
			Gx_BScreen = 0;
			Gx_date = DateTimeUtil.Today( );
			// In DSP mode the prompt link is empty, so the lookup cannot open; in any other mode
			// it calls a JavaScript handler on the EDINRO field.
			imgprompt_265_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:HLEdit(document.forms[0].EDINRO);";
			edtSlcNro_Enabled = 0;
			cmbSlcIndSitu.Enabled = 0;
			edtSlcNomSoli_Enabled = 0;
			// The origin is passed through EncodeJSConstant before it goes inside the quoted
			// JavaScript argument, so a quote in AV39Origem does not end the string literal.
			imgprompt_Usbcodsugestao_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:HZUsb('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV39Origem))+"',document.forms[0]._USBCODSUGESTAO);";
		}
	}
}
