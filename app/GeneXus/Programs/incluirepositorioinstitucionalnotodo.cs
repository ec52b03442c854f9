/*
 * Makes sure table TRPI holds at least one row by inserting a placeholder record when it is empty.
 * executePrivate opens the select cursor ordered by RpiNroSequ and stops at the first row, which
 * marks the table as populated. When no row is found, it fills the record fields with fixed values
 * and runs the insert cursor. The insert status then sets Gx_err and the message, and cleanup
 * commits. The __default helper defines both cursors and moves values between the SQL statements
 * and the buffer arrays registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;
namespace GeneXus.Programs {
   public class incluirepositorioinstitucionalnotodo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public incluirepositorioinstitucionalnotodo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public incluirepositorioinstitucionalnotodo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates pr_default and the fetch buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on a thread pool worker, using a fresh instance set up from this context,
      /// and returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         incluirepositorioinstitucionalnotodo objincluirepositorioinstitucionalnotodo;
         objincluirepositorioinstitucionalnotodo = new incluirepositorioinstitucionalnotodo();
         objincluirepositorioinstitucionalnotodo.context.SetSubmitInitialConfig(context);
         objincluirepositorioinstitucionalnotodo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objincluirepositorioinstitucionalnotodo);
      }

      /// <summary>
      /// Exceptions on the worker are written to the event log under "Design" instead of reaching a
      /// caller.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((incluirepositorioinstitucionalnotodo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Starts false so that an empty table leads to the insert.
         AV8IndJaExiste = false;
         /* Using cursor P01RI2 */
         pr_default.execute(0);
         // The loop runs while the status is not 101, the value it treats as no more rows; it
         // breaks after the first row because one row is enough to show the table is not empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1319RpiNroSequ = P01RI2_A1319RpiNroSequ[0];
            A1320RpiNom = P01RI2_A1320RpiNom[0];
            AV8IndJaExiste = true;
            if (true) break;
         }
         pr_default.close(0);
         // Only an empty TRPI gets the placeholder record; any existing row, whatever its
         // sequence, leaves the table as it is.
         if ( ! AV8IndJaExiste )
         {
            // Placeholder values: sequence 1, prompt texts for the name and the description, zero
            // counts, and type "RPI", whose three characters fit the NChar(3) parameter.
            A1319RpiNroSequ = 1;
            A1320RpiNom = "Informe o nome do repositório institucional como um todo";
            A1321RpiDscGera = "Descrição do repositório institucional";
            A1324RpiNroElem = 0;
            A1325RpiQtdDocu = 0;
            A1323RpiTipElem = "RPI";
            /* Using cursor P01RI3 */
            pr_default.execute(1, new Object[] {A1319RpiNroSequ, A1320RpiNom, A1321RpiDscGera, A1323RpiTipElem, A1324RpiNroElem, A1325RpiQtdDocu});
            // The values just passed follow the order in which setParameters binds them, 1 to 6,
            // matching the INSERT placeholders.
            pr_default.close(1);
            // The cache for TRPI is marked as changed before the insert status is checked, so
            // this happens even when the insert is rejected.
            dsDefault.SmartCacheProvider.SetUpdated("TRPI") ;
            // Insert status 1 is reported as Gx_err 1 with the GXM_noupdate message; any other
            // status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Commits the insert, if one ran, before connections are closed.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("incluirepositorioinstitucionalnotodo", pr_default);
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
         P01RI2_A1319RpiNroSequ = new int[1] ;
         P01RI2_A1320RpiNom = new string[] {""} ;
         A1320RpiNom = "";
         A1321RpiDscGera = "";
         A1323RpiTipElem = "";
         Gx_emsg = "";
         // Cursor 0 writes its two columns into element 0 of the P01RI2 arrays registered here,
         // which executePrivate then reads; the second, empty array belongs to the insert.
         pr_default = new DataStoreProvider(context, new incluirepositorioinstitucionalnotodo__default(),
            new Object[][] {
                new Object[] {
               P01RI2_A1319RpiNroSequ, P01RI2_A1320RpiNom
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1319RpiNroSequ ;
      private int GX_INS188 ;
      private int A1324RpiNroElem ;
      private int A1325RpiQtdDocu ;
      private String scmdbuf ;
      private String A1320RpiNom ;
      private String A1323RpiTipElem ;
      private String Gx_emsg ;
      private bool AV8IndJaExiste ;
      private String A1321RpiDscGera ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01RI2_A1319RpiNroSequ ;
      private String[] P01RI2_A1320RpiNom ;
   }

   public class incluirepositorioinstitucionalnotodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the indices: 0 is the select and 1 is the insert.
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
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01RI2;
            prmP01RI2 = new Object[] {
            };
            Object[] prmP01RI3;
            prmP01RI3 = new Object[] {
            new Object[] {"RpiNroSequ",GXType.Int32,4,0} ,
            new Object[] {"RpiNom",GXType.NVarChar,300,0} ,
            new Object[] {"RpiDscGera",GXType.NVarChar,500,0} ,
            new Object[] {"RpiTipElem",GXType.NChar,3,0} ,
            new Object[] {"RpiNroElem",GXType.Int32,4,0} ,
            new Object[] {"RpiQtdDocu",GXType.Int32,4,0}
            };
            // The insert is bracketed by a savepoint named gxupdate, which is released after the
            // statement.
            def= new CursorDef[] {
                new CursorDef("P01RI2", "SELECT RpiNroSequ, RpiNom FROM TRPI ORDER BY RpiNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP01RI2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01RI3", "SAVEPOINT gxupdate;INSERT INTO TRPI(RpiNroSequ, RpiNom, RpiDscGera, RpiTipElem, RpiNroElem, RpiQtdDocu) VALUES(:RpiNroSequ, :RpiNom, :RpiDscGera, :RpiTipElem, :RpiNroElem, :RpiQtdDocu);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK,prmP01RI3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each fetched row overwrites element 0 of the buffers, so only the current row is held.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursor 1 has parameters; the select takes none.
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  return;
         }
      }

      public incluirepositorioinstitucionalnotodo__default( ) : base()
      {
      }
   }

}
