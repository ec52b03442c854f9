/*
 * Runs the procedure oimr029 for a caller by loading it by name through ClassLoader and passing
 * six values: three strings and three decimals. execute copies its ref parameters into fields,
 * resets the error code with initialize, runs the call on the current thread and then copies the
 * fields back to the caller. executeSubmit instead queues a new instance on the thread pool and
 * returns at once. cleanup closes the database connections only when this instance built its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class rimr029 : GXProcedure {
      private decimal AV4ValRece ;
      private decimal AV5ValPago ;
      private decimal AV6ValDedu ;
      private string AV2UsuCodC ;
      private string AV3UsbCod ;
      private string AV7RolNroP ;
      private IGxDataStore pr_default ;
      private string aP0_UsuCodCorrente ;
      private string aP1_UsbCod ;
      private decimal aP2_ValReceb ;
      private decimal aP3_ValPago ;
      private decimal aP4_ValDeducao ;
      private string aP5_RolNroPenalidade ;
      private object[] args ;

      /// <summary>
      /// Used when the procedure runs on its own: it builds a new context, loads its data stores
      /// and sets IsMain, so cleanup will close the connections.
      /// </summary>
      public rimr029( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.pr_default = this.context.GetDataStore( "Default"  );
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context, and IsMain stays false so cleanup leaves its connections open.
      /// </summary>
      public rimr029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.pr_default = this.context.GetDataStore( "Default"  );
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_UsuCodCorrente ,
                           ref string aP1_UsbCod ,
                           ref decimal aP2_ValReceb ,
                           ref decimal aP3_ValPago ,
                           ref decimal aP4_ValDeducao ,
                           ref string aP5_RolNroPenalidade )
      {
         this.AV2UsuCodC = aP0_UsuCodCorrente;
         this.AV3UsbCod = aP1_UsbCod;
         this.AV4ValRece = aP2_ValReceb;
         this.AV5ValPago = aP3_ValPago;
         this.AV6ValDedu = aP4_ValDeducao;
         this.AV7RolNroP = aP5_RolNroPenalidade;
         initialize();
         executePrivate();
         aP0_UsuCodCorrente=this.AV2UsuCodC;
         aP1_UsbCod=this.AV3UsbCod;
         aP2_ValReceb=this.AV4ValRece;
         aP3_ValPago=this.AV5ValPago;
         aP4_ValDeducao=this.AV6ValDedu;
         aP5_RolNroPenalidade=this.AV7RolNroP;
      }

      public void executeSubmit( ref string aP0_UsuCodCorrente ,
                                 ref string aP1_UsbCod ,
                                 ref decimal aP2_ValReceb ,
                                 ref decimal aP3_ValPago ,
                                 ref decimal aP4_ValDeducao ,
                                 ref string aP5_RolNroPenalidade )
      {
         // A separate instance carries the values into the pool thread, so the queued run shares
         // no fields with this object.
         rimr029 objrimr029;
         objrimr029 = new rimr029();
         objrimr029.AV2UsuCodC = aP0_UsuCodCorrente;
         objrimr029.AV3UsbCod = aP1_UsbCod;
         objrimr029.AV4ValRece = aP2_ValReceb;
         objrimr029.AV5ValPago = aP3_ValPago;
         objrimr029.AV6ValDedu = aP4_ValDeducao;
         objrimr029.AV7RolNroP = aP5_RolNroPenalidade;
         objrimr029.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objrimr029.executePrivateCatch ));
         // These copy back this object's fields, which the queued instance never writes, so no
         // result of the queued run reaches the caller through them.
         aP0_UsuCodCorrente=this.AV2UsuCodC;
         aP1_UsbCod=this.AV3UsbCod;
         aP2_ValReceb=this.AV4ValRece;
         aP3_ValPago=this.AV5ValPago;
         aP4_ValDeducao=this.AV6ValDedu;
         aP5_RolNroPenalidade=this.AV7RolNroP;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         args = new object[] {
            AV2UsuCodC ,
            AV3UsbCod ,
            AV4ValRece ,
            AV5ValPago ,
            AV6ValDedu ,
            AV7RolNroP
         };
         // oimr029 is found by name at run time and gets the shared context, so it uses the same
         // data store.
         ClassLoader.Execute( "oimr029", "GeneXus.Programs.oimr029", new object[] { context }, "execute", args);
         // Fields are read back only while the array still has six entries, and each cast throws
         // if that slot no longer holds a string or decimal.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV2UsuCodC = (string)(args[0]);
            AV3UsbCod = (string)(args[1]);
            AV4ValRece = (decimal)(args[2]);
            AV5ValPago = (decimal)(args[3]);
            AV6ValDedu = (decimal)(args[4]);
            AV7RolNroP = (string)(args[5]);
         }
         // If the call or a cast throws, this line is not reached and the connections stay open.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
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
         // Sets the context's error code to zero before each run.
         context.Gx_err = 0;
      }

   }

}
