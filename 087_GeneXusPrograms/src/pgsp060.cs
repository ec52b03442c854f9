/*
 * Splits a text on a separator into pieces, stores up to 100 of them trimmed, and returns the
 * pieces with their count, an error flag and a message. Callers use execute to run inline,
 * executeUdp to get the message as the return value, or executeSubmit to queue a run on the thread
 * pool. Each path resets the outputs, calls initialize and then executePrivate. executePrivate
 * scans the text once, character by character, and hands each finished piece to S111 for storage.
 * The AV fields hold the working state that executePrivate and S111 share during a run.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Web.Services;
namespace GeneXus.Programs {
	public class pgsp060 : GXProcedure {
		/// <summary>
		/// Length of the piece being built; S111 resets it to 0 after it stores a piece.
		/// </summary>
		short AV17TamParteCampo;
		int GX_I;
		int AV9i;
		int AV14QtdTextos;
		int AV8TamCampo;
		String AV12RolTextos;
		String AV16ChrSeparador;
		String[] AV13VetTextos;
		String Gx_msg;
		String AV15TemErro;
		String AV10ValChar;
		String AV11CharLido;
		bool returnInSub;
		String[] aP2_VetTextos;
		int aP3_QtdTextos;
		String aP4_TemErro;
		String aP5_Gx_msg;
		/// <summary>
		/// The parameterless constructor owns a fresh context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public pgsp060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_RolTextos ,
				String aP1_ChrSeparador ,
				out String[] aP2_VetTextos ,
				out int aP3_QtdTextos ,
				out String aP4_TemErro ,
				out String aP5_Gx_msg )
		{
			this.AV12RolTextos = aP0_RolTextos;
			this.AV16ChrSeparador = aP1_ChrSeparador;
			// The output array is always 100 slots preset to empty, so slots past QtdTextos hold
			// empty strings.
			this.AV13VetTextos = new String[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				this.AV13VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV14QtdTextos = 0 ;
			this.AV15TemErro = "" ;
			Gx_msg = "" ;
			initialize();
			executePrivate();
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		public String executeUdp( String aP0_RolTextos ,
				String aP1_ChrSeparador ,
				out String[] aP2_VetTextos ,
				out int aP3_QtdTextos ,
				out String aP4_TemErro )
		{
			execute(aP0_RolTextos, aP1_ChrSeparador, out aP2_VetTextos, out aP3_QtdTextos, out aP4_TemErro, out aP5_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( String aP0_RolTextos ,
				String aP1_ChrSeparador ,
				out String[] aP2_VetTextos ,
				out int aP3_QtdTextos ,
				out String aP4_TemErro ,
				out String aP5_Gx_msg )
		{
			pgsp060 objpgsp060;
			objpgsp060 = new pgsp060();
			objpgsp060.AV12RolTextos = aP0_RolTextos;
			objpgsp060.AV16ChrSeparador = aP1_ChrSeparador;
			objpgsp060.AV13VetTextos = new String[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				objpgsp060.AV13VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpgsp060.AV14QtdTextos = 0 ;
			objpgsp060.AV15TemErro = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.context.SetSubmitInitialConfig(context);
			objpgsp060.initialize();
			// The queued instance runs asynchronously; the out values below are copied from this
			// instance's fields at the moment of the call.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp060);
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp060)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions thrown on the worker thread are written to the event log instead of
				// reaching the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9i = 1;
			while ( AV9i <= 100 )
			{
				this.AV13VetTextos[AV9i-1] = "";
				AV9i = (int)(AV9i+1);
			}
			AV15TemErro = "N";
			AV14QtdTextos = 0;
			AV10ValChar = "";
			// Positions run from 1 to the text length, matching the 1-based Substring used below.
			AV8TamCampo = StringUtil.Len( AV12RolTextos);
			AV17TamParteCampo = 0;
			AV9i = 1;
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
				// A separator closes the current piece even when it is empty, so leading or
				// consecutive separators yield empty entries; for example "ab;;c" with ";" yields
				// "ab", "", "c" and a count of 3.
				if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					// Rebuilds the piece from its first AV17TamParteCampo characters plus the new
					// one, keeping the counter equal to the piece length.
					AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido;
					AV17TamParteCampo = (short)(AV17TamParteCampo+1);
				}
				AV9i = (int)(AV9i+1);
			}
			// The last piece is stored only if it holds non-blank text, so "ab;" yields just "ab"
			// and a count of 1, with no trailing empty entry.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar))) )
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// Once 100 pieces are stored, a further piece is not added; instead TemErro becomes
			// "S" and Gx_msg states the limit.
			if ( AV14QtdTextos < 100 )
			{
				AV14QtdTextos = (int)(AV14QtdTextos+1);
				// Pieces are trimmed on both sides, so " ab " is stored as "ab".
				AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar);
				AV10ValChar = "";
				AV17TamParteCampo = 0;
			}
			else
			{
				AV15TemErro = "S";
				Gx_msg = "Esgotou capacidade de 100 itens no rol";
			}
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context; a context
			// passed in by a caller stays open for that caller.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10ValChar = "";
			AV11CharLido = "";
			context.Gx_err = 0;
		}

	}

}
