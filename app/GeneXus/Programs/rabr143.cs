/*
 * Runs the arabr143 program on one integer code, one type string and fifteen description lines,
 * passing all seventeen values in and copying back whatever that program leaves in them. arabr143
 * is loaded by name at run time through ClassLoader, never referenced directly. The values travel
 * through the AV fields. execute and executeSubmit fill those fields, and executePrivate packs
 * them into args, makes the call and unpacks the results. A call can run on the caller's thread
 * with execute or executeUdp. It can also be queued to the thread pool with executeSubmit, where a
 * separate instance does the work.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web.Services.Protocols;
using System.Threading;
namespace GeneXus.Programs
{
	public class rabr143 : GXProcedure
	{
		/// <summary>
		/// Top-level entry. It builds its own context and loads the data stores into it, so IsMain
		/// is true and cleanup closes that context's connections.
		/// </summary>
		public rabr143( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
                        dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when another program makes the call. It shares the caller's context, and because
		/// IsMain is false it leaves the connections open for the caller.
		/// </summary>
		public rabr143( IGxContext context )
		{
			this.context = context;
			IsMain = false;
                        dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the seventeen ref arguments into fields and runs the call on the current thread.
		/// It then copies the fields back, so each ref argument ends up holding what arabr143 left
		/// in the same position. initialize must run before executePrivate so that the error code
		/// starts at zero.
		/// </summary>
		public void execute( ref int aP0_CodEntidade ,
                             ref string aP1_TipEntidade ,
                             ref string aP2_DscLinha01 ,
                             ref string aP3_DscLinha02 ,
                             ref string aP4_DscLinha03 ,
                             ref string aP5_DscLinha04 ,
                             ref string aP6_DscLinha05 ,
                             ref string aP7_DscLinha06 ,
                             ref string aP8_DscLinha07 ,
                             ref string aP9_DscLinha08 ,
                             ref string aP10_DscLinha09 ,
                             ref string aP11_DscLinha10 ,
                             ref string aP12_DscLinha11 ,
                             ref string aP13_DscLinha12 ,
                             ref string aP14_DscLinha13 ,
                             ref string aP15_DscLinha14 ,
                             ref string aP16_DscLinha15 )
		{
			this.AV2CodEntidade = aP0_CodEntidade;
			this.AV3TipEntidade = aP1_TipEntidade;
			this.AV4DscLinha01 = aP2_DscLinha01;
			this.AV5DscLinha02 = aP3_DscLinha02;
			this.AV6DscLinha03 = aP4_DscLinha03;
			this.AV7DscLinha04 = aP5_DscLinha04;
			this.AV8DscLinha05 = aP6_DscLinha05;
			this.AV9DscLinha06 = aP7_DscLinha06;
			this.AV10DscLinha07 = aP8_DscLinha07;
			this.AV11DscLinha08 = aP9_DscLinha08;
			this.AV12DscLinha09 = aP10_DscLinha09;
			this.AV13DscLinha10 = aP11_DscLinha10;
			this.AV14DscLinha11 = aP12_DscLinha11;
			this.AV15DscLinha12 = aP13_DscLinha12;
			this.AV16DscLinha13 = aP14_DscLinha13;
			this.AV17DscLinha14 = aP15_DscLinha14;
			this.AV18DscLinha15 = aP16_DscLinha15;
			initialize();
			executePrivate();
			aP0_CodEntidade=this.AV2CodEntidade;
			aP1_TipEntidade=this.AV3TipEntidade;
			aP2_DscLinha01=this.AV4DscLinha01;
			aP3_DscLinha02=this.AV5DscLinha02;
			aP4_DscLinha03=this.AV6DscLinha03;
			aP5_DscLinha04=this.AV7DscLinha04;
			aP6_DscLinha05=this.AV8DscLinha05;
			aP7_DscLinha06=this.AV9DscLinha06;
			aP8_DscLinha07=this.AV10DscLinha07;
			aP9_DscLinha08=this.AV11DscLinha08;
			aP10_DscLinha09=this.AV12DscLinha09;
			aP11_DscLinha10=this.AV13DscLinha10;
			aP12_DscLinha11=this.AV14DscLinha11;
			aP13_DscLinha12=this.AV15DscLinha12;
			aP14_DscLinha13=this.AV16DscLinha13;
			aP15_DscLinha14=this.AV17DscLinha14;
			aP16_DscLinha15=this.AV18DscLinha15;
		}

		/// <summary>
		/// Runs execute with the sixteen given arguments, plus this instance's aP16_DscLinha15
		/// field as the seventeenth. It returns the fifteenth description line as it stands after
		/// the call.
		/// </summary>
		public string executeUdp( ref int aP0_CodEntidade ,
                                  ref string aP1_TipEntidade ,
                                  ref string aP2_DscLinha01 ,
                                  ref string aP3_DscLinha02 ,
                                  ref string aP4_DscLinha03 ,
                                  ref string aP5_DscLinha04 ,
                                  ref string aP6_DscLinha05 ,
                                  ref string aP7_DscLinha06 ,
                                  ref string aP8_DscLinha07 ,
                                  ref string aP9_DscLinha08 ,
                                  ref string aP10_DscLinha09 ,
                                  ref string aP11_DscLinha10 ,
                                  ref string aP12_DscLinha11 ,
                                  ref string aP13_DscLinha12 ,
                                  ref string aP14_DscLinha13 ,
                                  ref string aP15_DscLinha14 )
		{
			execute(ref aP0_CodEntidade, ref aP1_TipEntidade, ref aP2_DscLinha01, ref aP3_DscLinha02, ref aP4_DscLinha03, ref aP5_DscLinha04, ref aP6_DscLinha05, ref aP7_DscLinha06, ref aP8_DscLinha07, ref aP9_DscLinha08, ref aP10_DscLinha09, ref aP11_DscLinha10, ref aP12_DscLinha11, ref aP13_DscLinha12, ref aP14_DscLinha13, ref aP15_DscLinha14, ref aP16_DscLinha15);
			return AV18DscLinha15 ;
		}

		public void executeSubmit( ref int aP0_CodEntidade ,
                                   ref string aP1_TipEntidade ,
                                   ref string aP2_DscLinha01 ,
                                   ref string aP3_DscLinha02 ,
                                   ref string aP4_DscLinha03 ,
                                   ref string aP5_DscLinha04 ,
                                   ref string aP6_DscLinha05 ,
                                   ref string aP7_DscLinha06 ,
                                   ref string aP8_DscLinha07 ,
                                   ref string aP9_DscLinha08 ,
                                   ref string aP10_DscLinha09 ,
                                   ref string aP11_DscLinha10 ,
                                   ref string aP12_DscLinha11 ,
                                   ref string aP13_DscLinha12 ,
                                   ref string aP14_DscLinha13 ,
                                   ref string aP15_DscLinha14 ,
                                   ref string aP16_DscLinha15 )
		{
			// The new instance comes from the parameterless constructor. It therefore has its own
			// context and IsMain set to true, and it closes its connections when the background
			// run ends.
			rabr143 executeProc = new rabr143();
			executeProc.AV2CodEntidade = aP0_CodEntidade;
			executeProc.AV3TipEntidade = aP1_TipEntidade;
			executeProc.AV4DscLinha01 = aP2_DscLinha01;
			executeProc.AV5DscLinha02 = aP3_DscLinha02;
			executeProc.AV6DscLinha03 = aP4_DscLinha03;
			executeProc.AV7DscLinha04 = aP5_DscLinha04;
			executeProc.AV8DscLinha05 = aP6_DscLinha05;
			executeProc.AV9DscLinha06 = aP7_DscLinha06;
			executeProc.AV10DscLinha07 = aP8_DscLinha07;
			executeProc.AV11DscLinha08 = aP9_DscLinha08;
			executeProc.AV12DscLinha09 = aP10_DscLinha09;
			executeProc.AV13DscLinha10 = aP11_DscLinha10;
			executeProc.AV14DscLinha11 = aP12_DscLinha11;
			executeProc.AV15DscLinha12 = aP13_DscLinha12;
			executeProc.AV16DscLinha13 = aP14_DscLinha13;
			executeProc.AV17DscLinha14 = aP15_DscLinha14;
			executeProc.AV18DscLinha15 = aP16_DscLinha15;
			// Applies the submit configuration from this instance's context to the new context
			// before initialize and the queued run.
			executeProc.context.SetSubmitInitialConfig(context);
			executeProc.initialize();
			// Queues the run and returns at once. executeProc is passed as the state object, which
			// executePrivateCatch casts back and runs.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),executeProc);
			// These ref arguments are refilled from this instance's fields, not from executeProc.
			// They carry none of the background run's results.
			aP0_CodEntidade=this.AV2CodEntidade;
			aP1_TipEntidade=this.AV3TipEntidade;
			aP2_DscLinha01=this.AV4DscLinha01;
			aP3_DscLinha02=this.AV5DscLinha02;
			aP4_DscLinha03=this.AV6DscLinha03;
			aP5_DscLinha04=this.AV7DscLinha04;
			aP6_DscLinha05=this.AV8DscLinha05;
			aP7_DscLinha06=this.AV9DscLinha06;
			aP8_DscLinha07=this.AV10DscLinha07;
			aP9_DscLinha08=this.AV11DscLinha08;
			aP10_DscLinha09=this.AV12DscLinha09;
			aP11_DscLinha10=this.AV13DscLinha10;
			aP12_DscLinha11=this.AV14DscLinha11;
			aP13_DscLinha12=this.AV15DscLinha12;
			aP14_DscLinha13=this.AV16DscLinha13;
			aP15_DscLinha14=this.AV17DscLinha14;
			aP16_DscLinha15=this.AV18DscLinha15;
		}

		/// <summary>
		/// Runs on a thread-pool thread. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rabr143)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Boxes the seventeen values in parameter order. ClassLoader.Execute hands this array
			// to arabr143's execute, and the same array is read back afterwards.
			args = new Object[] {(int)AV2CodEntidade,(string)AV3TipEntidade,(string)AV4DscLinha01,(string)AV5DscLinha02,(string)AV6DscLinha03,(string)AV7DscLinha04,(string)AV8DscLinha05,(string)AV9DscLinha06,(string)AV10DscLinha07,(string)AV11DscLinha08,(string)AV12DscLinha09,(string)AV13DscLinha10,(string)AV14DscLinha11,(string)AV15DscLinha12,(string)AV16DscLinha13,(string)AV17DscLinha14,(string)AV18DscLinha15};
			// Loads arabr143 from GeneXus.Programs by name, constructs it with this context, and
			// invokes its execute method with args.
			ClassLoader.Execute("arabr143","GeneXus.Programs","arabr143", new Object[] {context }, "execute" ,args);
			// Reads results back only when the array still has all seventeen slots; otherwise the
			// fields keep their input values. Each cast expects slot 0 to hold an int and the
			// other slots strings, in the order they were packed.
			if ( ( args != null ) && ( args.Length == 17 ) )
			{
				AV2CodEntidade = (int)(args[0]) ;
				AV3TipEntidade = (string)(args[1]) ;
				AV4DscLinha01 = (string)(args[2]) ;
				AV5DscLinha02 = (string)(args[3]) ;
				AV6DscLinha03 = (string)(args[4]) ;
				AV7DscLinha04 = (string)(args[5]) ;
				AV8DscLinha05 = (string)(args[6]) ;
				AV9DscLinha06 = (string)(args[7]) ;
				AV10DscLinha07 = (string)(args[8]) ;
				AV11DscLinha08 = (string)(args[9]) ;
				AV12DscLinha09 = (string)(args[10]) ;
				AV13DscLinha10 = (string)(args[11]) ;
				AV14DscLinha11 = (string)(args[12]) ;
				AV15DscLinha12 = (string)(args[13]) ;
				AV16DscLinha13 = (string)(args[14]) ;
				AV17DscLinha14 = (string)(args[15]) ;
				AV18DscLinha15 = (string)(args[16]) ;
			}
			// Reached only on a normal return. If ClassLoader.Execute throws, cleanup is skipped
			// and the exception goes to the caller, or to the event log in a submitted run.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context. An instance that
		/// shares a caller's context leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private int AV2CodEntidade ;
		private string AV3TipEntidade ;
		private string AV4DscLinha01 ;
		private string AV5DscLinha02 ;
		private string AV6DscLinha03 ;
		private string AV7DscLinha04 ;
		private string AV8DscLinha05 ;
		private string AV9DscLinha06 ;
		private string AV10DscLinha07 ;
		private string AV11DscLinha08 ;
		private string AV12DscLinha09 ;
		private string AV13DscLinha10 ;
		private string AV14DscLinha11 ;
		private string AV15DscLinha12 ;
		private string AV16DscLinha13 ;
		private string AV17DscLinha14 ;
		private string AV18DscLinha15 ;
		private string aP1_TipEntidade ;
		private string aP2_DscLinha01 ;
		private string aP3_DscLinha02 ;
		private string aP4_DscLinha03 ;
		private string aP5_DscLinha04 ;
		private string aP6_DscLinha05 ;
		private string aP7_DscLinha06 ;
		private string aP8_DscLinha07 ;
		private string aP9_DscLinha08 ;
		private string aP10_DscLinha09 ;
		private string aP11_DscLinha10 ;
		private string aP12_DscLinha11 ;
		private string aP13_DscLinha12 ;
		private string aP14_DscLinha13 ;
		private string aP15_DscLinha14 ;
		private string aP16_DscLinha15 ;
		private IGxDataStore dsDefault ;
		private int aP0_CodEntidade ;
		/// <summary>
		/// Holds the boxed arguments between the call to arabr143 and the copy back into the AV
		/// fields.
		/// </summary>
		private Object[] args ;
	}

}
