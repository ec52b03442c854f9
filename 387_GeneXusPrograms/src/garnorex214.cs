/*
 * Reads or writes the LpuNom and LpuNomSemA columns of the T0046 row whose LpuCod matches the
 * caller's code, and the TipFuncao argument chooses which. execute copies the four ref arguments
 * into AV fields, builds the cursor provider in initialize, runs executePrivate, then writes the
 * fields back, so a caller reads the fetched names from aP1 and aP2. "OBTEM" runs the SELECT
 * cursor P007R2 and "GRAVA" runs the UPDATE cursor P007R3; any other value runs neither.
 * garnorex214__default holds both SQL statements, binds their parameters by position and copies
 * result columns into the one-element arrays that executePrivate reads.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class garnorex214 : GXProcedure
   {
      public garnorex214( )
      {
         // Used standalone, this instance creates its own context and owns its connections, which
         // is why IsMain is true and cleanup closes them.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      public garnorex214( IGxContext context )
      {
         // Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_LpuCod ,
                           ref string aP1_LpuNom ,
                           ref string aP2_LpuNomSemA ,
                           ref string aP3_TipFuncao )
      {
         this.AV8LpuCod = aP0_LpuCod;
         this.AV10LpuNom = aP1_LpuNom;
         this.AV9LpuNomSemA = aP2_LpuNomSemA;
         this.AV11TipFuncao = aP3_TipFuncao;
         // initialize must run before executePrivate because it creates pr_default and the result
         // arrays that the cursor fills.
         initialize();
         executePrivate();
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomSemA;
         aP3_TipFuncao=this.AV11TipFuncao;
      }

      /// <summary>
      /// Runs execute with the fourth argument taken from the aP3_TipFuncao field and returns
      /// AV11TipFuncao as it stands after the run; aP0 to aP2 still receive the values written
      /// back.
      /// </summary>
      public string executeUdp( ref int aP0_LpuCod ,
                                ref string aP1_LpuNom ,
                                ref string aP2_LpuNomSemA )
      {
         execute(ref aP0_LpuCod, ref aP1_LpuNom, ref aP2_LpuNomSemA, ref aP3_TipFuncao);
         return AV11TipFuncao ;
      }

      public void executeSubmit( ref int aP0_LpuCod ,
                                 ref string aP1_LpuNom ,
                                 ref string aP2_LpuNomSemA ,
                                 ref string aP3_TipFuncao )
      {
         garnorex214 objpabp214;
         objpabp214 = new garnorex214();
         objpabp214.AV8LpuCod = aP0_LpuCod;
         objpabp214.AV10LpuNom = aP1_LpuNom;
         objpabp214.AV9LpuNomSemA = aP2_LpuNomSemA;
         objpabp214.AV11TipFuncao = aP3_TipFuncao;
         objpabp214.context.SetSubmitInitialConfig(context);
         objpabp214.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpabp214);
         // The work runs on the separate instance queued above, so these arguments are set from
         // this instance's fields and do not carry the queued run's results.
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomSemA;
         aP3_TipFuncao=this.AV11TipFuncao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex214)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in the queued run is written to the event log and is not rethrown.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11TipFuncao, "OBTEM") == 0 )
         {
            // These defaults remain the result when no row matches: a code with no T0046 row comes
            // back as "Sem cadastro" and "SEM CADASTRO".
            AV10LpuNom = "Sem cadastro";
            AV9LpuNomSemA = "SEM CADASTRO";
            /* Using cursor P007R2 */
            pr_default.execute(0, new Object[] {AV8LpuCod});
            // Because of the break below, at most one row is read, the first in LpuCod order; if
            // the status is already 101, the defaults above stay.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A6LpuCod = P007R2_A6LpuCod[0];
               A694LpuNom = P007R2_A694LpuNom[0];
               A94LpuNomSemA = P007R2_A94LpuNomSemA[0];
               AV10LpuNom = A694LpuNom;
               AV9LpuNomSemA = A94LpuNomSemA;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // This check is separate from the OBTEM one, but a single TipFuncao value can match only
         // one of the two strings, so at most one branch runs.
         if ( StringUtil.StrCmp(AV11TipFuncao, "GRAVA") == 0 )
         {
            /* Using cursor P007R3 */
            pr_default.execute(1, new Object[] {AV9LpuNomSemA, AV10LpuNom, AV8LpuCod});
            pr_default.close(1);
            // After the update, T0046 is marked as changed in the data store's smart cache
            // provider.
            dsDefault.SmartCacheProvider.SetUpdated("T0046");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; exitApplication
         // runs in either case.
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
         P007R2_A6LpuCod = new int[1] ;
         P007R2_A694LpuNom = new string[] {""} ;
         P007R2_A94LpuNomSemA = new string[] {""} ;
         A694LpuNom = "";
         A94LpuNomSemA = "";
         // The buffer rows follow cursor order. Row 0 holds the three arrays that getResults fills
         // for P007R2, and row 1 is empty because the UPDATE returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex214__default(),
            new Object[][] {
                new Object[] {
               P007R2_A6LpuCod, P007R2_A694LpuNom, P007R2_A94LpuNomSemA
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private int A6LpuCod ;
      private string A694LpuNom ;
      private string A94LpuNomSemA ;
      private String aP3_TipFuncao ;
      private String aP1_LpuNom ;
      private String aP2_LpuNomSemA ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P007R2_A6LpuCod ;
      private string[] P007R2_A694LpuNom ;
      private string[] P007R2_A94LpuNomSemA ;
      private int aP0_LpuCod ;
      private int AV8LpuCod ;
      private string AV10LpuNom ;
      private string AV9LpuNomSemA ;
      private string AV11TipFuncao ;
   }

   public class garnorex214__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array fixes the indexes 0 and 1 used by pr_default.execute,
         // getResults and setParameters.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and then reused by every instance through this static
      /// field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP007R2;
             prmP007R2 = new Object[] {
             new Object[] {"AV8LpuCod",GXType.Int32,5,0}
             };
             Object[] prmP007R3;
             prmP007R3 = new Object[] {
             new Object[] {"LpuNomSemA",GXType.NChar,30,0} ,
             new Object[] {"LpuNom",GXType.NChar,30,0} ,
             new Object[] {"AV8LpuCod",GXType.Int32,5,0}
             };
             def = new CursorDef[] {
                 new CursorDef("P007R2", "SELECT LpuCod, LpuNom, LpuNomSemA FROM T0046 WHERE LpuCod = :AV8LpuCod ORDER BY LpuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007R2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P007R3", "UPDATE T0046 SET LpuNomSemA=:LpuNomSemA, LpuNom=:LpuNom  WHERE LpuCod = :AV8LpuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP007R3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 2 and 3 are read with length 30, the same NChar size that P007R3 declares
               // for writing them.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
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
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
