/*
 * Validates a request number typed on a form and sends back the values that depend on it. The
 * posted field values are first copied into the record fields. Cursor 27 then reads the request
 * row, and cursor 28 reads its supplier's short name. The total is recomputed, and every value is
 * written to the response as one JSON array, followed by the queued messages. Cleanup flushes the
 * output, closes the cursors this handler uses, and closes connections only when the handler is
 * the main one.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.WebControls;
   public partial class taqt002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Each parameter overwrites one record field before the lookup, so the client's values
		/// stand until the database row replaces them.
		/// </summary>
		public void Valid_Slcnro( int GX_Parm1 ,
                                  decimal GX_Parm2 ,
                                  int GX_Parm3 ,
                                  int GX_Parm4 ,
                                  string GX_Parm5 ,
                                  string GX_Parm6 ,
                                  DateTime GX_Parm7 ,
                                  DateTime GX_Parm8 ,
                                  DateTime GX_Parm9 ,
                                  int GX_Parm10 ,
                                  GXCombobox cmbGX_Parm11 ,
                                  decimal GX_Parm12 ,
                                  string GX_Parm13 )
		{
			A819SlcNro = GX_Parm1;
			A824SlcValUnit = GX_Parm2;
			A822SlcQuantid = GX_Parm3;
			A433ForCod = GX_Parm4;
			n433ForCod = false;
			A809SlcDesL1Ti = GX_Parm5;
			A817SlcNomL1Au = GX_Parm6;
			A808SlcDatSoli = GX_Parm7;
			A806SlcDatPreR = GX_Parm8;
			A807SlcDatRece = GX_Parm9;
			A820SlcNroPedi = GX_Parm10;
			cmbSlcIndSitu = cmbGX_Parm11;
			// The combo's current value is read into the field and written straight back, so both
			// hold the same situation code.
			A814SlcIndSitu = cmbSlcIndSitu.CurrentValue;
			cmbSlcIndSitu.CurrentValue = A814SlcIndSitu;
			A823SlcValTota = GX_Parm12;
			A442ForNomAbre = GX_Parm13;
			/* Using cursor T002529 */
			pr_default.execute(27, new Object[] {A819SlcNro});
			// Status 101 is treated as no row found. An error is queued and focus moves to the
			// number field.
			if ( (pr_default.getStatus(27) == 101) )
			{
				GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, "SLCNRO");
				AnyError = 1;
				GX_FocusControl = edtSlcNro_Internalname;
			}
			// AnyError is not reset here, so an error set earlier also keeps the row's values from
			// being loaded.
			if ( (AnyError == 0) )
			{
				A809SlcDesL1Ti = T002529_A809SlcDesL1Ti[0];
				A817SlcNomL1Au = T002529_A817SlcNomL1Au[0];
				A808SlcDatSoli = T002529_A808SlcDatSoli[0];
				A806SlcDatPreR = T002529_A806SlcDatPreR[0];
				A807SlcDatRece = T002529_A807SlcDatRece[0];
				A822SlcQuantid = T002529_A822SlcQuantid[0];
				A824SlcValUnit = T002529_A824SlcValUnit[0];
				A820SlcNroPedi = T002529_A820SlcNroPedi[0];
				A814SlcIndSitu = T002529_A814SlcIndSitu[0];
				cmbSlcIndSitu.CurrentValue = A814SlcIndSitu;
				A433ForCod = T002529_A433ForCod[0];
				n433ForCod = T002529_n433ForCod[0];
			}
			pr_default.close(27);
			// The total is unit value times quantity; for example, 12.50 × 4 gives 50.00.
			A823SlcValTota = (decimal)(A824SlcValUnit*A822SlcQuantid);
			/* Using cursor T002530 */
			pr_default.execute(28, new Object[] {n433ForCod, A433ForCod});
			if ( (pr_default.getStatus(28) == 101) )
			{
				// A missing supplier is an error only when the code is non-zero, so a zero code is
				// allowed.
				if ( ! (0==A433ForCod) )
				{
					GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			if ( (AnyError == 0) )
			{
				A442ForNomAbre = T002530_A442ForNomAbre[0];
			}
			pr_default.close(28);
			dynload_actions( ) ;
			// After any error, the looked-up fields are cleared to empty strings, zero or the
			// minimum date before they are sent.
			if ( AnyError == 1 )
			{
				A809SlcDesL1Ti = "";
				A817SlcNomL1Au = "";
				A808SlcDatSoli = DateTime.MinValue;
				A806SlcDatPreR = DateTime.MinValue;
				A807SlcDatRece = DateTime.MinValue;
				A822SlcQuantid = 0;
				A824SlcValUnit = 0;
				A820SlcNroPedi = 0;
				A814SlcIndSitu = "";
				cmbSlcIndSitu.CurrentValue = A814SlcIndSitu;
				A433ForCod = 0;
				n433ForCod = false;
				A442ForNomAbre = "";
			}
			// The entries are added in a fixed order: text is right-trimmed, dates use 99/99/9999,
			// and numbers have fixed length and decimals.
			isValidOutput.Add(StringUtil.RTrim( A809SlcDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( A817SlcNomL1Au));
			isValidOutput.Add(context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ".", "")));
			isValidOutput.Add(cmbSlcIndSitu);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 10, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A442ForNomAbre));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		protected void cleanup( )
		{
			base.flushBuffer();
			this.CloseOpenCursors();
			if ( this.IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes the cursors used by this handler, including 27 and 28 from the number check.
			pr_default.close(29);
			pr_default.close(27);
			pr_default.close(28);
			pr_default.close(20);
			pr_default.close(13);
			pr_default.close(12);
			pr_default.close(19);
			pr_default.close(18);
		}
	}

}
