/*
 * Counts one call against a text key and against that key's monthly total. The string parameter
 * goes through pmip050 and is upper-cased and fixed at 80 characters. Every row matching it has
 * one pair of counters raised and its totals recomputed; if none match, a row is inserted under a
 * number taken from a parameter counter row. The row for that number and the current year-month is
 * then raised or inserted the same way. The count parameter only decides which counters move:
 * above zero or not. execute and executeSubmit both call initialize before executePrivate, which
 * ends by committing in cleanup.
 */
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public class garnorex332 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain makes cleanup close this
      /// context's connections when the run ends.
      /// </summary>
      public garnorex332( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context, so IsMain is false and cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public garnorex332( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the caller's thread. Only the sign of aP1_QtdDocRecuperado matters:
      /// above zero raises one pair of counters, while zero or any negative value raises the other.
      /// </summary>
      public void execute( String aP0_EtbExpBuscaParm ,
                           int aP1_QtdDocRecuperado )
      {
         this.AV57EtbExp = aP0_EtbExpBuscaParm;
         this.AV60QtdDoc = aP1_QtdDocRecuperado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own new context, copies both parameters into it and
      /// queues it on the thread pool; the call returns before any database work is done.
      /// </summary>
      public void executeSubmit( String aP0_EtbExpBuscaParm ,
                                 int aP1_QtdDocRecuperado )
      {
         garnorex332 objpabp332;
         objpabp332 = new garnorex332();
         objpabp332.AV57EtbExp = aP0_EtbExpBuscaParm;
         objpabp332.AV60QtdDoc = aP1_QtdDocRecuperado;
         objpabp332.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp332.executePrivateCatch));
      }

      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Data flows through the P00VM* one-element arrays: each readNext refills them and the loops
      /// copy them into the A* fields before computing and writing back.
      /// </summary>
      void executePrivate( )
      {
         // pmip050 gets the raw parameter by ref and fills AV58EtbExp, the value every later
         // lookup and insert uses.
         new pmip050(context ).execute( ref  AV57EtbExp, ref  AV58EtbExp) ;
         // Padding with 80 spaces and then cutting to 80 characters gives a fixed-width key: for
         // example "abc" becomes "ABC" followed by 77 spaces, and longer input loses everything
         // past 80.
         AV58EtbExp = StringUtil.Upper( AV58EtbExp) + StringUtil.Space( 80) ;
         AV58EtbExp = StringUtil.Substring( AV58EtbExp, 1, 80) ;
         // AV59IndExi works as a found flag: "N" until a row comes back, then "S"; it decides
         // whether an insert follows.
         AV59IndExi = "N";
         /* Using cursor P00VM2 */
         pr_default.execute(0, new Object[] {AV58EtbExp});
         // A status of 101 from the provider ends the loop, so every matching row is updated; if
         // several match, AV61EtbNro keeps the number of the last one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A889EtbExp = P00VM2_A889EtbExp[0] ;
            n889EtbExp = P00VM2_n889EtbExp[0] ;
            A891EtbQtd = P00VM2_A891EtbQtd[0] ;
            n891EtbQtd = P00VM2_n891EtbQtd[0] ;
            A898EtbNro = P00VM2_A898EtbNro[0] ;
            A894EtbQtd = P00VM2_A894EtbQtd[0] ;
            n894EtbQtd = P00VM2_n894EtbQtd[0] ;
            A892EtbQtd = P00VM2_A892EtbQtd[0] ;
            n892EtbQtd = P00VM2_n892EtbQtd[0] ;
            A895EtbQtd = P00VM2_A895EtbQtd[0] ;
            n895EtbQtd = P00VM2_n895EtbQtd[0] ;
            A890EtbQtd = P00VM2_A890EtbQtd[0] ;
            n890EtbQtd = P00VM2_n890EtbQtd[0] ;
            A893EtbQtd = P00VM2_A893EtbQtd[0] ;
            n893EtbQtd = P00VM2_n893EtbQtd[0] ;
            AV59IndExi = "S";
            AV61EtbNro = A898EtbNro;
            // Example with a count above zero and stored 891=4, 892=2, 894=7, 895=1: 891 becomes 5
            // and 894 becomes 8, so the totals below become 890=5+2=7 and 893=8+1=9.
            if ( AV60QtdDoc > 0 )
            {
               A891EtbQtd = (int)(A891EtbQtd+1);
               // Clearing the n* flag marks the column as not null, so cursor 1 writes the value
               // instead of a null.
               n891EtbQtd = false;
               A894EtbQtd = (int)(A894EtbQtd+1);
               n894EtbQtd = false;
            }
            else
            {
               A892EtbQtd = (int)(A892EtbQtd+1);
               n892EtbQtd = false;
               A895EtbQtd = (int)(A895EtbQtd+1);
               n895EtbQtd = false;
            }
            // The two totals are always rebuilt from their parts rather than incremented, so they
            // match the parts even if they were out of step before.
            A890EtbQtd = (int)(A891EtbQtd+A892EtbQtd);
            n890EtbQtd = false;
            A893EtbQtd = (int)(A894EtbQtd+A895EtbQtd);
            n893EtbQtd = false;
            /* Using cursor P00VM3 */
            pr_default.execute(1, new Object[] {n891EtbQtd, A891EtbQtd, n894EtbQtd, A894EtbQtd, n892EtbQtd, A892EtbQtd, n895EtbQtd, A895EtbQtd, n890EtbQtd, A890EtbQtd, n893EtbQtd, A893EtbQtd, A898EtbNro});
            pr_default.close(1);
            // Cursor 1 is closed before the next read so each row's update finishes before cursor
            // 0 moves on.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV59IndExi), StringUtil.RTrim( "N")) == 0 )
         {
            /* Using cursor P00VM4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A61ParCod = P00VM4_A61ParCod[0] ;
               A880ParNro = P00VM4_A880ParNro[0] ;
               n880ParNro = P00VM4_n880ParNro[0] ;
               // The counter row is raised by one and saved through cursor 3 keyed by A61ParCod,
               // and the new value becomes the number of the row inserted below.
               A880ParNro = (int)(A880ParNro+1);
               n880ParNro = false;
               AV61EtbNro = A880ParNro;
               /* Using cursor P00VM5 */
               pr_default.execute(3, new Object[] {n880ParNro, A880ParNro, A61ParCod});
               pr_default.close(3);
               break;
            }
            pr_default.close(2);
            // AV61EtbNro stays 0 when cursor 2 returned nothing, and then no row is inserted.
            if ( AV61EtbNro > 0 )
            {
               A898EtbNro = AV61EtbNro;
               A889EtbExp = AV58EtbExp;
               n889EtbExp = false;
               // A new row starts with 1 in either 891 and 894 or 892 and 895, and 0 in the other
               // pair, so both totals start at 1.
               if ( AV60QtdDoc > 0 )
               {
                  A891EtbQtd = 1;
                  n891EtbQtd = false;
                  A892EtbQtd = 0;
                  n892EtbQtd = false;
                  A894EtbQtd = 1;
                  n894EtbQtd = false;
                  A895EtbQtd = 0;
                  n895EtbQtd = false;
               }
               else
               {
                  A891EtbQtd = 0;
                  n891EtbQtd = false;
                  A892EtbQtd = 1;
                  n892EtbQtd = false;
                  A894EtbQtd = 0;
                  n894EtbQtd = false;
                  A895EtbQtd = 1;
                  n895EtbQtd = false;
               }
               A890EtbQtd = 1;
               n890EtbQtd = false;
               A893EtbQtd = 1;
               n893EtbQtd = false;
               /* Using cursor P00VM6 */
               pr_default.execute(4, new Object[] {A898EtbNro, n889EtbExp, A889EtbExp, n890EtbQtd, A890EtbQtd, n891EtbQtd, A891EtbQtd, n892EtbQtd, A892EtbQtd, n893EtbQtd, A893EtbQtd, n894EtbQtd, A894EtbQtd, n895EtbQtd, A895EtbQtd});
               pr_default.close(4);
               // A status of 1 on the insert cursor is turned into Gx_err 1 and the "noupdate"
               // resource message; any other status resets both.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = GXResourceManager.GetMessage( "noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // The period key is the year times 100 plus the month, so month 11 gives the four-digit
         // year followed by 11.
         AV62EbmAno = (int)(DateTimeUtil.Year( Gx_date)*100+DateTimeUtil.Month( Gx_date));
         AV59IndExi = "N";
         /* Using cursor P00VM7 */
         pr_default.execute(5, new Object[] {AV61EtbNro, AV62EbmAno});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A899EbmAno = P00VM7_A899EbmAno[0] ;
            A898EtbNro = P00VM7_A898EtbNro[0] ;
            A896EbmQtd = P00VM7_A896EbmQtd[0] ;
            n896EbmQtd = P00VM7_n896EbmQtd[0] ;
            A897EbmQtd = P00VM7_A897EbmQtd[0] ;
            n897EbmQtd = P00VM7_n897EbmQtd[0] ;
            AV59IndExi = "S";
            // Only one monthly counter moves per call: 896 when the count is above zero, 897
            // otherwise.
            if ( AV60QtdDoc > 0 )
            {
               A896EbmQtd = (int)(A896EbmQtd+1);
               n896EbmQtd = false;
            }
            else
            {
               A897EbmQtd = (int)(A897EbmQtd+1);
               n897EbmQtd = false;
            }
            /* Using cursor P00VM8 */
            pr_default.execute(6, new Object[] {n896EbmQtd, A896EbmQtd, n897EbmQtd, A897EbmQtd, A898EtbNro, A899EbmAno});
            pr_default.close(6);
            // The break limits the update to the first row returned for this number and period.
            break;
         }
         pr_default.close(5);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV59IndExi), StringUtil.RTrim( "N")) == 0 )
         {
            if ( AV61EtbNro > 0 )
            {
               A898EtbNro = AV61EtbNro;
               A899EbmAno = AV62EbmAno;
               // A new monthly row starts with 1 in the counter chosen by the count parameter and
               // 0 in the other.
               if ( AV60QtdDoc > 0 )
               {
                  A896EbmQtd = 1;
                  n896EbmQtd = false;
                  A897EbmQtd = 0;
                  n897EbmQtd = false;
               }
               else
               {
                  A896EbmQtd = 0;
                  n896EbmQtd = false;
                  A897EbmQtd = 1;
                  n897EbmQtd = false;
               }
               /* Using cursor P00VM9 */
               pr_default.execute(7, new Object[] {A898EtbNro, A899EbmAno, n896EbmQtd, A896EbmQtd, n897EbmQtd, A897EbmQtd});
               pr_default.close(7);
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = GXResourceManager.GetMessage( "noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits every data store under the name "GarnoRex332" before closing cursors. Only an
      /// instance that built its own context closes the connections.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "GarnoRex332");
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
      /// Must run before executePrivate because it creates pr_default. It resets every field so a
      /// reused instance starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV58EtbExp = "";
         AV59IndExi = "";
         scmdbuf = "";
         P00VM2_A889EtbExp = new string[] {""} ;
         P00VM2_n889EtbExp = new bool[] {false} ;
         P00VM2_A891EtbQtd = new int[1] ;
         P00VM2_n891EtbQtd = new bool[] {false} ;
         P00VM2_A898EtbNro = new int[1] ;
         P00VM2_A894EtbQtd = new int[1] ;
         P00VM2_n894EtbQtd = new bool[] {false} ;
         P00VM2_A892EtbQtd = new int[1] ;
         P00VM2_n892EtbQtd = new bool[] {false} ;
         P00VM2_A895EtbQtd = new int[1] ;
         P00VM2_n895EtbQtd = new bool[] {false} ;
         P00VM2_A890EtbQtd = new int[1] ;
         P00VM2_n890EtbQtd = new bool[] {false} ;
         P00VM2_A893EtbQtd = new int[1] ;
         P00VM2_n893EtbQtd = new bool[] {false} ;
         A889EtbExp = "";
         n889EtbExp = false;
         A891EtbQtd = 0;
         n891EtbQtd = false;
         A898EtbNro = 0;
         A894EtbQtd = 0;
         n894EtbQtd = false;
         A892EtbQtd = 0;
         n892EtbQtd = false;
         A895EtbQtd = 0;
         n895EtbQtd = false;
         A890EtbQtd = 0;
         n890EtbQtd = false;
         A893EtbQtd = 0;
         n893EtbQtd = false;
         AV61EtbNro = 0;
         P00VM4_A61ParCod = new short[1] ;
         P00VM4_A880ParNro = new int[1] ;
         P00VM4_n880ParNro = new bool[] {false} ;
         A61ParCod = 0;
         A880ParNro = 0;
         n880ParNro = false;
         GX_INS142 = 0;
         Gx_emsg = "";
         AV62EbmAno = 0;
         Gx_date = DateTime.MinValue;
         P00VM7_A899EbmAno = new int[1] ;
         P00VM7_A898EtbNro = new int[1] ;
         P00VM7_A896EbmQtd = new int[1] ;
         P00VM7_n896EbmQtd = new bool[] {false} ;
         P00VM7_A897EbmQtd = new int[1] ;
         P00VM7_n897EbmQtd = new bool[] {false} ;
         A899EbmAno = 0;
         A896EbmQtd = 0;
         n896EbmQtd = false;
         A897EbmQtd = 0;
         n897EbmQtd = false;
         GX_INS143 = 0;
         Gx_date = DateTimeUtil.Today( );
         // The outer array lists one output buffer set per cursor index from 0 to 7, in the order
         // executePrivate uses them. Update and insert cursors get empty sets, because only
         // cursors 0, 2 and 5 return columns.
         pr_default = new DataStoreProvider(context, new garnorex332__default(),
            new Object[][] {
                new Object[] {
               P00VM2_A889EtbExp, P00VM2_n889EtbExp, P00VM2_A891EtbQtd, P00VM2_n891EtbQtd, P00VM2_A898EtbNro, P00VM2_A894EtbQtd, P00VM2_n894EtbQtd, P00VM2_A892EtbQtd, P00VM2_n892EtbQtd, P00VM2_A895EtbQtd,
               P00VM2_n895EtbQtd, P00VM2_A890EtbQtd, P00VM2_n890EtbQtd, P00VM2_A893EtbQtd, P00VM2_n893EtbQtd
               }
               , new Object[] {
               }
               , new Object[] {
               P00VM4_A61ParCod, P00VM4_A880ParNro, P00VM4_n880ParNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00VM7_A899EbmAno, P00VM7_A898EtbNro, P00VM7_A896EbmQtd, P00VM7_n896EbmQtd, P00VM7_A897EbmQtd, P00VM7_n897EbmQtd
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         // Gx_err starts at 0 and only an insert that returns status 1 changes it.
         context.Gx_err = 0;
      }

      private short A61ParCod ;
      /// <summary>
      /// Copied from the second parameter; it is only compared with zero.
      /// </summary>
      private int AV60QtdDoc ;
      private int A891EtbQtd ;
      private int A898EtbNro ;
      private int A894EtbQtd ;
      private int A892EtbQtd ;
      private int A895EtbQtd ;
      private int A890EtbQtd ;
      private int A893EtbQtd ;
      private int AV61EtbNro ;
      private int A880ParNro ;
      private int GX_INS142 ;
      private int AV62EbmAno ;
      private int A899EbmAno ;
      private int A896EbmQtd ;
      private int A897EbmQtd ;
      private int GX_INS143 ;
      private String AV57EtbExp ;
      private String AV58EtbExp ;
      /// <summary>
      /// Holds "S" or "N" and is reset to "N" before each of the two lookups.
      /// </summary>
      private String AV59IndExi ;
      private String scmdbuf ;
      private String A889EtbExp ;
      private String Gx_emsg ;
      private DateTime Gx_date ;
      private bool n889EtbExp ;
      private bool n891EtbQtd ;
      private bool n894EtbQtd ;
      private bool n892EtbQtd ;
      private bool n895EtbQtd ;
      private bool n890EtbQtd ;
      private bool n893EtbQtd ;
      private bool n880ParNro ;
      private bool n896EbmQtd ;
      private bool n897EbmQtd ;
      private IGxDataStore dsDefault ;
      private IDataReader P00VM2 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider refills on each read of cursor 0.
      /// </summary>
      private String[] P00VM2_A889EtbExp ;
      /// <summary>
      /// Each n* array or field pairs with the value of the same name and is true when that column
      /// came back null; they are passed alongside the values to the update and insert cursors.
      /// </summary>
      private bool[] P00VM2_n889EtbExp ;
      private int[] P00VM2_A891EtbQtd ;
      private bool[] P00VM2_n891EtbQtd ;
      private int[] P00VM2_A898EtbNro ;
      private int[] P00VM2_A894EtbQtd ;
      private bool[] P00VM2_n894EtbQtd ;
      private int[] P00VM2_A892EtbQtd ;
      private bool[] P00VM2_n892EtbQtd ;
      private int[] P00VM2_A895EtbQtd ;
      private bool[] P00VM2_n895EtbQtd ;
      private int[] P00VM2_A890EtbQtd ;
      private bool[] P00VM2_n890EtbQtd ;
      private int[] P00VM2_A893EtbQtd ;
      private bool[] P00VM2_n893EtbQtd ;
      private IDataReader P00VM4 ;
      private short[] P00VM4_A61ParCod ;
      private int[] P00VM4_A880ParNro ;
      private bool[] P00VM4_n880ParNro ;
      private IDataReader P00VM7 ;
      private int[] P00VM7_A899EbmAno ;
      private int[] P00VM7_A898EtbNro ;
      private int[] P00VM7_A896EbmQtd ;
      private bool[] P00VM7_n896EbmQtd ;
      private int[] P00VM7_A897EbmQtd ;
      private bool[] P00VM7_n897EbmQtd ;
   }

}
