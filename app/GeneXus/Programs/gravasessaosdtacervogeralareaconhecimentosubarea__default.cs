/*
 * Defines the six forward-only cursors behind the collection statistics by knowledge area and
 * subarea, and moves values between the database and the caller's buffers. getCursors builds the
 * statement definitions once and returns them in a fixed order, so a cursor's position is the
 * number that getResults, setParameters and getDynamicStatement switch on. Cursor 4 is the one
 * this class builds at run time: getDynamicStatement sends it to conditional_P01A96, and the flags
 * returned there decide which values setParameters binds. The other cursors bind their values by
 * position, in the order their SQL lists the placeholders.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the collection statistics by knowledge area and subarea: P01A92 the document types,
   /// P01A93 the areas, P01A94 the subareas of an area, P01A95 the documents of a type, language,
   /// area and subarea (0 stands for documents without area or subarea), P01A96 the copies of a
   /// document (of one unit, or all when the unit is 0; built in conditional_P01A96), P01A97 the items
   /// of a copy registered in the period and not withdrawn.
   /// </summary>
   public class gravasessaosdtacervogeralareaconhecimentosubarea__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps each one in a ForEachCursor. The array
      /// order must stay in step with the case numbers below: cursor 2 in getResults is def[2]
      /// here.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is filled once by cursorDefinitions and then shared by every instance for as
    /// long as the type is loaded.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the build run only once; later calls reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP01A92 ;
          prmP01A92 = new Object[] {

          } ;
          Object[] prmP01A93 ;
          prmP01A93 = new Object[] {

          } ;
          // The area value is bound to :AcoNro. setParameters may send it as SQL NULL, and under
          // standard SQL an equality test against NULL matches no row.
          Object[] prmP01A94 ;
          prmP01A94 = new Object[] {
          new Object[] {"A7AcoNro",GXType.Int16,4,0}
          } ;
          // P01A95 compares area and subarea through COALESCE(..., 0). Passing 0 therefore also
          // picks documents whose column is null; area 0 with subarea 0 lists the documents that
          // have neither.
          Object[] prmP01A95 ;
          prmP01A95 = new Object[] {
          new Object[] {"AV24TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV11IdiCod",GXType.VarChar,100,0} ,
          new Object[] {"AV9AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV21SacNro",GXType.Int16,4,0}
          } ;
          // The document is always part of the statement. The unit is only part of it when
          // conditional_P01A96 keeps the unit filter.
          Object[] prmP01A96 ;
          prmP01A96 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV14ParmCodUnidade",GXType.Int16,4,0}
          } ;
          // Takes the copy key (document, unit, sequence), then the inclusive period bounds on
          // DvoDatEfet, then the value that DvoDatbaix must equal for the item to be returned.
          Object[] prmP01A97 ;
          prmP01A97 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV16ParmDatPeriodoInicial",GXType.Date,8,0} ,
          new Object[] {"AV15ParmDatPeriodoFinal",GXType.Date,8,0} ,
          new Object[] {"AV10DataNula",GXType.Date,8,0}
          } ;
          // The statement text of P01A96 is produced at run time by conditional_P01A96 through
          // getDynamicStatement. The other five keep fixed SQL.
          def= new CursorDef[] {
              new CursorDef("P01A92", "SELECT TidCod, TidDes FROM T0001 ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A92,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01A93", "SELECT AcoNro, AcoDes FROM T0071 ORDER BY AcoNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A93,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01A94", "SELECT AcoNro, SacNro, SacNom FROM T0072 WHERE AcoNro = :AcoNro ORDER BY AcoNro, SacNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A94,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01A95", "SELECT DocNro, SacNro, AcoNro, IdiCod, TidCod, DocInd1 FROM T0008 WHERE (TidCod = :AV24TidCod) AND (IdiCod = :AV11IdiCod) AND (COALESCE(AcoNro, 0) = :AV9AcoNro) AND (COALESCE(SacNro, 0) = :AV21SacNro) ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A95,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01A96", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A96,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01A97", "SELECT DocNro, UndCod, DoeNroSequ, DvoDatEfet, DvoDatbaix, DvoNroVolu, DvoNroTomo FROM T0050 WHERE (DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ) AND (DvoDatEfet >= :AV16ParmDatPeriodoInicial) AND (DvoDatEfet <= :AV15ParmDatPeriodoFinal) AND (DvoDatbaix = :AV10DataNula) ORDER BY DocNro, UndCod, DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A97,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Only cursor 4 gets its SQL here. Its constraints arrive as the unit parameter, the unit code
    /// and the document number, in that order. Any other cursor falls back to the base class.
    /// </summary>
    public override object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 4 :
                return conditional_P01A96(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// The copies of a document, of one unit or of all units when the unit is 0. The flags
    /// returned with the SQL mark the parameters left out (1), in the order DocNro, unit.
    /// </summary>
    protected Object[] conditional_P01A96( IGxContext context ,
                                           short AV14ParmCodUnidade ,
                                           short A16UndCod ,
                                           int A5DocNro )
    {
       String scmdbuf;
       // Slot 0 (DocNro) is never set, so it stays 0 and the document filter is always present.
       // Slot 1 becomes 1 only when the unit filter is left out.
       short[] GXv_int1 = new short[2];
       Object[] GXv_Object2 = new Object[2];
       scmdbuf = "SELECT DocNro, DoeNroSequ, UndCod, DoeCampo1L FROM T0049 WHERE (DocNro = :DocNro)";
       // A unit of 0 means all units. Unit 3 appends the UndCod test and keeps both placeholders;
       // unit 0 leaves only :DocNro and flags the unit as omitted.
       if ( ! (0==AV14ParmCodUnidade) )
       {
          scmdbuf += " and (UndCod = :AV14ParmCodUnidade)";
       }
       else
       {
          GXv_int1[1] = 1;
       }
       // ORDER BY is appended after the optional filter so that it ends the statement whichever
       // branch ran.
       scmdbuf += " ORDER BY DocNro, UndCod, DoeNroSequ";
       // Element 0 carries the SQL text and element 1 the omit flags, which is the shape
       // getDynamicStatement returns to the provider.
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    /// <summary>
    /// Copies the current row into the one-element arrays the procedure registered, by cursor
    /// number. Column indexes are 1-based and must follow each SELECT's column order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             // Each nullable column of P01A95 gets its null flag in the next buffer: subarea in 1
             // and 2, area in 3 and 4, language in 5 and 6.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((String[]) buf[7])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[8])[0] = rslt.getVarchar(6) ;
                return;
             // The SELECT lists DoeNroSequ before UndCod, so buffer 1 receives the sequence and
             // buffer 2 the unit.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                return;
             // Seven columns: the copy key, the effective and withdrawal dates, then DvoNroVolu
             // and DvoNroTomo.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                return;
       }
    }

    /// <summary>
    /// Binds the values for one execution. Cursors 0 and 1 have no placeholders and therefore no
    /// case.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 2 :
                // parms[0] is the area's null flag. True binds SQL NULL as a small integer;
                // otherwise parms[1] holds the area number.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                return;
             // Bound in placeholder order: document type, language, area, subarea.
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                return;
             case 4 :
                // A running index numbers the placeholders because the unit may be absent.
                // parms[0] and parms[1] are tested as omit flags, with 0 meaning bind; parms[2] is
                // the document and parms[3] the unit. With unit 3 both values bind, at 1 and 2.
                // With unit 0 only the document binds, at 1.
                short sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx + 1);
                   stmt.SetParameter(sIdx, (int)parms[2]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx + 1);
                   stmt.SetParameter(sIdx, (short)parms[3]);
                }
                return;
             // All six values bind in P01A97's placeholder order: copy key, period start, period
             // end, then the value the withdrawal date must equal.
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                return;
       }
    }

 }

}
