/*
 * Turns the trimmed length of a string into a four-digit zero-padded field and a running position
 * into a five-digit zero-padded field, then returns position plus length as the next position.
 * Successive calls can therefore place entries end to end. execute copies its arguments into
 * fields, runs executePrivate on them and copies the results back out.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class montaposicaoetamanhodiretorioiso2709 : GXProcedure
	{
		public montaposicaoetamanhodiretorioiso2709( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context with IsMain false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public montaposicaoetamanhodiretorioiso2709( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_variavel ,
							 out string aP1_Length ,
							 out string aP2_posicao ,
							 ref int aP3_ProxPos )
		{
			this.AV12variavel = aP0_variavel;
			this.AV9Length = "" ;
			this.AV10posicao = "" ;
			this.AV11ProxPos = aP3_ProxPos;
			initialize();
			executePrivate();
			aP1_Length=this.AV9Length;
			aP2_posicao=this.AV10posicao;
			aP3_ProxPos=this.AV11ProxPos;
		}

		public int executeUdp( string aP0_variavel ,
							   out string aP1_Length ,
							   out string aP2_posicao )
		{
			// Passes the private field aP3_ProxPos as the start position: 0 on the first call,
			// then the previous result, because execute writes it back.
			execute(aP0_variavel, out aP1_Length, out aP2_posicao, ref aP3_ProxPos);
			return AV11ProxPos ;
		}

		public void executeSubmit( string aP0_variavel ,
								   out string aP1_Length ,
								   out string aP2_posicao ,
								   ref int aP3_ProxPos )
		{
			montaposicaoetamanhodiretorioiso2709 objmontaposicaoetamanhodiretorioiso2709;
			objmontaposicaoetamanhodiretorioiso2709 = new montaposicaoetamanhodiretorioiso2709();
			objmontaposicaoetamanhodiretorioiso2709.AV12variavel = aP0_variavel;
			objmontaposicaoetamanhodiretorioiso2709.AV9Length = "" ;
			objmontaposicaoetamanhodiretorioiso2709.AV10posicao = "" ;
			objmontaposicaoetamanhodiretorioiso2709.AV11ProxPos = aP3_ProxPos;
			objmontaposicaoetamanhodiretorioiso2709.context.SetSubmitInitialConfig(context);
			objmontaposicaoetamanhodiretorioiso2709.initialize();
			// The queued copy does the work, so the outputs below are read from this instance's
			// fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmontaposicaoetamanhodiretorioiso2709);
			aP1_Length=this.AV9Length;
			aP2_posicao=this.AV10posicao;
			aP3_ProxPos=this.AV11ProxPos;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((montaposicaoetamanhodiretorioiso2709)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Example: a trimmed value of 7 characters gives Str "   7", trimmed to "7", so i is
			// 2; "00007" from 1-based position 2 for 4 characters is "0007".
			AV9Length = StringUtil.Str( (decimal)(StringUtil.Len( StringUtil.Trim( AV12variavel))), 4, 0);
			AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV9Length))+1);
			AV9Length = StringUtil.Substring( StringUtil.Concat( "0000", StringUtil.Trim( AV9Length), ""), (int)(AV8i), 4);
			// Same padding with width 5: position 123 gives i 4, and "00000123" from position 4 is
			// "00123".
			AV10posicao = StringUtil.Str( (decimal)(AV11ProxPos), 5, 0);
			AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV10posicao))+1);
			AV10posicao = StringUtil.Substring( StringUtil.Concat( "00000", StringUtil.Trim( AV10posicao), ""), (int)(AV8i), 5);
			// With the examples above, the next position is 7 + 123 = 130.
			AV11ProxPos = (int)(NumberUtil.Val( AV9Length, ".")+NumberUtil.Val( AV10posicao, "."));
			// Connections are closed here only when the parameterless constructor created the
			// context.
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
			context.Gx_err = 0;
		}

		private short AV8i ;
		private int AV11ProxPos ;
		private string AV12variavel ;
		private string AV9Length ;
		private string AV10posicao ;
		private int aP3_ProxPos ;
		private string aP1_Length ;
		private string aP2_posicao ;
	}

}
