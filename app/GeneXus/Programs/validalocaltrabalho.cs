/*
 * Checks whether a workplace number has a row in table T0089 and reports the outcome through three
 * values: an "S"/"N" error flag, an error message and the workplace name. execute copies the
 * arguments into fields, runs initialize to build the data-store provider, then runs
 * executePrivate. That method opens cursor 0, takes the name from the first matching row, sets the
 * flag and message when none was found, and ends with cleanup. The nested helper class supplies
 * the cursor's SQL, binds the number as its parameter and fills the one-element buffers that
 * initialize registers. executeUdp returns the name; executeSubmit queues the run on a pool thread
 * with a separate instance.
 */
using GeneXus;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks that a workplace exists and returns its name, or "S" with an error message when it has
   /// no row.
   /// </summary>
   public class validalocaltrabalho : GXProcedure
   {
      /// <summary>
      /// Used standalone, this instance builds its own context and sets IsMain, so cleanup closes
      /// the connections it opened.
      /// </summary>
      public validalocaltrabalho( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used nested under a caller's context, IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public validalocaltrabalho( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// MsgErro is passed by ref and is only overwritten on failure; on success the caller's value
      /// comes back unchanged.
      /// </summary>
      public void execute( int aP0_LtrNro ,
                           out string aP1_TemErro ,
                           ref string aP2_MsgErro ,
                           out string aP3_LtrNom )
      {
         this.AV9LtrNro = aP0_LtrNro;
         this.AV10TemErro = "" ;
         this.AV12MsgErro = aP2_MsgErro;
         this.AV11LtrNom = "" ;
         // initialize must come before executePrivate, because it creates pr_default and the
         // buffers the cursor writes into.
         initialize();
         executePrivate();
         aP1_TemErro=this.AV10TemErro;
         aP2_MsgErro=this.AV12MsgErro;
         aP3_LtrNom=this.AV11LtrNom;
      }

      public string executeUdp( int aP0_LtrNro ,
                                out string aP1_TemErro ,
                                ref string aP2_MsgErro )
      {
         // aP3_LtrNom is a field here only as the out target; the returned name is empty when the
         // workplace has no row.
         execute(aP0_LtrNro, out aP1_TemErro, ref aP2_MsgErro, out aP3_LtrNom);
         return AV11LtrNom ;
      }

      public void executeSubmit( int aP0_LtrNro ,
                                 out string aP1_TemErro ,
                                 ref string aP2_MsgErro ,
                                 out string aP3_LtrNom )
      {
         validalocaltrabalho objvalidalocaltrabalho;
         objvalidalocaltrabalho = new validalocaltrabalho();
         objvalidalocaltrabalho.AV9LtrNro = aP0_LtrNro;
         objvalidalocaltrabalho.AV10TemErro = "" ;
         // The caller's incoming message is handed to the queued instance, which overwrites it
         // only if the workplace is missing.
         objvalidalocaltrabalho.AV12MsgErro = aP2_MsgErro;
         objvalidalocaltrabalho.AV11LtrNom = "" ;
         objvalidalocaltrabalho.context.SetSubmitInitialConfig(context);
         objvalidalocaltrabalho.initialize();
         // The queued run uses its own instance, so the out values set next come from this
         // instance, not from that run.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objvalidalocaltrabalho);
         aP1_TemErro=this.AV10TemErro;
         aP2_MsgErro=this.AV12MsgErro;
         aP3_LtrNom=this.AV11LtrNom;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validalocaltrabalho)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception from the queued run is logged under "Design" and swallowed, so it
            // never reaches the submitting caller.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Starts as success; AV13IndExiste tracks whether a row was read and decides the error
         // afterwards.
         AV10TemErro = "N";
         AV11LtrNom = "" ;
         // IndExiste starts at "N", and only a fetched row sets it to "S" in the loop below.
         AV13IndExiste = "N";
         /* Using cursor P00JO2 */
         pr_default.execute(0, new Object[] {AV9LtrNro});
         // Status 101 means no row; break keeps only the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A54LtrNro = P00JO2_A54LtrNro[0];
            A231LtrNom = P00JO2_A231LtrNom[0];
            // The name is taken exactly as fetched; a found row leaves TemErro at "N" and MsgErro
            // as the caller passed it.
            AV11LtrNom = A231LtrNom;
            AV13IndExiste = "S";
            break;
         }
         // Cursor 0 is closed before the existence check and cleanup, whether or not a row was
         // read.
         pr_default.close(0);
         // No row was found, so the error flag and message are set and the name is cleared.
         if ( StringUtil.StrCmp(AV13IndExiste, "N") == 0 )
         {
            AV10TemErro = "S";
            // The workplace number is formatted to 5 digits and trimmed, so 123 gives "Local de
            // trabalho 123 sem cadastro".
            AV12MsgErro = "Local de trabalho " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9LtrNro), 5, 0)) + " sem cadastro";
            AV11LtrNom = "" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a standalone instance; exitApplication then ends the
         // procedure's run.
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
         AV13IndExiste = "";
         scmdbuf = "";
         // One-element buffers: getResults writes the fetched number and name into element 0,
         // where executePrivate reads them.
         P00JO2_A54LtrNro = new int[1] ;
         P00JO2_A231LtrNom = new string[] {""} ;
         A231LtrNom = "";
         // The buffer order here must match getResults, with buf[0] taking the number and buf[1]
         // the name.
         pr_default = new DataStoreProvider(context, new validalocaltrabalho__default(),
            new Object[][] {
                new Object[] {
               P00JO2_A54LtrNro, P00JO2_A231LtrNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9LtrNro ;
      private int A54LtrNro ;
      private string AV12MsgErro ;
      private string AV11LtrNom ;
      private string AV10TemErro ;
      private string AV13IndExiste ;
      private string scmdbuf ;
      private string A231LtrNom ;
      private string aP2_MsgErro ;
      private string aP1_TemErro ;
      private string aP3_LtrNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00JO2_A54LtrNro ;
      private string[] P00JO2_A231LtrNom ;
   }

   public class validalocaltrabalho__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Builds def on first use; element 0 of the returned array is the cursor that
         // executePrivate runs as cursor 0.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JO2;
             // The workplace number is declared as Int32 with 5 digits and no decimals.
             prmP00JO2 = new Object[] {
             new Object[] {"AV9LtrNro",GXType.Int32,5,0}
             };
             def = new CursorDef[] {
                 new CursorDef("P00JO2", "SELECT LtrNro, LtrNom FROM T0089 WHERE LtrNro = :AV9LtrNro ORDER BY LtrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JO2,1, GxCacheFrequency.OFF,false,true )
             };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as an int into buf[0] and column 2 as a string of length 40 into
             // buf[1]; any other cursor number does nothing.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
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
                // parms[0] is AV9LtrNro as passed to pr_default.execute, bound as integer
                // parameter 1.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }
 }

}
