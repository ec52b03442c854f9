using System;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns how many consultation rows exist for a document.
   /// </summary>
   public class retornaquantidadeconsultasdodocumento : GXProcedure
   {
      public retornaquantidadeconsultasdodocumento( )
      {
         context = (IGxContext)( new GxContext( ) ) ;
         DataStoreUtil.LoadDataStores( context);
         // The Default data store is required for the count cursor.
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaquantidadeconsultasdodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out int aP1_ParmQtdConsultas )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9ParmQtdConsultas = 0 ;
         initialize();
         executePrivate();
         aP1_ParmQtdConsultas=this.AV9ParmQtdConsultas;
      }

      public int executeUdp( int aP0_ParmNroDocumento )
      {
         execute(aP0_ParmNroDocumento, out aP1_ParmQtdConsultas);
         return AV9ParmQtdConsultas ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out int aP1_ParmQtdConsultas )
      {
         retornaquantidadeconsultasdodocumento objretornaquantidadeconsultasdodocumento;
         objretornaquantidadeconsultasdodocumento = new retornaquantidadeconsultasdodocumento();
         objretornaquantidadeconsultasdodocumento.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaquantidadeconsultasdodocumento.AV9ParmQtdConsultas = 0 ;
         objretornaquantidadeconsultasdodocumento.context.SetSubmitInitialConfig(context);
         objretornaquantidadeconsultasdodocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaquantidadeconsultasdodocumento);
         aP1_ParmQtdConsultas=this.AV9ParmQtdConsultas;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaquantidadeconsultasdodocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The count is reset before the query so a reused instance does not add to an old total.
         AV9ParmQtdConsultas = 0 ;
         /* Using cursor P01KA2 */
         pr_default.execute(0, new Object[] {AV8ParmNroDocumento});
         // COUNT(*) always yields one row, so reading index 0 is valid even when the document has
         // no rows; the result is then 0.
         cV9ParmQtdConsultas = P01KA2_AV9ParmQtdConsultas[0] ;
         pr_default.close(0);
         // Adding to zero keeps the result equal to the cursor count.
         AV9ParmQtdConsultas = (int)(AV9ParmQtdConsultas+cV9ParmQtdConsultas) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         scmdbuf = "" ;
         P01KA2_AV9ParmQtdConsultas = new int[1] ;
         pr_default = new DataStoreProvider(context, new retornaquantidadeconsultasdodocumento__default(),
            new Object[][] {
                new Object[] {
               P01KA2_AV9ParmQtdConsultas
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private int AV9ParmQtdConsultas ;
      private int cV9ParmQtdConsultas ;
      private string scmdbuf ;
      private IDataStoreProvider pr_default ;
      private int[] P01KA2_AV9ParmQtdConsultas ;
      private int aP1_ParmQtdConsultas ;
      private IGxDataStore dsDefault ;
   }

   public class retornaquantidadeconsultasdodocumento__default : DataStoreHelperBase, IDataStoreHelper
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
         // Cursor definitions are static and built once per process on first use; they are shared
         // by all instances.
         if ( def == null )
         {
            Object[] prmP01KA2;
             prmP01KA2 = new Object[] {
             new ParDef("AV8ParmNroDocumento",GXType.Int32,6,0)
             };
             // One parameter binds the document number as a 6-digit Int32; the query returns a
             // single integer column.
             def = new CursorDef[] {
                 new CursorDef("P01KA2", "SELECT COUNT(*) FROM T0065 WHERE EtcNroDocu = :AV8ParmNroDocumento ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KA2,1, GxCacheFrequency.OFF ,true,false )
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
