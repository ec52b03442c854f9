using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
#if false // apagadocumentodavisao__default is built from app/GeneXus/Programs/apagadocumentodavisao.cs
	/// <summary>
	/// Holds the single delete that removes a document record from T0098 by table code and document
	/// number.
	/// </summary>
	public class apagadocumentodavisao__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			 };
		}

		private void cursorDefinitions( ) {
			// Cursor definitions are built once and shared by every instance through the static
			// field.
			if ( def == null )
			{
				Object[] prmP00B62 ;
				prmP00B62 = new Object[] {
				new Object[] {"AV8DinCodTabela",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"AV9DinNroDocumento",GeneXus.Data.GXType.Int32,7,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00B62", "DELETE FROM T0098  WHERE DinCodTabe = :AV8DinCodTabela and DinNroDocu = :AV9DinNroDocumento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B62)
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt,
                                Object[] buf ) {
		}

		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx=cursor;
			switch (sIdx)
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}
#endif
	public class eliminacodigoemprestimodoexemplar : GXProcedure
	{
		private String AV16ParmValIdentificacaoItem ;
		private String AV11CpeTipEntidade ;
		private String AV10CpeNomCampo ;
		private String AV8CpeCodEntidade ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;

		public eliminacodigoemprestimodoexemplar( )
		{
			/* Constructor for Standalone mode */
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public eliminacodigoemprestimodoexemplar( IGxContext context )
		{
			/* Constructor for Smart Devices mode */
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_ParmValIdentificacaoItem )
		{
			this.AV16ParmValIdentificacaoItem = aP0_ParmValIdentificacaoItem;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the delete on a thread-pool thread with its own instance and context. A failure
		/// of the queued run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( String aP0_ParmValIdentificacaoItem )
		{
			eliminacodigoemprestimodoexemplar objeliminacodigoemprestimodoexemplar;
			objeliminacodigoemprestimodoexemplar = new eliminacodigoemprestimodoexemplar();
			objeliminacodigoemprestimodoexemplar.AV16ParmValIdentificacaoItem = aP0_ParmValIdentificacaoItem;
			objeliminacodigoemprestimodoexemplar.context.SetSubmitInitialConfig(context);
			objeliminacodigoemprestimodoexemplar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objeliminacodigoemprestimodoexemplar);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((eliminacodigoemprestimodoexemplar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Deletes the loan-label code entry for one copy: the entity type and field name are fixed
		/// here and only the copy's identification value comes from the caller.
		/// </summary>
		void executePrivate( )
		{
			AV11CpeTipEntidade = "EX";
			AV10CpeNomCampo = "TOMBO-ETIQUETA";
			/* Using cursor P01U32 */
			pr_default.execute(0, new Object[] {AV11CpeTipEntidade, AV10CpeNomCampo, AV16ParmValIdentificacaoItem});
			pr_default.close(0);
			// Marks T0120 as changed so cached query results for that table are not reused after
			// the delete.
			dsDefault.SmartCacheProvider.SetUpdated("T0120") ;
			/* End optimized DELETE. */
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("eliminacodigoemprestimodoexemplar", pr_default);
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

		public override void initialize( )
		{
			AV11CpeTipEntidade = "";
			AV10CpeNomCampo = "";
			AV8CpeCodEntidade = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new eliminacodigoemprestimodoexemplar__default(),
				new Object[][] {
				new Object[] {
				}
				}
			);
			context.Gx_err = (short)(0);
		}
	}

	public class eliminacodigoemprestimodoexemplar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			 };
		}

		private void cursorDefinitions( ) {
			if ( def == null )
			{
				Object[] prmP01U32 ;
				prmP01U32 = new Object[] {
				new Object[] {"AV11CpeTipEntidade",GeneXus.Data.GXType.NChar,2,0} ,
				new Object[] {"AV10CpeNomCampo",GeneXus.Data.GXType.NChar,20,0} ,
				new Object[] {"AV16ParmValIdentificacaoItem",GeneXus.Data.GXType.NChar,20,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01U32", "DELETE FROM T0120  WHERE CpeTipEnti = :AV11CpeTipEntidade and CpeNomCamp = :AV10CpeNomCampo and CpeValRecu = :AV16ParmValIdentificacaoItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01U32)
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt,
                                Object[] buf ) {
		}

		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx=cursor;
			switch (sIdx)
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					break;
			}
		}

	}
#if false // pgrp001 and its helper are built from 438_GeneXusPrograms
	 public  class pgrp001 : GXProcedure
	{
		private int GX_INS78 ;
		private String AV8TipFuncao ;
		private String AV9TgeCodTabe ;
		private String AV10TgeCodChav ;
		private String AV11TgeValCont ;
		private String AV13TgeCodChaveAux ;
		private String A161TgeCodTabe ;
		private String A162TgeCodChav ;
		private String A935TgeValCont ;
		private String Gx_emsg ;
		private String AV12IndExiste ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private String aP0_TipFuncao ;
		private String aP1_TgeCodTabe ;
		private String aP2_TgeCodChav ;
		private String aP3_TgeValCont ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] P000W3_A162TgeCodChav ;
		private String[] P000W3_A161TgeCodTabe ;
		private String[] P000W3_A935TgeValCont ;

		public pgrp001( )
		{
			/* Constructor for Standalone mode */
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgrp001( IGxContext context )
		{
			/* Constructor for Smart Devices mode */
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs one settings operation chosen by aP0_TipFuncao and copies all four values back, so
		/// callers see the value trimmed to 200 characters or the value found by RECUPER.
		/// </summary>
		public void execute( ref String aP0_TipFuncao ,
		                     ref String aP1_TgeCodTabe ,
		                     ref String aP2_TgeCodChav ,
		                     ref String aP3_TgeValCont )
		{
			this.AV8TipFuncao = aP0_TipFuncao;
			this.AV9TgeCodTabe = aP1_TgeCodTabe;
			this.AV10TgeCodChav = aP2_TgeCodChav;
			this.AV11TgeValCont = aP3_TgeValCont;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV8TipFuncao;
			aP1_TgeCodTabe=this.AV9TgeCodTabe;
			aP2_TgeCodChav=this.AV10TgeCodChav;
			aP3_TgeValCont=this.AV11TgeValCont;
		}

		public String executeUdp( ref String aP0_TipFuncao ,
		                          ref String aP1_TgeCodTabe ,
		                          ref String aP2_TgeCodChav )
		{
			// The fourth argument is this instance's own field, so the value passed in is whatever
			// that field held before the call.
			execute(ref aP0_TipFuncao, ref aP1_TgeCodTabe, ref aP2_TgeCodChav, ref aP3_TgeValCont);
			return AV11TgeValCont ;
		}

		/// <summary>
		/// The work runs on a thread-pool thread on a fresh instance, so the ref parameters are
		/// filled from this instance at once and never carry the background result.
		/// </summary>
		public void executeSubmit( ref String aP0_TipFuncao ,
		                           ref String aP1_TgeCodTabe ,
		                           ref String aP2_TgeCodChav ,
		                           ref String aP3_TgeValCont )
		{
			pgrp001 objpgrp001;
			objpgrp001 = new pgrp001();
			objpgrp001.AV8TipFuncao = aP0_TipFuncao;
			objpgrp001.AV9TgeCodTabe = aP1_TgeCodTabe;
			objpgrp001.AV10TgeCodChav = aP2_TgeCodChav;
			objpgrp001.AV11TgeValCont = aP3_TgeValCont;
			objpgrp001.context.SetSubmitInitialConfig(context);
			objpgrp001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpgrp001);
			// These copy back this instance's fields, not objpgrp001's, because the queued work
			// may not have run yet.
			aP0_TipFuncao=this.AV8TipFuncao;
			aP1_TgeCodTabe=this.AV9TgeCodTabe;
			aP2_TgeCodChav=this.AV10TgeCodChav;
			aP3_TgeValCont=this.AV11TgeValCont;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgrp001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The stored value is cut to at most 200 characters before any branch runs, matching
			// the 200-character TgeValCont parameter; the trimmed value is also what the ref
			// parameter hands back to the caller.
			AV11TgeValCont = StringUtil.Substring( AV11TgeValCont, 1, 200);
			// The function code is compared exactly, including the padding characters in "MUDAR##"
			// and "APAGAR#"; a code matching none of the four branches does nothing but commit and
			// clean up.
			if ( StringUtil.StrCmp(AV8TipFuncao, "INSERIR") == 0 )
			{
				// Only INSERIR cuts the key to 30 characters; MUDAR## and APAGAR# pass the key as
				// given, so a longer key could insert a row that those branches then fail to
				// match.
				AV13TgeCodChaveAux = StringUtil.Substring( AV10TgeCodChav, 1, 30);
				A161TgeCodTabe = AV9TgeCodTabe;
				A162TgeCodChav = AV13TgeCodChaveAux;
				A935TgeValCont = AV11TgeValCont;
				/* Using cursor P000W2 */
				pr_default.execute(0, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
				// Status 1 from the insert cursor is reported as a GXM_noupdate error through
				// Gx_err and Gx_emsg; any other status clears both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			if ( StringUtil.StrCmp(AV8TipFuncao, "RECUPER") == 0 )
			{
				// Lookup goes through pgrp003, which writes the found value into AV11TgeValCont,
				// so the caller gets it back through the fourth ref parameter or the executeUdp
				// return.
				new pgrp003(context ).execute(  AV9TgeCodTabe,  AV10TgeCodChav, out  AV11TgeValCont) ;
			}
			if ( StringUtil.StrCmp(AV8TipFuncao, "MUDAR##") == 0 )
			{
				AV12IndExiste = "N";
				/* Using cursor P000W3 */
				pr_default.execute(1, new Object[] {AV9TgeCodTabe, AV10TgeCodChav});
				// Status 101 means no row was found, so the loop body runs only when the key
				// already exists; otherwise IndExiste stays "N" and the insert below runs.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A162TgeCodChav = P000W3_A162TgeCodChav[0];
					A161TgeCodTabe = P000W3_A161TgeCodTabe[0];
					A935TgeValCont = P000W3_A935TgeValCont[0];
					A935TgeValCont = AV11TgeValCont;
					AV12IndExiste = "S";
					/* Using cursor P000W4 */
					pr_default.execute(2, new Object[] {A935TgeValCont, A161TgeCodTabe, A162TgeCodChav});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
					// Only the first matching row is updated, so MUDAR## changes at most one row
					// even when the table and key are duplicated.
					if (true) break;
				}
				pr_default.close(1);
				// This is the insert half of update-or-insert: it runs only when the locked select
				// found no row for this table and key.
				if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
				{
					A161TgeCodTabe = AV9TgeCodTabe;
					A162TgeCodChav = AV10TgeCodChav;
					A935TgeValCont = AV11TgeValCont;
					/* Using cursor P000W5 */
					pr_default.execute(3, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
					// Status 1 from the insert cursor is reported as a GXM_noupdate error through
					// Gx_err and Gx_emsg; any other status clears both.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// The delete removes every row with this table and key; when none match, nothing
			// changes and no error is set.
			if ( StringUtil.StrCmp(AV8TipFuncao, "APAGAR#") == 0 )
			{
				/* Using cursor P000W6 */
				pr_default.execute(4, new Object[] {AV9TgeCodTabe, AV10TgeCodChav});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
				/* End optimized DELETE. */
			}
			cleanup();
		}

		/// <summary>
		/// Commit happens before connections close; connections are closed only when this procedure
		/// was started standalone, so a caller sharing its context keeps its connection open.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pgrp001", pr_default);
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
		/// The P000W3 one-element arrays are the buffers the select cursor fills via getResults, so
		/// they must be created before the provider is built.
		/// </summary>
		public override void initialize( )
		{
			AV13TgeCodChaveAux = "";
			A161TgeCodTabe = "";
			A162TgeCodChav = "";
			A935TgeValCont = "";
			Gx_emsg = "";
			AV12IndExiste = "";
			scmdbuf = "";
			P000W3_A162TgeCodChav = new String[] {""} ;
			P000W3_A161TgeCodTabe = new String[] {""} ;
			P000W3_A935TgeValCont = new String[] {""} ;
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pgrp001__default(),
				new Object[][] {
				new Object[] {
				},
				new Object[] {
				P000W3_A162TgeCodChav, P000W3_A161TgeCodTabe, P000W3_A935TgeValCont
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = (short)(0);
		}

	}

	/// <summary>
	/// Cursor order must match the indexes used in pgrp001.executePrivate: 0 insert, 1 locked
	/// select, 2 update, 3 insert, 4 delete.
	/// </summary>
	public class pgrp001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]) ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]) ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]) };
		}

		private void cursorDefinitions( ) {
			if ( def == null )
			{
				Object[] prmP000W2 ;
				prmP000W2 = new Object[] {
				new Object[] {"TgeCodTabe",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[] {"TgeCodChav",GeneXus.Data.GXType.NChar,30,0} ,
				new Object[] {"TgeValCont",GeneXus.Data.GXType.NChar,200,0}
				} ;
				Object[] prmP000W3 ;
				prmP000W3 = new Object[] {
				new Object[] {"AV9TgeCodTabe",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[] {"AV10TgeCodChav",GeneXus.Data.GXType.NChar,30,0}
				} ;
				Object[] prmP000W4 ;
				prmP000W4 = new Object[] {
				new Object[] {"TgeValCont",GeneXus.Data.GXType.NChar,200,0} ,
				new Object[] {"TgeCodTabe",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[] {"TgeCodChav",GeneXus.Data.GXType.NChar,30,0}
				} ;
				Object[] prmP000W5 ;
				prmP000W5 = new Object[] {
				new Object[] {"TgeCodTabe",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[] {"TgeCodChav",GeneXus.Data.GXType.NChar,30,0} ,
				new Object[] {"TgeValCont",GeneXus.Data.GXType.NChar,200,0}
				} ;
				Object[] prmP000W6 ;
				prmP000W6 = new Object[] {
				new Object[] {"AV9TgeCodTabe",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[] {"AV10TgeCodChav",GeneXus.Data.GXType.NChar,30,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000W2", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP000W2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000W3", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav ORDER BY TgeCodTabe, TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000W3,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000W4", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000W4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000W5", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP000W5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000W6", "DELETE FROM Grt003  WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000W6)
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt,
                                Object[] buf )
		{
			int sIdx=cursor;
			switch (sIdx)
			{
				// Only cursor 1 returns rows; columns are read in select order, key (30), table
				// (10), value (200), matching the buffers set up in initialize.
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((String[]) buf[1])[0] = rslt.getString(2, 10);
					((String[]) buf[2])[0] = rslt.getString(3, 200);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx=cursor;
			switch (sIdx)
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					break;
				case 3 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					break;
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
			}
		}

	}
#endif

}
