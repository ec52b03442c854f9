/*
 * Issues the next call number for a pair of codes. It reads the stored sequence for the pair, adds
 * one and writes the new value back, then returns the trimmed first code, a dot, the trimmed
 * second code, a hyphen and the sequence formatted to four characters. If the pair has no row, the
 * result stays empty and nothing is written.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmip035 : GXProcedure
	{
			/// <summary>
			/// Standalone use: builds its own context and marks itself main, so cleanup also closes
			/// the connections.
			/// </summary>
			public pmip035( )
			{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores(context);
				dsDefault = context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("MultiAcervo");
			}

			/// <summary>
			/// Shares the caller's context and leaves its connections open for the caller.
			/// </summary>
			public pmip035( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsDefault = context.GetDataStore("Default");
			}

			public void release( )
			{
			}

			/// <summary>
			/// The output starts empty and is only filled when a matching row is found.
			/// </summary>
			public void execute( string aP0_CgaCod ,
								 string aP1_ScaCod ,
								 out string aP2_NroChamada )
			{
				this.A196CgaCod = aP0_CgaCod;
				this.A197ScaCod = aP1_ScaCod;
				this.AV8NroChamada = "" ;
				initialize();
				executePrivate();
				aP2_NroChamada=this.AV8NroChamada;
			}

			public string executeUdp( string aP0_CgaCod ,
									  string aP1_ScaCod )
			{
				execute(aP0_CgaCod, aP1_ScaCod, out aP2_NroChamada);
				return AV8NroChamada ;
			}

			/// <summary>
			/// Runs on a pool thread using a new instance, which is initialized before being queued
			/// so its cursors exist when executePrivate starts.
			/// </summary>
			public void executeSubmit( string aP0_CgaCod ,
									   string aP1_ScaCod ,
									   out string aP2_NroChamada )
			{
				pmip035 objpmip035;
				objpmip035 = new pmip035();
				objpmip035.A196CgaCod = aP0_CgaCod;
				objpmip035.A197ScaCod = aP1_ScaCod;
				objpmip035.AV8NroChamada = "" ;
				objpmip035.context.SetSubmitInitialConfig(context);
				objpmip035.initialize();
				System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmip035);
				aP2_NroChamada=this.AV8NroChamada;
			}

			private void executePrivateCatch( object stateInfo )
			{
				try
				{
					((pmip035)stateInfo).executePrivate();
				}
				catch ( Exception e )
				{
					GXUtil.SaveToEventLog("Design", e);
					// The exception is written to the event log and not rethrown, since
					// an exception left unhandled on a pool thread would end the whole
					// process.
				}
			}

			void executePrivate( )
			{
				AV8NroChamada = "";
				/* Using cursor P00WE2 */
				pr_default.execute(0, new Object[] {A196CgaCod, A197ScaCod});
				// The break makes the body run at most once, so only the first matching row is
				// used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A876ScaNroSequ = P00WE2_A876ScaNroSequ[0];
					A876ScaNroSequ = (int)(A876ScaNroSequ+1);
					// Str renders the incremented value in a four-character field with no
					// decimals, and PadL then fills it on the left with zeros to four characters.
					AV9NroSequenciaChr = StringUtil.Str( (decimal)(A876ScaNroSequ), 4, 0);
					AV9NroSequenciaChr = StringUtil.PadL( AV9NroSequenciaChr, 4, "0");
					AV8NroChamada = StringUtil.Trim( A196CgaCod) + "." + StringUtil.Trim( A197ScaCod) + "-" + AV9NroSequenciaChr;
					/* Using cursor P00WE3 */
					pr_default.execute(1, new Object[] {A876ScaNroSequ, A196CgaCod, A197ScaCod});
					pr_default.close(1);
					// Marks the cached data for this table as stale, so later cached reads do not
					// return the old sequence.
					dsDefault.SmartCacheProvider.SetUpdated("T0078");
					break;
				}
				pr_default.close(0);
				cleanup();
			}

			public override void cleanup( )
			{
				// The sequence update only becomes durable here, after the cursors have run.
				context.CommitDataStores( "pmip035",pr_default);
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
				P00WE2_A196CgaCod = new string[] {""} ;
				P00WE2_A197ScaCod = new string[] {""} ;
				P00WE2_A876ScaNroSequ = new int[1] ;
				AV9NroSequenciaChr = "";
				// Cursor 0 fills the P00WE2 arrays, and executePrivate reads row values from them.
				// Cursor 1 returns nothing.
				pr_default = new DataStoreProvider(context, new pmip035__default(),
					new Object[][] {
						new Object[] {
						P00WE2_A196CgaCod, P00WE2_A197ScaCod, P00WE2_A876ScaNroSequ
						}
						, new Object[] {
						}
					}
				);
				context.Gx_err = 0;
			}

			private int A876ScaNroSequ ;
			private string A196CgaCod ;
			private string A197ScaCod ;
			private string AV8NroChamada ;
			private string AV9NroSequenciaChr ;
			private string scmdbuf ;
			private IGxDataStore dsDefault ;
			private IDataStoreProvider pr_default ;
			private string[] P00WE2_A196CgaCod ;
			private string[] P00WE2_A197ScaCod ;
			private int[] P00WE2_A876ScaNroSequ ;
			private string aP2_NroChamada ;
	}

}
