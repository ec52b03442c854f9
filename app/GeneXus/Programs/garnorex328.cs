/*
 * Reads one Abt035 row by CrcNroSeq and answers "S" when its CrcValBaix is at least its
 * CrcValRece, else "N". execute copies the arguments, initialize ties two decimal buffers to the
 * single cursor, and ExecuteImpl runs the lookup and compares the values before cleanup. Nothing
 * is written, so cleanup does no commit.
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
   /// Tells whether a penalty is already settled (paid amount reaches the amount due).
   /// </summary>
   public class garnorex328 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public garnorex328( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program; it shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public garnorex328( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming aP1_IndJaBaixada is ignored: ExecuteImpl always overwrites it.
      /// </summary>
      public void execute( ref int aP0_CrcNroSeq ,
                           ref string aP1_IndJaBaixada )
      {
         this.AV8CrcNroSeq = aP0_CrcNroSeq;
         this.AV9IndJaBaixada = aP1_IndJaBaixada;
         initialize();
         ExecuteImpl();
         aP0_CrcNroSeq=this.AV8CrcNroSeq;
         aP1_IndJaBaixada=this.AV9IndJaBaixada;
      }

      void ExecuteImpl( )
      {
         // "N" is preset, so a sequence with no row also answers "N".
         AV9IndJaBaixada = "N";
         pr_default.execute(0, new Object[] {AV8CrcNroSeq});
         // Status 101 means no row. Only the single fetched row is compared.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A447CrcValRece = P01XT2_A447CrcValRece[0];
            A445CrcValBaix = P01XT2_A445CrcValBaix[0];
            // A paid amount of 50.00 against 50.00 due gives "S", 49.99 gives "N", and an overpaid
            // 60.00 also gives "S".
            if ( A445CrcValBaix >= A447CrcValRece )
            {
               AV9IndJaBaixada = "S";
            }
         }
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
         // One-element buffers filled in column order: amount due, then amount paid.
         P01XT2_A447CrcValRece = new decimal[1] ;
         P01XT2_A445CrcValBaix = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new garnorex328__default(),
            new Object[][] {
                new Object[] {
               P01XT2_A447CrcValRece, P01XT2_A445CrcValBaix
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8CrcNroSeq ;
      private string AV9IndJaBaixada ;
      private decimal A447CrcValRece ;
      private decimal A445CrcValBaix ;
      private int aP0_CrcNroSeq ;
      private string aP1_IndJaBaixada ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] P01XT2_A447CrcValRece ;
      private decimal[] P01XT2_A445CrcValBaix ;
   }

   /// <summary>
   /// Cursor helper of garnorex328: one read-only query by sequence number.
   /// </summary>
   public class garnorex328__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared by every instance through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XT2;
            prmP01XT2 = new Object[] {
            new Object[] {"AV8CrcNroSeq",GXType.Int32,7,0}
            };
            // CrcNroSeq is bound to the :AV8CrcNroSeq placeholder, and the fetch size of 1 matches
            // the one-element buffers.
            def= new CursorDef[] {
             new CursorDef("P01XT2", "SELECT CrcValRece, CrcValBaix FROM Abt035 WHERE CrcNroSeq = :AV8CrcNroSeq ORDER BY CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XT2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buffer 0 and column 2 to buffer 1, the order ExecuteImpl reads
               // them.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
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
                  // The sequence number is bound as an int to the only placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
