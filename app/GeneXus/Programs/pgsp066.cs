/*
 * Word-wraps a text into lines no longer than a given width, stores them in a 999-slot string
 * array and returns how many slots were filled. execute resets the array and the count.
 * executePrivate then loops on the trimmed text: it picks a break position, calls S111 to copy the
 * head into the next slot and S121 to drop it from the working text, and stops once what remains
 * fits. The break is a character comparing equal to "" just past the width, or else the rightmost
 * such character or listed punctuation mark within the width, or else a hard cut at the width. The
 * break character stays at the end of its line.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pgsp066 : GXProcedure
	{
		private short AV17TamMaxLinha ;
		private short AV16QtdLinhas ;
		private short AV18TamOrigem ;
		private short AV14PosFinal ;
		/// <summary>
		/// 1-based length of the next line to save, including its break character.
		/// </summary>
		private short AV13PosFimLinha ;
		private short AV15PosIniNovaLinha ;
		private int GX_I ;
		private int AV9i ;
		private String AV19TextoOrigem ;
		private String[] AV21VetTxtRetorno ;
		/// <summary>
		/// Text still to be split: it starts as the trimmed input and loses each saved line from
		/// its front.
		/// </summary>
		private String AV20TxtAux ;
		private String AV12PodeSair ;
		/// <summary>
		/// Set to "S" once S121 has cut a line in the current pass, which prevents the fallback
		/// hard cut.
		/// </summary>
		private String AV10IndSalvou ;
		private String AV8Caracter ;
		private bool returnInSub;
		private String[] aP2_VetTxtRetorno ;
		private short aP3_QtdLinhas ;
		public pgsp066( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp066( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance and hands back its array and count.
		/// </summary>
		public void execute( String aP0_TextoOrigem ,
							 short aP1_TamMaxLinha ,
							 out String[] aP2_VetTxtRetorno ,
							 out short aP3_QtdLinhas )
		{
			this.AV19TextoOrigem = aP0_TextoOrigem;
			this.AV17TamMaxLinha = aP1_TamMaxLinha;
			this.AV21VetTxtRetorno = new String [999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				AV21VetTxtRetorno[GX_I-1] = "";
			}
			AV16QtdLinhas = 0;
			initialize();
			executePrivate();
			aP2_VetTxtRetorno=this.AV21VetTxtRetorno;
			aP3_QtdLinhas=this.AV16QtdLinhas;
		}

		/// <summary>
		/// Same as execute, but the line count is the return value instead of an out parameter.
		/// </summary>
		public short executeUdp( String aP0_TextoOrigem ,
								 short aP1_TamMaxLinha ,
								 out String[] aP2_VetTxtRetorno )
		{
			execute(aP0_TextoOrigem, aP1_TamMaxLinha, out aP2_VetTxtRetorno, out aP3_QtdLinhas);
			return AV16QtdLinhas ;
		}

		/// <summary>
		/// Runs the split on a fresh instance queued to the thread pool, so this call returns
		/// before that work finishes.
		/// </summary>
		public void executeSubmit( String aP0_TextoOrigem ,
								   short aP1_TamMaxLinha ,
								   out String[] aP2_VetTxtRetorno ,
								   out short aP3_QtdLinhas )
		{
			pgsp066 objpgsp066;
			objpgsp066 = new pgsp066();
			objpgsp066.AV19TextoOrigem = aP0_TextoOrigem;
			objpgsp066.AV17TamMaxLinha = aP1_TamMaxLinha;
			objpgsp066.AV21VetTxtRetorno = new String [999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				objpgsp066.AV21VetTxtRetorno[GX_I-1] = "";
			}
			objpgsp066.AV16QtdLinhas = 0;
			objpgsp066.context.SetSubmitInitialConfig(context);
			objpgsp066.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp066);
			aP2_VetTxtRetorno=this.AV21VetTxtRetorno;
			aP3_QtdLinhas=this.AV16QtdLinhas;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp066)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9i = 1;
			while ( ( AV9i <= 999 ) )
			{
				AV21VetTxtRetorno[AV9i-1] = "";
				AV9i = (int)(AV9i+1);
			}
			AV16QtdLinhas = 0;
			// Empty or blank input yields zero lines and no message.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19TextoOrigem), "") == 0 )
			{
				cleanup();
				if (true) return;
			}
			// A zero width would save empty lines without ever shortening the text, so it is
			// rejected with a message and zero lines.
			if ( 0 == (int)(AV17TamMaxLinha) )
			{
				GX_msglist.addItem("Gsp066. Tamanho máximo da linha está nulo");
				cleanup();
				if (true) return;
			}
			AV12PodeSair = "N";
			AV20TxtAux = StringUtil.Trim( AV19TextoOrigem);
			while ( StringUtil.StrCmp(AV12PodeSair, "N") == 0 )
			{
				AV18TamOrigem = (short)(StringUtil.Len( AV20TxtAux));
				AV10IndSalvou = "N";
				if ( AV18TamOrigem > AV17TamMaxLinha )
				{
					// The character just past the width is checked first; if it compares equal to
					// "", the line takes the full width plus that character. Example: width 5 and
					// "abcde fg" give "abcde " then "fg".
					AV14PosFinal = (short)(AV17TamMaxLinha+1);
					AV9i = AV14PosFinal;
					while ( ( AV9i >= 1 ) )
					{
						AV8Caracter = StringUtil.Substring( AV20TxtAux, AV9i, 1);
						if ( AV9i == AV14PosFinal )
						{
							if ( StringUtil.StrCmp(AV8Caracter, "") == 0 )
							{
								AV13PosFimLinha = (short)(AV9i);
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								/* Execute user subroutine: S121 */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// Setting the index to 1 lets the decrement below end the scan at
								// 0.
								AV9i = 1;
							}
						}
						else
						{
							// Scanning back from the width, the first character comparing equal to
							// "" or matching a listed mark ends the line, and it stays on that
							// line. Example: width 5 and "abc def ghi" give "abc ", "def ", "ghi".
							if ( (StringUtil.StrCmp(AV8Caracter, "")==0) || (StringUtil.StrCmp(AV8Caracter, ",")==0) || (StringUtil.StrCmp(AV8Caracter, ";")==0) || (StringUtil.StrCmp(AV8Caracter, ".")==0) || (StringUtil.StrCmp(AV8Caracter, ")")==0) || (StringUtil.StrCmp(AV8Caracter, "-")==0) || (StringUtil.StrCmp(AV8Caracter, "=")==0) || (StringUtil.StrCmp(AV8Caracter, "]")==0) || (StringUtil.StrCmp(AV8Caracter, "/")==0) || (StringUtil.StrCmp(AV8Caracter, "}")==0) || (StringUtil.StrCmp(AV8Caracter, "/")==0) || (StringUtil.StrCmp(AV8Caracter, ">")==0) )
							{
								AV13PosFimLinha = (short)(AV9i);
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								/* Execute user subroutine: S121 */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// As above, this forces the backward scan to stop after one line
								// is saved.
								AV9i = 1;
							}
						}
						AV9i = (int)(AV9i+-1);
					}
					// No break was found within the first width+1 positions, so the line is cut at
					// exactly the width.
					if ( StringUtil.StrCmp(AV10IndSalvou, "N") == 0 )
					{
						AV13PosFimLinha = AV17TamMaxLinha;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					// The remainder fits, so it becomes the last line and the loop ends without
					// calling S121.
					AV13PosFimLinha = AV18TamOrigem;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV12PodeSair = "S";
				}
			}
			cleanup();
		}

		/// <summary>
		/// Increments the count before storing because the count is 1-based and the array index is
		/// 0-based.
		/// </summary>
		protected void S111( )
		{
			AV16QtdLinhas = (short)(AV16QtdLinhas+1);
			AV21VetTxtRetorno[AV16QtdLinhas-1] = StringUtil.Substring( AV20TxtAux, 1, AV13PosFimLinha);
		}

		/// <summary>
		/// Must run after S111, which still reads the uncut text; it keeps the characters after the
		/// line end as the new working text.
		/// </summary>
		protected void S121( )
		{
			AV10IndSalvou = "S";
			AV18TamOrigem -= AV13PosFimLinha;
			AV15PosIniNovaLinha = (short)(AV13PosFimLinha+1);
			AV20TxtAux = StringUtil.Substring( AV20TxtAux, AV15PosIniNovaLinha, AV18TamOrigem);
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV20TxtAux = "";
			AV12PodeSair = "";
			AV10IndSalvou = "";
			AV8Caracter = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
