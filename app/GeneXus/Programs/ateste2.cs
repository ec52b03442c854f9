/*
 * Writes two rows into table GST018 from a text and a date, taken from the command line, from an
 * in-process call to execute, or from a background call through executeSubmit. Each entry point
 * stores the inputs in fields and calls initialize to reset state and build the data store
 * provider. It then runs executePrivate, which binds each row's values and runs one of the two
 * insert cursors defined by ateste2__default. After both inserts, cleanup commits, and it closes
 * the connections only when the instance owns its context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class ateste2 : GXProcedure {
      /// <summary>
      /// Returns 0 when execute finishes and 1 after an exception has been logged and printed.
      /// Missing arguments become an empty text and DateTime.MinValue.
      /// </summary>
      public static int Main( string[] args ) {
         try {
            String aP0_Texto = new String(' ', 0);
            aP0_Texto = ((0 < args.Length) ? args[0] : "");
            DateTime aP1_Data = ((1 < args.Length) ? DateTimeUtil.CToD(args[1], 2) : DateTime.MinValue);
            new ateste2().execute(aP0_Texto, aP1_Data);
            return 0;
         }
         catch( Exception e )
         {
               string msg = e.ToString();
               GXUtil.SaveToEventLog( "Multiacervo", e);
               Console.WriteLine(msg);
               return 1;
         }
      }

      /// <summary>
      /// Parses the arguments the same way as Main, but runs on this instance and lets exceptions
      /// reach the caller.
      /// </summary>
      public void executeCmdLine( string [] args)
      {
         String aP0_Texto = new String(' ', 0);
         aP0_Texto = ((0 < args.Length) ? args[0] : "");
         DateTime aP1_Data = ((1 < args.Length) ? DateTimeUtil.CToD(args[1], 2) : DateTime.MinValue);
         execute(aP0_Texto, aP1_Data );
      }

      /// <summary>
      /// Owns a fresh context and its data stores; IsMain true makes cleanup close the connections.
      /// </summary>
      public ateste2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
		 IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain false leaves the connections open for the caller,
      /// while cleanup still commits on this shared context.
      /// </summary>
      public ateste2( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize does not touch the two input fields. It clears the row fields and creates
      /// pr_default, which executePrivate needs.
      /// </summary>
      public void execute( String aP0_Texto ,
                           DateTime aP1_Data )
      {
         this.AV13Texto = aP0_Texto;
         this.AV14Data = aP1_Data;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a new instance with its own context, independent of this one. The call returns as
      /// soon as the work item is queued, so errors show up only in the event log and on the
      /// console.
      /// </summary>
      public void executeSubmit( String aP0_Texto ,
                                 DateTime aP1_Data )
      {
         ateste2 objateste2;
         objateste2 = new ateste2();
         objateste2.AV13Texto = aP0_Texto;
         objateste2.AV14Data = aP1_Data;
         objateste2.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objateste2.executePrivateCatch ));
      }

      private void executePrivateCatch( Object stateInfo)
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Multiacervo", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Both rows get the same transaction code and description, and differ only in the key code.
      /// The description is the text followed directly by the date from DToC, with no separator;
      /// for example, text "Lote" gives "Lote" and then the formatted date.
      /// </summary>
      private void executePrivate( )
      {
         AV10G01Cod = "REGISTRO1";
         AV11G01Des = AV13Texto + DateTimeUtil.DToC(AV14Data, 2, "/");
         AV12G01Trn = "BOGOSUBMIT";
         A583G01Trn = AV12G01Trn;
         A584G01Cod = AV10G01Cod;
         A582G01Des = AV11G01Des;
         // False makes setParameters bind the description rather than a database null.
         n582G01Des = false;
         /* Using cursor P00WA2 */
         pr_default.execute(0, new Object[] {A583G01Trn, A584G01Cod, n582G01Des, A582G01Des});
         pr_default.close(0);
         // Status 1 marks a failed insert and sets the error flag and the noupdate message. The
         // second insert overwrites both, so after the method only its outcome remains.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = GXResourceManager.GetMessage("noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
            /* End Insert */
         }
         // The second row reuses every field, so each value must be reassigned before cursor 1
         // runs.
         AV10G01Cod = "REGISTRO2";
         AV11G01Des = AV13Texto + DateTimeUtil.DToC(AV14Data, 2, "/");
         AV12G01Trn = "BOGOSUBMIT";
         A583G01Trn = AV12G01Trn;
         A584G01Cod = AV10G01Cod;
         A582G01Des = AV11G01Des;
         n582G01Des = false;
         /* Using cursor P00WA3 */
         pr_default.execute(1, new Object[] {A583G01Trn, A584G01Cod, n582G01Des, A582G01Des});
         pr_default.close(1);
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = GXResourceManager.GetMessage("noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
            /* End Insert */
         }
         // Runs even when an insert reported failure, so the commit covers whichever rows were
         // inserted.
         cleanup();
      }

      protected void cleanup( )
      {
         // With a shared context, this commit acts on the caller's data stores too.
         context.CommitDataStores("PTeste2");
         CloseOpenCursors();
         if (IsMain) context.CloseConnections();
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every entry point calls this before executePrivate. The provider array has one entry for
      /// each of the two cursors returned by getCursors.
      /// </summary>
      public override void initialize( )
      {
         AV10G01Cod = "";
         AV11G01Des = "";
         AV12G01Trn = "";
         GX_INS91 = 0;
         A583G01Trn = "";
         A584G01Cod = "";
         A582G01Des = "";
         n582G01Des = false;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new ateste2__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_INS91 ;
      private String AV13Texto ;
      private String AV10G01Cod ;
      private String AV11G01Des ;
      private String AV12G01Trn ;
      private String A583G01Trn ;
      private String A584G01Cod ;
      private String A582G01Des ;
      private String Gx_emsg ;
      private DateTime AV14Data ;
      private bool n582G01Des ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter binding for the two insert cursors that pr_default runs by
   /// index.
   /// </summary>
   public class ateste2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 0 and 1 passed to pr_default.execute select def[0] and def[1].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then reused by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00WA2 ;
          // The transaction code is bound as 16 characters, the key as 35 and the description as
          // 250.
          prmP00WA2 = new Object[] {
              new Object[]{"G01TrnCod",OracleDbType.Char,16,0} ,
              new Object[]{"G01CodChav",OracleDbType.Char,35,0} ,
              new Object[]{"G01DesCont",OracleDbType.Char,250,0}
          } ;
          Object[] prmP00WA3 ;
          prmP00WA3 = new Object[] {
              new Object[]{"G01TrnCod",OracleDbType.Char,16,0} ,
              new Object[]{"G01CodChav",OracleDbType.Char,35,0} ,
              new Object[]{"G01DesCont",OracleDbType.Char,250,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00WA2", "INSERT INTO GST018 (G01TrnCod, G01CodChav, G01DesCont) VALUES (:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK, prmP00WA2)
             ,new CursorDef("P00WA3", "INSERT INTO GST018 (G01TrnCod, G01CodChav, G01DesCont) VALUES (:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK, prmP00WA3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// parms follows the layout built in executePrivate. When parms[2] is true, a null description
    /// is bound and parms[3] is not read. Both cases bind the same way.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (String)parms[3]);
                }
                return;
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (String)parms[3]);
                }
                return;
       }
    }

 }

}
