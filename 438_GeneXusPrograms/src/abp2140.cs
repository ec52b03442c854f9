/*
 * Reads or updates the two name columns of one row in table T0046, keyed by a numeric code,
 * depending on an operation string. execute copies its ref arguments into fields, runs
 * executePrivate and copies the fields back. executeSubmit does the same work on a fresh instance
 * on a pool thread. executePrivate works through a DataStoreProvider built in initialize: cursor 0
 * is a select for "OBTEM" and cursor 1 an update for "GRAVA". The helper class
 * garnorex214__default defines both cursors and moves values between them and the field buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.UI;
using System.Web.Services;
using System.Net.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Data.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class garnorex214 : GXProcedure {
      /// <summary>
      /// Builds and owns its own context, so IsMain is true and cleanup closes the connections at
      /// the end.
      /// </summary>
      public garnorex214( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context; IsMain is false, so cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
      public garnorex214( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref arguments are both input and output; with "OBTEM" the two name arguments come back
      /// holding the values read, or the "Sem cadastro" defaults.
      /// </summary>
      public void execute( ref int aP0_LpuCod ,
                           ref string aP1_LpuNom ,
                           ref string aP2_LpuNomSemA ,
                           ref string aP3_TipFuncao )
      {
         this.AV8LpuCod = aP0_LpuCod;
         this.AV10LpuNom = aP1_LpuNom;
         this.AV9LpuNomS = aP2_LpuNomSemA;
         this.AV11TipFun = aP3_TipFuncao;
         initialize();
         executePrivate();
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomS;
         aP3_TipFuncao=this.AV11TipFun;
      }

      /// <summary>
      /// The new instance gets copies of the arguments and is initialized before it is queued, so
      /// this call returns before any database work has finished.
      /// </summary>
      public void executeSubmit( ref int aP0_LpuCod ,
                                 ref string aP1_LpuNom ,
                                 ref string aP2_LpuNomSemA ,
                                 ref string aP3_TipFuncao )
      {
         garnorex214 objpabp214;
         objpabp214 = new garnorex214();
         objpabp214.AV8LpuCod = aP0_LpuCod;
         objpabp214.AV10LpuNom = aP1_LpuNom;
         objpabp214.AV9LpuNomS = aP2_LpuNomSemA;
         objpabp214.AV11TipFun = aP3_TipFuncao;
         objpabp214.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpabp214.executePrivateCatch ));
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomS;
         aP3_TipFuncao=this.AV11TipFun;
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
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Both sides are right-trimmed, so trailing blanks are ignored: "OBTEM   " matches. An
         // operation matching neither branch changes nothing but still reaches cleanup and its
         // commit.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), StringUtil.RTrim( "OBTEM")) == 0 )
         {
            // These defaults are what the caller gets back when no row has the given code.
            AV10LpuNom = "Sem cadastro";
            AV9LpuNomS = "SEM CADASTRO";
            /* Using cursor P00512 */
            pr_default.execute(0, new Object[] {AV8LpuCod});
            // Status 101 means the cursor has no more rows; the break below means only the first
            // row is used, which is ordered by the code.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A119LpuCod = P00512_A119LpuCod[0];
               A123LpuNom = P00512_A123LpuNom[0];
               n123LpuNom = P00512_n123LpuNom[0];
               A290LpuNom = P00512_A290LpuNom[0];
               n290LpuNom = P00512_n290LpuNom[0];
               AV10LpuNom = A123LpuNom;
               AV9LpuNomS = A290LpuNom;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // In this branch the null flags still hold false from initialize, because the OBTEM
         // branch cannot also run in the same call, so both names are bound as values and never as
         // NULL.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), StringUtil.RTrim( "GRAVA")) == 0 )
         {
            /* Using cursor P00513 */
            pr_default.execute(1, new Object[] {n123LpuNom, AV10LpuNom, n290LpuNom, AV9LpuNomS, AV8LpuCod});
            pr_default.close(1);
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate call. It copies the working fields into the aP
      /// fields, commits under the given name, and closes connections only when this instance owns
      /// its context.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_LpuCod=this.AV8LpuCod;
         this.aP1_LpuNom=this.AV10LpuNom;
         this.aP2_LpuNomSemA=this.AV9LpuNomS;
         this.aP3_TipFuncao=this.AV11TipFun;
         context.CommitDataStores( "GarnoRex214");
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

      /// <summary>
      /// Must run before executePrivate. The one-element arrays are the result buffers that
      /// getResults fills for cursor 0; the empty second array matches the update cursor, which
      /// returns no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00512_A119LpuCod = new int[1] ;
         P00512_A123LpuNom = new string[] {""} ;
         P00512_n123LpuNom = new bool[] {false} ;
         P00512_A290LpuNom = new string[] {""} ;
         P00512_n290LpuNom = new bool[] {false} ;
         A119LpuCod = 0;
         A123LpuNom = "";
         n123LpuNom = false;
         A290LpuNom = "";
         n290LpuNom = false;
         pr_default = new DataStoreProvider(context, new garnorex214__default(),
            new Object[][] {
                new Object[] {
               P00512_A119LpuCod, P00512_A123LpuNom, P00512_n123LpuNom, P00512_A290LpuNom, P00512_n290LpuNom
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left on the context before the cursors run.
         context.Gx_err = 0;
      }

      private int AV8LpuCod ;
      private int A119LpuCod ;
      private string AV10LpuNom ;
      private string AV9LpuNomS ;
      private string AV11TipFun ;
      private string scmdbuf ;
      private string A123LpuNom ;
      private string A290LpuNom ;
      private bool n123LpuNom ;
      private bool n290LpuNom ;
      private IGxDataStore dsDefault ;
      private int aP0_LpuCod ;
      private string aP1_LpuNom ;
      private string aP2_LpuNomSemA ;
      private string aP3_TipFuncao ;
      private IDataReader P00512;
      private IDataStoreProvider pr_default;
      private int[] P00512_A119LpuCod ;
      private string[] P00512_A123LpuNom ;
      private bool[] P00512_n123LpuNom ;
      private string[] P00512_A290LpuNom ;
      private bool[] P00512_n290LpuNom ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the two cursors used above. Array position is the
   /// cursor number: 0 is the select and 1 is the update.
   /// </summary>
   public class garnorex214__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built only on the first getCursors call while def is null, and is then
    /// shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00512;
          prmP00512 = new Object[] {
          new Object[] {"AV8LpuCod",OracleDbType.Int32,5,0}
          };
          Object[] prmP00513;
          prmP00513 = new Object[] {
          new Object[] {"LpuNom",OracleDbType.Char,30,0} ,
          new Object[] {"LpuNomSemA",OracleDbType.Char,30,0} ,
          new Object[] {"AV8LpuCod",OracleDbType.Int32,5,0}
          };
          // The parameter lists above give types and sizes: the names are 30-character Char values
          // and the code is a 5-digit Int32.
          def = new CursorDef[] {
              new CursorDef("P00512", "SELECT LpuCod, LpuNom, LpuNomSemA FROM T0046 WHERE LpuCod = :AV8LpuCod ORDER BY LpuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00512,1,0,false,true )
             ,new CursorDef("P00513", "UPDATE T0046 SET LpuNom=:LpuNom, LpuNomSemA=:LpuNomSemA  WHERE LpuCod = :AV8LpuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00513)
          };
       }
    }

    /// <summary>
    /// buf is the array from initialize, in the same order. Each wasNull flag is read right after
    /// its column, so the flag describes that same column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 30);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

    /// <summary>
    /// For cursor 1, parms follows the order built in executePrivate: name flag, name, second flag,
    /// second name, code. Positions 1 to 3 match prmP00513.
    /// </summary>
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
                // A true flag binds NULL in place of the string, so parms[1] is not read in that
                // case.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(2, (string)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
       }
    }

 }

}
