/*
 * Answers whether a copy record exists for a given document number and volume number, returning
 * "S" or "N" in the third by-reference argument. execute copies the arguments into fields, then
 * calls initialize to build the data-store provider and its one-slot buffer. It then runs a
 * single-row query and sets the flag from the cursor status. The first two arguments come back
 * unchanged.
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
   /// Tells whether a document has the item (volume number) given: "S" when a copy of it (T0050)
   /// exists, else "N".
   /// </summary>
   public class garnorex283 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and IsMain makes cleanup close the
      /// connections afterwards.
      /// </summary>
      public garnorex283( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public garnorex283( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref int aP0_DocNro,
                           ref int aP1_DvoNroVolu,
                           ref string aP2_IndExiste )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolu = aP1_DvoNroVolu;
         this.AV10IndExiste = aP2_IndExiste;
         // initialize must run before executePrivate, because it creates pr_default.
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_DvoNroVolu=this.AV9DvoNroVolu;
         aP2_IndExiste=this.AV10IndExiste;
      }

      void executePrivate( )
      {
         /* Using cursor P02832 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9DvoNroVolu});
         // Status 101 means the query found no row, which gives "N". The value passed in is always
         // overwritten, and the DocNro read back is not used.
         AV10IndExiste = ((pr_default.getStatus(0) != 101) ? "S" : "N");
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
         // One-element buffer that getResults fills with the DocNro column.
         P02832_A5DocNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex283__default(),
            new Object[][] {
                new Object[] {P02832_A5DocNro}
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9DvoNroVolu ;
      private string AV10IndExiste ;
      private int[] P02832_A5DocNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex283__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP02832;
            prmP02832 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV9DvoNroVolu",GXType.Int32,6,0}
            };
            // LIMIT 1 stops after the first match, since only whether a row exists matters.
            def = new CursorDef[] {
                new CursorDef("P02832", "SELECT DocNro FROM T0050 WHERE DocNro = :AV8DocNro and DvoNroVolu = :AV9DvoNroVolu LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02832, 1,GxCacheFrequency.OFF ,true,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
                  // Binding order matches prmP02832: document number first, volume second.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
