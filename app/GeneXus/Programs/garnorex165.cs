/*
 * Builds a four-digit zero-padded length for a string and a five-digit zero-padded position, then
 * moves the position forward by that length. All four arguments are passed by reference: execute
 * copies them into fields, runs initialize and executePrivate, then writes the fields back to the
 * caller. executeSubmit does the same work on a separate instance on a thread-pool thread and
 * writes any exception to the event log.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex165 : GXProcedure
	{
		private short AV8i ;
		private int AV11ProxPo ;
		private String AV12variav ;
		private String AV9Length ;
		private String AV10posica ;
		private String aP0_variavel ;
		private String aP1_Length ;
		private String aP2_posicao ;
		private int aP3_ProxPos ;
		public garnorex165( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public garnorex165( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref String aP0_variavel ,
                           ref String aP1_Length ,
                           ref String aP2_posicao ,
                           ref int aP3_ProxPos )
		{
			this.AV12variav = aP0_variavel;
			this.AV9Length = aP1_Length;
			this.AV10posica = aP2_posicao;
			this.AV11ProxPo = aP3_ProxPos;
			initialize();
			executePrivate();
			aP0_variavel=this.AV12variav;
			aP1_Length=this.AV9Length;
			aP2_posicao=this.AV10posica;
			aP3_ProxPos=this.AV11ProxPo;
		}

		public void executeSubmit( ref String aP0_variavel ,
                                 ref String aP1_Length ,
                                 ref String aP2_posicao ,
                                 ref int aP3_ProxPos )
		{
			garnorex165 objpabp165;
			objpabp165 = new garnorex165();
			objpabp165.AV12variav = aP0_variavel;
			objpabp165.AV9Length = aP1_Length;
			objpabp165.AV10posica = aP2_posicao;
			objpabp165.AV11ProxPo = aP3_ProxPos;
			objpabp165.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp165.executePrivateCatch ));
			aP0_variavel=this.AV12variav;
			aP1_Length=this.AV9Length;
			aP2_posicao=this.AV10posica;
			aP3_ProxPos=this.AV11ProxPo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			// Only the trimmed text is measured, so surrounding spaces add nothing; a 7-character
			// value makes Str return "   7".
			AV9Length = StringUtil.Str( (decimal)(StringUtil.Len( StringUtil.Trim( AV12variav))), 4, 0);
			AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV9Length))+1);
			// AV8i is the digit count plus one, so reading four characters from that 1-based start
			// of "0000" plus the digits keeps the last four: "00007" read from position 2 gives
			// "0007".
			AV9Length = StringUtil.Substring( "0000"+StringUtil.Trim( AV9Length), AV8i, 4);
			AV10posica = StringUtil.Str( (decimal)(AV11ProxPo), 5, 0);
			AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV10posica))+1);
			// The position gets the same treatment with five digits: 123 gives "  123", then
			// reading from start 4 of "00000123" gives "00123".
			AV10posica = StringUtil.Substring( "00000"+StringUtil.Trim( AV10posica), AV8i, 5);
			// The padded strings are parsed back with "." as the decimal separator and added, so
			// length 7 and position 123 give a next position of 130.
			AV11ProxPo = (int)(NumberUtil.Val( AV9Length, ".")+NumberUtil.Val( AV10posica, "."));
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV12variav = AV12variav;
			this.AV9Length = AV9Length;
			this.AV10posica = AV10posica;
			this.AV11ProxPo = AV11ProxPo;
			CloseOpenCursors();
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
			AV8i = 0;
			context.Gx_err = 0;
		}

	}

}
