/*
 * Inserts one row into table T0062 from seven values passed by the caller. execute stores the
 * arguments in fields, calls initialize to build the data store provider and then runs
 * executePrivate on the calling thread. executeSubmit does the same on a fresh instance that runs
 * on the thread pool. executePrivate copies the fields into column fields, shortens the file name,
 * runs the single insert cursor defined in pgsp160__default and sets context.Gx_err from its
 * status. It then calls cleanup, which commits. pgsp160__default holds the SQL text and binds each
 * slot of the parameter array to its statement position.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pgsp160 : GXProcedure
   {
      public pgsp160( )
      {
         // With no context supplied, the instance builds its own, so IsMain is true and cleanup
         // closes that context's connections when done.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix") ;
      }

      /// <summary>
      /// The caller's context is reused, so IsMain is false and cleanup leaves the connections open
      /// for the caller.
      /// </summary>
      public pgsp160( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           int aP1_DviNroItem ,
                           short aP2_DviNroVinculo ,
                           string aP3_DviNomArquivo ,
                           string aP4_DviTipArquivo ,
                           string aP5_DviDesVinculo ,
                           int aP6_DviNroRepositorioDigital )
      {
         this.AV13DocNro = aP0_DocNro;
         this.AV8DviNroItem = aP1_DviNroItem;
         this.AV9DviNroVinculo = aP2_DviNroVinculo;
         this.AV10DviNomArquivo = aP3_DviNomArquivo;
         this.AV11DviTipArquivo = aP4_DviTipArquivo;
         this.AV12DviDesVinculo = aP5_DviDesVinculo;
         this.AV14DviNroRepositorioDigital = aP6_DviNroRepositorioDigital;
         // initialize resets only the working column fields and creates pr_default, so the
         // argument fields set above survive it; executePrivate needs pr_default to exist.
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_DocNro ,
                                 int aP1_DviNroItem ,
                                 short aP2_DviNroVinculo ,
                                 string aP3_DviNomArquivo ,
                                 string aP4_DviTipArquivo ,
                                 string aP5_DviDesVinculo ,
                                 int aP6_DviNroRepositorioDigital )
      {
         // The insert runs on a separate instance with its own context, and this method returns
         // before that work starts, so the caller never sees its Gx_err or message.
         pgsp160 objpgsp160;
         objpgsp160 = new pgsp160();
         objpgsp160.AV13DocNro = aP0_DocNro;
         objpgsp160.AV8DviNroItem = aP1_DviNroItem;
         objpgsp160.AV9DviNroVinculo = aP2_DviNroVinculo;
         objpgsp160.AV10DviNomArquivo = aP3_DviNomArquivo;
         objpgsp160.AV11DviTipArquivo = aP4_DviTipArquivo;
         objpgsp160.AV12DviDesVinculo = aP5_DviDesVinculo;
         objpgsp160.AV14DviNroRepositorioDigital = aP6_DviNroRepositorioDigital;
         objpgsp160.context.SetSubmitInitialConfig(context);
         objpgsp160.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objpgsp160);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp160)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Keeps at most the first 190 characters to fit the 190-character DviNomArqu parameter;
         // for example, a 250-character name is cut to 190 and a shorter name is unchanged.
         AV15DviNomArquivoTratado = StringUtil.Substring( AV10DviNomArquivo, 1, 190);
         A5DocNro = AV13DocNro;
         A35DviNroItem = AV8DviNroItem;
         A36DviNroVinc = AV9DviNroVinculo;
         A38DviNomArqu = AV15DviNomArquivoTratado;
         A37DviTipArqu = AV11DviTipArquivo;
         A539DviDesVinc = AV12DviDesVinculo;
         // DviCampo1L always receives a single space.
         A538DviCampo1L = " ";
         A1116DviNroRepo = AV14DviNroRepositorioDigital;
         // With the null flag false, setParameters binds the repository number rather than NULL,
         // so an argument of 0 is stored as 0.
         n1116DviNroRepo = false;
         /* Using cursor P00NJ2 */
         pr_default.execute(0, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
         pr_default.close(0);
         // Tells the smart cache that T0062 has changed, so cached results for that table are not
         // treated as current.
         dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
         // Only status 1 counts as failure; it sets Gx_err to 1 and loads the GXM_noupdate
         // message, and every other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the connections are closed; with a shared context it still
         // commits, but the connections stay open.
         context.CommitDataStores( "pgsp160",pr_default);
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
         AV15DviNomArquivoTratado = "";
         A38DviNomArqu = "";
         A37DviTipArqu = "";
         A539DviDesVinc = "";
         A538DviCampo1L = "";
         Gx_emsg = "";
         // pr_default is created only here, so executePrivate cannot run before initialize has
         // been called.
         pr_default = new DataStoreProvider(context, new pgsp160__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9DviNroVinculo ;
      private short A36DviNroVinc ;
      private int AV13DocNro ;
      private int AV8DviNroItem ;
      private int AV14DviNroRepositorioDigital ;
      private int GX_INS8 ;
      private int A5DocNro ;
      private int A35DviNroItem ;
      private int A1116DviNroRepo ;
      private string AV10DviNomArquivo ;
      private string AV11DviTipArquivo ;
      private string AV12DviDesVinculo ;
      private string AV15DviNomArquivoTratado ;
      private string A38DviNomArqu ;
      private string A37DviTipArqu ;
      private string A539DviDesVinc ;
      private string A538DviCampo1L ;
      private string Gx_emsg ;
      private bool n1116DviNroRepo ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

   public class pgsp160__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// This array is static: it is built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00NJ2 ;
            // The entries follow the order of the placeholders in the INSERT, with the type and
            // length of each parameter.
            prmP00NJ2 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"DviNroItem",GXType.Int32,6,0} ,
            new Object[] {"DviNroVinc",GXType.Int16,3,0} ,
            new Object[] {"DviNomArqu",GXType.Char,190,0} ,
            new Object[] {"DviTipArqu",GXType.Char,2,0} ,
            new Object[] {"DviDesVinc",GXType.Char,30,0} ,
            new Object[] {"DviCampo1L",GXType.Char,20,0} ,
            new Object[] {"DviNroRepo",GXType.Int32,5,0}
            } ;
            def =  new CursorDef[] {
                new CursorDef("P00NJ2", "INSERT INTO T0062(DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviTipArqu, DviDesVinc, DviCampo1L, DviNroRepo) VALUES(:DocNro, :DviNroItem, :DviNroVinc, :DviNomArqu, :DviTipArqu, :DviDesVinc, :DviCampo1L, :DviNroRepo)", GxErrorMask.GX_NOMASK,prmP00NJ2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Statement positions start at 1 while the array starts at 0; for example,
                  // parms[3], the file name, binds to position 4.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  // When parms[7] is true, position 8 is bound as NULL and parms[8] is ignored.
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 8 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(8, (int)parms[8]);
                  }
                  return;
         }
      }

   }

}
