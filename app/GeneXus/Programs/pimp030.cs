/*
 * Builds a fixed-layout origin code from a document number, a unit code and a sequence number.
 * Each value is zero-padded to 6, 3 and 4 digits, and the three are joined after the letter E. All
 * four parameters are passed by ref and copied back after the run, though only the code is
 * changed. executeUdp returns the code directly, while executeSubmit queues the same work on a
 * pool thread against a new instance.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pimp030 : GXProcedure
	{
		public pimp030( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
               context.SetDefaultTheme("MultiAcervo");
		}

		public pimp030( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequencia ,
		                     ref string aP3_VncCodOrigem )
		{
			this.AV12DocNro = aP0_DocNro;
			this.AV13UndCod = aP1_UndCod;
			this.AV14DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV11VncCodOrigem = aP3_VncCodOrigem;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV12DocNro;
			aP1_UndCod=this.AV13UndCod;
			aP2_DoeNroSequencia=this.AV14DoeNroSequencia;
			aP3_VncCodOrigem=this.AV11VncCodOrigem;
		}

		public string executeUdp( ref int aP0_DocNro ,
		                          ref short aP1_UndCod ,
		                          ref short aP2_DoeNroSequencia )
		{
			// The fourth argument is the class's own field, so the ref write-back lands there, and
			// the returned value is read from the working field.
			execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DoeNroSequencia, ref aP3_VncCodOrigem);
			return AV11VncCodOrigem ;
		}

		public void executeSubmit( ref int aP0_DocNro ,
		                           ref short aP1_UndCod ,
		                           ref short aP2_DoeNroSequencia ,
		                           ref string aP3_VncCodOrigem )
		{
			pimp030 objpimp030;
			objpimp030 = new pimp030();
			objpimp030.AV12DocNro = aP0_DocNro;
			objpimp030.AV13UndCod = aP1_UndCod;
			objpimp030.AV14DoeNroSequencia = aP2_DoeNroSequencia;
			objpimp030.AV11VncCodOrigem = aP3_VncCodOrigem;
			objpimp030.context.SetSubmitInitialConfig(context);
			objpimp030.initialize();
			// executePrivateCatch receives the new instance as its state object and runs the work
			// on that instance.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpimp030);
			aP0_DocNro=this.AV12DocNro;
			aP1_UndCod=this.AV13UndCod;
			aP2_DoeNroSequencia=this.AV14DoeNroSequencia;
			aP3_VncCodOrigem=this.AV11VncCodOrigem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimp030)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Str right-aligns the number in the given width with leading spaces, and the next
			// line turns those spaces into zeros. For example, DocNro 42 gives "    42" and then
			// "000042".
			AV8DocNroChar = StringUtil.Str( (decimal)(AV12DocNro), 6, 0);
			AV8DocNroChar = StringUtil.StringReplace( AV8DocNroChar, " ", "0");
			AV9UndCodChar = StringUtil.Str( (decimal)(AV13UndCod), 3, 0);
			AV9UndCodChar = StringUtil.StringReplace( AV9UndCodChar, " ", "0");
			AV10DoeNroSequenciaChar = StringUtil.Str( (decimal)(AV14DoeNroSequencia), 4, 0);
			AV10DoeNroSequenciaChar = StringUtil.StringReplace( AV10DoeNroSequenciaChar, " ", "0");
			// With DocNro 42, UndCod 7 and sequence 1, this yields "E0000420070001", which is 14
			// characters when each value fits its width.
			AV11VncCodOrigem = "E" + AV8DocNroChar + AV9UndCodChar + AV10DoeNroSequenciaChar;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Only the working strings are reset here, because the ref inputs were already set by
			// execute or executeSubmit before this call.
			AV8DocNroChar = "";
			AV9UndCodChar = "";
			AV10DoeNroSequenciaChar = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13UndCod ;
		private short AV14DoeNroSequencia ;
		private int AV12DocNro ;
		private String AV11VncCodOrigem ;
		private String AV8DocNroChar ;
		private String AV9UndCodChar ;
		private String AV10DoeNroSequenciaChar ;
		private String aP3_VncCodOrigem ;
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private short aP2_DoeNroSequencia ;
	}

}
