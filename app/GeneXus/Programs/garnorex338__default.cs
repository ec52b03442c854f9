using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   // Left out: its callers all use garnorex338.cs's (string, out int) form; only the cursors helper below is built.
#if false
   /// <summary>
   /// Looks up the MAT005 row for a CvdNro and inserts one only when none exists; an existing row
   /// is left as it is, never updated.
   /// </summary>
   public class garnorex338 : GXProcedure {
      public garnorex338( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      public garnorex338( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; both ref arguments come back with the values
      /// passed in, since the procedure never changes them.
      /// </summary>
      public void execute( ref int aP0_CvdNro ,
                           ref long aP1_CvdValCont )
      {
         this.AV30CvdNro = aP0_CvdNro;
         this.AV22CvdValCont = aP1_CvdValCont;
         initialize();
         executePrivate();
         aP0_CvdNro=this.AV30CvdNro;
         aP1_CvdValCont=this.AV22CvdValCont;
      }

      /// <summary>
      /// The work runs on a separate instance on the thread pool, so the ref arguments are copied
      /// back from this instance at once and the caller cannot tell whether the insert has happened
      /// or succeeded.
      /// </summary>
      public void executeSubmit( ref int aP0_CvdNro ,
                                 ref long aP1_CvdValCont )
      {
         garnorex338 objpabp338;
         objpabp338 = new garnorex338();
         objpabp338.AV30CvdNro = aP0_CvdNro;
         objpabp338.AV22CvdValCont = aP1_CvdValCont;
         objpabp338.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp338.executePrivateCatch ));
         aP0_CvdNro=this.AV30CvdNro;
         aP1_CvdValCont=this.AV22CvdValCont;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
         finally
         {
         }
      }

      void executePrivate()
      {
         /*
            IN AV30CvdNro NUMERIC(7,0) , IN AV22CvdValCont Int8
             */
         /* Using cursor P00VS2 */
         pr_default.execute(0, new Object[] {AV30CvdNro});
         // Status 101 marks the end of the cursor; any matching row sets the flag, so duplicates
         // behave the same as one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A115CvdNro = P00VS2_A115CvdNro[0];
            A1067CvdValCont = P00VS2_A1067CvdValCont[0];
            n1067CvdValCont = P00VS2_n1067CvdValCont[0];
            AV23ExistCodigo = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( ! AV23ExistCodigo )
         {
            /*
               INSERT RECORD ON TABLE MAT005

            */
            A115CvdNro = AV30CvdNro;
            // A zero value is stored as an empty string rather than "0"; other values become plain
            // digit text, for example 1234 becomes "1234".
            A1067CvdValCont = StringUtil.Trim( ((AV22CvdValCont==0) ? "" : StringUtil.LTrimStr(AV22CvdValCont, 12, 0)));
            // Marks the column as not null so the insert binds the text instead of a database
            // NULL, even when the text is empty.
            n1067CvdValCont = false;
            /* Using cursor P00VS3 */
            pr_default.execute(1, new Object[] {A115CvdNro, n1067CvdValCont, A1067CvdValCont});
            pr_default.close(1);
            // Tells the smart cache that MAT005 changed so later cached reads of this table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("MAT005");
            // Status 1 after the insert reports a duplicate key, which can happen when another
            // caller inserts the same CvdNro between the lookup and the insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
            }
            else
            {
               context.Gx_err = 0;
            }
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP0_CvdNro = AV30CvdNro;
         this.aP1_CvdValCont = AV22CvdValCont;
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context; a shared
         // context belongs to the caller.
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
         scmdbuf = "";
         P00VS2_A115CvdNro = new int[1] ;
         P00VS2_A1067CvdValCont = new string[] {""} ;
         P00VS2_n1067CvdValCont = new bool[] {false} ;
         A115CvdNro = 0;
         A1067CvdValCont = "";
         n1067CvdValCont = false;
         AV23ExistCodigo = false;
         pr_default = new DataStoreProvider(context, new garnorex338__default(),
            new Object[][] {
                new Object[] {
               P00VS2_A115CvdNro, P00VS2_A1067CvdValCont, P00VS2_n1067CvdValCont
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV30CvdNro ;
      private int A115CvdNro ;
      private long AV22CvdValCont ;
      private string scmdbuf ;
      private string A1067CvdValCont ;
      private bool n1067CvdValCont ;
      private bool AV23ExistCodigo ;
      private IGxDataStore dsDefault ;
      private int aP0_CvdNro ;
      private long aP1_CvdValCont ;
      private IDataStoreProvider pr_default ;
      private int[] P00VS2_A115CvdNro ;
      private string[] P00VS2_A1067CvdValCont ;
      private bool[] P00VS2_n1067CvdValCont ;
   }

#endif

   public class garnorex338__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Cursor definitions are static and built once, then shared by every instance.
       if ( def == null )
       {
          Object[] prmP00VS2;
          prmP00VS2 = new Object[] {
          new Object[] {"@AV30CvdNro",SqlDbType.Int,8,0}
          } ;
          Object[] prmP00VS3;
          prmP00VS3 = new Object[] {
          new Object[] {"@CvdNro",SqlDbType.Int,8,0} ,
          new Object[] {"@CvdValCont",SqlDbType.Text,36864,250}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00VS2", "SELECT [CvdNro], [CvdValCont] FROM [MAT005] WITH (NOLOCK) WHERE [CvdNro] = @AV30CvdNro ORDER BY [CvdNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VS2,1,0,false,true )
             ,new CursorDef("P00VS3", "INSERT INTO [MAT005] ([CvdNro], [CvdValCont]) VALUES (@CvdNro, @CvdValCont)", GxErrorMask.GX_NOMASK,prmP00VS3)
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
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                // The nullness flag passed with the value decides whether a NULL or the text is
                // bound.
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameter(2, (string)parms[2]);
                }
                return;
       }
    }

 }

}
