/*
 * Builds the file path of a reader's photo by joining a configuration value fetched through
 * pgsp019 with the photo file name stored in Emt011. execute copies the code in, and initialize
 * sets up the buffers and the provider for cursor P01YA2. ExecuteImpl reads the row and composes
 * the path, which execute then copies out. The path stays blank unless a row exists and its photo
 * name is not blank.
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
   /// Returns the path of the patron's photo (photo folder setting PATH-FOTOS followed by the photo file name); blank when the patron has no photo.
   /// </summary>
   public class pimp063 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes the connections (IsMain =
      /// true).
      /// </summary>
      public pimp063( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain = false leaves the connections open for the
      /// caller.
      /// </summary>
      public pimp063( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsbCod ,
                           out string aP1_PathFotoLeitor )
      {
         this.AV8UsbCod = aP0_UsbCod;
         // Starts blank, so the caller gets an empty string on every path that builds no path.
         this.AV9PathFotoLeitor = "";
         initialize();
         ExecuteImpl();
         aP1_PathFotoLeitor=this.AV9PathFotoLeitor;
      }

      void ExecuteImpl( )
      {
         // Only the first row is used, through a plain if rather than a loop.
         pr_default.execute(0, new Object[] {AV8UsbCod});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1008UsbNomFoto = P01YA2_A1008UsbNomFoto[0];
            // RTrim before the emptiness test makes a name of only blanks count as no photo, and
            // then no configuration lookup is made.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1008UsbNomFoto)) )
            {
               // The key goes through GXt_char1 because it is passed to pgsp019 by ref; the value
               // comes back in AV10CfgValConteudo.
               GXt_char1 = "PATH-FOTOS";
               new pgsp019(context ).execute( ref  GXt_char1, ref  AV10CfgValConteudo) ;
               // Both parts are trimmed and joined with nothing between them, so "fotos/ " and "
               // 123.jpg" give "fotos/123.jpg"; any separator must already be part of the
               // configured value.
               AV9PathFotoLeitor = StringUtil.Trim( AV10CfgValConteudo) + StringUtil.Trim( A1008UsbNomFoto);
            }
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then calls exitApplication.
      /// </summary>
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

      /// <summary>
      /// getResults writes the code into P01YA2_A52UsbCod and the photo name into
      /// P01YA2_A1008UsbNomFoto.
      /// </summary>
      public override void initialize( )
      {
         A52UsbCod = "";
         A1008UsbNomFoto = "";
         GXt_char1 = "";
         AV10CfgValConteudo = "";
         P01YA2_A52UsbCod = new string[] {""} ;
         P01YA2_A1008UsbNomFoto = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pimp063__default(),
            new Object[][] {
                new Object[] {
               P01YA2_A52UsbCod, P01YA2_A1008UsbNomFoto
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9PathFotoLeitor ;
      private string A52UsbCod ;
      private string A1008UsbNomFoto ;
      private string GXt_char1 ;
      private string AV10CfgValConteudo ;
      private string aP1_PathFotoLeitor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01YA2_A52UsbCod ;
      private string[] P01YA2_A1008UsbNomFoto ;
   }

   public class pimp063__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Built once, because def is static; the reader code is bound as a 14-character NChar.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YA2;
            prmP01YA2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01YA2", "SELECT UsbCod, UsbNomFoto FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YA2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Reads both columns as fixed-length strings of 14 and 50 characters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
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
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
