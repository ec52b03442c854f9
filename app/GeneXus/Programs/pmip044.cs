/*
 * Looks up an operator in T0017 by code and returns two of that row's columns, UsuCodUnid and
 * UsuTipAces. execute clears both outputs, initialize builds the cursor provider, and ExecuteImpl
 * runs the query and takes the values from the first row. pmip044__default supplies the SQL, binds
 * the code as a fixed-length char parameter and copies the columns into one-element buffers. When
 * no row matches, the cleared defaults are returned as they are.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the operator's depositary unit and access type ("T" reaches every unit); 0 and blank for an unknown operator.
   /// </summary>
   public class pmip044 : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes the connections.
      /// </summary>
      public pmip044( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open.
      /// </summary>
      public pmip044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs are reset before the query, so an unknown code yields 0 and "" and no value is
      /// left over from an earlier call on the same object.
      /// </summary>
      public void execute( string aP0_UsuCod ,
                           out short aP1_UsuCodUnid ,
                           out string aP2_UsuTipAcesso )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9UsuCodUnid = 0;
         this.AV10UsuTipAcesso = "";
         initialize();
         ExecuteImpl();
         aP1_UsuCodUnid=this.AV9UsuCodUnid;
         aP2_UsuTipAcesso=this.AV10UsuTipAcesso;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8UsuCod});
         // Only the first row is read, and no readNext follows. Status 101 means no row was found.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1195UsuCodUnid = P01XI2_A1195UsuCodUnid[0];
            A1196UsuTipAces = P01XI2_A1196UsuTipAces[0];
            AV9UsuCodUnid = A1195UsuCodUnid;
            AV10UsuTipAcesso = A1196UsuTipAces;
         }
         // The cursor is closed whether or not a row was found, and cleanup then ends the
         // procedure.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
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
         A62UsuCod = "";
         A1196UsuTipAces = "";
         P01XI2_A62UsuCod = new string[] {""} ;
         P01XI2_A1195UsuCodUnid = new short[1] ;
         P01XI2_A1196UsuTipAces = new string[] {""} ;
         // The buffer order must match buf[0] to buf[2] in getResults: code, unit, access type.
         pr_default = new DataStoreProvider(context, new pmip044__default(),
            new Object[][] {
                new Object[] {
               P01XI2_A62UsuCod, P01XI2_A1195UsuCodUnid, P01XI2_A1196UsuTipAces
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private short AV9UsuCodUnid ;
      private string AV10UsuTipAcesso ;
      private string A62UsuCod ;
      private short A1195UsuCodUnid ;
      private string A1196UsuTipAces ;
      private short aP1_UsuCodUnid ;
      private string aP2_UsuTipAcesso ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XI2_A62UsuCod ;
      private short[] P01XI2_A1195UsuCodUnid ;
      private string[] P01XI2_A1196UsuTipAces ;
   }

   public class pmip044__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XI2;
            // The code is bound as a 6-character char value.
            prmP01XI2 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XI2", "SELECT UsuCod, UsuCodUnid, UsuTipAces FROM T0017 WHERE UsuCod = :AV8UsuCod ORDER BY UsuCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XI2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The access type is cut to one character and the unit is read as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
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
                  // The only parameter is the operator code.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
