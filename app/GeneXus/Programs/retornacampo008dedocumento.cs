/*
 * Returns a document's TAG008 value as a fixed 40-character string, and falls back to a default
 * procedure when the document has none. executePrivate reads the first T0044 row with code
 * 'TAG008' for the document and trims and pads its value to exactly 40 characters. If the result
 * is blank, it calls retornacampo008padraoparadocumento with the same document number to fill the
 * output. execute, executeUdp and executeSubmit differ only in how the caller receives the result.
 * The nested helper class defines the query, binds the document number and unpacks rows into the
 * buffers set up in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class retornacampo008dedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and data store, and IsMain makes
      /// cleanup close those connections.
      /// </summary>
      public retornacampo008dedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the calling program's context; IsMain false stops cleanup from closing connections
      /// that belong to the caller.
      /// </summary>
      public retornacampo008dedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_ParmValCampo008 )
      {
         this.AV9ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV8ParmValCampo008 = "" ;
         initialize();
         executePrivate();
         aP1_ParmValCampo008=this.AV8ParmValCampo008;
      }

      /// <summary>
      /// Returns the value directly instead of through an out parameter; the out argument is parked
      /// in the field aP1_ParmValCampo008.
      /// </summary>
      public string executeUdp( int aP0_ParmNroDocumento )
      {
         execute(aP0_ParmNroDocumento, out aP1_ParmValCampo008);
         return AV8ParmValCampo008 ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread with a new instance configured from this context;
      /// any exception is written to the event log by executePrivateCatch.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out string aP1_ParmValCampo008 )
      {
         retornacampo008dedocumento objretornacampo008dedocumento;
         objretornacampo008dedocumento = new retornacampo008dedocumento();
         objretornacampo008dedocumento.AV9ParmNroDocumento = aP0_ParmNroDocumento;
         objretornacampo008dedocumento.AV8ParmValCampo008 = "" ;
         objretornacampo008dedocumento.context.SetSubmitInitialConfig(context);
         objretornacampo008dedocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacampo008dedocumento);
         aP1_ParmValCampo008=this.AV8ParmValCampo008;
      }

      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((retornacampo008dedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Starts empty, so a document with no TAG008 row reaches the blank check below and takes
         // the fallback.
         AV8ParmValCampo008 = "";
         /* Using cursor P00GT2 */
         pr_default.execute(0, new Object[] {AV9ParmNroDocumento});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93CmdCodSist = P00GT2_A93CmdCodSist[0];
            A5DocNro = P00GT2_A5DocNro[0];
            A427CmdValComp = P00GT2_A427CmdValComp[0];
            // Trimming both ends, padding with 40 spaces and cutting at 40 gives a fixed width.
            // For example, "ABC" becomes "ABC" followed by 37 spaces, and a 50-character value
            // keeps only its first 40.
            AV8ParmValCampo008 = StringUtil.Trim( A427CmdValComp) + StringUtil.Space( 40);
            AV8ParmValCampo008 = StringUtil.Substring( AV8ParmValCampo008, 1, 40);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // This covers both a missing row and a row whose value is empty or all spaces, because
         // the padding leaves only spaces, which RTrim removes.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParmValCampo008)) )
         {
            // The fallback writes straight into the output field, so its value is returned without
            // the 40-character padding applied above.
            new retornacampo008padraoparadocumento(context ).execute(  AV9ParmNroDocumento, out  AV8ParmValCampo008) ;
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         P00GT2_A93CmdCodSist = new string[] {""} ;
         P00GT2_A5DocNro = new int[1] ;
         P00GT2_A427CmdValComp = new string[] {""} ;
         A93CmdCodSist = "";
         A427CmdValComp = "";
         pr_default = new DataStoreProvider(context, new retornacampo008dedocumento__default(),
            new Object[][] {
                new Object[] {
               P00GT2_A93CmdCodSist, P00GT2_A5DocNro, P00GT2_A427CmdValComp
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9ParmNroDocumento ;
      private int A5DocNro ;
      private string AV8ParmValCampo008 ;
      private string scmdbuf ;
      private string A93CmdCodSist ;
      private string A427CmdValComp ;
      private IDataStoreProvider pr_default ;
      private string[] P00GT2_A93CmdCodSist ;
      private int[] P00GT2_A5DocNro ;
      private string[] P00GT2_A427CmdValComp ;
      private string aP1_ParmValCampo008 ;
      private IGxDataStore dsDefault ;
   }

   public class retornacampo008dedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GT2;
            prmP00GT2 = new Object[] {
            new Object[] {"AV9ParmNroDocumento",GXType.Int32,6,0}
            };
            // CmdCodSist is fixed to 'TAG008' in the SQL; the document number is the only
            // parameter.
            def= new CursorDef[] {
                new CursorDef("P00GT2", "SELECT CmdCodSist, DocNro, CmdValComp FROM T0044 WHERE DocNro = :AV9ParmNroDocumento and CmdCodSist = 'TAG008' ORDER BY DocNro, CmdCodSist ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GT2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buf order matches initialize: the code is read with length 6, the document
               // number as an int, and the value with length 150.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 150);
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
         }
      }

   }

}
