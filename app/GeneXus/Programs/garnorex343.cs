/*
 * Finds the lowest positive DocNro not yet used in T0008 and returns it through the ref argument.
 * executePrivate first asks garnorex316, on the same context, for the current maximum. It then
 * probes numbers from 1 upward with a parameterized single-row cursor, one query per number.
 * AV12PodeSa is the loop's stop flag, and AV14IndAch records whether the current probe found a
 * row. setParameters binds the cursor's parameter from the array passed to pr_default.execute, and
 * the row comes back through the buffers that initialize registers.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class garnorex343 : GXProcedure
   {
      public garnorex343( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      public garnorex343( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The value passed in is not used for the search; executePrivate resets it before probing,
      /// and the ref argument receives the number found.
      /// </summary>
      public void execute( ref int aP0_DocNroPrimeiro )
      {
         this.AV10DocNro = aP0_DocNroPrimeiro;
         initialize();
         executePrivate();
         aP0_DocNroPrimeiro=this.AV10DocNro;
      }

      public void executeSubmit( ref int aP0_DocNroPrimeiro )
      {
         garnorex343 objpabp343;
         objpabp343 = new garnorex343();
         objpabp343.AV10DocNro = aP0_DocNroPrimeiro;
         objpabp343.initialize();
         // The queued copy writes only its own fields, so the caller gets this instance's
         // AV10DocNro back, not the free number.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp343.executePrivateCatch ));
         aP0_DocNroPrimeiro=this.AV10DocNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Reset so the result depends only on the search and not on the caller's value.
         AV10DocNro = 0;
         // The highest existing DocNro bounds the search so the loop always ends.
         new GeneXus.Programs.garnorex316(context ).execute( ref  AV11DocNro) ;
         // "N" keeps the loop running; the loop stops only when a branch below sets "S".
         AV12PodeSa = "N";
         AV13i = 1;
         // Probes numbers 1, 2, 3... one query each until a gap is found or the maximum is passed.
         while ( StringUtil.StrCmp(StringUtil.RTrim( AV12PodeSa), StringUtil.RTrim( "N")) == 0 )
         {
            // Reset on every pass; without it, a row found for an earlier number would make every
            // later number look taken.
            AV14IndAch = "N";
            /* Using cursor P00Y62 */
            pr_default.execute(0, new Object[] {AV13i});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A68DocNro = P00Y62_A68DocNro[0];
               A74DocCodA = P00Y62_A74DocCodA[0];
               n74DocCodA = P00Y62_n74DocCodA[0];
               AV14IndAch = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed on each pass before cursor 0 is executed again with the next number.
            pr_default.close(0);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndAch), StringUtil.RTrim( "N")) == 0 )
            {
               // The first number with no row is the answer, e.g. rows 1, 2, 4 give 3.
               AV10DocNro = AV13i;
               AV12PodeSa = "S";
            }
            else
            {
               // With no gap up to the maximum, the result is one past it; e.g. rows 1 to 5 give
               // 6. An empty table finds no row for 1 and returns 1.
               if ( AV13i > AV11DocNro )
               {
                  // AV13i exceeds the maximum only once it is already unused, so AV13i+1 skips one
                  // free number: rows 1 to 5 probe 6, and 6 is unused, so the gap branch returns 6
                  // first.
                  AV10DocNro = (int)(AV13i+1);
                  AV12PodeSa = "S";
               }
            }
            // Incremented after both branches, which only matters while the loop continues.
            AV13i = (int)(AV13i+1);
         }
         // cleanup copies AV10DocNro to the field and closes connections only when this instance
         // owns its context. The nested garnorex316 call does not close them, because it was given
         // this context and so has IsMain false.
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP0_DocNroPrimeiro=AV10DocNro;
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
         // AV11DocNro starts at 0 and is overwritten by garnorex316 during executePrivate.
         AV11DocNro = 0;
         AV12PodeSa = "";
         AV13i = 0;
         AV14IndAch = "";
         scmdbuf = "";
         P00Y62_A68DocNro = new int[1] ;
         P00Y62_A74DocCodA = new string[] {""} ;
         P00Y62_n74DocCodA = new bool[] {false} ;
         A68DocNro = 0;
         A74DocCodA = "";
         n74DocCodA = false;
         pr_default = new DataStoreProvider(context, new garnorex343__default(),
            new Object[][] {
                new Object[] {
               P00Y62_A68DocNro, P00Y62_A74DocCodA, P00Y62_n74DocCodA
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV10DocNro ;
      /// <summary>
      /// Highest DocNro reported by garnorex316; the probing loop compares AV13i against it.
      /// </summary>
      private int AV11DocNro ;
      /// <summary>
      /// Number being probed; executePrivate starts it at 1 and adds 1 after each pass.
      /// </summary>
      private int AV13i ;
      private int A68DocNro ;
      private string AV12PodeSa ;
      private string AV14IndAch ;
      private string scmdbuf ;
      private string A74DocCodA ;
      private bool n74DocCodA ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNroPrimeiro ;
      private IDataReader P00Y62 ;
      private IDataStoreProvider pr_default ;
      private int[] P00Y62_A68DocNro ;
      private string[] P00Y62_A74DocCodA ;
      private bool[] P00Y62_n74DocCodA ;
   }

   public class garnorex343__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares one definition, which is built the first time getCursors
      /// runs.
      /// </summary>
      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         if ( def == null ) {
          Object[] prmP00Y62;
          prmP00Y62 = new Object[] {
          new Object[] {"AV13i",OracleDbType.Int32,7,0}
          };
          // Equality match; the loop stops at the first row, so duplicate DocNro values do not
          // change the outcome.
          def= new CursorDef[] {
              new CursorDef("P00Y62", "SELECT DocNro, DocCodAuto FROM T0008 WHERE DocNro = :AV13i ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y62,1,0,false,true )
          };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         int currentCursor = cursor;
         // Here DocNro is column 1 and DocCodAuto column 2, the reverse of garnorex316, so the
         // buffer order in initialize follows this SELECT list.
         if ( currentCursor == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 7);
            ((bool[]) buf[2])[0] = rslt.wasNull(2);
            return;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         int currentCursor = cursor;
         if ( currentCursor == 0 )
         {
            // Binds the first value of the array given to pr_default.execute; the value is cast to
            // int, so the caller must pass an int there.
            stmt.SetParameter(1, (int)parms[0]);
            return;
         }
      }

   }

}
