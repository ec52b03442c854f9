/*
 * Splits a text at each occurrence of a separator character into at most 100 trimmed pieces. The
 * pieces are returned in a 100-slot array together with a count, an error flag and a message.
 * execute prepares the array and outputs, runs initialize and executePrivate, and copies the
 * results out. executeUdp returns the message, and executeSubmit runs a fresh instance on a pool
 * thread. executePrivate scans the text one character at a time and calls S111 to store the piece
 * gathered so far.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pgsp060 : GXProcedure
	{
		public pgsp060( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public  void release( )
		{
		}

		public  void execute( string aP0_RolTextos ,
							 string aP1_ChrSeparador ,
							 out string[] aP2_VetTextos ,
							 out int aP3_QtdTextos ,
							 out string aP4_TemErro ,
							 out string aP5_Gx_msg )
		{
			this.AV12RolTextos = aP0_RolTextos;
			this.AV16ChrSeparador = aP1_ChrSeparador;
			// Fixed capacity of 100 slots; QtdTextos tells how many of them hold pieces.
			this.AV13VetTextos = new string [100] ;
			this.GX_I = 1 ;
			while ( ( this.GX_I <= 100 ) )
			{
				this.AV13VetTextos[GX_I-1] = "" ;
				this.GX_I = (int)(this.GX_I+1) ;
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

		public string executeUdp( string aP0_RolTextos ,
								 string aP1_ChrSeparador ,
								 out string[] aP2_VetTextos ,
								 out int aP3_QtdTextos ,
								 out string aP4_TemErro )
		{
			// The last out argument is the class field aP5_Gx_msg, and the message is also
			// returned.
			execute(aP0_RolTextos, aP1_ChrSeparador, out aP2_VetTextos, out aP3_QtdTextos, out aP4_TemErro, out aP5_Gx_msg);
			return Gx_msg ;
		}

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
			objpgsp060.AV13VetTextos = new string [100] ;
			objpgsp060.GX_I = 1 ;
			while ( ( objpgsp060.GX_I <= 100 ) )
			{
				objpgsp060.AV13VetTextos[objpgsp060.GX_I-1] = "" ;
				objpgsp060.GX_I = (int)(objpgsp060.GX_I+1) ;
			}
			objpgsp060.AV14QtdTextos = 0 ;
			objpgsp060.AV15TemErro = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.context.SetSubmitInitialConfig(context);
			objpgsp060.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp060);
			// The out values are read from this instance's fields, not from the queued copy, so
			// they carry this instance's current state rather than the split result.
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

		private void executePrivate( )
		{
			// Clears all 100 slots again, so slots past the count always hold empty strings.
			AV9i = 1;
			while ( AV9i <= 100 )
			{
				AV13VetTextos[AV9i-1] = "";
				AV9i = (int)(AV9i+1);
			}
			AV15TemErro = "N";
			AV14QtdTextos = 0;
			AV10ValChar = "";
			AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
			AV17TamParteCampo = 0;
			AV9i = 1;
			// Positions are 1-based for StringUtil.Substring and run from 1 to the text length; an
			// empty text skips the loop and yields count 0.
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
				// Each separator stores the piece gathered so far, even an empty one: "a;;b" split
				// on ";" yields "a", "" and "b", with count 3.
				if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
				{
					/* Execute user subroutine: 'GUARDAVALOR' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Keeps the first TamParteCampo characters of the piece and appends the new
					// one, so the length counter and the piece grow in step.
					AV10ValChar = StringUtil.Substring( AV10ValChar, 1, (int)(AV17TamParteCampo)) + AV11CharLido;
					AV17TamParteCampo = (short)(AV17TamParteCampo+1);
				}
				AV9i = (int)(AV9i+1);
			}
			// After the last character, the remaining piece is stored only if it contains a
			// non-blank character, so "a;b;" and "a;b; " both give two pieces.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
			{
				/* Execute user subroutine: 'GUARDAVALOR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Stores the trimmed piece in the next free slot and resets the piece. Once 100 pieces are
		/// stored, it sets TemErro to "S" and the message instead and leaves the piece uncleared,
		/// so later characters are added onto it.
		/// </summary>
		protected void S111( )
		{
			/* 'GUARDAVALOR' Routine */
			if ( AV14QtdTextos < 100 )
			{
				AV14QtdTextos = (int)(AV14QtdTextos+1);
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
		private String[] aP2_VetTextos;
		private int aP3_QtdTextos;
		private String aP4_TemErro;
		private String aP5_Gx_msg;
	}

}
