/*
 * Finds the next free number for a type code in table T0033 by reading the highest number stored
 * for that code and adding one, or returning 1 when the code has no rows. execute passes the code
 * in and the number back through ref parameters. initialize must run before executePrivate,
 * because it builds the cursor provider and the result buffers that garnorex109__default fills
 * from the single query.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using System;
namespace GeneXus.Programs
{
   public class garnorex109 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public garnorex109( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use with the caller's context, as pmap050 does when it asks for a new number;
      /// IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex109( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Proximo subcodigo
      /// </summary>
      public void execute( ref string aP0_PlrTip ,
                           ref int aP1_PlrNro )
      {
         this.AV8PlrTip = aP0_PlrTip;
         this.AV9PlrNro = aP1_PlrNro;
         initialize();
         executePrivate();
         aP0_PlrTip=this.AV8PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
      }

      /// <summary>
      /// Only the type code comes in. The number starts from the aP1_PlrNro field, but
      /// executePrivate overwrites it with 1 or the highest number plus one, and that value is
      /// returned.
      /// </summary>
      public int executeUdp( ref string aP0_PlrTip )
      {
         this.AV8PlrTip = aP0_PlrTip;
         this.AV9PlrNro = aP1_PlrNro;
         initialize();
         executePrivate();
         aP0_PlrTip=this.AV8PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         return AV9PlrNro ;
      }

      /// <summary>
      /// Runs the lookup on a pool thread with a fresh instance that creates its own context. The
      /// values copied back to the ref parameters are this instance's own fields, not the worker's
      /// result.
      /// </summary>
      public void executeSubmit( ref string aP0_PlrTip ,
                                 ref int aP1_PlrNro )
      {
         garnorex109 objpabp109;
         objpabp109 = new garnorex109();
         objpabp109.AV8PlrTip = aP0_PlrTip;
         objpabp109.AV9PlrNro = aP1_PlrNro;
         objpabp109.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp109.executePrivateCatch ) );
         aP0_PlrTip=this.AV8PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // 1 is the result when the code has no rows yet; otherwise the fetched row replaces it,
         // so a highest PlrNro of 7 yields 8.
         AV9PlrNro = 1;
         /* Using cursor P00952 */
         pr_default.execute(0, new Object[] {AV8PlrTip});
         // The query yields at most one row, and the break below leaves after the first row in any
         // case.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A682PlrTip = P00952_A682PlrTip[0];
            A679PlrDes = P00952_A679PlrDes[0];
            A681PlrNro = P00952_A681PlrNro[0];
            AV9PlrNro = (int)(A681PlrNro+1);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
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
         scmdbuf = "";
         P00952_A682PlrTip = new string[] {""} ;
         P00952_A679PlrDes = new string[] {""} ;
         P00952_A681PlrNro = new int[1] ;
         A682PlrTip = "";
         A679PlrDes = "";
         // The buffer arrays must stay in the order getResults fills them: type code, description,
         // number.
         pr_default = new DataStoreProvider(context, new garnorex109__default(),
            new Object[][] {
                new Object[] {
               P00952_A682PlrTip, P00952_A679PlrDes, P00952_A681PlrNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9PlrNro ;
      private int A681PlrNro ;
      private string AV8PlrTip ;
      private string scmdbuf ;
      private string A682PlrTip ;
      private string A679PlrDes ;
      private IGxDataStore dsDefault ;
      private string aP0_PlrTip ;
      private int aP1_PlrNro ;
      private IDataStoreProvider pr_default ;
      private string[] P00952_A682PlrTip ;
      private string[] P00952_A679PlrDes ;
      private int[] P00952_A681PlrNro ;
   }

   public class garnorex109__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built on first use, then shared by every instance through this static field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00952 ;
          prmP00952 = new Object[] {
          new Object[] {"AV8PlrTip",OracleDbType.Char,1,0}
          } ;
          def = new CursorDef[] {
              new CursorDef("P00952", "SELECT * FROM (SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE PlrTip = :AV8PlrTip ORDER BY PlrTip, PlrNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00952,1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each column goes into slot 0 of its buffer; the type code is read as 1 character
             // and the description as 40.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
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
                // The type code is the sole parameter, bound as a 1-character Char to :AV8PlrTip.
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }

 }

}
