/*
 * Defines the four database statements used by pmap051 and moves values between them and the
 * caller's buffers. getCursors builds three read cursors and one update cursor from a static
 * definition table that is filled only once. Cursor 1 has no fixed SQL, so getDynamicStatement
 * substitutes the text that conditional_P00CD3 builds from the list of field sequence numbers.
 * setParameters binds values by cursor index, and getResults copies each fetched row into the
 * one-element arrays the caller supplied, in column order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pmap051 (an authority's identification rebuilt from its main entry): the main-entry
   /// fields (tags 1XX) of the authority dictionary (MAT001, type AUT), the authority's subfield
   /// values (MAT015) of those fields, a field's tag, and the update of the authority (MAT013).
   /// </summary>
   public class pmap051__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The subfields of the authority in the listed fields; an empty list matches none. One
      /// placeholder per listed field, bound before the authority number.
      /// </summary>
      protected Object[] conditional_P00CD3( IGxContext context ,
                                             IEnumerable AV14RolSequenciaCamposEntradaPrincipal )
      {
         // values collects the field numbers as Int16 in the same order as their placeholders, so
         // placeholder :CatNroSeqCk is bound to values[k].
         ArrayList values = new ArrayList();
         string inList = "";
         foreach ( object seq in AV14RolSequenciaCamposEntradaPrincipal )
         {
            // Example: a list of 100 and 110 gives inList ":CatNroSeqC0, :CatNroSeqC1". No
            // separator is written before the first item because values.Count is still 0 at that
            // point.
            inList = inList + (values.Count == 0 ? "" : ", ") + ":CatNroSeqC" + values.Count;
            // Convert.ToInt16 throws if an item cannot be converted or lies outside the short
            // range.
            values.Add(Convert.ToInt16(seq));
         }
         string scmdbuf = "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatNroRepS, SatNroSeqS FROM MAT015 WHERE ";
         // "1 = 0" keeps the SQL valid when the list is empty, since "IN ()" is not valid SQL; the
         // query then returns no rows.
         scmdbuf = scmdbuf + (values.Count == 0 ? "1 = 0" : "CatNroSeqC IN (" + inList + ")");
         // The ORDER BY keeps each field's repetitions together, and within one repetition the
         // subfields come in sequence order.
         scmdbuf = scmdbuf + " and AtdNro = :AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS";
         return new Object[] {scmdbuf, values.ToArray()} ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  // dynConstraints[1] holds the list of field sequence numbers; slot 0 is not read
                  // here.
                  return conditional_P00CD3(context, (IEnumerable)dynConstraints[1] );
         }
         // Every cursor other than 1 has fixed SQL, so the call falls through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public override ICursor[] getCursors( )
      {
         // def is static and is filled on the first call, so all instances share one definition
         // table.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CD2;
          prmP00CD2 = new Object[] {
          };
          Object[] prmP00CD4;
          prmP00CD4 = new Object[] {
          new Object[] {"CatNroSeqC",GXType.Int16,4,0}
          };
          Object[] prmP00CD5;
          prmP00CD5 = new Object[] {
          new Object[] {"AV12CodCampo",GXType.Char,3,0} ,
          new Object[] {"AV10AtdValOrdenacao",GXType.VarChar,100,0} ,
          new Object[] {"AV8AtdDesIdentificacao",GXType.VarChar,250,0} ,
          new Object[] {"AtdNro",GXType.Int32,6,0}
          };
          // The order of the entries fixes the cursor indexes used by getResults and
          // setParameters: 0 for dictionary fields, 1 for the dynamic subfield query, 2 for the
          // tag lookup by sequence, and 3 for the update. P00CD2 compares DicNroEtiq as text, so
          // the '100' to '199' bounds follow numeric order only for three-character tags.
          def= new CursorDef[] {
              new CursorDef("P00CD2", "SELECT DicNroEtiq, DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = 'AUT' and DicNroEtiq >= '100' and DicNroEtiq <= '199' ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CD2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00CD3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CD4", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = 'AUT' and DicNroSequ = :CatNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CD4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CD5", "UPDATE MAT013 SET AtdCodCamp=:AV12CodCampo, AtdValOrde=:AV10AtdValOrdenacao, AtdDesIden=:AV8AtdDesIdentificacao  WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK,prmP00CD5)
          };
       }
    }

    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // Fills tag, material type and sequence, in select order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // The select order puts SatNroRepS before SatNroSeqS, so buf[4] receives the subfield
             // repetition and buf[5] the subfield sequence.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // Cursor 2 returns sequence, type and tag, which is the reverse of cursor 0's column
             // order.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    public override void setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                // The listed fields, then the authority number.
                for ( int i = 0 ; i < parms.Length ; i++ )
                {
                   // Parameter positions are 1-based, so parms[0] goes to the first placeholder.
                   stmt.SetParameter(i+1, parms[i]);
                }
                return;
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                return;
             // Binds in the order of P00CD5: field code, ordering value and identification for the
             // SET clause, then the authority number for the WHERE clause.
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
       }
    }

 }

}
