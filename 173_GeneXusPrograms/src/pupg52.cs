/*
 * Runs a four-step data conversion where each step, coded 12.02A to 12.02D, is guarded by a
 * control row. S111 looks up the step's stored execution indicator. The step's work runs only when
 * that indicator is "N" or no row is found, and S121 then writes "S" for that code. Steps B and C
 * read rows of a generic table (table code, key, value content) through numbered cursors, cut
 * fixed-width fields out of the key and value strings, and write them as areas, subareas,
 * classifications, courses, disciplines and document links. Steps A and D run other procedures and
 * one cursor each, and all database work goes through pr_default, committed once in cleanup.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class pupg52 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
		/// cleanup will also close the database connections.
		/// </summary>
		public pupg52( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program with its context; IsMain stays false so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pupg52( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it builds pr_default and the row
		/// buffers that every cursor call relies on.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a separate instance with its own context, copying the submit
		/// configuration from this one; the caller returns at once and gets no result or error
		/// back.
		/// </summary>
		public void executeSubmit( )
		{
			pupg52 objpupg52;
			objpupg52 = new pupg52();
			objpupg52.context.SetSubmitInitialConfig(context);
			objpupg52.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupg52);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg52)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Each step stores its code in AV20RudCod before S111, and S121 reuses that same field
			// to mark the step, so the code must not change between the check and the marking.
			AV20RudCod = "12.02A";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Only an indicator of exactly "N" runs the step; S111 also leaves "N" when no control
			// row exists, so a missing row counts as not yet run.
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				new pbap002c(context ).execute();
				AV21IndPrdBase = "1";
				AV22TipFormat = "M";
				// pbap002a receives both arguments by ref, so AV21IndPrdBase and AV22TipFormat may
				// come back changed; they are set again before the second call in step D.
				new pbap002a(context ).execute( ref  AV21IndPrdBase, ref  AV22TipFormat) ;
				/* Using cursor P00ML2 */
				pr_default.execute(0);
				pr_default.close(0);
				// Tells the smart cache that GST017 changed so later reads do not rely on cached
				// data for that table; each write below does the same for the table it touches.
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "12.02B";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00ML3 */
				pr_default.execute(1);
				// Status 101 means no more rows; the body reads the current row from the
				// single-element buffers filled by the provider and advances with readNext as its
				// last step.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A161TgeCodTabe = P00ML3_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML3_A162TgeCodChav[0];
					A935TgeValCont = P00ML3_A935TgeValCont[0];
					// The whole key is read as the area number, so key "007" yields 7; the value
					// holds the description in characters 1-50 and a code in 51-60, since
					// Substring counts from 1.
					AV14AcoNro = (short)(NumberUtil.Val( A162TgeCodChav, "."));
					AV15AcoDes = StringUtil.Substring( A935TgeValCont, 1, 50);
					AV16AcoCod = StringUtil.Substring( A935TgeValCont, 51, 10);
					// StringUtil.Str pads the number to width 3, so area 7 appears as "  7" in the
					// status text.
					Gx_msg = "Area de conhecimento " + StringUtil.Str( (decimal)(AV14AcoNro), 3, 0) + " " + AV15AcoDes;
					context.StatusMessage( Gx_msg);
					A7AcoNro = AV14AcoNro;
					n7AcoNro = false;
					A192AcoDes = AV15AcoDes;
					A337AcoCod = AV16AcoCod;
					A336AcoCampo1L = "";
					/* Using cursor P00ML4 */
					pr_default.execute(2, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("T0071");
					// Status 1 from the write sets Gx_err and the no-update message; the next row
					// overwrites both, so after the loop they describe only the last write.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P00ML5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A161TgeCodTabe = P00ML5_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML5_A162TgeCodChav[0];
					A935TgeValCont = P00ML5_A935TgeValCont[0];
					// Key layout: characters 1-3 area, 4-6 subarea, so key "005012" gives area 5
					// and subarea 12; the name is value characters 1-50.
					AV14AcoNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 1, 3), "."));
					AV17SacNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 4, 3), "."));
					AV18SacNom = StringUtil.Substring( A935TgeValCont, 1, 50);
					Gx_msg = "Subarea de conhecimento " + StringUtil.Str( (decimal)(AV14AcoNro), 3, 0) + "/" + StringUtil.Str( (decimal)(AV17SacNro), 3, 0) + " " + AV18SacNom;
					context.StatusMessage( Gx_msg);
					A7AcoNro = AV14AcoNro;
					n7AcoNro = false;
					A8SacNro = AV17SacNro;
					n8SacNro = false;
					A127SacNom = AV18SacNom;
					// This table's campo1L is written as a single space, while the other tables in
					// this procedure receive an empty string.
					A872SacCampo1L = " ";
					/* Using cursor P00ML6 */
					pr_default.execute(4, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A127SacNom, A872SacCampo1L});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("T0072");
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P00ML7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A161TgeCodTabe = P00ML7_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML7_A162TgeCodChav[0];
					A935TgeValCont = P00ML7_A935TgeValCont[0];
					// The key extends the subarea layout with characters 7-9 for the
					// classification number; the value splits into a 25-character start code and a
					// 25-character end code.
					AV14AcoNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 1, 3), "."));
					AV17SacNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 4, 3), "."));
					AV23CsaNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 7, 3), "."));
					AV24CsaCodIni = StringUtil.Substring( A935TgeValCont, 1, 25);
					AV25CsaCodFim = StringUtil.Substring( A935TgeValCont, 26, 25);
					Gx_msg = "Classificacao " + StringUtil.Str( (decimal)(AV14AcoNro), 3, 0) + "/" + StringUtil.Str( (decimal)(AV17SacNro), 3, 0) + "/" + StringUtil.Str( (decimal)(AV23CsaNro), 3, 0) + " " + AV24CsaCodIni;
					context.StatusMessage( Gx_msg);
					A7AcoNro = AV14AcoNro;
					n7AcoNro = false;
					A8SacNro = AV17SacNro;
					n8SacNro = false;
					A128CsaNro = AV23CsaNro;
					A451CsaCodIni = AV24CsaCodIni;
					A450CsaCodFim = AV25CsaCodFim;
					A449CsaCampo1L = "";
					/* Using cursor P00ML8 */
					pr_default.execute(6, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A128CsaNro, A451CsaCodIni, A450CsaCodFim, A449CsaCampo1L});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("T0073");
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
				AV14AcoNro = 0;
				AV17SacNro = 0;
				/* Using cursor P00ML9 */
				pr_default.execute(7);
				while ( (pr_default.getStatus(7) != 101) )
				{
					A161TgeCodTabe = P00ML9_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML9_A162TgeCodChav[0];
					A935TgeValCont = P00ML9_A935TgeValCont[0];
					// Here the key is the document number and the value carries its area in
					// characters 1-3 and subarea in 4-6.
					AV19DocNro = (int)(NumberUtil.Val( A162TgeCodChav, "."));
					AV14AcoNro = (short)(NumberUtil.Val( StringUtil.Substring( A935TgeValCont, 1, 3), "."));
					AV17SacNro = (short)(NumberUtil.Val( StringUtil.Substring( A935TgeValCont, 4, 3), "."));
					// Rows whose area parses to 0 or less are skipped without a write or status
					// message.
					if ( AV14AcoNro > 0 )
					{
						Gx_msg = "Doc. " + StringUtil.Str( (decimal)(AV19DocNro), 6, 0) + "/" + StringUtil.Str( (decimal)(AV14AcoNro), 3, 0) + "/" + StringUtil.Str( (decimal)(AV17SacNro), 3, 0);
						context.StatusMessage( Gx_msg);
						/* Using cursor P00ML10 */
						pr_default.execute(8, new Object[] {n8SacNro, AV17SacNro, n7AcoNro, AV14AcoNro, AV19DocNro});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("T0008");
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
				/* Using cursor P00ML11 */
				pr_default.execute(9);
				while ( (pr_default.getStatus(9) != 101) )
				{
					A898SlcCodAuto = P00ML11_A898SlcCodAuto[0];
					A147SlcNro = P00ML11_A147SlcNro[0];
					A896SlcCampo1L = P00ML11_A896SlcCampo1L[0];
					A7AcoNro = P00ML11_A7AcoNro[0];
					n7AcoNro = P00ML11_n7AcoNro[0];
					A8SacNro = P00ML11_A8SacNro[0];
					n8SacNro = P00ML11_n8SacNro[0];
					context.StatusMessage( "Slc " + StringUtil.Trim( StringUtil.Str( (decimal)(A147SlcNro), 6, 0)));
					// The fetched area and subarea are replaced by values parsed from characters
					// 1-3 and 4-6 of the row's campo1L text before cursor 10 writes them for this
					// SlcNro.
					A7AcoNro = (short)(NumberUtil.Val( StringUtil.Substring( A896SlcCampo1L, 1, 3), "."));
					n7AcoNro = false;
					A8SacNro = (short)(NumberUtil.Val( StringUtil.Substring( A896SlcCampo1L, 4, 3), "."));
					n8SacNro = false;
					/* Using cursor P00ML12 */
					pr_default.execute(10, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A147SlcNro});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("aqt001");
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "12.02C";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00ML13 */
				pr_default.execute(11);
				while ( (pr_default.getStatus(11) != 101) )
				{
					A161TgeCodTabe = P00ML13_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML13_A162TgeCodChav[0];
					A935TgeValCont = P00ML13_A935TgeValCont[0];
					// The key is the course code and value characters 1-100 the course name; Str
					// formats the code into 5 characters for the status text.
					AV26CurCod = (int)(NumberUtil.Val( A162TgeCodChav, "."));
					AV27CurNom = StringUtil.Substring( A935TgeValCont, 1, 100);
					Gx_msg = "Curso " + StringUtil.Str( (decimal)(AV26CurCod), 5, 0) + " " + AV27CurNom;
					context.StatusMessage( Gx_msg);
					A108CurCod = AV26CurCod;
					n108CurCod = false;
					A125CurNom = AV27CurNom;
					A452CurCampo1L = "";
					/* Using cursor P00ML14 */
					pr_default.execute(12, new Object[] {n108CurCod, A108CurCod, A125CurNom, A452CurCampo1L});
					pr_default.close(12);
					dsDefault.SmartCacheProvider.SetUpdated("T0069");
					if ( (pr_default.getStatus(12) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.readNext(11);
				}
				pr_default.close(11);
				/* Using cursor P00ML15 */
				pr_default.execute(13);
				while ( (pr_default.getStatus(13) != 101) )
				{
					A161TgeCodTabe = P00ML15_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML15_A162TgeCodChav[0];
					A935TgeValCont = P00ML15_A935TgeValCont[0];
					// Key layout: characters 1-5 course, 6-9 discipline number; value: 1-5
					// abbreviated code, 6-85 name. Key "001230042" gives course 123 and discipline
					// 42.
					AV26CurCod = (int)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 1, 5), "."));
					AV28DcpNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 6, 4), "."));
					AV29DcpCodAbreviado = StringUtil.Substring( A935TgeValCont, 1, 5);
					AV30DcpNom = StringUtil.Substring( A935TgeValCont, 6, 80);
					Gx_msg = "Disciplina " + AV30DcpNom;
					context.StatusMessage( Gx_msg);
					A108CurCod = AV26CurCod;
					n108CurCod = false;
					A109DcpNro = AV28DcpNro;
					n109DcpNro = false;
					A126DcpNom = AV30DcpNom;
					A462DcpCodAbre = AV29DcpCodAbreviado;
					A461DcpCampo1L = "";
					/* Using cursor P00ML16 */
					pr_default.execute(14, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro, A126DcpNom, A462DcpCodAbre, A461DcpCampo1L});
					pr_default.close(14);
					dsDefault.SmartCacheProvider.SetUpdated("T0070");
					if ( (pr_default.getStatus(14) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.readNext(13);
				}
				pr_default.close(13);
				/* Using cursor P00ML17 */
				pr_default.execute(15);
				while ( (pr_default.getStatus(15) != 101) )
				{
					A161TgeCodTabe = P00ML17_A161TgeCodTabe[0];
					A162TgeCodChav = P00ML17_A162TgeCodChav[0];
					A935TgeValCont = P00ML17_A935TgeValCont[0];
					// Key layout: 1-6 document, 7-9 unit, 10-13 sequence, 14-18 course, 19-22
					// discipline; only the first value character, the bibliography type, is used.
					AV19DocNro = (int)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 1, 6), "."));
					AV31UndCod = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 7, 3), "."));
					AV32DoeNroSequencia = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 10, 4), "."));
					AV26CurCod = (int)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 14, 5), "."));
					AV28DcpNro = (short)(NumberUtil.Val( StringUtil.Substring( A162TgeCodChav, 19, 4), "."));
					AV33DceTipBibliografia = StringUtil.Substring( A935TgeValCont, 1, 1);
					// Links whose course code parses to 0 or less are not written.
					if ( AV26CurCod > 0 )
					{
						Gx_msg = "Curso do doc. " + StringUtil.Str( (decimal)(AV19DocNro), 6, 0);
						context.StatusMessage( Gx_msg);
						A5DocNro = AV19DocNro;
						A16UndCod = AV31UndCod;
						A17DoeNroSequ = AV32DoeNroSequencia;
						A108CurCod = AV26CurCod;
						n108CurCod = false;
						A109DcpNro = AV28DcpNro;
						n109DcpNro = false;
						A460DceTipBibl = AV33DceTipBibliografia;
						/* Using cursor P00ML18 */
						pr_default.execute(16, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, n108CurCod, A108CurCod, n109DcpNro, A109DcpNro, A460DceTipBibl});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("T0074");
						if ( (pr_default.getStatus(16) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					pr_default.readNext(15);
				}
				pr_default.close(15);
				/* Using cursor P00ML19 */
				pr_default.execute(17);
				while ( (pr_default.getStatus(17) != 101) )
				{
					A898SlcCodAuto = P00ML19_A898SlcCodAuto[0];
					A147SlcNro = P00ML19_A147SlcNro[0];
					A896SlcCampo1L = P00ML19_A896SlcCampo1L[0];
					A108CurCod = P00ML19_A108CurCod[0];
					n108CurCod = P00ML19_n108CurCod[0];
					A109DcpNro = P00ML19_A109DcpNro[0];
					n109DcpNro = P00ML19_n109DcpNro[0];
					context.StatusMessage( "Slc " + StringUtil.Trim( StringUtil.Str( (decimal)(A147SlcNro), 6, 0)));
					// Unlike step B, the course and discipline come from characters 7-11 and 12-15
					// of the same campo1L text.
					A108CurCod = (int)(NumberUtil.Val( StringUtil.Substring( A896SlcCampo1L, 7, 5), "."));
					n108CurCod = false;
					A109DcpNro = (short)(NumberUtil.Val( StringUtil.Substring( A896SlcCampo1L, 12, 4), "."));
					n109DcpNro = false;
					/* Using cursor P00ML20 */
					pr_default.execute(18, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro, A147SlcNro});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("aqt001");
					pr_default.readNext(17);
				}
				pr_default.close(17);
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "12.02D";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00ML21 */
				pr_default.execute(19);
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				AV21IndPrdBase = "1";
				AV22TipFormat = "M";
				// Step D runs cursor 19 and calls pbap002a again with "1" and "M", which were set
				// again because the earlier by-ref call could have changed them.
				new pbap002a(context ).execute( ref  AV21IndPrdBase, ref  AV22TipFormat) ;
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// The single commit happens in cleanup, so the writes of every step that ran and their
			// S121 markings are committed only here.
			cleanup();
		}

		/// <summary>
		/// Starts from "N" and takes the indicator of the first row cursor 20 returns for
		/// AV20RudCod; the break stops after that row, and with no row the indicator stays "N".
		/// </summary>
		protected void S111( )
		{
			AV8JaRodou = "N";
			/* Using cursor P00ML22 */
			pr_default.execute(20, new Object[] {AV20RudCod});
			while ( (pr_default.getStatus(20) != 101) )
			{
				A107RudCod = P00ML22_A107RudCod[0];
				A871RudIndExec = P00ML22_A871RudIndExec[0];
				AV8JaRodou = A871RudIndExec;
				break;
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Writes the current step code with indicator "S" through cursor 21, reporting status 1 as
		/// a no-update error in Gx_err, then runs cursor 22 with the same code; both touch T0056,
		/// so its smart-cache entry is flagged after each.
		/// </summary>
		protected void S121( )
		{
			A107RudCod = AV20RudCod;
			A871RudIndExec = "S";
			/* Using cursor P00ML23 */
			pr_default.execute(21, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(21);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
			if ( (pr_default.getStatus(21) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00ML24 */
			pr_default.execute(22, new Object[] {AV20RudCod});
			pr_default.close(22);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
		}

		/// <summary>
		/// Commits pr_default's work under this procedure's name, closes connections only when this
		/// instance created its own context, then ends through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupg52", pr_default);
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

		/// <summary>
		/// Resets the work fields and builds pr_default; the read cursors' entries name the arrays
		/// the provider fills with the current row, which is why the loops always read element 0.
		/// </summary>
		public override void initialize( )
		{
			AV20RudCod = "";
			AV8JaRodou = "";
			AV21IndPrdBase = "";
			AV22TipFormat = "";
			scmdbuf = "";
			P00ML3_A161TgeCodTabe = new string[] {""} ;
			P00ML3_A162TgeCodChav = new string[] {""} ;
			P00ML3_A935TgeValCont = new string[] {""} ;
			A161TgeCodTabe = "";
			A162TgeCodChav = "";
			A935TgeValCont = "";
			AV15AcoDes = "";
			AV16AcoCod = "";
			Gx_msg = "";
			A192AcoDes = "";
			A337AcoCod = "";
			A336AcoCampo1L = "";
			Gx_emsg = "";
			P00ML5_A161TgeCodTabe = new string[] {""} ;
			P00ML5_A162TgeCodChav = new string[] {""} ;
			P00ML5_A935TgeValCont = new string[] {""} ;
			AV18SacNom = "";
			A127SacNom = "";
			A872SacCampo1L = "";
			P00ML7_A161TgeCodTabe = new string[] {""} ;
			P00ML7_A162TgeCodChav = new string[] {""} ;
			P00ML7_A935TgeValCont = new string[] {""} ;
			AV24CsaCodIni = "";
			AV25CsaCodFim = "";
			A451CsaCodIni = "";
			A450CsaCodFim = "";
			A449CsaCampo1L = "";
			P00ML9_A161TgeCodTabe = new string[] {""} ;
			P00ML9_A162TgeCodChav = new string[] {""} ;
			P00ML9_A935TgeValCont = new string[] {""} ;
			P00ML11_A898SlcCodAuto = new string[] {""} ;
			P00ML11_A147SlcNro = new int[1] ;
			P00ML11_A896SlcCampo1L = new string[] {""} ;
			P00ML11_A7AcoNro = new short[1] ;
			P00ML11_n7AcoNro = new bool[] {false} ;
			P00ML11_A8SacNro = new short[1] ;
			P00ML11_n8SacNro = new bool[] {false} ;
			A898SlcCodAuto = "";
			A896SlcCampo1L = "";
			P00ML13_A161TgeCodTabe = new string[] {""} ;
			P00ML13_A162TgeCodChav = new string[] {""} ;
			P00ML13_A935TgeValCont = new string[] {""} ;
			AV27CurNom = "";
			A125CurNom = "";
			A452CurCampo1L = "";
			P00ML15_A161TgeCodTabe = new string[] {""} ;
			P00ML15_A162TgeCodChav = new string[] {""} ;
			P00ML15_A935TgeValCont = new string[] {""} ;
			AV29DcpCodAbreviado = "";
			AV30DcpNom = "";
			A126DcpNom = "";
			A462DcpCodAbre = "";
			A461DcpCampo1L = "";
			P00ML17_A161TgeCodTabe = new string[] {""} ;
			P00ML17_A162TgeCodChav = new string[] {""} ;
			P00ML17_A935TgeValCont = new string[] {""} ;
			AV33DceTipBibliografia = "";
			A460DceTipBibl = "";
			P00ML19_A898SlcCodAuto = new string[] {""} ;
			P00ML19_A147SlcNro = new int[1] ;
			P00ML19_A896SlcCampo1L = new string[] {""} ;
			P00ML19_A108CurCod = new int[1] ;
			P00ML19_n108CurCod = new bool[] {false} ;
			P00ML19_A109DcpNro = new short[1] ;
			P00ML19_n109DcpNro = new bool[] {false} ;
			P00ML22_A107RudCod = new string[] {""} ;
			P00ML22_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			// The entry order must match the cursor numbers passed to execute, readNext and close;
			// entry 1, for example, receives the three columns read by cursor 1, and entries for
			// write cursors are empty.
			pr_default = new DataStoreProvider(context, new pupg52__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
						P00ML3_A161TgeCodTabe, P00ML3_A162TgeCodChav, P00ML3_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML5_A161TgeCodTabe, P00ML5_A162TgeCodChav, P00ML5_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML7_A161TgeCodTabe, P00ML7_A162TgeCodChav, P00ML7_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML9_A161TgeCodTabe, P00ML9_A162TgeCodChav, P00ML9_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML11_A898SlcCodAuto, P00ML11_A147SlcNro, P00ML11_A896SlcCampo1L, P00ML11_A7AcoNro, P00ML11_n7AcoNro, P00ML11_A8SacNro, P00ML11_n8SacNro
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML13_A161TgeCodTabe, P00ML13_A162TgeCodChav, P00ML13_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML15_A161TgeCodTabe, P00ML15_A162TgeCodChav, P00ML15_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML17_A161TgeCodTabe, P00ML17_A162TgeCodChav, P00ML17_A935TgeValCont
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML19_A898SlcCodAuto, P00ML19_A147SlcNro, P00ML19_A896SlcCampo1L, P00ML19_A108CurCod, P00ML19_n108CurCod, P00ML19_A109DcpNro, P00ML19_n109DcpNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
						P00ML22_A107RudCod, P00ML22_A871RudIndExec
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV-prefixed fields hold values parsed from the generic table rows, and A-prefixed fields
		/// the column values passed to the write cursors.
		/// </summary>
		private short AV14AcoNro ;
		private short A7AcoNro ;
		private short AV17SacNro ;
		private short A8SacNro ;
		private short AV23CsaNro ;
		private short A128CsaNro ;
		private short AV28DcpNro ;
		private short A109DcpNro ;
		private short AV31UndCod ;
		private short AV32DoeNroSequencia ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private int GX_INS101 ;
		private int GX_INS59 ;
		private int GX_INS60 ;
		private int AV19DocNro ;
		private int A147SlcNro ;
		private int AV26CurCod ;
		private int GX_INS57 ;
		private int A108CurCod ;
		private int GX_INS58 ;
		private int GX_INS48 ;
		private int A5DocNro ;
		private int GX_INS47 ;
		private string AV20RudCod ;
		private string AV8JaRodou ;
		private string AV21IndPrdBase ;
		private string AV22TipFormat ;
		private string scmdbuf ;
		private string A161TgeCodTabe ;
		private string A162TgeCodChav ;
		private string A935TgeValCont ;
		private string AV15AcoDes ;
		private string AV16AcoCod ;
		private string Gx_msg ;
		private string A192AcoDes ;
		private string A337AcoCod ;
		private string A336AcoCampo1L ;
		private string Gx_emsg ;
		private string AV18SacNom ;
		private string A127SacNom ;
		private string A872SacCampo1L ;
		private string AV24CsaCodIni ;
		private string AV25CsaCodFim ;
		private string A451CsaCodIni ;
		private string A450CsaCodFim ;
		private string A449CsaCampo1L ;
		private string A898SlcCodAuto ;
		private string A896SlcCampo1L ;
		private string AV27CurNom ;
		private string A125CurNom ;
		private string A452CurCampo1L ;
		private string AV29DcpCodAbreviado ;
		private string AV30DcpNom ;
		private string A126DcpNom ;
		private string A462DcpCodAbre ;
		private string A461DcpCampo1L ;
		private string AV33DceTipBibliografia ;
		private string A460DceTipBibl ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		/// <summary>
		/// returnInSub is checked after each subroutine call, and a true value ends the run through
		/// cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n-prefixed flags travel to the cursors beside their values and are set false
		/// whenever the value is assigned in this procedure.
		/// </summary>
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n108CurCod ;
		private bool n109DcpNro ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers bound to the read cursors in initialize; the provider overwrites
		/// element 0 on each fetch.
		/// </summary>
		private string[] P00ML3_A161TgeCodTabe ;
		private string[] P00ML3_A162TgeCodChav ;
		private string[] P00ML3_A935TgeValCont ;
		private string[] P00ML5_A161TgeCodTabe ;
		private string[] P00ML5_A162TgeCodChav ;
		private string[] P00ML5_A935TgeValCont ;
		private string[] P00ML7_A161TgeCodTabe ;
		private string[] P00ML7_A162TgeCodChav ;
		private string[] P00ML7_A935TgeValCont ;
		private string[] P00ML9_A161TgeCodTabe ;
		private string[] P00ML9_A162TgeCodChav ;
		private string[] P00ML9_A935TgeValCont ;
		private string[] P00ML11_A898SlcCodAuto ;
		private int[] P00ML11_A147SlcNro ;
		private string[] P00ML11_A896SlcCampo1L ;
		private short[] P00ML11_A7AcoNro ;
		private bool[] P00ML11_n7AcoNro ;
		private short[] P00ML11_A8SacNro ;
		private bool[] P00ML11_n8SacNro ;
		private string[] P00ML13_A161TgeCodTabe ;
		private string[] P00ML13_A162TgeCodChav ;
		private string[] P00ML13_A935TgeValCont ;
		private string[] P00ML15_A161TgeCodTabe ;
		private string[] P00ML15_A162TgeCodChav ;
		private string[] P00ML15_A935TgeValCont ;
		private string[] P00ML17_A161TgeCodTabe ;
		private string[] P00ML17_A162TgeCodChav ;
		private string[] P00ML17_A935TgeValCont ;
		private string[] P00ML19_A898SlcCodAuto ;
		private int[] P00ML19_A147SlcNro ;
		private string[] P00ML19_A896SlcCampo1L ;
		private int[] P00ML19_A108CurCod ;
		private bool[] P00ML19_n108CurCod ;
		private short[] P00ML19_A109DcpNro ;
		private bool[] P00ML19_n109DcpNro ;
		private string[] P00ML22_A107RudCod ;
		private string[] P00ML22_A871RudIndExec ;
	}

}
