/*
 * Maps a MARC language code to the internal language code held in T0002. The trimmed MARC code is
 * bound as Char(3) to cursor P00RC2, which selects IdiCod ordered by IdiCod. executePrivate keeps
 * the first row and leaves the loop, so when several languages share a MARC code, the lowest
 * IdiCod wins. The output stays empty when none matches. The __default class holds the SQL, the
 * parameter binding and the copy of IdiCod into P00RC2_A2IdiCod.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives the internal language code (T0002.IdiCod) of a MARC language code (T0002.IdiCodMarc,
   /// as positions 36 to 38 of field 008 hold it); blank when no language has that MARC code.
   /// </summary>
   public class retornacodigointernodeidioma : GXProcedure
   {
      public retornacodigointernodeidioma( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public retornacodigointernodeidioma( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_IdiCodMarc ,
                           out string aP1_IdiCod )
      {
         this.AV8IdiCodMarc = aP0_IdiCodMarc;
         this.AV9IdiCod = "" ;
         initialize();
         executePrivate();
         aP1_IdiCod=this.AV9IdiCod;
      }

      /// <summary>
      /// The MARC code is trimmed before it is bound, so, for example, " eng " is sent as "eng".
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {StringUtil.Trim( AV8IdiCodMarc)});
         // The body runs at most once because it always breaks after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer value passes through A2IdiCod on its way to the output, unchanged.
            A2IdiCod = P00RC2_A2IdiCod[0] ;
            AV9IdiCod = A2IdiCod;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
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
         // The buffer must exist before the provider that fills it is built. Its place in the
         // array below is buf[0] in getResults.
         P00RC2_A2IdiCod = new string[] {""} ;
         A2IdiCod = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornacodigointernodeidioma__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A2IdiCod
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private string AV8IdiCodMarc ;
      private string AV9IdiCod ;
      private string A2IdiCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00RC2_A2IdiCod ;
   }

   public class retornacodigointernodeidioma__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00RC2 = new Object[] {
            new Object[] {"AV8IdiCodMarc",GXType.Char,3,0}
            } ;
            // def is static and is built only the first time, then shared by every instance.
            def =  new CursorDef[] {
              new CursorDef("P00RC2", "SELECT IdiCod FROM T0002 WHERE IdiCodMarc = :AV8IdiCodMarc ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // IdiCod is read as a 3-character string.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // SetParameterChar matches the Char(3) type declared for :AV8IdiCodMarc.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
