/*
 * Uppercases the start of a title and returns it with the rest unchanged. executePrivate trims the
 * input and scans it one character at a time, starting just past the given number of positions to
 * skip. When that number is above zero, the scan stops at the first space. Otherwise the first
 * word is looked up in table T0030 through cursor P00DC2, and if a row matches, the scan goes on
 * to the next space so the second word is uppercased too. Each execute variant loads the input
 * fields, calls initialize to build the cursor provider, and then runs executePrivate, which ends
 * with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class converteprimeirapalavradotituloparamaiusculo : GXProcedure
	{
		public converteprimeirapalavradotituloparamaiusculo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves that context's
		/// connections open.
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

		public void execute( string aP0_DesTitOrig ,
							 short aP1_ParmQtdPosicoesParaDesconsiderar ,
							 out string aP2_DesTitReto )
		{
			this.AV8DesTitOrig = aP0_DesTitOrig;
			this.AV21ParmQtdPosicoesParaDesconsiderar = aP1_ParmQtdPosicoesParaDesconsiderar;
			this.AV9DesTitReto = "" ;
			initialize();
			executePrivate();
			aP2_DesTitReto=this.AV9DesTitReto;
		}

		public string executeUdp( string aP0_DesTitOrig ,
								   short aP1_ParmQtdPosicoesParaDesconsiderar )
		{
			// The private field aP2_DesTitReto only receives the out value; the value returned is
			// AV9DesTitReto, which holds the same string.
			execute(aP0_DesTitOrig, aP1_ParmQtdPosicoesParaDesconsiderar, out aP2_DesTitReto);
			return AV9DesTitReto ;
		}

		public void executeSubmit( string aP0_DesTitOrig ,
								   short aP1_ParmQtdPosicoesParaDesconsiderar ,
								   out string aP2_DesTitReto )
		{
			converteprimeirapalavradotituloparamaiusculo objconverteprimeirapalavradotituloparamaiusculo;
			// A separate instance is queued on the thread pool; the out value below is read from
			// this instance, so it does not carry the queued run's result.
			objconverteprimeirapalavradotituloparamaiusculo = new converteprimeirapalavradotituloparamaiusculo();
			objconverteprimeirapalavradotituloparamaiusculo.AV8DesTitOrig = aP0_DesTitOrig;
			objconverteprimeirapalavradotituloparamaiusculo.AV21ParmQtdPosicoesParaDesconsiderar = aP1_ParmQtdPosicoesParaDesconsiderar;
			objconverteprimeirapalavradotituloparamaiusculo.AV9DesTitReto = "" ;
			objconverteprimeirapalavradotituloparamaiusculo.context.SetSubmitInitialConfig(context);
			objconverteprimeirapalavradotituloparamaiusculo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objconverteprimeirapalavradotituloparamaiusculo);
			aP2_DesTitReto=this.AV9DesTitReto;
		}

		private void executePrivateCatch( object stateInfo )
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
			// Positions are 1-based as used by StringUtil.Substring; the scan starts at the skip
			// count plus one, so with 2 the first character read is the third.
			AV22DesTitOrigTrabalho = StringUtil.Trim( AV8DesTitOrig);
			AV10Tam = (short)(StringUtil.Len( AV22DesTitOrigTrabalho));
			AV11i = (short)(AV21ParmQtdPosicoesParaDesconsiderar+1);
			AV12PodeParar = "N";
			AV14Palavra1 = "S";
			// Trace with skip 0 and "ABC de": the space at position 4 triggers the lookup of "ABC
			// " (Substring takes i characters, so the space is included); with no row the loop
			// stops with i at 5 and the result is "ABC " + "de"; with a row the scan runs past the
			// end, i becomes 7, and the result is "ABC DE".
			while ( StringUtil.StrCmp(AV12PodeParar, "N") == 0 )
			{
				AV13Caracter = StringUtil.Substring( AV22DesTitOrigTrabalho, AV11i, 1);
				if ( StringUtil.StrCmp(AV13Caracter, " ") == 0 )
				{
					// A positive skip count bypasses the lookup; everything up to the first space
					// at or after the start is uppercased, including the skipped positions, so "x
					// ABC def" with 2 gives "X ABC def".
					if ( AV21ParmQtdPosicoesParaDesconsiderar > 0 )
					{
						AV12PodeParar = "S";
					}
					else
					{
						if ( StringUtil.StrCmp(AV14Palavra1, "S") == 0 )
						{
							AV14Palavra1 = "N";
							AV15PldNom = StringUtil.Upper( StringUtil.Substring( AV22DesTitOrigTrabalho, 1, AV11i));
							AV17IndAchou = "N";
							/* Using cursor P00DC2 */
							pr_default.execute(0, new Object[] {AV15PldNom});
							// The loop runs while the cursor status is not 101 and breaks after
							// the first row, so it only records whether a matching name exists.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A82PldNom = P00DC2_A82PldNom[0];
								A825PldDesNota = P00DC2_A825PldDesNota[0];
								AV17IndAchou = "S";
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							if ( StringUtil.StrCmp(AV17IndAchou, "N") == 0 )
							{
								AV12PodeParar = "S";
							}
						}
						else
						{
							// A second space after a matched first word ends the scan, so at most
							// two words are uppercased.
							AV12PodeParar = "S";
						}
					}
				}
				// i is incremented after the stop decision, so on exit it is one past the last
				// position scanned; iAnt below steps back to that position.
				AV11i = (short)(AV11i+1);
				if ( AV11i > AV10Tam )
				{
					AV12PodeParar = "S";
				}
			}
			// The result is positions 1..iAnt uppercased, followed by the Tam-iAnt characters
			// after them unchanged.
			AV18iAnt = (short)(AV11i-1);
			AV19Diferenca = (short)(AV10Tam-AV18iAnt);
			AV9DesTitReto = StringUtil.Upper( StringUtil.Substring( AV22DesTitOrigTrabalho, 1, AV18iAnt)) + StringUtil.Substring( AV22DesTitOrigTrabalho, AV11i, AV19Diferenca);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected  void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV22DesTitOrigTrabalho = "";
			AV12PodeParar = "";
			AV14Palavra1 = "";
			AV13Caracter = "";
			AV15PldNom = "";
			AV17IndAchou = "";
			scmdbuf = "";
			P00DC2_A82PldNom = new string[] {""} ;
			P00DC2_A825PldDesNota = new string[] {""} ;
			A82PldNom = "";
			A825PldDesNota = "";
			// The P00DC2 arrays become the row buffers of cursor 0; getResults writes into slot 0
			// of each, which executePrivate then reads.
			pr_default = new DataStoreProvider(context, new converteprimeirapalavradotituloparamaiusculo__default(),
				new Object[][] {
					new Object[] {
					P00DC2_A82PldNom, P00DC2_A825PldDesNota
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV21ParmQtdPosicoesParaDesconsiderar ;
		private short AV10Tam ;
		private short AV11i ;
		private short AV18iAnt ;
		private short AV19Diferenca ;
		private string AV8DesTitOrig ;
		private string AV9DesTitReto ;
		private string AV22DesTitOrigTrabalho ;
		private string AV12PodeParar ;
		private string AV14Palavra1 ;
		private string AV13Caracter ;
		private string AV15PldNom ;
		private string AV17IndAchou ;
		private string scmdbuf ;
		private string A82PldNom ;
		private string A825PldDesNota ;
		private IDataStoreProvider pr_default ;
		private string[] P00DC2_A82PldNom ;
		private string[] P00DC2_A825PldDesNota ;
		private string aP2_DesTitReto ;
		private IGxDataStore dsDefault ;
	}

	public class converteprimeirapalavradotituloparamaiusculo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built on the first call to cursorDefinitions, so every instance shares one
		/// definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00DC2;
				prmP00DC2 = new Object[] {
				new Object[] {"AV15PldNom",GXType.Char,15,0}
				};
				// The single parameter is declared as Char of length 15 and is bound by
				// setParameters from the name passed in executePrivate.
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
					// PldNom is read with length 15 and PldDesNota with length 40, each into slot
					// 0 of its buffer array.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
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
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
