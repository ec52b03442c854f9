/*
 * Uppercases the start of a title and returns the rest unchanged. The title is trimmed and scanned
 * position by position, starting one past the number of positions to skip. With a skip count above
 * zero the scan stops at the first space. Otherwise the first word is looked up through cursor
 * P00DC2, and if a row matches, the scan goes on to the end of the second word. Everything up to
 * the stop point is uppercased and joined to the remaining text, and the __default helper defines
 * that cursor's SQL, binds its one parameter and copies each row into the buffers set up in
 * initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class converteprimeirapalavradotituloparamaiusculo : GXProcedure {
		private short AV21ParmQtdPosicoesParaDesconsiderar ;
		private short AV10Tam ;
		private short AV11i ;
		private short AV18iAnt ;
		private short AV19Diferenca ;
		private String AV8DesTitOrig ;
		private String AV9DesTitReto ;
		private String AV22DesTitOrigTrabalho ;
		private String AV12PodeParar ;
		private String AV14Palavra1 ;
		private String AV13Caracter ;
		private String AV15PldNom ;
		private String AV17IndAchou ;
		private String scmdbuf ;
		private String A82PldNom ;
		private String A825PldDesNota ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00DC2_A82PldNom ;
		private String[] P00DC2_A825PldDesNota ;
		private String aP2_DesTitReto ;
		/// <summary>
		/// Owns a new context, so cleanup also closes its connections.
		/// </summary>
		public converteprimeirapalavradotituloparamaiusculo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public converteprimeirapalavradotituloparamaiusculo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP1 counts leading positions taken as part of the prefix, and any value above 0 skips
		/// the table lookup entirely.
		/// </summary>
		public void execute( String aP0_DesTitOrig ,
		                     short aP1_ParmQtdPosicoesParaDesconsiderar ,
		                     out String aP2_DesTitReto )
		{
			this.AV8DesTitOrig = aP0_DesTitOrig;
			this.AV21ParmQtdPosicoesParaDesconsiderar = aP1_ParmQtdPosicoesParaDesconsiderar;
			this.AV9DesTitReto = "" ;
			initialize();
			executePrivate();
			aP2_DesTitReto=this.AV9DesTitReto;
		}

		public String executeUdp( String aP0_DesTitOrig ,
		                          short aP1_ParmQtdPosicoesParaDesconsiderar )
		{
			execute(aP0_DesTitOrig, aP1_ParmQtdPosicoesParaDesconsiderar, out aP2_DesTitReto);
			return AV9DesTitReto ;
		}

		public void executeSubmit( String aP0_DesTitOrig ,
		                           short aP1_ParmQtdPosicoesParaDesconsiderar ,
		                           out String aP2_DesTitReto )
		{
			converteprimeirapalavradotituloparamaiusculo objconverteprimeirapalavradotituloparamaiusculo;
			// The work runs on a separately built instance on a pool thread, initialized here
			// first so its cursor provider exists when that thread starts.
			objconverteprimeirapalavradotituloparamaiusculo = new converteprimeirapalavradotituloparamaiusculo();
			objconverteprimeirapalavradotituloparamaiusculo.AV8DesTitOrig = aP0_DesTitOrig;
			objconverteprimeirapalavradotituloparamaiusculo.AV21ParmQtdPosicoesParaDesconsiderar = aP1_ParmQtdPosicoesParaDesconsiderar;
			objconverteprimeirapalavradotituloparamaiusculo.AV9DesTitReto = "" ;
			objconverteprimeirapalavradotituloparamaiusculo.context.SetSubmitInitialConfig(context);
			objconverteprimeirapalavradotituloparamaiusculo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)objconverteprimeirapalavradotituloparamaiusculo);
			aP2_DesTitReto=this.AV9DesTitReto;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((converteprimeirapalavradotituloparamaiusculo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Positions below refer to this trimmed copy: Tam is its length, and i starts just
			// after the skipped positions.
			AV22DesTitOrigTrabalho = StringUtil.Trim( AV8DesTitOrig) ;
			AV10Tam = (short)(StringUtil.Len( AV22DesTitOrigTrabalho)) ;
			AV11i = (short)(AV21ParmQtdPosicoesParaDesconsiderar+1) ;
			AV12PodeParar = "N" ;
			AV14Palavra1 = "S" ;
			// Each pass reads the character at i, counted from 1, then advances i. The loop ends
			// at a stopping space or once i passes Tam, so a title with no stopping space is
			// uppercased whole.
			while ( StringUtil.StrCmp(AV12PodeParar, "N") == 0 )
			{
				AV13Caracter = StringUtil.Substring( AV22DesTitOrigTrabalho, (int)(AV11i), 1) ;
				if ( StringUtil.StrCmp(AV13Caracter, " ") == 0 )
				{
					// Example: with "the cat sat" and skip 4, the scan starts at 5 and stops at
					// the space at 8, giving "THE CAT sat".
					if ( AV21ParmQtdPosicoesParaDesconsiderar > 0 )
					{
						AV12PodeParar = "S" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV14Palavra1, "S") == 0 )
						{
							AV14Palavra1 = "N" ;
							// The looked-up name is the argument's first i characters uppercased,
							// including the space itself, and it is bound as a 15-character fixed
							// string.
							AV15PldNom = StringUtil.Upper( StringUtil.Substring( AV8DesTitOrig, 1, (int)(AV11i))) ;
							AV17IndAchou = "N" ;
							/* Using cursor P00DC2 */
							pr_default.execute(0, new Object[] {AV15PldNom});
							// At most one pass: status 101 ends the loop and the break leaves
							// after the first row, so the row only serves to set IndAchou.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A82PldNom = P00DC2_A82PldNom[0] ;
								A825PldDesNota = P00DC2_A825PldDesNota[0] ;
								AV17IndAchou = "S" ;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							// Example: with "the cat sat" and skip 0, if "THE " has no row the
							// scan stops at 4 and gives "THE cat sat". If it has a row, the scan
							// goes on to the space at 8 and gives "THE CAT sat".
							if ( StringUtil.StrCmp(AV17IndAchou, "N") == 0 )
							{
								AV12PodeParar = "S" ;
							}
						}
						else
						{
							// A space after an already matched first word ends the scan, so at
							// most two words are uppercased.
							AV12PodeParar = "S" ;
						}
					}
				}
				AV11i = (short)(AV11i+1) ;
				if ( AV11i > AV10Tam )
				{
					AV12PodeParar = "S" ;
				}
			}
			// i now points one past the stopping position, so iAnt is the length of the uppercased
			// prefix and Diferenca is the count of characters after it.
			AV18iAnt = (short)(AV11i-1) ;
			AV19Diferenca = (short)(AV10Tam-AV18iAnt) ;
			AV9DesTitReto = StringUtil.Upper( StringUtil.Substring( AV22DesTitOrigTrabalho, 1, (int)(AV18iAnt))) + StringUtil.Substring( AV22DesTitOrigTrabalho, (int)(AV11i), (int)(AV19Diferenca));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			AV22DesTitOrigTrabalho = "" ;
			AV12PodeParar = "" ;
			AV14Palavra1 = "" ;
			AV13Caracter = "" ;
			AV15PldNom = "" ;
			AV17IndAchou = "" ;
			scmdbuf = "" ;
			P00DC2_A82PldNom = new String[] {""} ;
			P00DC2_A825PldDesNota = new String[] {""} ;
			A82PldNom = "" ;
			A825PldDesNota = "" ;
			// The buffers are passed in the order getResults writes them, and they are rebuilt on
			// every initialize, so each call starts empty.
			pr_default = new DataStoreProvider(context, new converteprimeirapalavradotituloparamaiusculo__default(),
				new Object[][] {
					new Object[] {
					P00DC2_A82PldNom, P00DC2_A825PldDesNota
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class converteprimeirapalavradotituloparamaiusculo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00DC2;
				 prmP00DC2 = new Object[] {
				new Object[] {"AV15PldNom",GXType.NChar,15,0}
				};
				// The :AV15PldNom parameter receives the uppercased prefix from executePrivate,
				// compared for equality with PldNom.
				def= new CursorDef[] {
					new CursorDef("P00DC2", "SELECT PldNom, PldDesNota FROM T0030 WHERE PldNom = :AV15PldNom ORDER BY PldNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DC2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Fills element 0 of each row buffer in the order initialize passed them: PldNom
				// read at 15 characters, then PldDesNota at 40.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 15);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the single prefix value as a fixed-length character parameter in
					// position 1.
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

}
