/*
 * Fetches the name of one institutional repository element by its sequence number. execute records
 * the number and runs initialize, which binds P01XA2_ARpiNom to cursor P01XA2. executePrivate then
 * opens the cursor, takes the found row's name without its trailing blanks, and closes the cursor.
 * The __default helper defines the query, binds the number and reads RpiNom as a string of length
 * 100.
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
   /// The name (T0127.RpiNom) of one element of the institutional repository, by its number; empty when there is no such element.
   /// </summary>
   public class retornanomeelementodorepositorioinstitucional : GXProcedure
   {
      public retornanomeelementodorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
      }

      public retornanomeelementodorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_RpiNroSequencia ,
                           out string aP1_RpiNom )
      {
         this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
         this.AV9RpiNom = "";
         initialize();
         executePrivate();
         aP1_RpiNom=this.AV9RpiNom;
      }

      void executePrivate( )
      {
         /* Using cursor P01XA2 */
         pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
         // The key is unique: at most one row.
         if ( pr_default.getStatus(0) != 101 )
         {
            // RTrim drops trailing blanks, so a name stored followed by spaces comes back as the
            // bare name. Leading blanks are kept.
            AV9RpiNom = StringUtil.RTrim( P01XA2_ARpiNom[0]);
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9RpiNom = "";
         P01XA2_ARpiNom = new string[1] ;
         pr_default = new DataStoreProvider(context, new retornanomeelementodorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01XA2_ARpiNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8RpiNroSequencia ;
      private string AV9RpiNom ;
      private string[] P01XA2_ARpiNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornanomeelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
            // The parameter is a 32-bit integer, matching the int cast in setParameters.
            Object[] prmP01XA2 = new Object[] {
            new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01XA2", "SELECT RpiNom FROM T0127 WHERE RpiNroSequ = :AV8RpiNroSequencia ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XA2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a string of length 100 into the single-slot buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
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
                  // Binds the sequence number to :AV8RpiNroSequencia.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }
   }

}
