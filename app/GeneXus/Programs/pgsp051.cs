/*
 * Reads display settings from two tables and hands them back through the ref arguments.
 * ExecuteImpl first runs the cursor of pgsp051__default on parameter row 1 and cuts width and
 * height out of its text field. It then runs the second cursor on GST017 to get the photos path.
 * Each value is written only if its row exists, so the caller's incoming values act as defaults.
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
   /// Returns the photo width and height kept in the general parameters (positions 7 and 11, four
   /// digits each, of ParCampo1L of parameter row 1) and the folder of the patrons' photos (setting
   /// PATH-FOTOS). Values not found are left as they came.
   /// </summary>
   public class pgsp051 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pgsp051( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used when another procedure calls this one: it shares that caller's context and
      /// leaves its connections open on exit.
      /// </summary>
      public pgsp051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three arguments are in-out: they carry defaults in and the values found back out.
      /// </summary>
      public void execute( ref short aP0_Largura ,
                           ref short aP1_Altura ,
                           ref string aP2_PathFotoGeral )
      {
         this.AV8Largura = aP0_Largura;
         this.AV9Altura = aP1_Altura;
         this.AV10PathFotoGeral = aP2_PathFotoGeral;
         initialize();
         ExecuteImpl();
         aP0_Largura=this.AV8Largura;
         aP1_Altura=this.AV9Altura;
         aP2_PathFotoGeral=this.AV10PathFotoGeral;
      }

      void ExecuteImpl( )
      {
         /* Using cursor P00512 */
         pr_default.execute(0);
         // Status 101 means no row was found, and in that case width and height keep the caller's
         // values.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A715ParCampo1L = P00512_A715ParCampo1L[0];
            // Substring is 1-based, so width is characters 7 to 10 and height is characters 11 to
            // 14. For example, "000000" followed by "0640" and "0480" gives width 640 and height
            // 480. Val reads the four characters as a number, and any four-digit value fits in a
            // short.
            AV8Largura = (short)(NumberUtil.Val( StringUtil.Substring( A715ParCampo1L, 7, 4), "."));
            AV9Altura = (short)(NumberUtil.Val( StringUtil.Substring( A715ParCampo1L, 11, 4), "."));
         }
         pr_default.close(0);
         /* Using cursor P00513 */
         pr_default.execute(1);
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Trim drops leading and trailing blanks from the stored path.
            AV10PathFotoGeral = StringUtil.Trim( P00513_A1009CfgValCont[0]);
         }
         pr_default.close(1);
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
         A715ParCampo1L = "";
         P00512_A3ParCod = new short[1] ;
         P00512_A715ParCampo1L = new string[] {""} ;
         P00513_A1010CfgCod = new string[] {""} ;
         P00513_A1009CfgValCont = new string[] {""} ;
         // One buffer set per cursor, in getCursors order, each listed in its cursor's column
         // order.
         pr_default = new DataStoreProvider(context, new pgsp051__default(),
            new Object[][] {
                new Object[] {
               P00512_A3ParCod, P00512_A715ParCampo1L
               }
               , new Object[] {
               P00513_A1010CfgCod, P00513_A1009CfgValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8Largura ;
      private short AV9Altura ;
      private string AV10PathFotoGeral ;
      private string A715ParCampo1L ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00512_A3ParCod ;
      private string[] P00512_A715ParCampo1L ;
      private string[] P00513_A1010CfgCod ;
      private string[] P00513_A1009CfgValCont ;
   }

   public class pgsp051__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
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
            Object[] prmP00512;
            prmP00512 = new Object[] {
            };
            Object[] prmP00513;
            prmP00513 = new Object[] {
            };
            // Both queries carry their keys in the SQL text (row 1 and 'PATH-FOTOS'), so neither
            // takes parameters and setParameters is empty.
            def= new CursorDef[] {
             new CursorDef("P00512", "SELECT ParCod, ParCampo1L FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00512,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00513", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'PATH-FOTOS' ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00513,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
