/*
 * Supplies the SQL, the parameter binding and the column reading for the three cursors of the
 * label selection procedure. cursorDefinitions builds the static definitions once, and getCursors
 * wraps them in cursors numbered 0 to 2. Cursors 0 and 2 have fixed text and bind their values
 * through setParameters. Cursor 1 has only placeholder text: getDynamicStatement builds its SQL
 * through conditional_P01IO3 and returns the statement with its values, their count first, and
 * setParameters case 1 binds them in order. getResults copies each row's columns by position into
 * the caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of selecionaitensparaimpressaoetiquetas (the copies whose labels talvinor032 prints), over the
   /// copies (T0050) that are not written off (their write-off date the null date): P01IO2 the copy of a typed tombo;
   /// P01IO3 a typed document's copies, in the operator's unit (DOCTO-UNOPE) or in the units the operator moves
   /// (DOCTO-UNMOV, the list its dynamic constraints carry); P01IO4 the copies inside the screen's ranges of
   /// registration date, acquisition (effective) date, document, tombo, with its document type, unit, collection
   /// type and written-off choice (N not written off, S only written off, A both; blank type, unit 0 and blank
   /// collection type take all). The options "only new labels", style and form type take no part: no file says
   /// which column tells them.
   /// </summary>
   public class selecionaitensparaimpressaoetiquetas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>P01IO3 with the unit condition its faixa asks for; the values follow in the order of their placeholders.</summary>
      protected Object[] conditional_P01IO3( IGxContext context ,
                                             GxSimpleCollection<short> AV63RolUnidadesDepositarias ,
                                             string AV59ParmTipEntidadeFaixa ,
                                             short AV62UsuCodUnidDepositaria ,
                                             DateTime AV11DataNula ,
                                             int AV50NroDocumento )
      {
         // The two fixed conditions come first, so the document number and the null date are
         // always the first two values.
         StringBuilder sql = new StringBuilder( "SELECT UndCod, DvoDatbaix, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb FROM T0050 WHERE (DocNro = :AV50NroDocumento) and (DvoDatbaix = :AV11DataNula or DvoDatbaix IS NULL)");
         System.Collections.Generic.List<Object> values = new System.Collections.Generic.List<Object>();
         values.Add(AV50NroDocumento);
         values.Add(AV11DataNula);
         // Any faixa other than the two named ones adds no unit condition, so all of the
         // document's copies that are not written off are returned.
         if ( StringUtil.StrCmp(AV59ParmTipEntidadeFaixa, "DOCTO-UNOPE") == 0 )
         {
            sql.Append( " and (UndCod = :AV62UsuCodUnidDepositaria)");
            values.Add(AV62UsuCodUnidDepositaria);
         }
         else if ( StringUtil.StrCmp(AV59ParmTipEntidadeFaixa, "DOCTO-UNMOV") == 0 )
         {
            sql.Append( " and UndCod IN (");
            // The collection is 1-based, and each unit gets its own numbered placeholder and value
            // in the same order. Units 3 and 7 give "UndCod IN (:AV63RolUnidadesDepositarias1,
            // :AV63RolUnidadesDepositarias2)".
            for ( int i = 1 ; i <= AV63RolUnidadesDepositarias.Count ; i++ )
            {
               sql.Append( ( i > 1 ? ", " : "") + ":AV63RolUnidadesDepositarias" + i);
               values.Add(AV63RolUnidadesDepositarias.Item(i));
            }
            // An empty list gives "IN (NULL)", which no row satisfies, so the query returns no
            // copies instead of failing on an empty list.
            if ( AV63RolUnidadesDepositarias.Count == 0 )
            {
               sql.Append( "NULL");
            }
            sql.Append( ")");
         }
         sql.Append( " ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo");
         // The count goes in front so setParameters knows how many values to bind. With units 3
         // and 7 the array becomes 4, document, null date, 3, 7.
         values.Insert(0, values.Count);
         return new Object[] { sql.ToString(), values.ToArray() };
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
            case 1 :
               // Only cursor 1 is dynamic. The indexes pick the collection, faixa, operator unit,
               // null date and document number out of the constraints array, and slots 0 and 4 are
               // not read here.
               return conditional_P01IO3(context, (GxSimpleCollection<short>)dynConstraints[1], (string)dynConstraints[2], (short)dynConstraints[3], (DateTime)dynConstraints[5], (int)dynConstraints[6] );
         }
         // The other cursors fall back to the base behavior.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are static, so they are built on first use and shared by every instance.
       if ( def == null )
       {
          Object[] prmP01IO2;
          prmP01IO2 = new Object[] {
          new Object[] {"AV46NroTombo",GXType.Int32,9,0} ,
          new Object[] {"AV11DataNula",GXType.Date,8,0}
          };
          // The list is empty because the parameters of P01IO3 arrive with its dynamic statement.
          Object[] prmP01IO3;
          prmP01IO3 = new Object[] {
          };
          Object[] prmP01IO4;
          prmP01IO4 = new Object[] {
          new Object[] {"AV15DatCadastramentoInicial",GXType.Date,8,0} ,
          new Object[] {"AV14DatCadastramentoFinal",GXType.Date,8,0} ,
          new Object[] {"AV13DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV12DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV17DocNroIni",GXType.Int32,6,0} ,
          new Object[] {"AV16DocNroFim",GXType.Int32,6,0} ,
          new Object[] {"AV27NroTomIni",GXType.Int32,9,0} ,
          new Object[] {"AV26NroTomFim",GXType.Int32,9,0} ,
          new Object[] {"AV29TidCod",GXType.Char,3,0} ,
          new Object[] {"AV29TidCod",GXType.Char,3,0} ,
          new Object[] {"AV31UndCod",GXType.Int16,3,0} ,
          new Object[] {"AV31UndCod",GXType.Int16,3,0} ,
          new Object[] {"AV30TipAcervo",GXType.Char,1,0} ,
          new Object[] {"AV30TipAcervo",GXType.Char,1,0} ,
          new Object[] {"AV8Baixados",GXType.Char,1,0} ,
          new Object[] {"AV11DataNula",GXType.Date,8,0} ,
          new Object[] {"AV8Baixados",GXType.Char,1,0} ,
          new Object[] {"AV11DataNula",GXType.Date,8,0} ,
          new Object[] {"AV8Baixados",GXType.Char,1,0}
          };
          // Each placeholder occurrence is bound separately, so the "value or blank" tests in
          // P01IO4 take their value twice. The DATE() calls drop the time of day, so a copy
          // registered late on the final day still falls in range.
          def= new CursorDef[] {
              new CursorDef("P01IO2", "SELECT DvoDatbaix, DvoNroTomb, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, UndCod FROM T0050 WHERE (DvoNroTomb = :AV46NroTombo) and (DvoDatbaix = :AV11DataNula or DvoDatbaix IS NULL) ORDER BY DvoNroTomb, UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IO2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01IO3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IO3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01IO4", "SELECT T1.DvoDatbaix, T3.TidValConf, T1.DvoIndFasc, T1.DvoNroTomb, T1.UndCod, T3.TidTipAcer, T2.TidCod, T1.DocNro, T1.DvoDatEfet, T1.DvoDatCada, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ FROM ((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE (DATE(T1.DvoDatCada) >= :AV15DatCadastramentoInicial and DATE(T1.DvoDatCada) <= :AV14DatCadastramentoFinal) and (DATE(T1.DvoDatEfet) >= :AV13DatAquisIni and DATE(T1.DvoDatEfet) <= :AV12DatAquisFim) and (T1.DocNro >= :AV17DocNroIni and T1.DocNro <= :AV16DocNroFim) and (T1.DvoNroTomb >= :AV27NroTomIni and T1.DvoNroTomb <= :AV26NroTomFim) and (T2.TidCod = :AV29TidCod or :AV29TidCod = '') and (T1.UndCod = :AV31UndCod or :AV31UndCod = 0) and (T3.TidTipAcer = :AV30TipAcervo or :AV30TipAcervo = '') and (:AV8Baixados = 'A' or (:AV8Baixados = 'N' and (T1.DvoDatbaix = :AV11DataNula or T1.DvoDatbaix IS NULL)) or (:AV8Baixados = 'S' and T1.DvoDatbaix > :AV11DataNula)) ORDER BY T1.DvoNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IO4,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads the seven columns of P01IO2 in SELECT order, so DvoDatbaix goes to buf[0].
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
             // P01IO3 selects UndCod first, so its buffer order differs from cursor 0 even though
             // the columns are the same.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                return;
             // Buffer 6 receives the null flag of TidTipAcer, which is column 6. From column 7 on,
             // column n therefore goes to buf[n] instead of buf[n-1].
             case 2 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 80);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((String[]) buf[7])[0] = rslt.getString(7, 3);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((int[]) buf[12])[0] = rslt.getInt(12);
                ((short[]) buf[13])[0] = rslt.getShort(13);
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
                // P01IO2 binds the tombo and then the null date, in the order of its placeholders.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                return;
             case 1 :
                /* The values conditional_P01IO3 lists (their count first); the execute's own values follow and are not named. */
                int n = (int)parms[0];
                // Slot 0 holds the count, so placeholder i takes parms[i] and nothing past index n
                // is bound.
                for ( int i = 1 ; i <= n ; i++ )
                {
                   stmt.SetParameter(i, parms[i]);
                }
                return;
             case 2 :
                /* execute(2, ...) passes: DatCadIni, DocNroIni, DatAquisIni, DatAquisFim, DocNroFim, TidCod, UndCod, NroTomIni, NroTomFim, IndNovoReg, IndEstilo, TipFormulario, Baixados, DataNula, TipAcervo, DatCadFim. */
                stmt.SetParameter(1, (DateTime)parms[0]);
                // The parms indexes follow the order that execute passes, not the SQL order, so
                // the final registration date at index 15 fills placeholder 2. Indexes 9 to 11 are
                // never bound.
                stmt.SetParameter(2, (DateTime)parms[15]);
                stmt.SetParameter(3, (DateTime)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (int)parms[1]);
                stmt.SetParameter(6, (int)parms[4]);
                stmt.SetParameter(7, (int)parms[7]);
                stmt.SetParameter(8, (int)parms[8]);
                // The type is right-trimmed, so a blank type becomes '' and the "or :AV29TidCod =
                // ''" test lets every type through.
                stmt.SetParameterChar(9, StringUtil.RTrim( (String)parms[5]));
                stmt.SetParameterChar(10, StringUtil.RTrim( (String)parms[5]));
                // Unit 0 passes the "or :AV31UndCod = 0" test, which takes every unit.
                stmt.SetParameter(11, (short)parms[6]);
                stmt.SetParameter(12, (short)parms[6]);
                // The collection type is trimmed the same way, so a blank one matches through the
                // "= ''" test.
                stmt.SetParameterChar(13, StringUtil.RTrim( (String)parms[14]));
                stmt.SetParameterChar(14, StringUtil.RTrim( (String)parms[14]));
                // Placeholders 15, 16 and 18 are the Baixados tests, and 17 and 19 are their null
                // dates, in the order they appear in the WHERE clause. Unlike the type and the
                // collection type, Baixados is not trimmed.
                stmt.SetParameterChar(15, (String)parms[12]);
                stmt.SetParameterChar(16, (String)parms[12]);
                stmt.SetParameter(17, (DateTime)parms[13]);
                stmt.SetParameterChar(18, (String)parms[12]);
                stmt.SetParameter(19, (DateTime)parms[13]);
                return;
       }
    }

 }

}
