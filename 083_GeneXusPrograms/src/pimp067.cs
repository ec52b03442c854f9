/*
 * Decides whether two documents hold the same subfield content, answering "S" or "N". The pimp067
 * procedure first splits the comma-separated field list with pgsp060, then reads each document's
 * rows from MAT012 through cursor P015U2 and keeps each row's content value in read order. With
 * comparison type "PARTE", only rows whose tag plus subfield code appears in the list are kept.
 * The answer is "S" only when both documents keep the same number of values and every pair matches
 * by position. pimp067__default supplies the query, parameter binding and column mapping for the
 * DataStoreProvider that initialize must build before executePrivate runs.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
/// <summary>
/// pimp067
/// </summary>
namespace GeneXus.Programs
{
	public class pimp067 : GXProcedure
	{
		public pimp067( )
		{
			// Standalone entry: creates its own context and sets IsMain, so cleanup closes the
			// connections this instance opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pimp067( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// Inputs are copied into fields and the result is reset to "" before initialize allocates
		/// the buffers that executePrivate fills.
		/// </summary>
		public void execute( int aP0_NroDocumento1 ,
                             int aP1_NroDocumento2 ,
                             string aP2_TipComparacao ,
                             string aP3_RolCamposAComparar ,
                             out string aP4_IndDocumentosIguais )
		{
			this.AV9NroDocumento1 = aP0_NroDocumento1;
			this.AV10NroDocumento2 = aP1_NroDocumento2;
			this.AV13TipComparacao = aP2_TipComparacao;
			this.AV12RolCamposAComparar = aP3_RolCamposAComparar;
			this.AV8IndDocumentosIguais = "" ;
			initialize();
			executePrivate();
			aP4_IndDocumentosIguais=this.AV8IndDocumentosIguais;
		}

		public string executeUdp( int aP0_NroDocumento1 ,
                                  int aP1_NroDocumento2 ,
                                  string aP2_TipComparacao ,
                                  string aP3_RolCamposAComparar )
		{
         // The field aP4_IndDocumentosIguais only serves as the out target; the value returned is
         // read back from AV8IndDocumentosIguais.
         execute(aP0_NroDocumento1,aP1_NroDocumento2,aP2_TipComparacao,aP3_RolCamposAComparar, out aP4_IndDocumentosIguais);
			return AV8IndDocumentosIguais ;
		}

		/// <summary>
		/// Queues the comparison on a fresh instance that gets its own context, configured from
		/// this one, and returns without waiting.
		/// </summary>
		public void executeSubmit( int aP0_NroDocumento1 ,
                                   int aP1_NroDocumento2 ,
                                   string aP2_TipComparacao ,
                                   string aP3_RolCamposAComparar ,
                                   out string aP4_IndDocumentosIguais )
		{
			pimp067 objpimp067;
			objpimp067 = new pimp067();
			objpimp067.AV9NroDocumento1 = aP0_NroDocumento1;
			objpimp067.AV10NroDocumento2 = aP1_NroDocumento2;
			objpimp067.AV13TipComparacao = aP2_TipComparacao;
			objpimp067.AV12RolCamposAComparar = aP3_RolCamposAComparar;
			objpimp067.AV8IndDocumentosIguais = "" ;
			objpimp067.context.SetSubmitInitialConfig(context);
			objpimp067.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp067);
			// This reads this instance's own field, not the queued instance's answer, which is
			// still being computed on the pool thread.
			aP4_IndDocumentosIguais=this.AV8IndDocumentosIguais;
		}

		/// <summary>
		/// Runs on the pool thread; stateInfo is the instance queued by executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimp067)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Fills AV14Vt1CamposSubcampos with the split list entries and
			// AV11QtdSubcamposParaComparacao with their count, which bounds the search loop below.
			new pgsp060(context ).execute( AV12RolCamposAComparar, ",", out  AV14Vt1CamposSubcampos, out  AV11QtdSubcamposParaComparacao, out  AV15TemErro, out  Gx_msg) ;
			AV16i = 1;
			// AV16i 1 and 2 select the document and also the row of the per-document count and
			// value arrays.
			while ( ( AV16i <= 2 ) )
			{
				if ( AV16i == 1 )
				{
					AV17DocNro = AV9NroDocumento1;
				}
				else if ( AV16i == 2 )
				{
					AV17DocNro = AV10NroDocumento2;
				}
				// Restarting the subfield counter makes each document's values begin at index 0 of
				// its own row.
				AV20iSubcampo = 0;
				/* Using cursor P015U2 */
				pr_default.execute(0, new Object[] {AV17DocNro});
				// Status 101 marks the end of the cursor; rows come ordered by item, article,
				// sequence and the other keys, and that order decides which values are paired
				// later.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A5DocNro = P015U2_A5DocNro[0];
					A248ScdTipEnti = P015U2_A248ScdTipEnti[0];
					A249ScdCodEnti = P015U2_A249ScdCodEnti[0];
					A247ScdNroRepS = P015U2_A247ScdNroRepS[0];
					A246ScdNroSeqS = P015U2_A246ScdNroSeqS[0];
					A245ScdNroAgru = P015U2_A245ScdNroAgru[0];
					A244CedNroRepC = P015U2_A244CedNroRepC[0];
					A243CedNroSeqC = P015U2_A243CedNroSeqC[0];
					A242CedNroArti = P015U2_A242CedNroArti[0];
					A241CedNroItem = P015U2_A241CedNroItem[0];
					// Any type other than "PARTE" keeps every row of the document.
					if ( StringUtil.StrCmp(AV13TipComparacao, "PARTE") == 0 )
					{
						new retornaetiquetacampoderegistrobibliografico(context ).execute( A5DocNro, A241CedNroItem, A243CedNroSeqC, out  AV22DicNroEtiqueta) ;
						new retornacodigosubcampo(context ).execute( A5DocNro, A241CedNroItem, A243CedNroSeqC, A246ScdNroSeqS, out  AV23DisCodSubcampo) ;
						// The tag and subfield code are concatenated and compared by exact string
						// equality with each list entry.
						AV25CodCampoSubcampo = AV22DicNroEtiqueta + AV23DisCodSubcampo;
						AV26IndEncontrou = "N";
						AV24iCampo = 1;
						// The scan does not stop at a match, so a code listed twice still only
						// sets the flag to "S".
						while ( ( AV24iCampo <= AV11QtdSubcamposParaComparacao ) )
						{
							if ( StringUtil.StrCmp(AV25CodCampoSubcampo, AV14Vt1CamposSubcampos[AV24iCampo-1]) == 0 )
							{
								AV26IndEncontrou = "S";
							}
							AV24iCampo = (short)(AV24iCampo+1);
						}
					}
					else
					{
						AV26IndEncontrou = "S";
					}
					if ( StringUtil.StrCmp(AV26IndEncontrou, "S") == 0 )
					{
						// Counts and stores only kept rows, so skipped rows leave no gaps in the
						// value row.
						AV18Vt2QtdSubcampos[AV16i-1] = (short)(AV18Vt2QtdSubcampos[AV16i-1]+1);
						AV20iSubcampo = (short)(AV20iSubcampo+1);
						// For entity type "NU" the stored content comes from pmap025; for any
						// other type the entity code itself is stored.
						if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") == 0 )
						{
							new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  AV21CvdValConteudo) ;
						}
						else
						{
							AV21CvdValConteudo = A249ScdCodEnti;
						}
						// Each document has 999 slots; a 1000th kept row would index past the
						// array and throw.
						AV19Vt2ValConteudo[AV16i-1][AV20iSubcampo-1] = AV21CvdValConteudo;
					}
					pr_default.readNext(0);
				}
				// The cursor is closed so it can be executed again for the second document.
				pr_default.close(0);
				AV16i = (short)(AV16i+1);
			}
			AV8IndDocumentosIguais = "S";
			// Different counts settle the answer without looking at values, for example 3 kept
			// rows against 4 gives "N".
			if ( AV18Vt2QtdSubcampos[0] != AV18Vt2QtdSubcampos[1] )
			{
				AV8IndDocumentosIguais = "N";
			}
			else
			{
				AV16i = 1;
				// Values are compared slot by slot; ["A","B"] against ["A","C"] gives "N". Later
				// slots are still compared, but the answer cannot return to "S".
				while ( ( AV16i <= AV18Vt2QtdSubcampos[1-1] ) )
				{
					if ( StringUtil.StrCmp(AV19Vt2ValConteudo[0][AV16i-1], AV19Vt2ValConteudo[1][AV16i-1]) != 0 )
					{
						AV8IndDocumentosIguais = "N";
					}
					AV16i = (short)(AV16i+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections, since a shared context belongs to the
			// caller.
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
		/// Allocates the 100-entry list, the two 999-slot value rows and the one-element cursor
		/// buffers, all set to empty strings or zero, so every call starts from cleared state.
		/// </summary>
		public override void initialize( )
		{
			AV14Vt1CamposSubcampos = new string [100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
			{
				AV14Vt1CamposSubcampos[GX_I-1] = "";
			}
			AV15TemErro = "";
			Gx_msg = "";
			scmdbuf = "";
			P015U2_A5DocNro = new int[1] ;
			P015U2_A248ScdTipEnti = new string[] {""} ;
			P015U2_A249ScdCodEnti = new string[] {""} ;
			P015U2_A247ScdNroRepS = new short[1] ;
			P015U2_A246ScdNroSeqS = new short[1] ;
			P015U2_A245ScdNroAgru = new short[1] ;
			P015U2_A244CedNroRepC = new short[1] ;
			P015U2_A243CedNroSeqC = new short[1] ;
			P015U2_A242CedNroArti = new short[1] ;
			P015U2_A241CedNroItem = new int[1] ;
			A248ScdTipEnti = "";
			A249ScdCodEnti = "";
			AV22DicNroEtiqueta = "";
			AV23DisCodSubcampo = "";
			AV25CodCampoSubcampo = "";
			AV26IndEncontrou = "";
			// Both counts start at zero here, which the comparison at the end relies on.
			AV18Vt2QtdSubcampos = new short[2] ;
			AV21CvdValConteudo = "";
			AV19Vt2ValConteudo = new string [2][]{
			new string [999] ,
			new string [999]
			};
			for ( GX_I = 1 ; GX_I <= 2 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 999 ; GX_J++ )
				{
					AV19Vt2ValConteudo[GX_I-1][GX_J-1] = "";
				}
			}
			// The order of these ten buffers must match indexes 0 to 9 used by getResults, or
			// columns land in the wrong fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp067__default(),
				new Object[][] {
					new Object[] {
					P015U2_A5DocNro, P015U2_A248ScdTipEnti, P015U2_A249ScdCodEnti, P015U2_A247ScdNroRepS, P015U2_A246ScdNroSeqS, P015U2_A245ScdNroAgru, P015U2_A244CedNroRepC, P015U2_A243CedNroSeqC, P015U2_A242CedNroArti, P015U2_A241CedNroItem
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9NroDocumento1 ;
		private int AV10NroDocumento2 ;
		private int AV11QtdSubcamposParaComparacao ;
		private int AV17DocNro ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int GX_I ;
		private int GX_J ;
		private short AV16i ;
		private short AV20iSubcampo ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short AV24iCampo ;
		private string AV13TipComparacao ;
		private string AV12RolCamposAComparar ;
		private string AV8IndDocumentosIguais ;
		private string AV15TemErro ;
		private string Gx_msg ;
		private string scmdbuf ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private string AV22DicNroEtiqueta ;
		private string AV23DisCodSubcampo ;
		private string AV25CodCampoSubcampo ;
		private string AV26IndEncontrou ;
		private string AV21CvdValConteudo ;
		private string[] AV14Vt1CamposSubcampos ;
		private short[] AV18Vt2QtdSubcampos ;
		private string[][] AV19Vt2ValConteudo ;
		private string aP4_IndDocumentosIguais ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P015U2_A5DocNro ;
		private string[] P015U2_A248ScdTipEnti ;
		private string[] P015U2_A249ScdCodEnti ;
		private short[] P015U2_A247ScdNroRepS ;
		private short[] P015U2_A246ScdNroSeqS ;
		private short[] P015U2_A245ScdNroAgru ;
		private short[] P015U2_A244CedNroRepC ;
		private short[] P015U2_A243CedNroSeqC ;
		private short[] P015U2_A242CedNroArti ;
		private int[] P015U2_A241CedNroItem ;
	}

	/// <summary>
	/// Holds the single cursor definition and the code that moves parameters and column values
	/// between the provider and the buffers.
	/// </summary>
	public class pimp067__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP015U2;
				 prmP015U2 = new Object[] {
				new Object[] {"AV17DocNro",GXType.Int32,6,0}
				};
				// Selects the rows of one document, with the number bound as a 32-bit integer
				// parameter of size 6, in the key order used for the positional comparison.
				def= new CursorDef[] {
					new CursorDef("P015U2", "SELECT DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem FROM MAT012 WHERE DocNro = :AV17DocNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015U2,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Each fetch overwrites element 0 of every buffer, so the procedure must copy the values
		/// out before readNext.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 8);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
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
					// The document number is the query's only parameter, bound at position 1.
					stmt.SetParameter(1, (int)parms[0]);
               return;
			}
		}

	}

}
