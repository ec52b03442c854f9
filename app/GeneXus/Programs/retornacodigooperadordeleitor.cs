/*
 * Finds the UsuCod of the T0017 row whose UsuCodUsua equals the given value, and returns an empty
 * string when no row matches. executePrivate opens cursor P00WU2 through pr_default, walks every
 * matching row and keeps the last UsuCod read. retornacodigooperadordeleitor__default holds the
 * SQL, binds the one parameter as a character value, and copies each row into the string arrays
 * that initialize registers. initialize must therefore run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class retornacodigooperadordeleitor : GXProcedure
   {

      /// <summary>
      /// Standalone constructor: it creates its own context and data stores, so cleanup closes the
      /// connections afterwards.
      /// </summary>
      public retornacodigooperadordeleitor( )
      {
         context = (IGxContext) new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");

         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for a call from another program: it shares the caller's context, and cleanup
      /// leaves its connections open.
      /// </summary>
      public retornacodigooperadordeleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the found code comes back only through aP1_UsuCod.
      /// </summary>
      public void execute( string aP0_UsbCod ,
                           out string aP1_UsuCod )
      {
         this.AV11UsbCod = aP0_UsbCod;
         this.AV9UsuCod = "" ;
         initialize();
         executePrivate();
         aP1_UsuCod=this.AV9UsuCod;
      }

      /// <summary>
      /// Returns the found code as the value; an empty string means no row matched.
      /// </summary>
      public string executeUdp( string aP0_UsbCod )
      {
         execute(aP0_UsbCod, out aP1_UsuCod);
         return AV9UsuCod ;
      }

      /// <summary>
      /// Starts the lookup on a fresh instance on a pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_UsbCod ,
                                 out string aP1_UsuCod )
      {
         retornacodigooperadordeleitor objretornacodigooperadordeleitor;
         objretornacodigooperadordeleitor = new retornacodigooperadordeleitor();
         objretornacodigooperadordeleitor.AV11UsbCod = aP0_UsbCod;
         objretornacodigooperadordeleitor.AV9UsuCod = "" ;
         objretornacodigooperadordeleitor.context.SetSubmitInitialConfig(context);
         objretornacodigooperadordeleitor.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objretornacodigooperadordeleitor));
         aP1_UsuCod=this.AV9UsuCod;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((retornacodigooperadordeleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Reset so that an input with no matching row yields an empty string.
         AV9UsuCod = "";
         /* Using cursor P00WU2 */
         pr_default.execute(0, new Object[] {AV11UsbCod});
         // The loop reads on with readNext until status 101, which means no row is left. If
         // several rows share the same UsuCodUsua, the UsuCod of the last row in the cursor's
         // order is returned, because each row overwrites the result.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A164UsuCodUsua = P00WU2_A164UsuCodUsua[0];
            A124UsuCod = P00WU2_A124UsuCod[0];
            AV9UsuCod = A124UsuCod;
            pr_default.readNext(0);
         }
         // The cursor is closed once the loop ends, whether or not any row was read.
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

      /// <summary>
      /// Registers the two receiving arrays for cursor 0 in the column order of the SELECT, which
      /// getResults fills by index.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00WU2_A164UsuCodUsua = new string[] {""} ;
         P00WU2_A124UsuCod = new string[] {""} ;
         A164UsuCodUsua = "";
         A124UsuCod = "";
         pr_default = new DataStoreProvider(context, new retornacodigooperadordeleitor__default(),
            new Object[][] {
                new Object[] {
               P00WU2_A164UsuCodUsua, P00WU2_A124UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV11UsbCod ;
      private string AV9UsuCod ;
      private string scmdbuf ;
      private string A164UsuCodUsua ;
      private string A124UsuCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00WU2_A164UsuCodUsua ;
      private string[] P00WU2_A124UsuCod ;
      private string aP1_UsuCod ;
   }

   public class retornacodigooperadordeleitor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WU2;
            prmP00WU2 = new Object[] {
            new ParDef("AV11UsbCod",GXType.Char,14,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00WU2", "SELECT UsuCodUsua, UsuCod FROM T0017 WHERE UsuCodUsua = :AV11UsbCod ORDER BY UsuCodUsua ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WU2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Reads UsuCodUsua with length 14 and UsuCod with length 6 into the arrays registered in
      /// initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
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
                  // Bound as a character parameter to match the Char definition of length 14 in
                  // prmP00WU2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
