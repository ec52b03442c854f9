/*
 * Reads unit rows for a unit code and, for each, the matching records for the caller's user,
 * location, issue type and issue window. Each record whose day count from the issue date lies in
 * the given inclusive range becomes a code and a fixed-layout description, passed with the
 * transaction code to the third statement. The helper procedures pgsp163, pgsp165, pgsp168 and
 * pgsp070 supply the derived dates and date strings. All statements run through pr_default, whose
 * row buffers initialize must create before executePrivate reads them; cleanup then commits and,
 * for a top-level run, closes connections.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Each instance holds its arguments in the AV fields and the current cursor row in the A fields
   /// for one run.
   /// </summary>
   public class garnorex104 : GXProcedure
   {
      /// <summary>
      /// Used for a top-level run: it creates and owns its context and loads the data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public garnorex104( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, so IsMain stays
      /// false and cleanup commits but leaves the connections open.
      /// </summary>
      public garnorex104( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread; executePrivate never assigns any of the eight argument
      /// fields, so every ref argument comes back with the value the caller passed.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref short aP1_QtdDiaAtrI ,
                           ref short aP2_QtdDiaAtrF ,
                           ref DateTime aP3_DatEmiss ,
                           ref string aP4_IndTipEmis ,
                           ref short aP5_UndCod ,
                           ref short aP6_LocCod ,
                           ref string aP7_TrnCod )
      {
         this.AV9UsbCod = aP0_UsbCod;
         this.AV12QtdDia = aP1_QtdDiaAtrI;
         this.AV16QtdDia = aP2_QtdDiaAtrF;
         this.AV13DatEmi = aP3_DatEmiss;
         this.AV19IndTip = aP4_IndTipEmis;
         this.AV20UndCod = aP5_UndCod;
         this.AV21LocCod = aP6_LocCod;
         this.AV8TrnCod = aP7_TrnCod;
         // initialize must come first because it creates pr_default and the row buffers that the
         // loops read.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV9UsbCod;
         aP1_QtdDiaAtrI=this.AV12QtdDia;
         aP2_QtdDiaAtrF=this.AV16QtdDia;
         aP3_DatEmiss=this.AV13DatEmi;
         aP4_IndTipEmis=this.AV19IndTip;
         aP5_UndCod=this.AV20UndCod;
         aP6_LocCod=this.AV21LocCod;
         aP7_TrnCod=this.AV8TrnCod;
      }

      /// <summary>
      /// Runs the same work on a fresh instance with its own context, queued on the thread pool, so
      /// the call returns before the work finishes and errors never reach the caller.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref short aP1_QtdDiaAtrI ,
                                 ref short aP2_QtdDiaAtrF ,
                                 ref DateTime aP3_DatEmiss ,
                                 ref string aP4_IndTipEmis ,
                                 ref short aP5_UndCod ,
                                 ref short aP6_LocCod ,
                                 ref string aP7_TrnCod )
      {
         garnorex104 objpabp104;
         objpabp104 = new garnorex104();
         objpabp104.AV9UsbCod = aP0_UsbCod;
         objpabp104.AV12QtdDia = aP1_QtdDiaAtrI;
         objpabp104.AV16QtdDia = aP2_QtdDiaAtrF;
         objpabp104.AV13DatEmi = aP3_DatEmiss;
         objpabp104.AV19IndTip = aP4_IndTipEmis;
         objpabp104.AV20UndCod = aP5_UndCod;
         objpabp104.AV21LocCod = aP6_LocCod;
         objpabp104.AV8TrnCod = aP7_TrnCod;
         objpabp104.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpabp104.executePrivateCatch));
         aP0_UsbCod=this.AV9UsbCod;
         aP1_QtdDiaAtrI=this.AV12QtdDia;
         aP2_QtdDiaAtrF=this.AV16QtdDia;
         aP3_DatEmiss=this.AV13DatEmi;
         aP4_IndTipEmis=this.AV19IndTip;
         aP5_UndCod=this.AV20UndCod;
         aP6_LocCod=this.AV21LocCod;
         aP7_TrnCod=this.AV8TrnCod;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The issue date with its time cleared is passed with 23 and 59 to pgsp163, whose result
         // becomes AV24DthEmi; pgsp165 then derives AV25DthEmi from it, and both are arguments of
         // the record cursor below.
         AV24DthEmi = DateTimeUtil.ResetTime( AV13DatEmi ) ;
         GXt_dtime1 = AV24DthEmi;
         new pgsp163(context ).execute( AV24DthEmi,  23,  59, out  GXt_dtime1) ;
         AV24DthEmi = GXt_dtime1;
         GXt_dtime1 = AV25DthEmi;
         new pgsp165(context ).execute( AV24DthEmi, out  GXt_dtime1) ;
         AV25DthEmi = GXt_dtime1;
         AV11DataNu = DateTime.MinValue;
         /* Using cursor P00292 */
         pr_default.execute(0, new Object[] {AV20UndCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A109UndCod = P00292_A109UndCod[0];
            n109UndCod = P00292_n109UndCod[0];
            A296UndNom = P00292_A296UndNom[0];
            n296UndNom = P00292_n296UndNom[0];
            /* Using cursor P00293 */
            pr_default.execute(1, new Object[] {n109UndCod, A109UndCod, AV9UsbCod, AV21LocCod, AV24DthEmi, AV19IndTip, AV25DthEmi});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A110DoeNro = P00293_A110DoeNro[0];
               n110DoeNro = P00293_n110DoeNro[0];
               A111DvoNro = P00293_A111DvoNro[0];
               n111DvoNro = P00293_n111DvoNro[0];
               A182DvoNro = P00293_A182DvoNro[0];
               n182DvoNro = P00293_n182DvoNro[0];
               A145CaeCod = P00293_A145CaeCod[0];
               n145CaeCod = P00293_n145CaeCod[0];
               A189EptNro = P00293_A189EptNro[0];
               A190EpiNro = P00293_A190EpiNro[0];
               A70UsbCod = P00293_A70UsbCod[0];
               n70UsbCod = P00293_n70UsbCod[0];
               A885EpiTip = P00293_A885EpiTip[0];
               n885EpiTip = P00293_n885EpiTip[0];
               A68DocNro = P00293_A68DocNro[0];
               n68DocNro = P00293_n68DocNro[0];
               A306LocCod = P00293_A306LocCod[0];
               n306LocCod = P00293_n306LocCod[0];
               A188EpiInd = P00293_A188EpiInd[0];
               n188EpiInd = P00293_n188EpiInd[0];
               A183EpiDat = P00293_A183EpiDat[0];
               n183EpiDat = P00293_n183EpiDat[0];
               A201CaeCam = P00293_A201CaeCam[0];
               n201CaeCam = P00293_n201CaeCam[0];
               A70UsbCod = P00293_A70UsbCod[0];
               n70UsbCod = P00293_n70UsbCod[0];
               A306LocCod = P00293_A306LocCod[0];
               n306LocCod = P00293_n306LocCod[0];
               A145CaeCod = P00293_A145CaeCod[0];
               n145CaeCod = P00293_n145CaeCod[0];
               A201CaeCam = P00293_A201CaeCam[0];
               n201CaeCam = P00293_n201CaeCam[0];
               // pgsp168 turns the record date A183EpiDat into AV22DatDev; the value set into
               // GXt_dtime1 beforehand is replaced by the out argument.
               GXt_dtime1 = DateTimeUtil.ResetTime( AV22DatDev ) ;
               new pgsp168(context ).execute( A183EpiDat, out  GXt_dtime1) ;
               AV22DatDev = GXt_dtime1;
               // Day difference between the issue date and that derived date, cast to short.
               AV17QtdDia = (short)(DateTimeUtil.DDiff( AV13DatEmi, AV22DatDev));
               // A record is kept only when the count lies within AV12QtdDia to AV16QtdDia
               // inclusive; with bounds 5 and 30, counts 5, 10 and 30 pass while 4 and 31 are
               // skipped.
               if ( ! ( ( AV17QtdDia < AV12QtdDia ) || ( AV17QtdDia > AV16QtdDia ) ) )
               {
                  // Same call as above, so AV23DatRet equals the date used for the day count;
                  // pgsp070 formats it into the string AV14DatRet.
                  GXt_dtime1 = DateTimeUtil.ResetTime( AV23DatRet ) ;
                  new pgsp168(context ).execute( A183EpiDat, out  GXt_dtime1) ;
                  AV23DatRet = GXt_dtime1;
                  new pgsp070(context ).execute( AV23DatRet, out  AV14DatRet) ;
                  // AV22DatDev is reused here: it now holds the record's own date with the time
                  // cleared, and pgsp070 formats that into AV15DatDev.
                  AV22DatDev = DateTimeUtil.ResetTime( A183EpiDat ) ;
                  new pgsp070(context ).execute( AV22DatDev, out  AV15DatDev) ;
                  // The first three characters of A201CaeCam are read as a number with '.' as the
                  // decimal separator; a field starting with "2.5" gives 2.5, which Str with width
                  // 3 and one decimal later writes back as "2.5".
                  AV18CaeFat = NumberUtil.Val( StringUtil.Substring( A201CaeCam, 1, 3), ".");
                  A583G01Trn = AV8TrnCod;
                  // The user code is followed by the two numbers right-aligned in fields of 6 and
                  // 10 characters; A190EpiNro 42 becomes four spaces then "42", so every part
                  // keeps a fixed position.
                  A584G01Cod = A70UsbCod + StringUtil.Str( (decimal)(A190EpiNro), 6, 0) + StringUtil.Str( (decimal)(A189EptNro), 10, 0);
                  // Layout: retrieval date string, record date string, document number in 6
                  // characters, factor in 3 characters with one decimal, then the type text.
                  A582G01Des = AV14DatRet + AV15DatDev + StringUtil.Str( (decimal)(A68DocNro), 6, 0) + StringUtil.Str( AV18CaeFat, 3, 1) + A885EpiTip;
                  // Clearing the flag marks the description as carrying a value when it is sent
                  // with the statement.
                  n582G01Des = false;
                  // The statement is closed before its status is read; status 1 sets Gx_err to 1
                  // with the "noupdate" message, and any other status clears both. Each kept
                  // record overwrites them, so after the loop only the last record's outcome
                  // remains.
                  pr_default.execute(2, new Object[] {A583G01Trn, A584G01Cod, n582G01Des, A582G01Des});
                  pr_default.close(2);
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         // The unit cursor is closed before cleanup, which commits what the loop wrote under the
         // name "Garnorex104".
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// The self-assignments change nothing; after the commit, connections are closed only when
      /// this instance owns its context.
      /// </summary>
      protected void cleanup( )
      {
         this.AV9UsbCod = AV9UsbCod;
         this.AV12QtdDia = AV12QtdDia;
         this.AV16QtdDia = AV16QtdDia;
         this.AV13DatEmi = AV13DatEmi;
         this.AV19IndTip = AV19IndTip;
         this.AV20UndCod = AV20UndCod;
         this.AV21LocCod = AV21LocCod;
         this.AV8TrnCod = AV8TrnCod;
         context.CommitDataStores( "Garnorex104");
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
      /// Creates one-element arrays that serve as row buffers: pr_default fills them on each read
      /// and the loops copy element 0 into the A fields. The arrays in each inner Object[] must
      /// follow the column order of the matching statement in garnorex104__default; the third entry
      /// registers no buffers for the write statement.
      /// </summary>
      public override void initialize( )
      {
         AV24DthEmi = (DateTime)(DateTime.MinValue);
         AV25DthEmi = (DateTime)(DateTime.MinValue);
         AV11DataNu = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00292_A109UndCod = new short[1] ;
         P00292_n109UndCod = new bool[] {false} ;
         P00292_A296UndNom = new string[] {""} ;
         P00292_n296UndNom = new bool[] {false} ;
         A109UndCod = 0;
         n109UndCod = false;
         A296UndNom = "";
         n296UndNom = false;
         P00293_A110DoeNro = new short[1] ;
         P00293_n110DoeNro = new bool[] {false} ;
         P00293_A111DvoNro = new int[1] ;
         P00293_n111DvoNro = new bool[] {false} ;
         P00293_A182DvoNro = new short[1] ;
         P00293_n182DvoNro = new bool[] {false} ;
         P00293_A145CaeCod = new short[1] ;
         P00293_n145CaeCod = new bool[] {false} ;
         P00293_A109UndCod = new short[1] ;
         P00293_n109UndCod = new bool[] {false} ;
         P00293_A189EptNro = new long[1] ;
         P00293_A190EpiNro = new int[1] ;
         P00293_A70UsbCod = new string[] {""} ;
         P00293_n70UsbCod = new bool[] {false} ;
         P00293_A885EpiTip = new string[] {""} ;
         P00293_n885EpiTip = new bool[] {false} ;
         P00293_A68DocNro = new int[1] ;
         P00293_n68DocNro = new bool[] {false} ;
         P00293_A306LocCod = new short[1] ;
         P00293_n306LocCod = new bool[] {false} ;
         P00293_A188EpiInd = new string[] {""} ;
         P00293_n188EpiInd = new bool[] {false} ;
         P00293_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
         P00293_n183EpiDat = new bool[] {false} ;
         P00293_A201CaeCam = new string[] {""} ;
         P00293_n201CaeCam = new bool[] {false} ;
         A110DoeNro = 0;
         n110DoeNro = false;
         A111DvoNro = 0;
         n111DvoNro = false;
         A182DvoNro = 0;
         n182DvoNro = false;
         A145CaeCod = 0;
         n145CaeCod = false;
         A189EptNro = 0;
         A190EpiNro = 0;
         A70UsbCod = "";
         n70UsbCod = false;
         A885EpiTip = "";
         n885EpiTip = false;
         A68DocNro = 0;
         n68DocNro = false;
         A306LocCod = 0;
         n306LocCod = false;
         A188EpiInd = "";
         n188EpiInd = false;
         A183EpiDat = DateTime.MinValue;
         n183EpiDat = false;
         A201CaeCam = "";
         n201CaeCam = false;
         AV22DatDev = (DateTime)(DateTime.MinValue);
         AV17QtdDia = 0;
         AV23DatRet = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV14DatRet = "";
         AV15DatDev = "";
         AV18CaeFat = 0;
         GX_INS91 = 0;
         A583G01Trn = "";
         A584G01Cod = "";
         A582G01Des = "";
         n582G01Des = false;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new garnorex104__default(),
            new Object[][] {
                new Object[] {
               P00292_A109UndCod, P00292_A296UndNom, P00292_n296UndNom
               }
               , new Object[] {
               P00293_A110DoeNro, P00293_n110DoeNro, P00293_A111DvoNro, P00293_n111DvoNro, P00293_A182DvoNro, P00293_n182DvoNro, P00293_A145CaeCod, P00293_n145CaeCod, P00293_A109UndCod, P00293_n109UndCod,
               P00293_A189EptNro, P00293_A190EpiNro, P00293_A70UsbCod, P00293_n70UsbCod, P00293_A885EpiTip, P00293_n885EpiTip, P00293_A68DocNro, P00293_n68DocNro, P00293_A306LocCod, P00293_n306LocCod,
               P00293_A188EpiInd, P00293_n188EpiInd, P00293_A183EpiDat, P00293_n183EpiDat, P00293_A201CaeCam, P00293_n201CaeCam
               }
               , new Object[] {
               }
            }
         );
         // Each run starts with Gx_err cleared.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Inclusive lower bound of the day count; AV16QtdDia is the upper bound.
      /// </summary>
      private short AV12QtdDia ;
      private short AV16QtdDia ;
      private short AV20UndCod ;
      private short AV21LocCod ;
      private short A109UndCod ;
      private short A110DoeNro ;
      private short A182DvoNro ;
      private short A145CaeCod ;
      private short A306LocCod ;
      /// <summary>
      /// Day count of the current record, compared against the two bounds.
      /// </summary>
      private short AV17QtdDia ;
      private int A111DvoNro ;
      private int A190EpiNro ;
      private int A68DocNro ;
      private int GX_INS91 ;
      private long A189EptNro ;
      /// <summary>
      /// Numeric factor taken from the first three characters of A201CaeCam.
      /// </summary>
      private decimal AV18CaeFat ;
      private string AV9UsbCod ;
      private string AV19IndTip ;
      private string AV8TrnCod ;
      private string scmdbuf ;
      private string A296UndNom ;
      private string A70UsbCod ;
      private string A885EpiTip ;
      private string A188EpiInd ;
      private string A201CaeCam ;
      /// <summary>
      /// Date strings from pgsp070 that open the description.
      /// </summary>
      private string AV14DatRet ;
      private string AV15DatDev ;
      private string A583G01Trn ;
      private string A584G01Cod ;
      private string A582G01Des ;
      private string Gx_emsg ;
      /// <summary>
      /// Derived from the issue date for the record cursor; AV25DthEmi is computed from this value
      /// by pgsp165.
      /// </summary>
      private DateTime AV24DthEmi ;
      private DateTime AV25DthEmi ;
      private DateTime AV11DataNu ;
      private DateTime A183EpiDat ;
      /// <summary>
      /// Scratch value that receives the out argument of the date helpers.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private DateTime AV13DatEmi ;
      private DateTime AV22DatDev ;
      private DateTime AV23DatRet ;
      private bool n109UndCod ;
      private bool n296UndNom ;
      private bool n110DoeNro ;
      private bool n111DvoNro ;
      private bool n182DvoNro ;
      private bool n145CaeCod ;
      private bool n70UsbCod ;
      private bool n885EpiTip ;
      private bool n68DocNro ;
      private bool n306LocCod ;
      private bool n188EpiInd ;
      private bool n183EpiDat ;
      private bool n201CaeCam ;
      private bool n582G01Des ;
      private IGxDataStore dsDefault ;
      private String aP0_UsbCod ;
      private short aP1_QtdDiaAtrI ;
      private short aP2_QtdDiaAtrF ;
      private DateTime aP3_DatEmiss ;
      private String aP4_IndTipEmis ;
      private short aP5_UndCod ;
      private short aP6_LocCod ;
      private String aP7_TrnCod ;
      private IDataReader P00292 ;
      /// <summary>
      /// Runs the three statements by index: 0 reads units, 1 reads records, 2 takes each kept
      /// record's values.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00292_A109UndCod ;
      private bool[] P00292_n109UndCod ;
      private string[] P00292_A296UndNom ;
      private bool[] P00292_n296UndNom ;
      private IDataReader P00293 ;
      private short[] P00293_A110DoeNro ;
      private bool[] P00293_n110DoeNro ;
      private int[] P00293_A111DvoNro ;
      private bool[] P00293_n111DvoNro ;
      private short[] P00293_A182DvoNro ;
      private bool[] P00293_n182DvoNro ;
      private short[] P00293_A145CaeCod ;
      private bool[] P00293_n145CaeCod ;
      private short[] P00293_A109UndCod ;
      private bool[] P00293_n109UndCod ;
      private long[] P00293_A189EptNro ;
      private int[] P00293_A190EpiNro ;
      private string[] P00293_A70UsbCod ;
      private bool[] P00293_n70UsbCod ;
      private string[] P00293_A885EpiTip ;
      private bool[] P00293_n885EpiTip ;
      private int[] P00293_A68DocNro ;
      private bool[] P00293_n68DocNro ;
      private short[] P00293_A306LocCod ;
      private bool[] P00293_n306LocCod ;
      private string[] P00293_A188EpiInd ;
      private bool[] P00293_n188EpiInd ;
      private DateTime[] P00293_A183EpiDat ;
      private bool[] P00293_n183EpiDat ;
      private string[] P00293_A201CaeCam ;
      private bool[] P00293_n201CaeCam ;
   }

}
