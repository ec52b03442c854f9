/*
               File: pmap041
        Description: Ativa Conjunto de Etiquetas
       Program type: Callable routine
          Main DBMS: MySql
*/
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Microsoft.CSharp;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// For each of the first i labels, marks the MAT001 rows of the given type and label as active
	/// and sets the active flag of their MAT002 rows for the subcode paired with that label.
	/// </summary>
	public class pmap041 : GXProcedure
	{
		public pmap041( )
		{
		   context = new GxContext( ) ;
		   DataStoreUtil.LoadDataStores( context);
		   // Kept so each update can report its table as changed to the data store's smart cache.
		   dsDefault = context.GetDataStore("Default");
		   IsMain = true;
		   context.SetDefaultTheme("MultiAcervo") ;
		}

		public pmap041( IGxContext context )
		{
			this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

		public void release( )
		{
		}

		/// <summary>
		/// Reference parameters are copied into fields and back after the run; the arrays are the
		/// caller's own array objects.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
                           ref string[] aP1_DicNroEti ,
                           ref string[] aP2_DisCodSub ,
                           ref short aP3_i )
		{
			this.AV12DicTip = aP0_DicTip;
			this.AV10DicNroEti = aP1_DicNroEti;
			this.AV13DisCodSub = aP2_DisCodSub;
			this.AV8i = aP3_i;
			initialize();
         executePrivate();
			aP0_DicTip=this.AV12DicTip;
			aP1_DicNroEti=this.AV10DicNroEti;
			aP2_DisCodSub=this.AV13DisCodSub;
			aP3_i=this.AV8i;
		}

		public short executeUdp( ref string aP0_DicTip ,
                               ref string[] aP1_DicNroEti ,
                               ref string[] aP2_DisCodSub )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroEti, ref aP2_DisCodSub, ref aP3_i);
			return AV8i ;
		}

		/// <summary>
		/// The queued instance gets copies of the inputs, and the ref parameters are then
		/// reassigned from this instance's fields, not from the queued object.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
                                 ref string[] aP1_DicNroEti ,
                                 ref string[] aP2_DisCodSub ,
                                 ref short aP3_i )
		{
			pmap041 objpmap041;
			objpmap041 = new pmap041();
			objpmap041.AV12DicTip = aP0_DicTip;
			objpmap041.AV10DicNroEti = aP1_DicNroEti;
			objpmap041.AV13DisCodSub = aP2_DisCodSub;
			objpmap041.AV8i = aP3_i;
			objpmap041.context.SetSubmitInitialConfig(context);
			objpmap041.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap041);
			aP0_DicTip=this.AV12DicTip;
			aP1_DicNroEti=this.AV10DicNroEti;
			aP2_DisCodSub=this.AV13DisCodSub;
			aP3_i=this.AV8i;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap041)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// j counts from 1 while the arrays are read at j-1, so i must not exceed either
			// array's length; with i = 2, elements 0 and 1 of both arrays are used.
			AV11j = 1;
			while ( AV11j <= AV8i )
			{
				AV15NroEtiqAux = AV10DicNroEti[AV11j-1];
				/* Using cursor P00US2 */
				pr_default.execute(0, new Object[] {AV12DicTip, AV15NroEtiqAux});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A199DicNroSequ = P00US2_A199DicNroSequ[0];
					A198DicTipMate = P00US2_A198DicTipMate[0];
					A201DicNroEtiq = P00US2_A201DicNroEtiq[0];
					A469DicNomCamp = P00US2_A469DicNomCamp[0];
					A467DicIndAtiv = P00US2_A467DicIndAtiv[0];
					// The flag is only changed in memory here and written by cursor 2 below.
					A467DicIndAtiv = "S";
					// The subcode depends only on the outer index, so every row found for this
					// label uses the same one.
					AV16CodSubcAux = AV13DisCodSub[AV11j-1];
					Gx_msg = "Campo " + AV15NroEtiqAux;
					// Updates the MAT002 rows keyed by the current row's type and sequence; update
					// cursors return nothing, so each is closed at once.
					pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ, AV16CodSubcAux});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("MAT002") ;
					pr_default.execute(2, new Object[] {A467DicIndAtiv, A198DicTipMate, A199DicNroSequ});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Committing after every label ends that label's transaction, which also releases
				// the row locks taken by the SELECT.
				context.CommitDataStores( "pmap041", pr_default);
				AV11j = (short)(AV11j+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits once more so changes made before an early exit from the loop are also saved.
			context.CommitDataStores( "pmap041", pr_default);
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
			AV15NroEtiqAux = "";
			scmdbuf = "";
			P00US2_A199DicNroSequ = new short[1] ;
			P00US2_A198DicTipMate = new String[] {""} ;
			P00US2_A201DicNroEtiq = new String[] {""} ;
			P00US2_A469DicNomCamp = new String[] {""} ;
			P00US2_A467DicIndAtiv = new String[] {""} ;
			A198DicTipMate = "";
			A201DicNroEtiq = "";
			A469DicNomCamp = "";
			A467DicIndAtiv = "";
			AV16CodSubcAux = "";
			Gx_msg = "";
			// The three entries line up with cursors 0 to 2; only cursor 0 has output buffers, and
			// each fetched row overwrites element 0 of the P00US2 arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap041__default(),
			   new Object[][] {
			       new Object[] {
			      P00US2_A199DicNroSequ, P00US2_A198DicTipMate, P00US2_A201DicNroEtiq, P00US2_A469DicNomCamp, P00US2_A467DicIndAtiv
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			   }
			);
			context.Gx_err = 0 ;
		}

		short A199DicNroSequ ;
		String AV12DicTip ;
		String AV15NroEtiqAux ;
		String scmdbuf ;
		String A198DicTipMate ;
		String A201DicNroEtiq ;
		String A469DicNomCamp ;
		String A467DicIndAtiv ;
		String AV16CodSubcAux ;
		String Gx_msg ;
		IGxDataStore dsDefault ;
		String[] AV10DicNroEti ;
		String[] AV13DisCodSub ;
		short AV8i ;
		short AV11j ;
		String aP0_DicTip ;
		String[] aP1_DicNroEti ;
		String[] aP2_DisCodSub ;
		short aP3_i ;
		IDataStoreProvider pr_default ;
		short[] P00US2_A199DicNroSequ ;
		String[] P00US2_A198DicTipMate ;
		String[] P00US2_A201DicNroEtiq ;
		String[] P00US2_A469DicNomCamp ;
		String[] P00US2_A467DicIndAtiv ;
	}

	/// <summary>
	/// Holds the SQL text, parameter types and result mapping for the three cursors used by
	/// pmap041.
	/// </summary>
	public class pmap041__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
		 };
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00US2;
				 // Sizes follow the columns: type and label are 3-character values, the subcode is
				 // 1 character.
				 prmP00US2 = new Object[] {
				new ParDef("AV12DicTip",GXType.Char,3,0) ,
				new ParDef("AV15NroEtiqAux",GXType.Char,3,0)
				};
				Object[] prmP00US3;
				 prmP00US3 = new Object[] {
				new ParDef("DicTipMate",GXType.Char,3,0) ,
				new ParDef("DicNroSequ",GXType.Int16,4,0) ,
				new ParDef("AV16CodSubcAux",GXType.Char,1,0)
				};
				Object[] prmP00US4;
				 prmP00US4 = new Object[] {
				new ParDef("DicIndAtiv",GXType.Char,1,0) ,
				new ParDef("DicTipMate",GXType.Char,3,0) ,
				new ParDef("DicNroSequ",GXType.Int16,4,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00US2", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicIndAtiv FROM MAT001 WHERE DicTipMate = :AV12DicTip and DicNroEtiq = :AV15NroEtiqAux ORDER BY DicTipMate, DicNroEtiq  FOR UPDATE OF DicIndAtiv NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00US2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00US3", "UPDATE MAT002 SET DisIndAtiv='S'  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisCodSubc = :AV16CodSubcAux", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00US3)
					,new CursorDef("P00US4", "UPDATE MAT001 SET DicIndAtiv=:DicIndAtiv  WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00US4)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows; columns are read in SELECT order, with lengths 3, 3, 70 and
		/// 1 for the text columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					((String[]) buf[2])[0] = rslt.getString(3, 3);
					((String[]) buf[3])[0] = rslt.getString(4, 70);
					((String[]) buf[4])[0] = rslt.getString(5, 1);
					return;
			}
		}

		/// <summary>
		/// Binds values in placeholder order, so the order of each Object array built in
		/// executePrivate must match its cursor's parameter list.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
					case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					return;
					// For cursor 2 the new flag comes first, then the type and sequence that pick
					// the row.
					case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

}
