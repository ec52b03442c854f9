/*
 * Looks up the GST017 row whose CfgCod equals the first argument and returns its CfgValCont
 * through the second argument, or "" when the cursor gives no row. execute copies both ref
 * arguments into fields, initialize wires a DataStoreProvider to GetConfigValue__default, and
 * executePrivate runs that helper's single cursor, reads at most its first row, closes it and
 * calls cleanup. The helper binds the code as the only query parameter and writes the column into
 * the one-element array P04622_A39CfgValCont, which the provider shares with this procedure.
 * Connections are closed only when the parameterless constructor created the context.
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
   /// The content of a system setting (GST017) by its code; empty when the setting is not there.
   /// </summary>
   public class GetConfigValue : GXProcedure
   {
      public GetConfigValue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         // Only the parameterless constructor sets the theme; with a caller's context the theme is
         // left as the caller has it.
         context.SetDefaultTheme("MultiAcervo");
      }

      public GetConfigValue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref string aP0_CfgCod,
                           ref string aP1_CfgValConteudo )
      {
         this.AV8CfgCod = aP0_CfgCod;
         // The incoming content is copied but never read, because executePrivate clears it before
         // the lookup.
         this.AV9CfgValConteudo = aP1_CfgValConteudo;
         initialize();
         executePrivate();
         // Nothing changes AV8CfgCod, so the code goes back to the caller as it came in.
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      void executePrivate( )
      {
         // Clearing first means a code with no row returns "" instead of whatever the caller
         // passed in aP1.
         AV9CfgValConteudo = "";
         /* Using cursor P04622 */
         pr_default.execute(0, new Object[] {AV8CfgCod});
         // Any status other than 101 copies the value, and only the first row is read, since the
         // cursor is not advanced.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9CfgValConteudo = P04622_A39CfgValCont[0];
         }
         pr_default.close(0);
         // cleanup runs here, so execute's copy-back happens after the connections may have been
         // closed.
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
         // One slot: getResults writes the fetched column into index 0 of this same array.
         P04622_A39CfgValCont = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GetConfigValue__default(),
            new Object[][] {
                new Object[] {P04622_A39CfgValCont}
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CfgCod ;
      private string AV9CfgValConteudo ;
      private string[] P04622_A39CfgValCont ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class GetConfigValue__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of cursor definitions, built on the first
      /// getCursors call.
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
            Object[] prmP04622;
            // The code is bound as a Char of length 10.
            prmP04622 = new Object[] {
            new Object[] {"AV8CfgCod",GXType.Char,10,0}
            };
            def = new CursorDef[] {
                new CursorDef("P04622", "SELECT CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP04622, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a varchar into the only slot of the first buffer array.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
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
                  // parms[0] is AV8CfgCod, the one value passed to pr_default.execute.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
