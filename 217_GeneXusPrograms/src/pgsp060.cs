/*
			   File: PGSP060
		Description: Converte Variavel em Array livre pelo caracter dado.
	   Generated on: May 15, 2018 16:37:4.68
	   Program type: Callable routine
		  Main DBMS: 
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Mail.Sender;

namespace GeneXus.Programs {
	/// <summary>
	/// Splits a text at each occurrence of a separator into a fixed array of up to 100 trimmed
	/// pieces. It also returns the piece count, an error flag and an error message.
	/// </summary>
	public class pgsp060 : GXProcedure {
		public pgsp060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public pgsp060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Presets all 100 output slots to "" and the count to 0 before running, so unused slots
		/// always come back empty.
		/// </summary>
		public void execute( string aP0_RolTextos ,
							string aP1_ChrSeparador ,
							out string[] aP2_VetTextos ,
							out int aP3_QtdTextos ,
							out string aP4_TemErro ,
							out string aP5_Gx_msg )
		{
			this.AV12RolTextos = aP0_RolTextos;
			this.AV16ChrSeparador = aP1_ChrSeparador;
			this.AV13VetTextos = new string[100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
			{
				this.AV13VetTextos[GX_I-1] = "";
			}
			this.AV14QtdTextos = 0 ;
			this.AV15TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Returns the error message as its value. The message stays "" unless the 100-piece limit
		/// was reached.
		/// </summary>
		public string executeUdp( string aP0_RolTextos ,
								string aP1_ChrSeparador ,
								out string[] aP2_VetTextos ,
								out int aP3_QtdTextos ,
								out string aP4_TemErro )
		{
			execute(aP0_RolTextos, aP1_ChrSeparador, out aP2_VetTextos, out aP3_QtdTextos, out aP4_TemErro, out aP5_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Queues a new instance, set up from this context, on the thread pool and returns at once.
		/// Any exception there is only logged.
		/// </summary>
		public void executeSubmit( string aP0_RolTextos ,
								  string aP1_ChrSeparador ,
								  out string[] aP2_VetTextos ,
								  out int aP3_QtdTextos ,
								  out string aP4_TemErro ,
								  out string aP5_Gx_msg )
		{
			pgsp060 objpgsp060;
			objpgsp060 = new pgsp060();
			objpgsp060.AV12RolTextos = aP0_RolTextos;
			objpgsp060.AV16ChrSeparador = aP1_ChrSeparador;
			objpgsp060.AV13VetTextos = new string[100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
			{
				objpgsp060.AV13VetTextos[GX_I-1] = "";
			}
			objpgsp060.AV14QtdTextos = 0 ;
			objpgsp060.AV15TemErro = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.context.SetSubmitInitialConfig(context);
			objpgsp060.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp060);
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp060)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Clears all 100 slots again, so the array starts empty whichever entry point ran
			// first.
			AV9i = 1 ;
			while ( AV9i <= 100 )
			{
				AV13VetTextos[AV9i-1] = "";
				AV9i = (int)(AV9i+1) ;
			}
			// "N" means the limit was not reached. S111 changes it to "S" when a 101st piece would
			// be stored.
			AV15TemErro = "N" ;
			AV14QtdTextos = 0 ;
			AV10ValChar = "" ;
			AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos)) ;
			AV17TamParteCampo = 0 ;
			AV9i = 1 ;
			// Walks the input one character at a time from position 1. A separator closes the
			// current piece and any other character is appended to it. For example, "ab;;c " split
			// on ";" gives "ab", "" and "c" with a count of 3, because two adjacent separators
			// store an empty piece.
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1) ;
				if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
				{
					/* Execute user subroutine: 'ARMAZENA CAMPO' */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Keeps the first AV17TamParteCampo characters, which is everything collected
					// so far including spaces, and appends the new character. The counter tracks
					// the length of the piece so that this cut keeps all of it.
					AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido ;
					AV17TamParteCampo = (short)(AV17TamParteCampo+1) ;
				}
				AV9i = (int)(AV9i+1) ;
			}
			// A last piece without a closing separator is stored only if it is not blank. So "a;"
			// yields one piece, while a leading separator still produces an empty first piece.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
			{
				/* Execute user subroutine: 'ARMAZENA CAMPO' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Stores the collected piece, trimmed at both ends, in the next slot and resets the
		/// collector. Once 100 pieces are stored, it only sets the flag and the message, so later
		/// pieces are dropped and the count stays at 100.
		/// </summary>
		protected void S111( )
		{
			/* 'ARMAZENA CAMPO' Routine */
			if ( AV14QtdTextos < 100 )
			{
				AV14QtdTextos = (int)(AV14QtdTextos+1) ;
				AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar);
				AV10ValChar = "" ;
				AV17TamParteCampo = 0 ;
			}
			else
			{
				AV15TemErro = "S" ;
				Gx_msg = "Esgotou capacidade de 100 itens no rol" ;
			}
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
			AV10ValChar = "" ;
			AV11CharLido = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV17TamParteCampo ;
		private int GX_I ;
		private int AV9i ;
		private int AV14QtdTextos ;
		private int AV8TamCampo ;
		private string AV12RolTextos ;
		private string AV16ChrSeparador ;
		private string[] AV13VetTextos ;
		private string Gx_msg ;
		private string AV15TemErro ;
		private string AV10ValChar ;
		private string AV11CharLido ;
		private bool returnInSub ;
		private string[] aP2_VetTextos ;
		private int aP3_QtdTextos ;
		private string aP4_TemErro ;
		private string aP5_Gx_msg ;
	}

}
