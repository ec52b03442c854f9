/*
 * Supplies the SQL cursors for a batch procedure. Two of them read a single GST017 row by a fixed
 * code under a row lock, and each is paired with an update that writes a new CfgValCont back by
 * code. Two further updates on MAT009 and Emt011 take no parameters. Each cursor's position in
 * getCursors matches the index used by getResults and setParameters: getResults copies the three
 * selected columns of cursors 0 and 2 into the caller's buffers, and setParameters binds value and
 * code for updates 1 and 3.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// gallebex.pupg74___default
/// </summary>
public class pupg74__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by all instances: it is filled on the first getCursors call and reused after that.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Positions 0 to 5 must stay aligned with def and with the case numbers below. Reads are
      // ForEachCursor and writes are UpdateCursor.
      return new Cursor[] {new ForEachCursor(def[0]), new UpdateCursor(def[1]), new ForEachCursor(def[2]), new UpdateCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]) };
   }

   private void cursorDefinitions( )
   {
      // The array is only built when empty, so later calls keep the existing definitions.
      if ( def == null )
      {
         Object[] prmP00N72;
         prmP00N72 = new Object[] {
         };
         Object[] prmP00N73;
         // Parameter order must match the :CfgValCont then :CfgCod placeholders, because
         // setParameters binds positions 1 and 2 in that order.
         prmP00N73 = new Object[] {
         new ParDef("CfgValCont",GXType.NVarChar,150,0) ,
         new ParDef("CfgCod",GXType.NVarChar,10,0)
         };
         Object[] prmP00N74;
         prmP00N74 = new Object[] {
         };
         Object[] prmP00N75;
         prmP00N75 = new Object[] {
         new ParDef("CfgValCont",GXType.NVarChar,150,0) ,
         new ParDef("CfgCod",GXType.NVarChar,10,0)
         };
         Object[] prmP00N76;
         prmP00N76 = new Object[] {
         };
         Object[] prmP00N77;
         prmP00N77 = new Object[] {
         };
         // FOR UPDATE ... NOWAIT locks the selected row for the paired update, and the select
         // fails at once rather than waiting if another session holds the lock. P00N77 has no
         // WHERE clause, so it sets UsbDesSenh to a single space in every Emt011 row.
         def = new CursorDef[] {
             new CursorDef("P00N72", "SELECT CfgCod, CfgDesSign, CfgValCont FROM GST017 WHERE CfgCod = 'WEB-PREFER' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N72,1,0,true,true )
            ,new CursorDef("P00N73", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N73)
            ,new CursorDef("P00N74", "SELECT CfgCod, CfgDesSign, CfgValCont FROM GST017 WHERE CfgCod = 'REGULARID.' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N74,1,0,true,true )
            ,new CursorDef("P00N75", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N75)
            ,new CursorDef("P00N76", "UPDATE MAT009 SET FmiTipTrat='5'  WHERE (FmiNroEtiq = '100' or FmiNroEtiq = '700') AND (FmiCodSubC = 'a') AND (FmiTipTrat = '3')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N76)
            ,new CursorDef("P00N77", "UPDATE Emt011 SET UsbDesSenh=' ' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N77)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Widths 10, 95 and 150 apply to CfgCod, CfgDesSign and CfgValCont. Each buf entry is
            // an array whose first element receives that column.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((string[]) buf[1])[0] = rslt.getString(2, 95);
               ((string[]) buf[2])[0] = rslt.getString(3, 150);
               break;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((string[]) buf[1])[0] = rslt.getString(2, 95);
               ((string[]) buf[2])[0] = rslt.getString(3, 150);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // parms[0] is the new CfgValCont and parms[1] is the CfgCod of the row to change.
            // Cursors without a case bind nothing.
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
            case 3 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
      }
   }

}
}
