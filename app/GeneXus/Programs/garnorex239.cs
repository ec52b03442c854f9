/*
 * Moves every record that cursor 0 returns for a source code (AV8ForCodDe) to a target code
 * (AV9ForCodPara), counts the rows it touches, and runs statement 2 on the source code when
 * AV13IndDelForD is "S". Callers come in through execute, executeUdp (which returns the count) or
 * executeSubmit (which queues the work on the thread pool), and each path calls initialize to
 * build the cursor buffers before executePrivate runs. executePrivate walks cursor 0 and runs
 * statement 1 for each row, flags the changed tables in the smart cache, and ends in cleanup,
 * which commits and exits. The cursors and the loop share their row values through instance
 * fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class garnorex239 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores; setting
		/// IsMain to true makes cleanup close the connections.
		/// </summary>
		public garnorex239( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
	      context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public garnorex239( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs the work, then writes the fields back, so
		/// aP3_QtdExemp returns the number of rows processed; its input value is lost because
		/// executePrivate resets the count to 0.
		/// </summary>
		public void execute( ref int aP0_ForCodDe ,
                           ref int aP1_ForCodPara ,
                           ref string aP2_IndDelForD ,
                           ref int aP3_QtdExemp )
		{
			this.AV8ForCodDe = aP0_ForCodDe;
			this.AV9ForCodPara = aP1_ForCodPara;
			this.AV13IndDelForD = aP2_IndDelForD;
			this.AV10QtdExemp = aP3_QtdExemp;
			initialize();
			executePrivate();
			aP0_ForCodDe=this.AV8ForCodDe;
			aP1_ForCodPara=this.AV9ForCodPara;
			aP2_IndDelForD=this.AV13IndDelForD;
			aP3_QtdExemp=this.AV10QtdExemp;
		}

		/// <summary>
		/// Passes the aP3_QtdExemp field as the fourth argument and returns the count, e.g. 3 when
		/// cursor 0 yields three rows.
		/// </summary>
		public int executeUdp( ref int aP0_ForCodDe ,
                             ref int aP1_ForCodPara ,
                             ref string aP2_IndDelForD )
		{
			execute(ref aP0_ForCodDe, ref aP1_ForCodPara, ref aP2_IndDelForD, ref aP3_QtdExemp);
			return AV10QtdExemp ;
		}

		public void executeSubmit( ref int aP0_ForCodDe ,
                                 ref int aP1_ForCodPara ,
                                 ref string aP2_IndDelForD ,
                                 ref int aP3_QtdExemp )
		{
			garnorex239 objpabp239;
			objpabp239 = new garnorex239();
			objpabp239.AV8ForCodDe = aP0_ForCodDe;
			objpabp239.AV9ForCodPara = aP1_ForCodPara;
			objpabp239.AV13IndDelForD = aP2_IndDelForD;
			objpabp239.AV10QtdExemp = aP3_QtdExemp;
			objpabp239.context.SetSubmitInitialConfig(context);
			objpabp239.initialize();
			// The new instance runs on a pool thread through executePrivateCatch; the ref
			// arguments below receive this instance's fields, not the results of the queued run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp239);
			aP0_ForCodDe=this.AV8ForCodDe;
			aP1_ForCodPara=this.AV9ForCodPara;
			aP2_IndDelForD=this.AV13IndDelForD;
			aP3_QtdExemp=this.AV10QtdExemp;
		}

		private void executePrivateCatch( Object stateInfo )
		{
         try
         {
			   ((garnorex239)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception from the background run is only logged, since no caller is waiting on
            // that thread.
            GXUtil.SaveToEventLog( "Design", e);
         }
		}

		void executePrivate( )
		{
         AV10QtdExemp = 0;
         AV14PodeSair = "N";
         // AV14PodeSair is set to "S" at the top of each pass and nothing sets it back to "N", so
         // the body runs once.
         while ( StringUtil.StrCmp(AV14PodeSair, "N") == 0 )
         {
            AV14PodeSair = "S";
            AV16i = 0;
            /* Using cursor P00H42 */
            pr_default.execute(0, new Object[] {AV8ForCodDe});
            // Status 101 from the provider ends the row loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18ForCod = P00H42_A18ForCod[0];
               n18ForCod = P00H42_n18ForCod[0];
               A529DoeDesObse = P00H42_A529DoeDesObse[0];
               A5DocNro = P00H42_A5DocNro[0];
               A16UndCod = P00H42_A16UndCod[0];
               A17DoeNroSequ = P00H42_A17DoeNroSequ[0];
               // Shows the document number right-aligned in six characters as progress, e.g. 42
               // becomes "    42".
               Gx_msg = StringUtil.Str( (decimal)(A5DocNro), 6, 0);
               context.StatusMessage( Gx_msg );
               A18ForCod = AV9ForCodPara;
               // Clearing the null flag makes the new code be written as a value instead of NULL.
               n18ForCod = false;
               AV10QtdExemp = (int)(AV10QtdExemp+1);
               /* Using cursor P00H43 */
               pr_default.execute(1, new Object[] {n18ForCod, A18ForCod, A5DocNro, A16UndCod, A17DoeNroSequ});
               pr_default.close(1);
               // Marks T0049 as changed so that cached query results for it are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // Only the exact string "S" runs statement 2; any other value, including an empty one,
         // skips it.
         if ( StringUtil.StrCmp(AV13IndDelForD, "S") == 0 )
         {
            /* Using cursor P00H44 */
            pr_default.execute(2, new Object[] {AV8ForCodDe});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Abt022") ;
         }
         context.StatusMessage( " ");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all work of this run before the cursors and connections are closed.
         context.CommitDataStores( "garnorex239",pr_default);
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
         AV14PodeSair = "";
         scmdbuf = "";
         A529DoeDesObse = "";
         Gx_msg = "";
         // These one-element buffers receive each row fetched by cursor 0; of the three buffer
         // sets below, only the first has outputs.
         P00H42_A18ForCod = new int[1] ;
         P00H42_n18ForCod = new bool[] {false} ;
         P00H42_A529DoeDesObse = new string[] {""} ;
         P00H42_A5DocNro = new int[1] ;
         P00H42_A16UndCod = new short[1] ;
         P00H42_A17DoeNroSequ = new short[1] ;
         pr_default = new DataStoreProvider(context, new garnorex239__default(),
            new Object[][] {
                new Object[] {
               P00H42_A18ForCod, P00H42_n18ForCod, P00H42_A529DoeDesObse, P00H42_A5DocNro, P00H42_A16UndCod, P00H42_A17DoeNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16i ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int AV8ForCodDe ;
      private int AV9ForCodPara ;
      private int AV10QtdExemp ;
      private int A18ForCod ;
      private int A5DocNro ;
      private string AV13IndDelForD ;
      private bool n18ForCod ;
      private string AV14PodeSair ;
      private string scmdbuf ;
      private string A529DoeDesObse ;
      private string Gx_msg ;
      private IGxDataStore dsDefault ;
      private int aP0_ForCodDe ;
      private int aP1_ForCodPara ;
      private string aP2_IndDelForD ;
      private int aP3_QtdExemp ;
      private IDataStoreProvider pr_default ;
      private int[] P00H42_A18ForCod ;
      private bool[] P00H42_n18ForCod ;
      private string[] P00H42_A529DoeDesObse ;
      private int[] P00H42_A5DocNro ;
      private short[] P00H42_A16UndCod ;
      private short[] P00H42_A17DoeNroSequ ;
   }

}
