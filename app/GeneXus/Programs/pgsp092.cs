/*
 * Reads the reader-numbering flag from the single parameter row (ParCod = 1) of table cpt005. The
 * flag starts at "N" and is replaced by the row's value if the row is found. The nested
 * pgsp092__default holds the one parameterless SELECT, which pr_default runs. Its getResults
 * copies each fetched row into the one-element P02X92_ arrays, and executePrivate reads the value
 * from there.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the flag of automatic sequential numbering of readers (ParIndNume of the parameter row
   /// 1): "S" numbers new readers automatically, "N" takes the code typed in. "N" when the parameter
   /// row does not exist.
   /// </summary>
   public class pgsp092 : GXProcedure
   {
      public pgsp092( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_ParIndNume )
      {
         this.AV8ParIndNume = "" ;
         initialize();
         executePrivate();
         aP0_ParIndNume=this.AV8ParIndNume;
      }

      public string executeUdp(  )
      {
         execute(out aP0_ParIndNume);
         return AV8ParIndNume ;
      }

      void executePrivate( )
      {
         // The default stays in place when the query returns no row, because the loop body then
         // never runs.
         AV8ParIndNume = "N";
         /* Using cursor P02X92 */
         pr_default.execute(0);
         // A status of 101 ends the loop; it is returned at once when no row matches.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A559ParCod = P02X92_A559ParCod[0];
            A585ParIndNume = P02X92_A585ParIndNume[0];
            // Only the first fetched row is used and the loop is left straight away; since the
            // query filters on ParCod = 1, that row is all the procedure needs.
            AV8ParIndNume = A585ParIndNume;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on both paths, whether or not a row was read.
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
         // One-element buffers that getResults overwrites on each fetch. Their order in the array
         // passed to DataStoreProvider must match the buf indexes used in getResults.
         P02X92_A559ParCod = new short[1] ;
         P02X92_A585ParIndNume = new string[] {""} ;
         A585ParIndNume = "";
         pr_default = new DataStoreProvider(context, new pgsp092__default(),
            new Object[][] {
               new Object[] {
               P02X92_A559ParCod, P02X92_A585ParIndNume
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ParIndNume ;
      private string aP0_ParIndNume ;
      private short A559ParCod ;
      private string A585ParIndNume ;
      private short[] P02X92_A559ParCod ;
      private string[] P02X92_A585ParIndNume ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp092__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built on the first getCursors call and then reused by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02X92;
            prmP02X92 = new Object[] {

            };
            // The key is written into the SQL, so the statement takes no parameters. It returns at
            // most the row with ParCod = 1.
            def = new CursorDef[] {
                new CursorDef("P02X92", "SELECT ParCod, ParIndNume FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02X92,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the code buffer and column 2 to the flag buffer, which is read
               // as a single character.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The cursor has no parameters, so no case sets any.
         switch ( cursor )
         {
         }
      }

   }

}
