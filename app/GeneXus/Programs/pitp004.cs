/*
 * Checks whether a PET002 row exists whose EdiNomSemA equals the given name, and if so returns
 * that row's EdiNro. execute copies the three ref arguments into fields and calls initialize,
 * which creates pr_default over pitp004__default. executePrivate then runs the parameterised
 * cursor; the flag goes back as "S" when a row is found and "N" otherwise. The flag and number
 * return to the caller through the ref arguments after cleanup.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class pitp004 : GXProcedure
	{
		public pitp004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pitp004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP0_EdiNomSemA is the search key; aP1_EdiNro is overwritten only when a match is found,
		/// and aP2_JaTemEdit comes back as "S" or "N".
		/// </summary>
		public void execute( ref string aP0_EdiNomSemA ,
                         ref int aP1_EdiNro ,
                         ref string aP2_JaTemEdit )
		{
			this.AV10EdiNom = aP0_EdiNomSemA;
			this.AV11EdiNro = aP1_EdiNro;
			this.AV12JaTemE = aP2_JaTemEdit;
			initialize();
			executePrivate();
			aP0_EdiNomSemA=this.AV10EdiNom;
			aP1_EdiNro=this.AV11EdiNro;
			aP2_JaTemEdit=this.AV12JaTemE;
		}

		public void executeSubmit( ref string aP0_EdiNomSemA ,
                               ref int aP1_EdiNro ,
                               ref string aP2_JaTemEdit )
		{
			pitp004 objpitp004;
			objpitp004 = new pitp004();
			objpitp004.AV10EdiNom = aP0_EdiNomSemA;
			objpitp004.AV11EdiNro = aP1_EdiNro;
			objpitp004.AV12JaTemE = aP2_JaTemEdit;
			objpitp004.initialize();
			// A separate instance runs on a pool thread, and its exceptions are written to the
			// event log.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpitp004.executePrivateCatch ));
			aP0_EdiNomSemA=this.AV10EdiNom;
			aP1_EdiNro=this.AV11EdiNro;
			aP2_JaTemEdit=this.AV12JaTemE;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// The flag defaults to "N", so a search with no matching row leaves it as "N" and
			// keeps EdiNro at the value the caller passed in.
			AV12JaTemE = "N" ;
			/* Using cursor P00H02 */
			pr_default.execute(0, new Object[] {AV10EdiNom});
			// Status 101 ends the loop, and the break limits it to the first matching row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A744EdiNom = P00H02_A744EdiNom[0];
				n744EdiNom = P00H02_n744EdiNom[0];
				A746EdiNom = P00H02_A746EdiNom[0];
				n746EdiNom = P00H02_n746EdiNom[0];
				A265EdiNro = P00H02_A265EdiNro[0];
				AV12JaTemE = "S" ;
				// Only EdiNro is returned; the two name columns are copied into fields but do not
				// affect the result.
				AV11EdiNro = A265EdiNro ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_EdiNomSemA=this.AV10EdiNom;
			this.aP1_EdiNro=this.AV11EdiNro;
			this.aP2_JaTemEdit=this.AV12JaTemE;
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
			scmdbuf = "" ;
			P00H02_A744EdiNom = new string[] {""} ;
			P00H02_n744EdiNom = new bool[] {false} ;
			P00H02_A746EdiNom = new string[] {""} ;
			P00H02_n746EdiNom = new bool[] {false} ;
			P00H02_A265EdiNro = new int[1] ;
			A744EdiNom = "" ;
			n744EdiNom = false ;
			A746EdiNom = "" ;
			n746EdiNom = false ;
			A265EdiNro = 0 ;
			// The buffers are listed in the order that getResults fills them: the two names each
			// followed by their null flag, then the number.
			pr_default = new DataStoreProvider(context, new pitp004__default(),
				new Object[][] {
					new Object[] {
					P00H02_A744EdiNom, P00H02_n744EdiNom, P00H02_A746EdiNom, P00H02_n746EdiNom, P00H02_A265EdiNro
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV11EdiNro ;
		private int A265EdiNro ;
		private string AV10EdiNom ;
		private string AV12JaTemE ;
		private string scmdbuf ;
		private string A744EdiNom ;
		private string A746EdiNom ;
		private bool n744EdiNom ;
		private bool n746EdiNom ;
		private IGxDataStore dsDefault ;
		private string aP0_EdiNomSemA ;
		private int aP1_EdiNro ;
		private string aP2_JaTemEdit ;
		private IDataReader P00H02;
		private IDataStoreProvider pr_default;
		private string[] P00H02_A744EdiNom ;
		private bool[] P00H02_n744EdiNom ;
		private string[] P00H02_A746EdiNom ;
		private bool[] P00H02_n746EdiNom ;
		private int[] P00H02_A265EdiNro ;
	}

	public class pitp004__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00H02;
				 // The key is bound as a CHAR of length 55, the same width that getResults uses to
				 // read EdiNomSemA back.
				 prmP00H02 = new Object[] {
				 new Object[] {"AV10EdiNom",OracleDbType.Char,55,0}
				 };
				 // The equality filter plus "rownum <= 1" returns at most one row, even when
				 // several rows share the name.
				 def = new CursorDef[] {
					 new CursorDef("P00H02", "SELECT * FROM (SELECT EdiNomSemA, EdiNomBair, EdiNro FROM PET002 WHERE EdiNomSemA = :AV10EdiNom ORDER BY EdiNomSemA) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H02,10, 0 ,false ,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by position in SELECT order: EdiNomSemA up to 55
					// characters, EdiNomBair up to 15, then EdiNro as an int.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 55) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 15) ;
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3) ;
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
						// Parameter positions start at 1 here, while the value is taken from index
						// 0 of parms.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}
	}

}
