/*
 * Deletes the generic-table rows that belong to one item copy. The five identifying numbers
 * (document, unit, copy, item, duplicate) are turned into a key string by
 * formacodigoitemparatabelagenerica. That key then drives a single DELETE on Grt003, limited to
 * rows whose TgeCodTabe is the fixed literal 'DATSITUAEX'. After the delete, the smart cache is
 * told that Grt003 changed and cleanup commits the work. The procedure can run inline through
 * execute or be queued on the thread pool through executeSubmit.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GxWebStd;
using System.Threading;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
public class apagadatasituacaoexemplar : GXProcedure
{
   public apagadatasituacaoexemplar( )
   {
      // Building its own context marks this instance as the main program, so cleanup later closes
      // the database connections it opened.
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public apagadatasituacaoexemplar( IGxContext context )
   {
      // Reuses the caller's context and therefore its transaction; IsMain stays false so cleanup
      // commits but leaves the caller's connections open.
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");;
   }

   public void release( )
   {
   }

   public void execute( int aP0_ParmNroDocumento ,
                        short aP1_ParmCodUnidade ,
                        short aP2_ParmNroExemplar ,
                        int aP3_ParmNroItem ,
                        short aP4_ParmNroDuplicata )
   {
      this.AV12ParmNroDocumento = aP0_ParmNroDocumento;
      this.AV10ParmCodUnidade = aP1_ParmCodUnidade;
      this.AV14ParmNroExemplar = aP2_ParmNroExemplar;
      this.AV15ParmNroItem = aP3_ParmNroItem;
      this.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
      // initialize must run before executePrivate because it creates pr_default, which the delete
      // cursor uses.
      initialize();
      executePrivate();
   }

   public void executeSubmit( int aP0_ParmNroDocumento ,
                              short aP1_ParmCodUnidade ,
                              short aP2_ParmNroExemplar ,
                              int aP3_ParmNroItem ,
                              short aP4_ParmNroDuplicata )
   {
      apagadatasituacaoexemplar objapagadatasituacaoexemplar;
      // A fresh instance is used so the queued work has its own copies of the five parameters and
      // its own cursor provider, independent of this object.
      objapagadatasituacaoexemplar = new apagadatasituacaoexemplar();
      objapagadatasituacaoexemplar.AV12ParmNroDocumento = aP0_ParmNroDocumento;
      objapagadatasituacaoexemplar.AV10ParmCodUnidade = aP1_ParmCodUnidade;
      objapagadatasituacaoexemplar.AV14ParmNroExemplar = aP2_ParmNroExemplar;
      objapagadatasituacaoexemplar.AV15ParmNroItem = aP3_ParmNroItem;
      objapagadatasituacaoexemplar.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
      objapagadatasituacaoexemplar.context.SetSubmitInitialConfig(context);
      objapagadatasituacaoexemplar.initialize();
      // The caller returns at once; the delete happens later on a pool thread and nothing reports
      // back to the caller.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapagadatasituacaoexemplar);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((apagadatasituacaoexemplar)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // An exception on the pool thread is written to the event log and not rethrown, so a
         // failed background delete is only visible there.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   private void executePrivate( )
   {
      // The key is derived from all five parameters; if it comes back as an empty string, the
      // delete below simply matches rows whose TgeCodChav equals that value.
      new formacodigoitemparatabelagenerica(context ).execute(  AV12ParmNroDocumento,  AV10ParmCodUnidade,  AV14ParmNroExemplar,  AV15ParmNroItem,  AV13ParmNroDuplicata, out  AV8CodItem) ;
      /* Using cursor P01KN2 */
      pr_default.execute(0, new Object[] {AV8CodItem});
      pr_default.close(0);
      // Tells the smart cache that Grt003 was modified, so cached query results over that table
      // are not served stale after the delete.
      dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
      cleanup();
   }

   public override void cleanup( )
   {
      // Commits the delete under this procedure's name before cursors and, for a main program,
      // connections are closed.
      context.CommitDataStores("apagadatasituacaoexemplar",pr_default);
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
      AV8CodItem = "";
      pr_default = new DataStoreProvider(context, new apagadatasituacaoexemplar__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV10ParmCodUnidade ;
   private short AV14ParmNroExemplar ;
   private short AV13ParmNroDuplicata ;
   private int AV12ParmNroDocumento ;
   private int AV15ParmNroItem ;
   private String AV8CodItem ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

public class apagadatasituacaoexemplar__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the cursor definitions are built once on first use and then shared by every
   /// instance of the helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
          Object[] prmP01KN2;
          prmP01KN2 = new Object[] {
          new Object[] {"AV8CodItem",GXType.NVarChar,30,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P01KN2", "DELETE FROM Grt003  WHERE TgeCodTabe = 'DATSITUAEX' and TgeCodChav = :AV8CodItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01KN2)
             };
       }
   }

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
                  // Binds the computed key as the single parameter of the DELETE; it is declared
                  // as NVarChar of length 30.
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
         }
   }

}

}
