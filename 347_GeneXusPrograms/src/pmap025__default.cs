/*
 * Holds the SQL for six single-key lookups, each reading a key and one text column from a
 * different table where the key equals the @AV24CodEnt parameter. getCursors builds the shared
 * definitions on first use and wraps each in a ForEachCursor. setParameters binds the key before a
 * cursor runs, and getResults copies the current row into the caller's buffers. The cursor index
 * must mean the same query in all three methods, which is its position in def.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pmap025__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so built once by cursorDefinitions and shared by every instance; null means not
		/// yet built.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run first, because the ForEachCursor constructors below index into def.
			cursorDefinitions();
			// Slot i wraps def[i], so cursor number i selects the same query here, in
			// setParameters and in getResults.
			Cursor[] cmd = new Cursor[6];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			cmd[2] = new ForEachCursor(def[2]);
			cmd[3] = new ForEachCursor(def[3]);
			cmd[4] = new ForEachCursor(def[4]);
			cmd[5] = new ForEachCursor(def[5]);
			return cmd;
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00I12;
				 prmP00I12 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				Object[] prmP00I13;
				 prmP00I13 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				Object[] prmP00I14;
				 prmP00I14 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				Object[] prmP00I15;
				 prmP00I15 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				Object[] prmP00I16;
				 prmP00I16 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				Object[] prmP00I17;
				 prmP00I17 = new Object[] {
				new Object[] {"@AV24CodEnt",SqlDbType.Int,8,0}
				};
				 // Each query filters on equality with its one parameter; WITH (NOLOCK) reads
				 // without taking shared locks, so uncommitted rows may be returned.
				 def = new CursorDef[] {
					new CursorDef("P00I12", "SELECT [CvdNro], [CvdValCont] FROM [MAT005] WITH (NOLOCK) WHERE [CvdNro] = @AV24CodEnt ORDER BY [CvdNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I12,1, 0,false,true )
					,new CursorDef("P00I13", "SELECT [EdiNro], [EdiNomAbre] FROM [PET002] WITH (NOLOCK) WHERE [EdiNro] = @AV24CodEnt ORDER BY [EdiNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I13,1, 0,false,true )
					,new CursorDef("P00I14", "SELECT [AtdNro], [AtdDesIden] FROM [MAT013] WITH (NOLOCK) WHERE [AtdNro] = @AV24CodEnt ORDER BY [AtdNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I14,1, 0,false,true )
					,new CursorDef("P00I15", "SELECT [AutNro], [AutNom] FROM [T0038] WITH (NOLOCK) WHERE [AutNro] = @AV24CodEnt ORDER BY [AutNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I15,1, 0,false,true )
					,new CursorDef("P00I16", "SELECT [PchNro], [PchDes] FROM [T0032] WITH (NOLOCK) WHERE [PchNro] = @AV24CodEnt ORDER BY [PchNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I16,1, 0,false,true )
					,new CursorDef("P00I17", "SELECT [FunCod], [FunDesAbre] FROM [T0040] WITH (NOLOCK) WHERE [FunCod] = @AV24CodEnt ORDER BY [FunCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I17,1, 0,false,true )
				};
			}
		}

		/// <summary>
		/// buf[0] receives the key, buf[1] the text and buf[2] whether the text column was NULL;
		/// each is a one-element array written at index 0, so the caller reads the values through
		/// its own array references.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 reads its text as a long varchar with no length argument, unlike the
				// fixed lengths passed below.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 70) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 200) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 250) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 60) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				// Cursor 5 reads its key as a short, so buf[0] must be a short[] here; an int[]
				// would throw InvalidCastException.
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 12) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		/// <summary>
		/// Each cursor has one parameter at position 1, taken from parms[0] by an unboxing cast to
		/// int, so a boxed short or long throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}

	}

}
