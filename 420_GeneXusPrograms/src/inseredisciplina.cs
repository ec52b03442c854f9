/*
 * Inserts one discipline row into table T0070 for a given course code, numbering it with the value
 * that proximadisciplina returns for that course. The execute method stores the inputs, runs
 * initialize to build the cursor provider, then runs executePrivate, which performs the insert
 * through cursor 0 of inseredisciplina__default. The SQL placeholders and the parameter binding in
 * that helper must stay in the same order. The assigned number is handed back as the output, and a
 * failed insert sets context.Gx_err to 1 with a message.
 */
using System;
using System.Drawing.Printing;
using System.Runtime;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class inseredisciplina : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and default data store, and sets IsMain so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public inseredisciplina( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// does not close the caller's connections.
      /// </summary>
      public inseredisciplina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default, which the insert
      /// uses; the number is read back only after executePrivate has filled AV8DcpNro.
      /// </summary>
      public void execute( int aP0_CurCod ,
                           string aP1_DcpNom ,
                           string aP2_DcpCampo1Livre ,
                           out short aP3_DcpNro )
      {
         this.AV9CurCod = aP0_CurCod;
         this.AV11DcpNom = aP1_DcpNom;
         this.AV10DcpCampo1Livre = aP2_DcpCampo1Livre;
         this.AV8DcpNro = 0 ;
         initialize();
         executePrivate();
         aP3_DcpNro=this.AV8DcpNro;
      }

      /// <summary>
      /// The out argument only fills an unused field; the result comes from AV8DcpNro, set by
      /// execute.
      /// </summary>
      public short executeUdp( int aP0_CurCod ,
                               string aP1_DcpNom ,
                               string aP2_DcpCampo1Livre )
      {
         execute(aP0_CurCod, aP1_DcpNom, aP2_DcpCampo1Livre, out aP3_DcpNro);
         return AV8DcpNro ;
      }

      /// <summary>
      /// Runs the insert on a thread-pool worker using a fresh instance with its own context,
      /// seeded from this one by SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( int aP0_CurCod ,
                                 string aP1_DcpNom ,
                                 string aP2_DcpCampo1Livre ,
                                 out short aP3_DcpNro )
      {
         inseredisciplina objinseredisciplina;
         objinseredisciplina = new inseredisciplina();
         objinseredisciplina.AV9CurCod = aP0_CurCod;
         objinseredisciplina.AV11DcpNom = aP1_DcpNom;
         objinseredisciplina.AV10DcpCampo1Livre = aP2_DcpCampo1Livre;
         objinseredisciplina.AV8DcpNro = 0 ;
         objinseredisciplina.context.SetSubmitInitialConfig(context);
         objinseredisciplina.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinseredisciplina);
         // The out value is read from this instance's field at once, not from the queued instance.
         aP3_DcpNro=this.AV8DcpNro;
      }

      /// <summary>
      /// Exceptions from the worker thread are written to the event log under "Design" rather than
      /// propagated.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((inseredisciplina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Fills AV8DcpNro through its out parameter for the course in AV9CurCod; this number
         // becomes the new row's key part.
         new proximadisciplina(context ).execute( AV9CurCod, out  AV8DcpNro) ;
         A108CurCod = AV9CurCod;
         A109DcpNro = AV8DcpNro;
         A126DcpNom = AV11DcpNom;
         // The A fields are the insert parameters, passed in this order to match the cursor's
         // placeholders 1 to 4.
         A461DcpCampo1L = AV10DcpCampo1Livre;
         /* Using cursor P017K2 */
         pr_default.execute(0, new Object[] {A108CurCod, A109DcpNro, A126DcpNom, A461DcpCampo1L});
         pr_default.close(0);
         // Marks T0070 as changed so the smart cache does not serve stale reads of it.
         dsDefault.SmartCacheProvider.SetUpdated("T0070") ;
         // A status of 1 on cursor 0 is treated as a failed insert; any other status clears the
         // error state.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing, so the inserted row persists even when the context is shared.
         context.CommitDataStores( "inseredisciplina",pr_default);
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
         A126DcpNom = "" ;
         A461DcpCampo1L = "" ;
         Gx_emsg = "" ;
         // The helper supplies the cursor definitions; the empty array is the single cursor's
         // result buffer, which an insert does not fill.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.inseredisciplina__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short AV8DcpNro ;
      private short A109DcpNro ;
      private int AV9CurCod ;
      private int GX_INS58 ;
      private int A108CurCod ;
      private string AV11DcpNom ;
      private string AV10DcpCampo1Livre ;
      private string A126DcpNom ;
      private string A461DcpCampo1L ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP3_DcpNro ;
   }

   /// <summary>
   /// Defines the insert statement and binds its parameters for the data store provider.
   /// </summary>
   public class inseredisciplina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 here is the cursor number that executePrivate executes and checks.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static and built once, on the first call.
         if ( def == null )
         {
            Object[] prmP017K2 ;
            // Each entry gives name, type, length and decimals, e.g. DcpNom as NVarChar of length
            // 80.
            prmP017K2 = new Object[] {
            new Object[] {"CurCod",GXType.Int32,5,0} ,
            new Object[] {"DcpNro",GXType.Int16,4,0} ,
            new Object[] {"DcpNom",GXType.NVarChar,80,0} ,
            new Object[] {"DcpCampo1L",GXType.NVarChar,50,0}
            } ;
          // DcpCodAbre is not a parameter; it is always written as a single space.
          def =  new CursorDef[] {
              new CursorDef("P017K2", "INSERT INTO T0070(CurCod, DcpNro, DcpNom, DcpCampo1L, DcpCodAbre) VALUES(:CurCod, :DcpNro, :DcpNom, :DcpCampo1L, ' ')", GxErrorMask.GX_NOMASK,prmP017K2)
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
                  // Positions 1 to 4 follow the order of the object array that executePrivate
                  // passes.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
         }
      }

   }

}
