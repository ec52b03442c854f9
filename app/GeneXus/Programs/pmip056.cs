using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Refreshes the word indexes of a whole document kept in the MARC form: every item of the document that has
   /// fields stored (MAT011, item 0 being the record itself) is indexed again by pmap070 in its "ALTERAR" mode,
   /// over all its articles. pmap007 calls pmap070 itself for a single item and article; this procedure serves the
   /// whole-document case (after a save, a copy or the "Processar" button).
   /// </summary>
   public class pmip056 : GXProcedure
   {
      public pmip056( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pmip056( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref int aP0_DocNro )
      {
         this.AV8DocNro = aP0_DocNro;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
      }

      public void execute( int aP0_DocNro )
      {
         execute(ref aP0_DocNro);
      }

      void executePrivate( )
      {
         AV9QtdItens = 0;
         /* Using cursor P00PM2 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            if ( AV9QtdItens < 500 )
            {
               AV9QtdItens = (short)(AV9QtdItens+1);
               AV10VetItens[AV9QtdItens-1] = P00PM2_A1CedNroItem[0];
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The items are read first and indexed afterwards, so no cursor of this procedure stays open while
         // pmap070 rewrites the index rows.
         AV11i = 1;
         while ( AV11i <= AV9QtdItens )
         {
            new pmap070(context ).execute(  AV8DocNro,  AV10VetItens[AV11i-1],  0,  9999,  "ALTERAR",  "",  "",  "") ;
            AV11i = (short)(AV11i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores( "pmip056",pr_default);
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
         AV10VetItens = new int[500] ;
         P00PM2_A1CedNroItem = new int[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmip056__default(),
            new Object[][] {
                new Object[] {
               P00PM2_A1CedNroItem
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9QtdItens ;
      private short AV11i ;
      private int AV8DocNro ;
      private int[] AV10VetItens ;
      private int[] P00PM2_A1CedNroItem ;
      private IDataStoreProvider pr_default ;
   }

   public class pmip056__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00PM2;
            prmP00PM2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00PM2", "SELECT DISTINCT CedNroItem FROM MAT011 WHERE DocNro = :AV8DocNro ORDER BY CedNroItem ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PM2,100,GxCacheFrequency.OFF,false,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
