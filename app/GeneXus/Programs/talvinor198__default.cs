/*
 * Defines the SQL for the page's two cursors and moves values between those cursors and the page's
 * buffers. getCursors builds the static definitions on first use and wraps each in a
 * ForEachCursor. setParameters binds the five filter values by position, and getResults copies one
 * fetched row into the buffer arrays whose order initialize fixes. Both cursors share the same
 * statement and parameter list, so their cases in the two switches match line for line.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public class talvinor198__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the build lazy. After the first getCursors call, later calls reuse
         // the same array.
         if ( def == null )
         {
            Object[] prmH003F2 ;
            // Parameter order here sets the positions used in setParameters. Type and size must
            // match the casts there, for example Number 15 with long and Int16 with short.
            prmH003F2 = new Object[] {
            new Object[] {"AV20NomeInicial",GXType.NVarChar,30,0} ,
            new Object[] {"AV37UsbNroCPF",GXType.Number,15,0} ,
            new Object[] {"AV30UndCodSele",GXType.Int16,3,0} ,
            new Object[] {"AV28TiuCodSele",GXType.NVarChar,3,0} ,
            new Object[] {"AV15IndAtivo",GXType.NVarChar,1,0}
            };
            Object[] prmH003F3 ;
            prmH003F3 = new Object[] {
            new Object[] {"AV20NomeInicial",GXType.NVarChar,30,0} ,
            new Object[] {"AV37UsbNroCPF",GXType.Number,15,0} ,
            new Object[] {"AV30UndCodSele",GXType.Int16,3,0} ,
            new Object[] {"AV28TiuCodSele",GXType.NVarChar,3,0} ,
            new Object[] {"AV15IndAtivo",GXType.NVarChar,1,0}
            };
            // Each filter has a neutral value that turns it off: CPF 0, unit 0, status 'A', and a
            // type code whose rtrim is NULL. The start name always applies, keeping names >= it in
            // UsbNomSemA order. For example, CPF 0, unit 5, blank type and status 'N' returns only
            // inactive rows of SetCod 5. Some parameters appear twice in the SQL but are bound
            // once by name.
            def= new CursorDef[] {
                new CursorDef("H003F2", "SELECT /*+ FIRST_ROWS(16) */ UsbEndElet, UsbDatVali, UsbDatCada, UsbDatAtua, UsbNomSemA, UsbIndAtiv, UsbNroCPF, UsbNomCida, UsbNomBair, UsbDesEnde, UsbNroCelu, UsbTurma, TiuCod, SetCod, UsbNom, UsbCod FROM Emt011 WHERE (UsbNomSemA >= :AV20NomeInicial) AND (UsbNroCPF = :AV37UsbNroCPF or (:AV37UsbNroCPF = 0)) AND (SetCod = :AV30UndCodSele or (:AV30UndCodSele = 0)) AND (TiuCod = :AV28TiuCodSele or (rtrim(:AV28TiuCodSele) IS NULL)) AND (:AV15IndAtivo = 'A' or UsbIndAtiv = :AV15IndAtivo) ORDER BY UsbNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003F2,16, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("H003F3", "SELECT /*+ FIRST_ROWS(16) */ UsbEndElet, UsbDatVali, UsbDatCada, UsbDatAtua, UsbNomSemA, UsbIndAtiv, UsbNroCPF, UsbNomCida, UsbNomBair, UsbDesEnde, UsbNroCelu, UsbTurma, TiuCod, SetCod, UsbNom, UsbCod FROM Emt011 WHERE (UsbNomSemA >= :AV20NomeInicial) AND (UsbNroCPF = :AV37UsbNroCPF or (:AV37UsbNroCPF = 0)) AND (SetCod = :AV30UndCodSele or (:AV30UndCodSele = 0)) AND (TiuCod = :AV28TiuCodSele or (rtrim(:AV28TiuCodSele) IS NULL)) AND (:AV15IndAtivo = 'A' or UsbIndAtiv = :AV15IndAtivo) ORDER BY UsbNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003F3,16, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into buf by column position. Columns 1 to 14 go to buf[0] to
      /// buf[13], buf[14] takes the null flag for column 14, and columns 15 and 16 shift to buf[15]
      /// and buf[16]. Each cast must match the array type allocated in initialize, or the cast
      /// fails.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 35);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 25);
                  ((string[]) buf[8])[0] = rslt.getString(9, 25);
                  ((string[]) buf[9])[0] = rslt.getString(10, 45);
                  ((string[]) buf[10])[0] = rslt.getString(11, 18);
                  ((string[]) buf[11])[0] = rslt.getString(12, 20);
                  ((string[]) buf[12])[0] = rslt.getString(13, 3);
                  ((int[]) buf[13])[0] = rslt.getInt(14);
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((string[]) buf[15])[0] = rslt.getString(15, 80);
                  ((string[]) buf[16])[0] = rslt.getString(16, 14);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 35);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 25);
                  ((string[]) buf[8])[0] = rslt.getString(9, 25);
                  ((string[]) buf[9])[0] = rslt.getString(10, 45);
                  ((string[]) buf[10])[0] = rslt.getString(11, 18);
                  ((string[]) buf[11])[0] = rslt.getString(12, 20);
                  ((string[]) buf[12])[0] = rslt.getString(13, 3);
                  ((int[]) buf[13])[0] = rslt.getInt(14);
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((string[]) buf[15])[0] = rslt.getString(15, 80);
                  ((string[]) buf[16])[0] = rslt.getString(16, 14);
                  break;
         }
      }

      /// <summary>
      /// Binds the five filter values in the order declared in prmH003F2/prmH003F3. The casts unbox
      /// the exact types, so the caller must pass a long for the CPF and a short for the unit code;
      /// a boxed int would fail to unbox.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  break;
         }
      }

   }

}
