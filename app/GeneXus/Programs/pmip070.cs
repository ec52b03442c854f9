/*
 * Checks whether a unit code has a row in T0048, using one parameterised cursor, and reports the
 * result through ref parameters. execute copies the ref arguments into fields and calls
 * initialize, which builds the data store provider that holds the cursor buffer. It then calls
 * executePrivate, which runs the query, sets the flags and cleans up, and finally copies the
 * fields back. The cursor text and its parameter binding live in pmip070__default, whose
 * definitions are built once and kept in a static array.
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
   /// Checks that a holding unit (T0048) exists: TemErro "N" when it does; TemErro "S" and the message
   /// when it does not.
   /// </summary>
   public class pmip070 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this constructor creates its own context and loads the data stores.
      /// IsMain true makes cleanup close the connections when the run ends.
      /// </summary>
      public pmip070( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: this constructor reuses the caller's context. IsMain false leaves the
      /// connections open for the caller.
      /// </summary>
      public pmip070( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// UndCod comes back unchanged. When the unit exists, Gx_msg keeps whatever the caller passed
      /// in, because only the not-found branch writes it.
      /// </summary>
      public void execute( ref short aP0_UndCod ,
                           ref string aP1_TemErro ,
                           ref string aP2_Gx_msg )
      {
         this.AV8UndCod = aP0_UndCod;
         this.AV90TemErro = aP1_TemErro;
         this.AV9MsgErro = aP2_Gx_msg;
         // initialize must run first because it creates pr_default, which executePrivate uses.
         initialize();
         executePrivate();
         aP0_UndCod=this.AV8UndCod;
         aP1_TemErro=this.AV90TemErro;
         aP2_Gx_msg=this.AV9MsgErro;
      }

      void executePrivate( )
      {
         // TemErro is reset before the lookup, so an "S" passed in by the caller does not survive
         // a unit that is found.
         AV90TemErro = "N";
         AV91IndEncontrou = false;
         /* Using cursor P07012 */
         pr_default.execute(0, new Object[] {AV8UndCod});
         // Status 101 means no row. The first row sets the flag and the loop leaves at once,
         // because only existence matters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV91IndEncontrou = true;

            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV91IndEncontrou )
         {
            AV90TemErro = "S";
            // For unit 7, Str(7, 3, 0) gives "  7" and Trim makes it "7", so the message reads
            // "Unidade depositária 7 não cadastrada".
            AV9MsgErro = "Unidade depositária " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8UndCod), 3, 0)) + " não cadastrada";
         }
         // cleanup closes connections only for a standalone run and then calls exitApplication.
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
         // This is a one-element buffer. The provider writes each fetched UndCod into element 0
         // through getResults.
         P07012_A16UndCod = new short[1] ;
         pr_default = new DataStoreProvider(context, new pmip070__default(),
            new Object[][] {
               new Object[] {
               P07012_A16UndCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8UndCod ;
      private string AV90TemErro ;
      private string AV9MsgErro ;
      private short aP0_UndCod ;
      private string aP1_TemErro ;
      private string aP2_Gx_msg ;
      private bool AV91IndEncontrou ;
      private short[] P07012_A16UndCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor 0 of pr_default maps to def[0] here. The definitions are built on the first getCursors
   /// call and shared by every instance.
   /// </summary>
   public class pmip070__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP07012;
            prmP07012 = new Object[] {
            new Object[] {"AV8UndCod",GXType.Int16,3,0}
            };
            def = new CursorDef[] {
                new CursorDef("P07012", "SELECT UndCod FROM T0048 WHERE UndCod = :AV8UndCod ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP07012,1, GxCacheFrequency.OFF,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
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
                  // The code is bound as a short to :AV8UndCod, the only placeholder, which is
                  // declared Int16 with 3 digits.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
