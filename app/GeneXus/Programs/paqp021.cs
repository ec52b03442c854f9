/*
 * Adds a row to table Aqt004 for a given SlcNro and SctCodFornecedor unless a row with that pair
 * already exists. paqp021 reads every Aqt004 row for the SlcNro through a select cursor ordered by
 * SctNro. If none carries the code, it inserts a row numbered one past the last SctNro, with
 * defaults in the other columns. paqp021__default holds the SQL for both cursors and maps
 * parameters and result columns between them and the procedure's fields. Runs go through execute,
 * executeUdp or executeSubmit, and each run ends in cleanup, which commits.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.GxPropertiesProvider;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Apis;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Mime;
using GeneXus.Mime.Encoders;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.XML;
using System.Threading;
using System.Net.Security;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class paqp021 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public paqp021( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain stays false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public paqp021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the procedure, and copies the fields back to
      /// the ref arguments.
      /// </summary>
      public void execute( ref int aP0_SlcNro ,
                           ref int aP1_SctCodFornecedor )
      {
         this.AV8SlcNro = aP0_SlcNro;
         this.AV15SctCodFornecedor = aP1_SctCodFornecedor;
         initialize();
         executePrivate();
         aP0_SlcNro=this.AV8SlcNro;
         aP1_SctCodFornecedor=this.AV15SctCodFornecedor;
      }

      /// <summary>
      /// Returns the code field after the run, as a function-style result.
      /// </summary>
      public int executeUdp( ref int aP0_SlcNro )
      {
         execute(ref aP0_SlcNro, ref aP1_SctCodFornecedor);
         return AV15SctCodFornecedor ;
      }

      /// <summary>
      /// Runs the work on a fresh instance queued to the thread pool, configured from this context,
      /// so the caller does not wait for the insert or the commit.
      /// </summary>
      public void executeSubmit( ref int aP0_SlcNro ,
                                 ref int aP1_SctCodFornecedor )
      {
         paqp021 objparqp021;
         objparqp021 = new paqp021();
         objparqp021.AV8SlcNro = aP0_SlcNro;
         objparqp021.AV15SctCodFornecedor = aP1_SctCodFornecedor;
         objparqp021.context.SetSubmitInitialConfig(context);
         objparqp021.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objparqp021);
         aP0_SlcNro=this.AV8SlcNro;
         aP1_SctCodFornecedor=this.AV15SctCodFornecedor;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo is the separate instance built by
      /// executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((paqp021)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // IndExiste starts at "N" and SctNro at 0, so an SlcNro with no rows yields SctNro 1 on
         // insert.
         AV16IndExiste = "N";
         AV9SctNro = 0;
         /* Using cursor P00KZ2 */
         pr_default.execute(0, new Object[] {AV8SlcNro});
         // Reads rows until getStatus returns 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A147SlcNro = P00KZ2_A147SlcNro[0];
            A878SctCodForn = P00KZ2_A878SctCodForn[0];
            n878SctCodForn = P00KZ2_n878SctCodForn[0];
            A148SctNro = P00KZ2_A148SctNro[0];
            // A match only sets the flag; the loop still runs to the end so that AV9SctNro holds
            // the last number read.
            if ( ( A878SctCodForn == AV15SctCodFornecedor ) )
            {
               AV16IndExiste = "S";
            }
            // Rows come sorted by SctNro, so after the loop this is the highest number. Example:
            // rows 1, 2 and 3 with codes 10, 20 and 30 and an input code of 40 give 3 here and an
            // insert with 4; an input code of 20 sets "S" and nothing is inserted.
            AV9SctNro = A148SctNro;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV16IndExiste, "N") == 0 )
         {
            // The cast keeps the sum a short, matching A148SctNro and the Int16 SctNro parameter.
            AV9SctNro = (short)(AV9SctNro+1);
            A147SlcNro = AV8SlcNro;
            A148SctNro = AV9SctNro;
            // Every column but the key and the code gets an empty default. Because the null flags
            // are false, CdpCod is written as 0 and not as NULL.
            A879SctDatCota = DateTime.MinValue;
            A149CdpCod = 0;
            n149CdpCod = false;
            A877SctCampo1L = "";
            A878SctCodForn = AV15SctCodFornecedor;
            n878SctCodForn = false;
            A880SctIndSele = "N";
            A882SctPctDesc = 0;
            A883SctPreBrut = 0;
            A885SctValDesc = 0;
            /* Using cursor P00KZ3 */
            pr_default.execute(1, new Object[] {A147SlcNro, A148SctNro, A879SctDatCota, n149CdpCod, A149CdpCod, A883SctPreBrut, A882SctPctDesc, A885SctValDesc, A880SctIndSele, n878SctCodForn, A878SctCodForn, A877SctCampo1L});
            pr_default.close(1);
            // Marks Aqt004 as changed in the smart cache so that cached reads of the table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Aqt004") ;
            // Insert status 1 is reported through Gx_err and the GXM_noupdate message and not
            // thrown, so cleanup still commits and closes.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits the work of pr_default and closes connections only for a standalone run; every
      /// path of executePrivate ends here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("paqp021",pr_default);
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
      /// Sets up the buffers that cursor P00KZ2 fills. Their order in the array given to
      /// DataStoreProvider must match the buf indexes used by getResults. The insert cursor gets an
      /// empty buffer list because it returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV16IndExiste = "";
         scmdbuf = "";
         P00KZ2_A147SlcNro = new int[1] ;
         P00KZ2_A878SctCodForn = new int[1] ;
         P00KZ2_n878SctCodForn = new bool[] {false} ;
         P00KZ2_A148SctNro = new short[1] ;
         A879SctDatCota = DateTime.MinValue;
         A877SctCampo1L = "";
         A880SctIndSele = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new paqp021__default(),
            new Object[][] {
                new Object[] {
               P00KZ2_A147SlcNro, P00KZ2_A878SctCodForn, P00KZ2_n878SctCodForn, P00KZ2_A148SctNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9SctNro ;
      private short A148SctNro ;
      private short A149CdpCod ;
      private int AV8SlcNro ;
      private int AV15SctCodFornecedor ;
      private int A147SlcNro ;
      private int A878SctCodForn ;
      /// <summary>
      /// Declared but not read or written by the code shown here.
      /// </summary>
      private int GX_INS68 ;
      private decimal A882SctPctDesc ;
      private decimal A883SctPreBrut ;
      private decimal A885SctValDesc ;
      private string AV16IndExiste ;
      private string scmdbuf ;
      private string A877SctCampo1L ;
      private string A880SctIndSele ;
      private string Gx_emsg ;
      private DateTime A879SctDatCota ;
      private bool n878SctCodForn ;
      private bool n149CdpCod ;
      private IDataStoreProvider pr_default ;
      private int[] P00KZ2_A147SlcNro ;
      private int[] P00KZ2_A878SctCodForn ;
      private bool[] P00KZ2_n878SctCodForn ;
      private short[] P00KZ2_A148SctNro ;
      private IGxDataStore dsDefault ;
      private int aP0_SlcNro ;
      private int aP1_SctCodFornecedor ;
   }

   public class paqp021__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the select and index 1 the insert; these indexes are the cursor numbers that
      /// pr_default.execute, getResults and setParameters use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on first use, and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00KZ2;
          // One parameter, bound to the WHERE clause placeholder.
          prmP00KZ2 = new Object[] {
          new ParDef("AV8SlcNro",GXType.Int32,6,0)
          };
          Object[] prmP00KZ3;
          // Order matches the placeholders in the INSERT and the parameter positions 1 to 10 in
          // setParameters.
          prmP00KZ3 = new Object[] {
          new ParDef("SlcNro",GXType.Int32,6,0) ,
          new ParDef("SctNro",GXType.Int16,2,0) ,
          new ParDef("SctDatCota",GXType.DateTime,8,0) ,
          new ParDef("CdpCod",GXType.Int16,3,0) ,
          new ParDef("SctPreBrut",GXType.Number,11,2) ,
          new ParDef("SctPctDesc",GXType.Number,5,1) ,
          new ParDef("SctValDesc",GXType.Number,10,2) ,
          new ParDef("SctIndSele",GXType.Char,1,0) ,
          new ParDef("SctCodForn",GXType.Int32,6,0) ,
          new ParDef("SctCampo1L",GXType.Char,20,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00KZ2", "SELECT SlcNro, SctCodForn, SctNro FROM Aqt004 WHERE SlcNro = :AV8SlcNro ORDER BY SlcNro, SctNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KZ2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00KZ3", "INSERT INTO Aqt004(SlcNro, SctNro, SctDatCota, CdpCod, SctPreBrut, SctPctDesc, SctValDesc, SctIndSele, SctCodForn, SctCampo1L) VALUES(:SlcNro, :SctNro, :SctDatCota, :CdpCod, :SctPreBrut, :SctPctDesc, :SctValDesc, :SctIndSele, :SctCodForn, :SctCampo1L)", GxErrorMask.GX_NOMASK,prmP00KZ3)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 0 into the one-element arrays. The null flag for SctCodForn
    /// comes from column 2 through wasNull.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                return;
       }
    }

    /// <summary>
    /// Binds parameters from the object arrays passed to pr_default.execute.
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
             // The insert's object array holds 12 entries for 10 parameters, because CdpCod and
             // SctCodForn are each preceded by a null flag. So parms[4] and parms[10] are their
             // values, and parms[11] is SctCampo1L.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (DateTime)parms[2]);
                // A true flag writes a typed NULL in place of the value.
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(4, (short)parms[4]);
                }
                stmt.SetParameter(5, (decimal)parms[5]);
                stmt.SetParameter(6, (decimal)parms[6]);
                stmt.SetParameter(7, (decimal)parms[7]);
                stmt.SetParameterChar(8, (string)parms[8]);
                if ( (bool)parms[9] )
                {
                   stmt.setNull( 9 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(9, (int)parms[10]);
                }
                stmt.SetParameterChar(10, (string)parms[11]);
                return;
       }
    }

 }
}
