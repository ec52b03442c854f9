/*
 * When a copy is lent, flags the patron's active reservations of that document as used. execute
 * copies its arguments into fields, and ExecuteImpl runs the one UPDATE of garnorex248__default
 * and marks table Abt020 as changed in the smart cache. cleanup then commits the work before it
 * closes anything. Only the document number, volume, tomo and patron code reach the statement.
 * Every ref argument comes back as it was passed.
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
   /// On a loan, marks as used ("U") the patron's active reservations of the document that the copy serves: those for the same
   /// volume and tome, or for any (0).
   /// </summary>
   public class garnorex248 : GXProcedure
   {
      /// <summary>
      /// Standalone call with its own context. IsMain lets cleanup close the connections.
      /// </summary>
      public garnorex248( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs in the caller's context and leaves the connections for the caller.
      /// </summary>
      public garnorex248( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref int aP3_DvoNroVolume ,
                           ref short aP4_DvoNroTomo ,
                           ref string aP5_UsbCod )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10DoeNroSequ = aP2_DoeNroSequ;
         this.AV11DvoNroVolume = aP3_DvoNroVolume;
         this.AV12DvoNroTomo = aP4_DvoNroTomo;
         this.AV13UsbCod = aP5_UsbCod;
         initialize();
         ExecuteImpl();
         aP1_UndCod=this.AV9UndCod;
         aP2_DoeNroSequ=this.AV10DoeNroSequ;
         aP3_DvoNroVolume=this.AV11DvoNroVolume;
         aP4_DvoNroTomo=this.AV12DvoNroTomo;
         aP5_UsbCod=this.AV13UsbCod;
      }

      void ExecuteImpl( )
      {
         // The parameter order must match prmP01YJ2: document, patron, volume, tomo. If no row
         // matches, the table is left as it is.
         pr_default.execute(0, new Object[] {AV8DocNro, AV13UsbCod, AV11DvoNroVolume, AV12DvoNroTomo});
         pr_default.close(0);
         // Tells cached queries on Abt020 that their data changed, so they stop serving the old
         // reservation status.
         dsDefault.SmartCacheProvider.SetUpdated("Abt020");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before the connections close, so a standalone run keeps the update.
         context.CommitDataStores("garnorex248",pr_default);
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
         // The only cursor is an update, so its buffer group is empty.
         pr_default = new DataStoreProvider(context, new garnorex248__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10DoeNroSequ ;
      private int AV11DvoNroVolume ;
      private short AV12DvoNroTomo ;
      private string AV13UsbCod ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      private int aP3_DvoNroVolume ;
      private short aP4_DvoNroTomo ;
      private string aP5_UsbCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex248__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YJ2;
            prmP01YJ2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV13UsbCod",GXType.NChar,14,0} ,
            new Object[] {"AV11DvoNroVolume",GXType.Int32,6,0} ,
            new Object[] {"AV12DvoNroTomo",GXType.Int16,2,0}
            };
            // A reservation with volume 0 or tomo 0 matches any copy. For volume 3 and tomo 1,
            // rows (0,0), (3,0) and (3,1) are updated but (2,1) is not. Only rows with status 'A'
            // change.
            def= new CursorDef[] {
             new CursorDef("P01YJ2", "UPDATE Abt020 SET ResIndCanc='U'  WHERE (DocNro = :AV8DocNro and UsbCod = :AV13UsbCod and ResIndCanc = 'A') AND (ResNroVolu IN (0, :AV11DvoNroVolume)) AND (ResNroTomo IN (0, :AV12DvoNroTomo))", GxErrorMask.GX_NOMASK,prmP01YJ2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Bound by position to the four parameters, in the order that prmP01YJ2 declares
                  // them.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
