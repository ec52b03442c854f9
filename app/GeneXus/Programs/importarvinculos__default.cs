/*
 * Defines the three database statements behind a link import and moves values between caller
 * buffers and those statements. The statements are a keyed read of T0076 by VncNro, a read of
 * T0044 by DocNro limited to rows where CmdCodSist is 'NR-OLD', and a ten-column INSERT into
 * T0076. getCursors builds the definitions on first use and wraps them as two read cursors and one
 * update cursor. setParameters binds inputs and getResults copies fetched columns, both selected
 * by the same cursor index 0–2, so getCursors must run before the others.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using System.Web.UI.WebControls;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   public class importarvinculos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static cursor definitions shared by every instance, filled once by cursorDefinitions;
      /// indexes 0–2 match the cursor numbers used in getCursors, setParameters and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed, because on the first call def is still null.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         // Builds the array only when it is missing, so later calls reuse the same definitions.
         if ( def == null )
         {
            Object[] prmP01IW2;
            // Each parameter entry holds a name, a GXType and two size values, such as an Int32
            // declared with 8.
            prmP01IW2 = new Object[] {
            new Object[] {"AV35VncNro",GeneXus.Data.GXType.Int32,8,0}
            };
            Object[] prmP01IW3;
            prmP01IW3 = new Object[] {
            new Object[] {"AV27DocNro",GeneXus.Data.GXType.Int32,6,0}
            };
            Object[] prmP01IW4;
            // Entries follow the column order of the INSERT, and setParameters case 2 binds
            // positions 1–10 in that same order.
            prmP01IW4 = new Object[] {
            new Object[] {"VncNro",GeneXus.Data.GXType.Int32,8,0} ,
            new Object[] {"VncCodOrig",GeneXus.Data.GXType.Char,15,0} ,
            new Object[] {"VncValCont",GeneXus.Data.GXType.Blob,1024,0} ,
            new Object[] {"VncNomVinc",GeneXus.Data.GXType.Char,30,0} ,
            new Object[] {"VncNomArqu",GeneXus.Data.GXType.Char,100,0} ,
            new Object[] {"VncCodExte",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"VncIndRese",GeneXus.Data.GXType.Char,1,0} ,
            new Object[] {"VncDatCada",GeneXus.Data.GXType.DateTime,8,0} ,
            new Object[] {"VncInd1",GeneXus.Data.GXType.Char,1,0} ,
            new Object[] {"VncInd2",GeneXus.Data.GXType.Char,1,0}
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P01IW2", "SELECT VncNro, VncNomArqu FROM T0076 WHERE VncNro = :AV35VncNro ORDER BY VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IW2, 1,GxCacheFrequency.OFF,false,true ),
                new GeneXus.Data.NTier.ADO.CursorDef("P01IW3", "SELECT CmdCodSist, DocNro, CmdValComp FROM T0044 WHERE DocNro = :AV27DocNro and CmdCodSist = 'NR-OLD' ORDER BY DocNro, CmdCodSist ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IW3, 1,GxCacheFrequency.OFF,false,true ),
                new GeneXus.Data.NTier.ADO.CursorDef("P01IW4", "INSERT INTO T0076(VncNro, VncCodOrig, VncValCont, VncNomVinc, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncInd1, VncInd2) VALUES(:VncNro, :VncCodOrig, :VncValCont, :VncNomVinc, :VncNomArqu, :VncCodExte, :VncIndRese, :VncDatCada, :VncInd1, :VncInd2)", GxErrorMask.GX_NOMASK,prmP01IW4)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each buf slot is a one-element array that the caller reads back. Cursor 2 is the INSERT
         // and returns no rows, so it has no case here.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 100) ;
                  break;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 6) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 150) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Cursors 0 and 1 each take one integer key, VncNro and DocNro respectively.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterBlob(3, (String)parms[2], true);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  stmt.SetParameterChar(7, (String)parms[6]);
                  // parms holds 11 entries for 10 columns, with a null flag at index 7 and the
                  // date at index 8. When the flag is true, position 8 is bound as a DateTime null
                  // and parms[8] is not read.
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(8, (DateTime)parms[8]);
                  }
                  // Because of the extra flag entry, positions 9 and 10 come from parms[9] and
                  // parms[10], not from index position−1 as positions 1–7 do.
                  stmt.SetParameterChar(9, (String)parms[9]);
                  stmt.SetParameterChar(10, (String)parms[10]);
                  break;
         }
      }

   }

}
