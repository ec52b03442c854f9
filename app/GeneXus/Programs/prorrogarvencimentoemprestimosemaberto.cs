/*
 * Passes eight parameters to a class that is loaded by name at run time, and copies two of them
 * back as results. Each public entry point stores its arguments in the AV fields, calls initialize
 * to reset the context error code, and then runs executePrivate. executePrivate builds the
 * argument array, invokes the loaded class's execute method, reads back the date at index 5 and
 * the string at index 7, and calls cleanup. executeSubmit does the same work on a fresh instance
 * queued to the thread pool, so it returns before that work finishes.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class prorrogarvencimentoemprestimosemaberto : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and loads the data stores. Setting IsMain to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public prorrogarvencimentoemprestimosemaberto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// This constructor runs inside a caller's context. IsMain is false, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public prorrogarvencimentoemprestimosemaberto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller waits for the result here. The ref parameters aP5 and aP7 get the values read
      /// back from the array, or keep their input values if the array came back with another
      /// length.
      /// </summary>
      public void execute( short aP0_ParmCodUnidadeDepositaria ,
                           string aP1_ParmTipoLeitor ,
                           string aP2_ParmTipoDocumento ,
                           DateTime aP3_ParmDatVencimentoPrevistoInicial ,
                           DateTime aP4_ParmDatVencimentoPrevistoFinal ,
                           ref DateTime aP5_ParmDatNovoVencimento ,
                           string aP6_ParmCodOperador ,
                           ref string aP7_ParmTipAcao )
      {
         this.AV2ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         this.AV3ParmTipoLeitor = aP1_ParmTipoLeitor;
         this.AV4ParmTipoDocumento = aP2_ParmTipoDocumento;
         this.AV5ParmDatVencimentoPrevistoInicial = aP3_ParmDatVencimentoPrevistoInicial;
         this.AV6ParmDatVencimentoPrevistoFinal = aP4_ParmDatVencimentoPrevistoFinal;
         this.AV7ParmDatNovoVencimento = aP5_ParmDatNovoVencimento;
         this.AV8ParmCodOperador = aP6_ParmCodOperador;
         this.AV9ParmTipAcao = aP7_ParmTipAcao;
         // initialize runs before executePrivate so that Gx_err starts at 0 for this call.
         initialize();
         executePrivate();
         aP5_ParmDatNovoVencimento=this.AV7ParmDatNovoVencimento;
         aP7_ParmTipAcao=this.AV9ParmTipAcao;
      }

      /// <summary>
      /// The action string comes back as the return value rather than through a ref parameter,
      /// while the date still comes back through aP5.
      /// </summary>
      public string executeUdp( short aP0_ParmCodUnidadeDepositaria ,
                                string aP1_ParmTipoLeitor ,
                                string aP2_ParmTipoDocumento ,
                                DateTime aP3_ParmDatVencimentoPrevistoInicial ,
                                DateTime aP4_ParmDatVencimentoPrevistoFinal ,
                                ref DateTime aP5_ParmDatNovoVencimento ,
                                string aP6_ParmCodOperador )
      {
         execute(aP0_ParmCodUnidadeDepositaria, aP1_ParmTipoLeitor, aP2_ParmTipoDocumento, aP3_ParmDatVencimentoPrevistoInicial, aP4_ParmDatVencimentoPrevistoFinal, ref aP5_ParmDatNovoVencimento, aP6_ParmCodOperador, ref aP7_ParmTipAcao);
         return AV9ParmTipAcao ;
      }

      public void executeSubmit( short aP0_ParmCodUnidadeDepositaria ,
                                 string aP1_ParmTipoLeitor ,
                                 string aP2_ParmTipoDocumento ,
                                 DateTime aP3_ParmDatVencimentoPrevistoInicial ,
                                 DateTime aP4_ParmDatVencimentoPrevistoFinal ,
                                 ref DateTime aP5_ParmDatNovoVencimento ,
                                 string aP6_ParmCodOperador ,
                                 ref string aP7_ParmTipAcao )
      {
         prorrogarvencimentoemprestimosemaberto objprorrogarvencimentoemprestimosemaberto;
         objprorrogarvencimentoemprestimosemaberto = new prorrogarvencimentoemprestimosemaberto();
         objprorrogarvencimentoemprestimosemaberto.AV2ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         objprorrogarvencimentoemprestimosemaberto.AV3ParmTipoLeitor = aP1_ParmTipoLeitor;
         objprorrogarvencimentoemprestimosemaberto.AV4ParmTipoDocumento = aP2_ParmTipoDocumento;
         objprorrogarvencimentoemprestimosemaberto.AV5ParmDatVencimentoPrevistoInicial = aP3_ParmDatVencimentoPrevistoInicial;
         objprorrogarvencimentoemprestimosemaberto.AV6ParmDatVencimentoPrevistoFinal = aP4_ParmDatVencimentoPrevistoFinal;
         objprorrogarvencimentoemprestimosemaberto.AV7ParmDatNovoVencimento = aP5_ParmDatNovoVencimento;
         objprorrogarvencimentoemprestimosemaberto.AV8ParmCodOperador = aP6_ParmCodOperador;
         objprorrogarvencimentoemprestimosemaberto.AV9ParmTipAcao = aP7_ParmTipAcao;
         // The new instance's context takes its settings from this context, so the background run
         // uses the same configuration.
         objprorrogarvencimentoemprestimosemaberto.context.SetSubmitInitialConfig(context);
         objprorrogarvencimentoemprestimosemaberto.initialize();
         // PropagateCulture wraps the callback so that the pool thread runs with the caller's
         // culture. The new instance is the state object that executePrivateCatch casts and runs.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprorrogarvencimentoemprestimosemaberto);
         // These copies read this instance's fields as soon as the work is queued, without waiting
         // for the queued run.
         aP5_ParmDatNovoVencimento=this.AV7ParmDatNovoVencimento;
         aP7_ParmTipAcao=this.AV9ParmTipAcao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prorrogarvencimentoemprestimosemaberto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The order of this array fixes the positions that the loaded execute method receives.
         // Indexes 5 and 7 carry the two values that are read back.
         args = new object[]{AV2ParmCodUnidadeDepositaria,AV3ParmTipoLeitor,AV4ParmTipoDocumento,AV5ParmDatVencimentoPrevistoInicial,AV6ParmDatVencimentoPrevistoFinal,AV7ParmDatNovoVencimento,AV8ParmCodOperador,AV9ParmTipAcao};
         // ClassLoader.Execute finds the class by its name and namespace, constructs it with this
         // context, and calls its execute method with args, which can write results back into the
         // array slots.
         GeneXus.Metadata.ClassLoader.Execute("aprorrogarvencimentoemprestimosemaberto","GeneXus.Programs","aprorrogarvencimentoemprestimosemaberto", new Object[] {context}                                              , "execute", args);
         // The null and length checks guard the casts, so results are read only when all eight
         // slots are present. For example, an array of seven slots leaves both fields unchanged.
         if ( ( args != null ) && ( args.Length == 8 ) )
         {
            AV7ParmDatNovoVencimento = (DateTime)args[5] ;
            AV9ParmTipAcao = (string)args[7] ;
         }
         // cleanup is reached only when the call returns without an exception.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections, because a shared
         // context stays in use by its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV2ParmCodUnidadeDepositaria ;
      private string AV3ParmTipoLeitor ;
      private string AV4ParmTipoDocumento ;
      private string AV8ParmCodOperador ;
      private string AV9ParmTipAcao ;
      private DateTime AV7ParmDatNovoVencimento ;
      private DateTime AV5ParmDatVencimentoPrevistoInicial ;
      private DateTime AV6ParmDatVencimentoPrevistoFinal ;
      private IGxDataStore dsDefault ;
      private DateTime aP5_ParmDatNovoVencimento ;
      private string aP7_ParmTipAcao ;
      /// <summary>
      /// The argument array is kept in a field between the dynamic call and the reading of its
      /// results.
      /// </summary>
      private Object[] args ;
   }

}
