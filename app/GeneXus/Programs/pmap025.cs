/*
 * Produces a display text for an entity from a two-letter type code and a code string. The code
 * string is parsed once into an integer, and the type selects one lookup. The lookup is a
 * single-row query through one of six cursors defined in pmap025__default, a call to another
 * procedure, a fixed text, or the raw code itself. The cursor numbers passed to pr_default match
 * the positions in the CursorDef array, the buffer sets registered in initialize and the cases in
 * getResults and setParameters. A type that matches no branch leaves the result empty, and the
 * result is trimmed before it is returned.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pmap025 : GeneXus.Procedure.GXProcedure
	{
		short A42FunCod ;
		int AV8CodEntiNum ;
		int A251CvdNro ;
		int A43EdiNro ;
		int A255AtdNro ;
		int AV15LpuCod ;
		int AV12DocNro ;
		int A41AutNro ;
		int A45PchNro ;
		int AV22Tamanho ;
		String AV19ScdTipEnti ;
		String AV18ScdCodEnti ;
		String scmdbuf ;
		String A558EdiNomAbre ;
		String A380AtdDesIden ;
		String A652FunDesAbre ;
		String AV13IdiCod ;
		String AV14IdiDes ;
		String AV16LpuNom ;
		String AV17LpuNomSemA ;
		String GXt_char1 ;
		String A386AutNom ;
		String A465PchDes ;
		String AV9Conteudo ;
		String A453CvdValCont ;
		GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Built in initialize, so every entry point must call initialize before executePrivate
		/// runs any cursor.
		/// </summary>
		GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// The P000C* arrays each have one element; getResults writes the current row into element
		/// 0, and executePrivate copies it from there.
		/// </summary>
		String[] P000C2_A453CvdValCont ;
		int[] P000C2_A251CvdNro ;
		int[] P000C3_A43EdiNro ;
		String[] P000C3_A558EdiNomAbre ;
		int[] P000C4_A255AtdNro ;
		String[] P000C4_A380AtdDesIden ;
		short[] P000C5_A42FunCod ;
		String[] P000C5_A652FunDesAbre ;
		int[] P000C6_A41AutNro ;
		String[] P000C6_A386AutNom ;
		int[] P000C7_A45PchNro ;
		String[] P000C7_A465PchDes ;
		/// <summary>
		/// Serves only as the out target for executeUdp.
		/// </summary>
		String aP2_Conteudo ;

		public pmap025()
		{
			/* Constructor for standalone page */
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap025( GeneXus.Application.IGxContext context )
		{
			/* Constructor for attribute page */
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_ScdTipEnti ,
							 String aP1_ScdCodEnti ,
							 out String aP2_Conteudo )
		{
			this.AV19ScdTipEnti = aP0_ScdTipEnti;
			this.AV18ScdCodEnti = aP1_ScdCodEnti;
			// The result starts empty so that an unmatched type returns an empty string.
			this.AV9Conteudo = "" ;
			initialize();
			executePrivate();
			aP2_Conteudo=this.AV9Conteudo;
		}

		public String executeUdp( String aP0_ScdTipEnti ,
								  String aP1_ScdCodEnti )
		{
			execute(aP0_ScdTipEnti, aP1_ScdCodEnti, out aP2_Conteudo);
			return AV9Conteudo ;
		}

		public void executeSubmit( String aP0_ScdTipEnti ,
								   String aP1_ScdCodEnti ,
								   out String aP2_Conteudo )
		{
			pmap025 objpmap025;
			objpmap025 = new pmap025();
			objpmap025.AV19ScdTipEnti = aP0_ScdTipEnti;
			objpmap025.AV18ScdCodEnti = aP1_ScdCodEnti;
			objpmap025.AV9Conteudo = "" ;
			objpmap025.context.SetSubmitInitialConfig(context);
			objpmap025.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap025);
			// The value comes from this instance, not from the queued one.
			aP2_Conteudo=this.AV9Conteudo;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap025)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The code is parsed once as an integer and used by every cursor and by the LP, DC and
			// T1–TF branches; the ID and AR branches use the raw string instead.
			AV8CodEntiNum = (int)(NumberUtil.Val( AV18ScdCodEnti, "."));
			AV9Conteudo = "" ;
			// Each branch is a separate if, but the literal codes are distinct and none sorts
			// between T1 and TF, so at most one branch runs.
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "NU") == 0 )
			{
				/* Using cursor P000C2 */
				pr_default.execute(0, new Object[] {AV8CodEntiNum});
				// Status 101 means no row is left. The break makes the body run at most once, so
				// only the first row is taken, and no row leaves the result empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A453CvdValCont = P000C2_A453CvdValCont[0];
					A251CvdNro = P000C2_A251CvdNro[0];
					AV9Conteudo = A453CvdValCont;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed whether or not a row was found.
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "ED") == 0 )
			{
				/* Using cursor P000C3 */
				pr_default.execute(1, new Object[] {AV8CodEntiNum});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A43EdiNro = P000C3_A43EdiNro[0];
					A558EdiNomAbre = P000C3_A558EdiNomAbre[0];
					AV9Conteudo = A558EdiNomAbre;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "AT") == 0 )
			{
				/* Using cursor P000C4 */
				pr_default.execute(2, new Object[] {AV8CodEntiNum});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A255AtdNro = P000C4_A255AtdNro[0];
					A380AtdDesIden = P000C4_A380AtdDesIden[0];
					AV9Conteudo = A380AtdDesIden;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "FU") == 0 )
			{
				/* Using cursor P000C5 */
				pr_default.execute(3, new Object[] {AV8CodEntiNum});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A42FunCod = P000C5_A42FunCod[0];
					A652FunDesAbre = P000C5_A652FunDesAbre[0];
					AV9Conteudo = A652FunDesAbre;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "ID") == 0 )
			{
				// Takes the first three characters of the raw code. An all-blank result skips the
				// call because RTrim empties it first.
				AV13IdiCod = StringUtil.Substring( AV18ScdCodEnti, 1, 3);
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13IdiCod))) )
				{
					// garnorex217 receives both values by reference, and only AV14IdiDes is used
					// afterward.
					new garnorex217(context ).execute( ref  AV13IdiCod, ref  AV14IdiDes) ;
					AV9Conteudo = AV14IdiDes;
				}
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "LP") == 0 )
			{
				// The copy keeps AV8CodEntiNum unchanged even though the number is passed by
				// reference.
				AV15LpuCod = AV8CodEntiNum;
				// "OBTEM" is passed by reference as the operation for garnorex214; the same buffer is
				// reused later, so it is reset before each call.
				GXt_char1 = "OBTEM";
				new garnorex214(context ).execute( ref  AV15LpuCod, ref  AV16LpuNom, ref  AV17LpuNomSemA, ref  GXt_char1) ;
				// Only AV16LpuNom is used; AV17LpuNomSemA is filled but not read.
				AV9Conteudo = AV16LpuNom;
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "DC") == 0 )
			{
				AV12DocNro = AV8CodEntiNum;
				// GXt_char1 is a temporary shared by several calls; the out parameter overwrites
				// the value preloaded here.
				GXt_char1 = AV9Conteudo;
				new retornatitulosubtitulodedocumento(context ).execute(  AV12DocNro, out  GXt_char1) ;
				AV9Conteudo = GXt_char1;
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "AR") == 0 )
			{
				// Returns the raw code string unchanged except for the final trim.
				AV9Conteudo = AV18ScdCodEnti;
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "CD") == 0 )
			{
				AV9Conteudo = "Não encontrado";
			}
			// Matches by string order. For example "T5" or "TA" fall between "T1" and "TF", and
			// the type itself is passed on to the callee.
			if ( ( StringUtil.StrCmp(AV19ScdTipEnti, "T1") >= 0 ) && ( StringUtil.StrCmp(AV19ScdTipEnti, "TF") <= 0 ) )
			{
				GXt_char1 = AV9Conteudo;
				new retornavalordetabelacomplementardacatalogacao(context ).execute(  AV19ScdTipEnti,  AV8CodEntiNum, out  GXt_char1) ;
				AV9Conteudo = GXt_char1;
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "AU") == 0 )
			{
				/* Using cursor P000C6 */
				pr_default.execute(4, new Object[] {AV8CodEntiNum});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A41AutNro = P000C6_A41AutNro[0];
					A386AutNom = P000C6_A386AutNom[0];
					AV9Conteudo = A386AutNom;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			if ( StringUtil.StrCmp(AV19ScdTipEnti, "PC") == 0 )
			{
				/* Using cursor P000C7 */
				pr_default.execute(5, new Object[] {AV8CodEntiNum});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A45PchNro = P000C7_A45PchNro[0];
					A465PchDes = P000C7_A465PchDes[0];
					AV9Conteudo = A465PchDes;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
			}
			// The trim applies to every branch's result, including the raw AR code.
			AV9Conteudo = StringUtil.Trim( AV9Conteudo);
			// cleanup closes connections only for a standalone instance, then calls
			// exitApplication.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P000C2_A453CvdValCont = new String[] {""} ;
			P000C2_A251CvdNro = new int[1] ;
			A453CvdValCont = "";
			P000C3_A43EdiNro = new int[1] ;
			P000C3_A558EdiNomAbre = new String[] {""} ;
			A558EdiNomAbre = "";
			P000C4_A255AtdNro = new int[1] ;
			P000C4_A380AtdDesIden = new String[] {""} ;
			A380AtdDesIden = "";
			P000C5_A42FunCod = new short[1] ;
			P000C5_A652FunDesAbre = new String[] {""} ;
			A652FunDesAbre = "";
			AV13IdiCod = "";
			AV14IdiDes = "";
			AV16LpuNom = "";
			AV17LpuNomSemA = "";
			GXt_char1 = "";
			P000C6_A41AutNro = new int[1] ;
			P000C6_A386AutNom = new String[] {""} ;
			A386AutNom = "";
			P000C7_A45PchNro = new int[1] ;
			P000C7_A465PchDes = new String[] {""} ;
			A465PchDes = "";
			// The inner arrays must follow the cursor order of getCursors, because getResults
			// writes column 1 into buf[0] and column 2 into buf[1] of the set at the same index.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pmap025__default(),
				new Object[][] {
					new Object[] {
					P000C2_A453CvdValCont, P000C2_A251CvdNro
					}
					, new Object[] {
					P000C3_A43EdiNro, P000C3_A558EdiNomAbre
					}
					, new Object[] {
					P000C4_A255AtdNro, P000C4_A380AtdDesIden
					}
					, new Object[] {
					P000C5_A42FunCod, P000C5_A652FunDesAbre
					}
					, new Object[] {
					P000C6_A41AutNro, P000C6_A386AutNom
					}
					, new Object[] {
					P000C7_A45PchNro, P000C7_A465PchDes
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the SQL, parameter binding and result reading for the six cursors that pmap025 runs
	/// through pr_default.
	/// </summary>
	public class pmap025__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// The definitions are built on the first call and kept in a static field shared by all
			// instances.
			cursorDefinitions();
			// The position of each ForEachCursor is the cursor number that executePrivate passes
			// to execute, getStatus and close.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000C2;
				 // Each cursor takes one Int32 parameter bound from the parsed code.
				 prmP000C2 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				Object[] prmP000C3;
				 prmP000C3 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				Object[] prmP000C4;
				 prmP000C4 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				Object[] prmP000C5;
				 prmP000C5 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				Object[] prmP000C6;
				 prmP000C6 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				Object[] prmP000C7;
				 prmP000C7 = new Object[] {
				new Object[] {"AV8CodEntiNum",GXType.Int32,8,0}
				};
				// Each query filters its key column for equality with the parameter and orders by
				// that same key, and the caller keeps only the first row.
				def= new CursorDef[] {
					new CursorDef("P000C2", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV8CodEntiNum ORDER BY CvdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C3", "SELECT EdiNro, EdiNomAbre FROM pet002 WHERE EdiNro = :AV8CodEntiNum ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C4", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV8CodEntiNum ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C5", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV8CodEntiNum ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C6", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV8CodEntiNum ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C7", "SELECT PchNro, PchDes FROM T0032 WHERE PchNro = :AV8CodEntiNum ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C7,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// buf is the buffer set registered for this cursor in initialize. Cursor 0 reads its
			// text as a long varchar, and the others read fixed-length strings with the sizes
			// given.
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 70);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 250);
						return;
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Every cursor binds its single parameter at position 1 from parms[0], the Object[]
			// passed to pr_default.execute.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
