/*
 * Stores a document number into column TidNroDocu of table T0001, on the row whose TidCod is that
 * document's type. paqp032 supplies the type code from the document number. Cursor 0 then runs an
 * UPDATE built by the helper class. Afterwards the table is marked as changed in the smart cache,
 * and cleanup commits the data stores before closing anything.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   public class setardocumentocomopadrao : GXProcedure
   {
      public setardocumentocomopadrao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public setardocumentocomopadrao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The document number has two roles: paqp032 uses it to find the type, and it is also the
      /// value written into TidNroDocu.
      /// </summary>
      public void execute( int aP0_DocNro )
      {
         this.AV10DocNro = aP0_DocNro;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_DocNro )
      {
         setardocumentocomopadrao objsetardocumentocomopadrao;
         // The submitted instance has its own context, configured from the caller's context, and
         // carries its own copy of the document number.
         objsetardocumentocomopadrao = new setardocumentocomopadrao();
         objsetardocumentocomopadrao.AV10DocNro = aP0_DocNro;
         objsetardocumentocomopadrao.context.SetSubmitInitialConfig(context);
         objsetardocumentocomopadrao.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objsetardocumentocomopadrao);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setardocumentocomopadrao)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         new paqp032(context ).execute(  AV10DocNro, out  AV8TidCod, out  AV9TidDes) ;
         /* Using cursor P018G2 */
         pr_default.execute(0, new Object[] {n1107TidNroDocu, AV10DocNro, AV8TidCod});
         // An update cursor returns no rows, so it is closed as soon as it has executed.
         pr_default.close(0);
         // Marks T0001 as updated so that cached query results for that table are not reused after
         // this change.
         dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
         this.cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens only here, so an exception thrown before cleanup skips it.
         context.CommitDataStores("setardocumentocomopadrao",pr_default);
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
         AV8TidCod = "";
         AV9TidDes = "";
         // The buffer set is empty because the update cursor returns no columns.
         pr_default = new DataStoreProvider(context, new setardocumentocomopadrao__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int AV10DocNro ;
      private int A1107TidNroDocu ;
      private string AV8TidCod ;
      private string AV9TidDes ;
      private bool n1107TidNroDocu ;
   }

   public class setardocumentocomopadrao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by all instances of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP018G2;
            prmP018G2 = new Object[] {
            new Object[] {"TidNroDocu",GXType.Int32,7,0} ,
            new Object[] {"AV8TidCod",GXType.Char,3,0}
            };
            // Every row with the given TidCod gets the new number. When no row has that code, no
            // row changes.
            def = new CursorDef[] {
                new CursorDef("P018G2", "UPDATE T0001 SET TidNroDocu=:TidNroDocu  WHERE TidCod = :AV8TidCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018G2)
             };
         }
      }

      /// <summary>
      /// The body is empty because cursor 0 is an update and has no result columns to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // When the flag is true, parameter 1 is bound as SQL NULL and the number in
                  // parms[1] is ignored.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  // The type code is bound as a character parameter and matches the 3-character
                  // size declared for it.
                  stmt.SetParameterChar(2, (string)parms[2]);
                  return;
         }
      }

   }

}
