/*
 * Looks up an operator name by code in T0017. executePrivate clears the result, runs the single
 * parameterised cursor of pgsp058__default and keeps the name from the first matching row.
 * getResults fills the two buffers that initialize hands to the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the name of an operator (blank when the code is unknown).
   /// </summary>
   public class pgsp058 : GXProcedure
   {
      public pgsp058( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The incoming name is discarded, because executePrivate resets it before reading.
      /// </summary>
      public void execute( ref string aP0_UsuCod ,
                           ref string aP1_UsuNom )
      {
         this.AVUsuCod = aP0_UsuCod;
         this.AVUsuNom = aP1_UsuNom;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AVUsuCod;
         aP1_UsuNom=this.AVUsuNom;
      }

      void executePrivate( )
      {
         // Reset first, so an unknown code returns an empty name rather than the caller's value.
         AVUsuNom = "";
         /* Using cursor P05801 */
         pr_default.execute(0, new Object[] {AVUsuCod});
         // Status 101 means no row was found. The break keeps the loop to the first row, so a code
         // matching several rows still returns one name.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVUsuNom = P05801_UsuNom[0];
            /* Exiting from a For First loop. */
            break;
         }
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
         // Buffers in the column order of the SELECT: name first, then code.
         P05801_UsuNom = new string[] {""} ;
         P05801_UsuCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp058__default(),
            new Object[][] {
                new Object[] {
               P05801_UsuNom, P05801_UsuCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVUsuCod ;
      private string AVUsuNom ;
      private IDataStoreProvider pr_default ;
      private string[] P05801_UsuNom ;
      private string[] P05801_UsuCod ;
   }

   public class pgsp058__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP05801 ;
            prmP05801 = new Object[] {
            new Object[] {"UsuCod",GXType.VarChar,100,0}
            } ;
            // The code is bound as variable-length text of up to 100 characters and compared for
            // equality.
            def= new CursorDef[] {
                new CursorDef("P05801", "SELECT UsuNom, UsuCod FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP05801,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (UsuNom) goes to buf[0] and column 2 (UsuCod) to buf[1], matching the
               // buffer order in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The single parameter is the operator code that executePrivate passes in.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
