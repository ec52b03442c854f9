/*
 * Prints one fixed-layout block for one user code. It reads the company row with EmpCod 1 from
 * T0016 for the header text, then reads the user with the given code from EMT011 and draws that
 * user's code as plain text and as a barcode, along with the UsbTurma value, the UsbNom value and
 * the registration date, all at fixed offsets from the current output line. execute copies its six
 * ref arguments into fields, runs initialize and executePrivate, and then copies the fields back.
 * This lets a caller pass in its current line and page and receive them advanced. HQY0 decides
 * page breaks from the printer's page length, and rabr085__default supplies the two SQL cursors
 * whose columns fill the one-element buffers that executePrivate reads.
 */
using GeneXus; using System; using System.IO;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Printer;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class rabr085 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and data stores, and IsMain true makes
      /// cleanup close those connections when the run ends.
      /// </summary>
      public rabr085( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public rabr085( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: after executePrivate returns, every ref argument receives the field's
      /// final value, so Gx_line and Gx_page come back advanced past the printed block.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref String aP1_IndImpBibl ,
                           ref short aP2_LinTxtSalt ,
                           ref String aP3_Gx_out ,
                           ref int aP4_Gx_line ,
                           ref int aP5_Gx_page )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV14IndImp = aP1_IndImpBibl;
         this.AV15LinTxt = aP2_LinTxtSalt;
         this.Gx_out = aP3_Gx_out;
         this.Gx_line = aP4_Gx_line;
         this.Gx_page = aP5_Gx_page;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_IndImpBibl=this.AV14IndImp;
         aP2_LinTxtSalt=this.AV15LinTxt;
         aP3_Gx_out=this.Gx_out;
         aP4_Gx_line=this.Gx_line;
         aP5_Gx_page=this.Gx_page;
      }

      /// <summary>
      /// Queues the report on a thread-pool thread using a new instance with its own context; the
      /// arguments and initialize are applied on the calling thread before queuing, so the buffers
      /// exist before executePrivateCatch starts.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref String aP1_IndImpBibl ,
                                 ref short aP2_LinTxtSalt ,
                                 ref String aP3_Gx_out ,
                                 ref int aP4_Gx_line ,
                                 ref int aP5_Gx_page )
      {
         rabr085 objrabr085;
         objrabr085 = new rabr085();
         objrabr085.AV8UsbCod = aP0_UsbCod;
         objrabr085.AV14IndImp = aP1_IndImpBibl;
         objrabr085.AV15LinTxt = aP2_LinTxtSalt;
         objrabr085.Gx_out = aP3_Gx_out;
         objrabr085.Gx_line = aP4_Gx_line;
         objrabr085.Gx_page = aP5_Gx_page;
         objrabr085.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objrabr085.executePrivateCatch ));
         aP0_UsbCod=this.AV8UsbCod;
         aP1_IndImpBibl=this.AV14IndImp;
         aP2_LinTxtSalt=this.AV15LinTxt;
         aP3_Gx_out=this.Gx_out;
         aP4_Gx_line=this.Gx_line;
         aP5_Gx_page=this.Gx_page;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Multiacervo", e);
         }
      }

      void executePrivate( )
      {
         // Defaults of a 66-line page minus a 6-line bottom margin; they stay in effect only if
         // the printer queries below are not reached.
         M_top = 0;
         M_bot = 6;
         P_lines = 66-M_bot;
         try
         {
            setContextReportHandler();
            // The printer's own metrics replace the defaults, so every later page-break test in
            // HQY0 uses the printer's units.
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            /* Using cursor R00QY2 */
            pr_default.execute(0);
            // Status 101 ends the loop, and the break keeps only the first row, so at most one
            // company row is read; if there is none, the header fields keep the empty strings set
            // by initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A545EmpCod = R00QY2_A545EmpCod[0];
               A539EmpFon = R00QY2_A539EmpFon[0];
               n539EmpFon = R00QY2_n539EmpFon[0];
               A531EmpRaz = R00QY2_A531EmpRaz[0];
               n531EmpRaz = R00QY2_n531EmpRaz[0];
               A536EmpNom = R00QY2_A536EmpNom[0];
               n536EmpNom = R00QY2_n536EmpNom[0];
               A538EmpEst = R00QY2_A538EmpEst[0];
               n538EmpEst = R00QY2_n538EmpEst[0];
               // AV9EmpNom takes the EmpRazSoci column, AV10EmpCid takes EmpNomCid and AV11EmpCod
               // takes EmpEstCod; these are later drawn as the two header lines.
               AV9EmpNom = A531EmpRaz;
               AV10EmpCid = A536EmpNom;
               AV11EmpCod = A538EmpEst;
               break;
            }
            pr_default.close(0);
            /* Using cursor R00QY3 */
            pr_default.execute(1, new Object[] {AV8UsbCod});
            // Cursor 1 filters on AV8UsbCod; if no row matches, nothing is drawn, but the final
            // HQY0 call and cleanup still run.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A70UsbCod = R00QY3_A70UsbCod[0];
               A147UsbNom = R00QY3_A147UsbNom[0];
               n147UsbNom = R00QY3_n147UsbNom[0];
               A151UsbDat = R00QY3_A151UsbDat[0];
               n151UsbDat = R00QY3_n151UsbDat[0];
               A166UsbTur = R00QY3_A166UsbTur[0];
               n166UsbTur = R00QY3_n166UsbTur[0];
               // Code 39 barcodes use '*' as the start and stop character, so a code "123" is
               // drawn as "*123*".
               AV13UsbCod = "*" + StringUtil.Trim( AV8UsbCod) + "*";
               // Joins the two trimmed values with " - ", for example "Town" and "XY" give "Town -
               // XY".
               AV12Estrin = StringUtil.Trim( AV10EmpCid) + " - " + StringUtil.Trim( AV11EmpCod);
               // RTrim lets "N " match as well, but only an uppercase N does; the match blanks
               // both header lines, so only the user's data and the barcode print.
               if ( StringUtil.RTrim( AV14IndImp) == "N" )
               {
                  AV9EmpNom = "";
                  AV12Estrin = "";
               }
               // Reserves 243 units before drawing, so the whole block fits on the current page;
               // otherwise a new page is started first.
               HQY0( false, 243) ;
               // Switches to the barcode font only for the starred code; the following fields
               // revert to Courier New.
               getPrinter().GxAttris("3 of 9 Barcode", 30, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV13UsbCod, "XXXXXXXXXXXXXXXX")), 377, Gx_line+109, 744, Gx_line+145, 1) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A166UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 132, Gx_line+177, 271, Gx_line+192, 256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 132, Gx_line+212, 376, Gx_line+227, 256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9EmpNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 438, Gx_line+55, 682, Gx_line+70, 257) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), 526, Gx_line+164, 642, Gx_line+179, 0) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Cadastramento:", 423, Gx_line+212, 520, Gx_line+227, 256) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.Format(A151UsbDat, "99/99/9999"), 526, Gx_line+212, 595, Gx_line+227, 256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV12Estrin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 421, Gx_line+76, 700, Gx_line+91, 257) ;
               Gx_OldLine = Gx_line;
               // Advances by the same 243 units that were reserved, so a following block starts
               // below this one.
               Gx_line = (int)(Gx_line+243);
               break;
            }
            pr_default.close(1);
            // With Inc 0, this call breaks the page only if the line is already past the page
            // length or ToSkip is pending; in every case it pushes Gx_page to the printer.
            HQY0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Runs after both normal completion and a ProcessInterruptedException.
         cleanup();
      }

      /// <summary>
      /// Page-break handler. For example, with Gx_line 900, P_lines 1000, Inc 243 and Gx_page 1,
      /// the test 1143 &gt; 1000 holds, so the page ends, Gx_page becomes 2, and Gx_line becomes
      /// M_top*lineHeight, say 20, plus 7 for each of AV15LinTxt steps, giving 41 for 3 steps.
      /// </summary>
      protected void HQY0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // Reached only when the block would not fit; otherwise the loop ran only because
            // ToSkip was positive.
            if ( Gx_line + Inc >= P_lines )
            {
               if ( (Gx_page > 0) )
               {
                  // Unless this is the very first page, the current page is closed; when bFoot is
                  // set, the method returns before closing it and without starting a new page.
                  Gx_line = (int)(P_lines);
                  if ( ! bFoot )
                  {
                     getPrinter().GxEndPage();
                  }
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = (int)(0) ;
               Gx_page = (int)(Gx_page+1) ;
               // The new page starts below the printer's top margin, expressed in lines times
               // lineHeight.
               Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
               getPrinter().GxStartPage();
               // Adds 7 units for each step of AV15LinTxt, pushing the block's start further down
               // each new page.
               for ( AV16i = 1 ; AV16i <= AV15LinTxt ; AV16i = (short)(AV16i+1) )
               {
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+7) ;
               }
               // After one new page the loop stops, even if the block is taller than a whole page.
               break;
            }
            // Consumes one pending skip by moving down one unit.
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1) ;
            ToSkip = (int)(ToSkip-1) ;
         }
         getPrinter().setPage(Gx_page);
      }

      protected void cleanup( )
      {
         // Closes the cursors first, and then closes the connections only when this instance owns
         // its context.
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
      /// Resets every field and allocates the one-element arrays that the data store provider
      /// writes each fetched row into.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         scmdbuf = "";
         R00QY2_A545EmpCod = new short[1] ;
         R00QY2_A539EmpFon = new string[] {""} ;
         R00QY2_n539EmpFon = new bool[] {false} ;
         R00QY2_A531EmpRaz = new string[] {""} ;
         R00QY2_n531EmpRaz = new bool[] {false} ;
         R00QY2_A536EmpNom = new string[] {""} ;
         R00QY2_n536EmpNom = new bool[] {false} ;
         R00QY2_A538EmpEst = new string[] {""} ;
         R00QY2_n538EmpEst = new bool[] {false} ;
         A545EmpCod = 0;
         A539EmpFon = "";
         n539EmpFon = false;
         A531EmpRaz = "";
         n531EmpRaz = false;
         A536EmpNom = "";
         n536EmpNom = false;
         A538EmpEst = "";
         n538EmpEst = false;
         AV9EmpNom = "";
         AV10EmpCid = "";
         AV11EmpCod = "";
         R00QY3_A70UsbCod = new string[] {""} ;
         R00QY3_A147UsbNom = new string[] {""} ;
         R00QY3_n147UsbNom = new bool[] {false} ;
         R00QY3_A151UsbDat = new DateTime[] {DateTime.MinValue} ;
         R00QY3_n151UsbDat = new bool[] {false} ;
         R00QY3_A166UsbTur = new string[] {""} ;
         R00QY3_n166UsbTur = new bool[] {false} ;
         A70UsbCod = "";
         A147UsbNom = "";
         n147UsbNom = false;
         A151UsbDat = DateTime.MinValue;
         n151UsbDat = false;
         A166UsbTur = "";
         n166UsbTur = false;
         AV13UsbCod = "";
         AV12Estrin = "";
         Gx_OldLine = 0;
         AV16i = 0;
         // The order of each inner array must match the buf indices used in
         // rabr085__default.getResults for the same cursor number.
         pr_default = new DataStoreProvider(context, new rabr085__default(),
            new Object[][] {
                new Object[] {
               R00QY2_A545EmpCod, R00QY2_A539EmpFon, R00QY2_n539EmpFon, R00QY2_A531EmpRaz, R00QY2_n531EmpRaz, R00QY2_A536EmpNom, R00QY2_n536EmpNom, R00QY2_A538EmpEst, R00QY2_n538EmpEst
               }
               , new Object[] {
               R00QY3_A70UsbCod, R00QY3_A147UsbNom, R00QY3_n147UsbNom, R00QY3_A151UsbDat, R00QY3_n151UsbDat, R00QY3_A166UsbTur, R00QY3_n166UsbTur
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of 7-unit steps that HQY0 adds at the top of each new page.
      /// </summary>
      private short AV15LinTxt ;
      private short A545EmpCod ;
      private short AV16i ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      /// <summary>
      /// Pending one-unit line skips that HQY0 consumes one per loop pass before its fit test.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private string AV8UsbCod ;
      private string AV14IndImp ;
      private string scmdbuf ;
      private string A539EmpFon ;
      private string A531EmpRaz ;
      private string A536EmpNom ;
      private string A538EmpEst ;
      private string AV9EmpNom ;
      private string AV10EmpCid ;
      private string AV11EmpCod ;
      private string A70UsbCod ;
      private string A147UsbNom ;
      private string A166UsbTur ;
      private string AV13UsbCod ;
      private string AV12Estrin ;
      private DateTime A151UsbDat ;
      private bool n539EmpFon ;
      private bool n531EmpRaz ;
      private bool n536EmpNom ;
      private bool n538EmpEst ;
      private bool n147UsbNom ;
      private bool n151UsbDat ;
      private bool n166UsbTur ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private String aP0_UsbCod ;
      private String aP1_IndImpBibl ;
      private short aP2_LinTxtSalt ;
      private String aP3_Gx_out ;
      private int aP4_Gx_line ;
      private int aP5_Gx_page ;
      private IDataReader R00QY2;
      private IDataStoreProvider pr_default ;
      private short[] R00QY2_A545EmpCod ;
      private string[] R00QY2_A539EmpFon ;
      private bool[] R00QY2_n539EmpFon ;
      private string[] R00QY2_A531EmpRaz ;
      private bool[] R00QY2_n531EmpRaz ;
      private string[] R00QY2_A536EmpNom ;
      private bool[] R00QY2_n536EmpNom ;
      private string[] R00QY2_A538EmpEst ;
      private bool[] R00QY2_n538EmpEst ;
      private IDataReader R00QY3;
      private string[] R00QY3_A70UsbCod ;
      private string[] R00QY3_A147UsbNom ;
      private bool[] R00QY3_n147UsbNom ;
      private DateTime[] R00QY3_A151UsbDat ;
      private bool[] R00QY3_n151UsbDat ;
      private string[] R00QY3_A166UsbTur ;
      private bool[] R00QY3_n166UsbTur ;
   }

   /// <summary>
   /// Supplies the cursor definitions, the result mapping and the parameter binding for the data
   /// store provider used by rabr085.
   /// </summary>
   public class rabr085__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmR00QY2;
            prmR00QY2 = new Object[] {
            };
            Object[] prmR00QY3;
            // The single parameter is bound as a 14-character Oracle Char, the same width read
            // back for UsbCod.
            prmR00QY3 = new Object[] {
            new Object[] {"AV8UsbCod",OracleDbType.Char,14,0}
            };
            // Index 0 is the company query and index 1 the user query; these indices are the
            // cursor numbers passed to pr_default.execute.
            def= new CursorDef[] {
                new CursorDef("R00QY2", "SELECT EmpCod, EmpFone, EmpRazSoci, EmpNomCid, EmpEstCod FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00QY2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("R00QY3", "SELECT UsbCod, UsbNom, UsbDatCada, UsbTurma FROM EMT011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00QY3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Writes row values into element 0 of each buffer; for each nullable column, its wasNull
      /// flag is written right after the value, and the string lengths cap how many characters are
      /// read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 35);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 25);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  break;
      }
      }

      /// <summary>
      /// Only cursor 1 takes a parameter, so cursor 0 needs no case here.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
      }
      }

   }

}
