/*
 * Looks up one complement value for an operator in table T0108, keyed by operator code and a
 * one-character complement type, and returns it as text. execute stores the two keys, initialize
 * prepares the fetch buffers, and executePrivate reads the first matching row through cursor 0 of
 * retornacomplementodeoperador__default. If no row matches, the result is an empty string. Nothing
 * is written, so cleanup only closes connections when the procedure runs on its own and has no
 * commit step.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class retornacomplementodeoperador : GXProcedure
   {
      /// <summary>
      /// Standalone: own context with the data stores loaded, and IsMain true makes cleanup close
      /// the connections.
      /// </summary>
      public retornacomplementodeoperador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// For calls from another procedure: uses the caller's context, and IsMain false leaves its
      /// connections open.
      /// </summary>
      public retornacomplementodeoperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts empty and is replaced only if a matching row is found.
      /// </summary>
      public void execute( string aP0_ParmCodOperador ,
                           string aP1_ParmTipComplemento ,
                           out string aP2_ParmValConteudo )
      {
         this.AV9ParmCodOperador = aP0_ParmCodOperador;
         this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
         this.AV11ParmValConteudo = "" ;
         initialize();
         executePrivate();
         aP2_ParmValConteudo=this.AV11ParmValConteudo;
      }

      /// <summary>
      /// Function form of execute: returns the looked-up value instead of handing it back through
      /// an out parameter.
      /// </summary>
      public string executeUdp( string aP0_ParmCodOperador ,
                                string aP1_ParmTipComplemento )
      {
         execute(aP0_ParmCodOperador, aP1_ParmTipComplemento, out aP2_ParmValConteudo);
         return AV11ParmValConteudo ;
      }

      /// <summary>
      /// Runs the lookup with a fresh instance on a thread-pool thread; the call returns before the
      /// query runs.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodOperador ,
                                 string aP1_ParmTipComplemento ,
                                 out string aP2_ParmValConteudo )
      {
         retornacomplementodeoperador objretornacomplementodeoperador;
         objretornacomplementodeoperador = new retornacomplementodeoperador();
         objretornacomplementodeoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
         objretornacomplementodeoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
         objretornacomplementodeoperador.AV11ParmValConteudo = "" ;
         objretornacomplementodeoperador.context.SetSubmitInitialConfig(context);
         objretornacomplementodeoperador.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacomplementodeoperador);
         aP2_ParmValConteudo=this.AV11ParmValConteudo;
      }

      /// <summary>
      /// Exceptions in the background run go to the event log under "Design" and are not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacomplementodeoperador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV11ParmValConteudo = "";
         /* Using cursor P007C2 */
         pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
         // Status 101 means no match, which leaves the empty string set above; otherwise
         // CpoValCont of the first row becomes the result and the break stops the loop. The null
         // flag and key columns are copied too, but only CpoValCont reaches the output.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1151CpoValCont = P007C2_A1151CpoValCont[0];
            n1151CpoValCont = P007C2_n1151CpoValCont[0];
            A306CpoTipComp = P007C2_A306CpoTipComp[0];
            A124UsuCod = P007C2_A124UsuCod[0];
            AV11ParmValConteudo = A1151CpoValCont;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// No commit here, since this procedure only reads.
      /// </summary>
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

      /// <summary>
      /// The buffer order given to DataStoreProvider must match buf[0] to buf[3] in getResults:
      /// value, its null flag, type and operator code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P007C2_A1151CpoValCont = new string[] {""} ;
         P007C2_n1151CpoValCont = new bool[] {false} ;
         P007C2_A306CpoTipComp = new string[] {""} ;
         P007C2_A124UsuCod = new string[] {""} ;
         A1151CpoValCont = "";
         A306CpoTipComp = "";
         A124UsuCod = "";
         pr_default = new DataStoreProvider(context, new retornacomplementodeoperador__default(),
            new Object[][] {
                new Object[] {
               P007C2_A1151CpoValCont, P007C2_n1151CpoValCont, P007C2_A306CpoTipComp, P007C2_A124UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9ParmCodOperador ;
      private string AV10ParmTipComplemento ;
      private string scmdbuf ;
      private string A306CpoTipComp ;
      private string A124UsuCod ;
      private bool n1151CpoValCont ;
      private string AV11ParmValConteudo ;
      private string A1151CpoValCont ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P007C2_A1151CpoValCont ;
      private bool[] P007C2_n1151CpoValCont ;
      private string[] P007C2_A306CpoTipComp ;
      private string[] P007C2_A124UsuCod ;
      private string aP2_ParmValConteudo ;
   }

   /// <summary>
   /// Holds the single select statement together with its parameter and result mapping.
   /// </summary>
   public class retornacomplementodeoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) };
      }

      /// <summary>
      /// Built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The operator code is bound as 6 characters and the complement type as 1, which fits
            // type codes such as "1" and "2".
            Object[] prmP007C2;
            prmP007C2 = new Object[] {
            new Object[] {"AV9ParmCodOperador",GXType.NChar,6,0} ,
            new Object[] {"AV10ParmTipComplemento",GXType.NChar,1,0}
            };
            // Filters on both keys and orders by them, so if several rows match, the first in that
            // order is the one returned.
            def = new CursorDef[] {
                new CursorDef("P007C2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOLOCK, false, this,prmP007C2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// CpoValCont is read as long text with wasNull(1) as its null flag; the type and operator
      /// code are read at widths 1 and 6.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((string[]) buf[3])[0] = rslt.getString(3, 6);
                  return;
         }
      }

      /// <summary>
      /// Both key values are bound as character parameters in placeholder order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }

}
