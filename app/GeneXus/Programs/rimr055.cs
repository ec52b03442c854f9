/*
 * Runs another program, lorvevex055, with six report parameters (course, discipline count, unit,
 * acquisition date range and bibliography type). The values are first stored in fields. With
 * execute, the call runs on the caller's thread. With executeSubmit, it runs on a thread-pool
 * thread in a separate instance, and the caller does not wait. In both cases executePrivate makes
 * the call and then cleanup runs; connections are closed only by an instance that created its own
 * context.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Resources;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class rimr055 : GXProcedure
   {
      public rimr055( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // Built with its own context, so IsMain is true and cleanup will close this context's
         // connections.
         IsMain = true;
      }

      public rimr055( IGxContext context )
      {
         this.context = context;
         // The context belongs to the caller, so IsMain stays false and cleanup leaves the
         // caller's connections open.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_CurCod ,
                           short aP1_NroDisciplinaParametro ,
                           short aP2_UndCod ,
                           DateTime aP3_DatAquisIni ,
                           DateTime aP4_DatAquisFim ,
                           string aP5_TipBibliografia )
      {
         this.AV2CurCod = aP0_CurCod;
         this.AV3NroDisciplinaParametro = aP1_NroDisciplinaParametro;
         this.AV4UndCod = aP2_UndCod;
         this.AV5DatAquisIni = aP3_DatAquisIni;
         this.AV6DatAquisFim = aP4_DatAquisFim;
         this.AV7TipBibliografia = aP5_TipBibliografia;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_CurCod ,
                                 short aP1_NroDisciplinaParametro ,
                                 short aP2_UndCod ,
                                 DateTime aP3_DatAquisIni ,
                                 DateTime aP4_DatAquisFim ,
                                 string aP5_TipBibliografia )
      {
         rimr055 objrimr055;
         // A fresh instance with its own context is used, so the background run does not share
         // this object's fields or connections, and it closes its own connections when done.
         objrimr055 = new rimr055();
         objrimr055.AV2CurCod = aP0_CurCod;
         objrimr055.AV3NroDisciplinaParametro = aP1_NroDisciplinaParametro;
         objrimr055.AV4UndCod = aP2_UndCod;
         objrimr055.AV5DatAquisIni = aP3_DatAquisIni;
         objrimr055.AV6DatAquisFim = aP4_DatAquisFim;
         objrimr055.AV7TipBibliografia = aP5_TipBibliografia;
         objrimr055.context.SetSubmitInitialConfig(context);
         objrimr055.initialize();
         // The pool thread runs executePrivateCatch with the new instance as its state object, not
         // with this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrimr055);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimr055)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // These values are passed by position, so their order must match the parameter order of
         // the called execute method.
         args = new Object[] {AV2CurCod, AV3NroDisciplinaParametro, AV4UndCod, AV5DatAquisIni, AV6DatAquisFim, AV7TipBibliografia};
         ClassLoader.Execute("lorvevex055", "GeneXus.Programs", "lorvevex055", new Object[] {context}, "execute", args);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes its connections here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV3NroDisciplinaParametro ;
      private short AV4UndCod ;
      private int AV2CurCod ;
      private string AV7TipBibliografia ;
      private DateTime AV5DatAquisIni ;
      private DateTime AV6DatAquisFim ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private object[] args ;
   }

}
