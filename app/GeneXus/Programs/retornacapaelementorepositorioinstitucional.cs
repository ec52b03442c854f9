/*
 * Finds the web address of an institutional repository element's cover. Cursor P01XD2 reads the
 * DocNro of every T0008 row whose RpiNroSequ equals the parameter, in ascending DocNro order. For
 * each document, executePrivate asks retornacapadedocumentoviasubcampo856u for a cover and stops
 * at the first answer that is not blank. The __default class holds the cursor's SQL, binds its one
 * integer parameter and copies each row's DocNro into P01XD2_ADocNro. execute must run initialize
 * before executePrivate, because initialize creates that buffer and the provider that fills it.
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
   /// The web address of the cover of an element of the institutional repository: the cover (field 856, subfield u of the
   /// link marked "capa", as retornacapadedocumentoviasubcampo856u reads it) of the first of the documents filed in the
   /// element (T0008.RpiNroSequ), in document number order, that has one; empty when none has.
   /// </summary>
   public class retornacapaelementorepositorioinstitucional : GXProcedure
   {
      public retornacapaelementorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
      }

      public retornacapaelementorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_RpiNroSequencia ,
                           out string aP1_EndWebCapa )
      {
         this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
         this.AV9EndWebCapa = "";
         initialize();
         executePrivate();
         aP1_EndWebCapa=this.AV9EndWebCapa;
      }

      void executePrivate( )
      {
         /* Using cursor P01XD2 */
         pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
         // Status 101 marks the end of the cursor. Each pass sees one DocNro, in ascending order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each call overwrites AV9EndWebCapa. After the loop it holds the first non-blank
            // cover, or the blank result of the last document tried. It stays empty when the
            // element has no documents.
            new retornacapadedocumentoviasubcampo856u(context ).execute(  P01XD2_ADocNro[0], out  AV9EndWebCapa) ;
            // RTrim comes first so that a value made only of spaces counts as no cover, and the
            // search goes on to the next document.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EndWebCapa)) )
            {
               break;
            }
            // This is reached only when the current document gave no cover.
            pr_default.readNext(0);
         }
         // The cursor is closed on both exits: after the break and after the rows run out.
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
         AV9EndWebCapa = "";
         P01XD2_ADocNro = new int[1] ;
         // The array registered here is the same one getResults writes to, so P01XD2_ADocNro[0]
         // holds the current row's DocNro after each execute or readNext.
         pr_default = new DataStoreProvider(context, new retornacapaelementorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01XD2_ADocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8RpiNroSequencia ;
      private string AV9EndWebCapa ;
      private int[] P01XD2_ADocNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornacapaelementorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP01XD2 = new Object[] {
            new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01XD2", "SELECT DocNro FROM T0008 WHERE RpiNroSequ = :AV8RpiNroSequencia ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XD2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column 1, the DocNro, goes into buf[0], which is P01XD2_ADocNro.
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
                  // The one value passed to execute fills :AV8RpiNroSequencia.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }
   }

}
