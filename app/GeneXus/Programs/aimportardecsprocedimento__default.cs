using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Data;
using System.Threading;

namespace GeneXus.Programs {
	public class aimportardecsprocedimento__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Built once and shared by every instance. getCursors, getResults and setParameters
		/// address the statements by their position in this array, so the order of the entries must
		/// stay fixed.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP01ON2;
				 prmP01ON2 = new Object[] {
				new Object[] {"@AV70NroAutoridadePrincipal",SqlDbType.Int,6,0} ,
				new Object[] {"@AV75NroCampo780x",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV76NroSubcampo780x",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV79ValRecuperacao",SqlDbType.Char,40,0}
				} ;
				 Object[] prmP01ON3;
				 prmP01ON3 = new Object[] {
				} ;
				 Object[] prmP01ON4;
				 prmP01ON4 = new Object[] {
				new Object[] {"@AtdNro",SqlDbType.Int,6,0} ,
				new Object[] {"@AV75NroCampo780x",SqlDbType.SmallInt,4,0}
				} ;
				 Object[] prmP01ON5;
				 prmP01ON5 = new Object[] {
				new Object[] {"@AtdNro",SqlDbType.Int,6,0} ,
				new Object[] {"@CatNroSeqC",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CatNroRepC",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV76NroSubcampo780x",SqlDbType.SmallInt,3,0}
				} ;
				 Object[] prmP01ON6;
				 prmP01ON6 = new Object[] {
				new Object[] {"@AtdNro",SqlDbType.Int,6,0} ,
				new Object[] {"@CatNroSeqC",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CatNroRepC",SqlDbType.SmallInt,3,0}
				} ;
				 // P01ON2 finds subfields of one field of a given authority whose recovery value
				 // matches, taking only the first repetition of the subfield.
				 def= new CursorDef[] {
					new CursorDef("P01ON2", "SELECT [SatValRecu], [SatNroRepS], [SatNroSeqS], [CatNroRepC], [CatNroSeqC], [AtdNro] FROM [MAT015] WITH (NOLOCK) WHERE ([AtdNro] = @AV70NroAutoridadePrincipal and [CatNroSeqC] = @AV75NroCampo780x and [CatNroRepC] >= 0 and [SatNroSeqS] = @AV76NroSubcampo780x and [SatNroRepS] = 1) AND ([SatValRecu] = @AV79ValRecuperacao) ORDER BY [AtdNro], [CatNroSeqC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ON2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01ON3", "SELECT [AtdNro], SUBSTRING([AtdCampo1L], 1, 2) AS AtdIndOrig, [AtdCampo1L] FROM [MAT013] WITH (NOLOCK) WHERE SUBSTRING([AtdCampo1L], 1, 2) = 'DS' ORDER BY [AtdNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ON3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01ON4", "SELECT [AtdNro], [CatNroRepC], [CatNroSeqC], [CatVal1Ind] FROM [MAT014] WITH (UPDLOCK) WHERE [AtdNro] = @AtdNro and [CatNroSeqC] = @AV75NroCampo780x ORDER BY [AtdNro], [CatNroSeqC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ON4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01ON5", "DELETE FROM [MAT015]  WHERE [AtdNro] = @AtdNro and [CatNroSeqC] = @CatNroSeqC and [CatNroRepC] = @CatNroRepC and [SatNroSeqS] = @AV76NroSubcampo780x", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ON5)
					,new CursorDef("P01ON6", "DELETE FROM [MAT014]  WHERE [AtdNro] = @AtdNro AND [CatNroSeqC] = @CatNroSeqC AND [CatNroRepC] = @CatNroRepC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ON6)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						break;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						break;
					// There is no case 1 because P01ON3 takes no parameters.
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						break;
					// Parameters are bound by position, so the SQL placeholders and these indexes
					// must stay aligned.
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						break;
					// Positions must match the placeholder order in the P01ON6 text: authority,
					// field sequence, field repetition.
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						break;
			}
		}

	}

	// built from app/GeneXus/Programs/pgsp060.cs
#if false
	public class pgsp060 : GXProcedure
	{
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

		public pgsp060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A main instance owns its context, so cleanup closes its connections. An instance
			// built with a caller's context leaves them open.
			IsMain = true ;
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

		public void execute( string aP0_RolTextos ,
                           string aP1_ChrSeparador ,
                           out string[] aP2_VetTextos ,
                           out int aP3_QtdTextos ,
                           out string aP4_TemErro ,
                           out string aP5_Gx_msg )
		{
			this.AV12RolTextos = aP0_RolTextos;
			this.AV16ChrSeparador = aP1_ChrSeparador;
			this.AV13VetTextos = new string [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				this.AV13VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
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
		/// Same as execute, but the message comes back as the return value instead of an out
		/// parameter.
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
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				objpgsp060.AV13VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			objpgsp060.AV14QtdTextos = 0 ;
			objpgsp060.AV15TemErro = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.context.SetSubmitInitialConfig(context);
			objpgsp060.initialize();
			// Runs on a pool thread with the new instance as its state. The outputs here are read
			// from this instance, not from the queued one.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp060);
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
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Clears all 100 slots, so unused positions are always empty strings and QtdTextos
			// gives the count of filled ones.
			AV9i = 1 ;
			while ( AV9i <= 100 )
			{
				AV13VetTextos[AV9i-1] = "" ;
				AV9i = (int)(AV9i+1) ;
			}
			// "N" is the no-error flag. S111 replaces it with "S" only when the capacity is
			// exceeded.
			AV15TemErro = "N" ;
			AV14QtdTextos = 0 ;
			AV10ValChar = "" ;
			// An empty input gives zero iterations and no items, with TemErro left at "N".
			AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos)) ;
			AV17TamParteCampo = 0 ;
			AV9i = 1 ;
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1) ;
				// Each character is compared with the whole separator, so only a one-character
				// separator can ever match. Two adjacent separators pass an empty item to S111,
				// which still counts it.
				if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Builds the current item one character at a time, using AV17TamParteCampo as
					// its length so far. For example, "ab;cd" with ";" reaches S111 with "ab" and
					// later with "cd".
					AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido;
					AV17TamParteCampo = (short)(AV17TamParteCampo+1) ;
				}
				AV9i = (int)(AV9i+1) ;
			}
			// Text after the last separator becomes the final item unless it is blank. A trailing
			// separator therefore adds no empty item, and "ab;" gives one item.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10ValChar), "") != 0 )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		protected void S111( )
		{
			// The vector holds at most 100 items. Once it is full, each further separator sets
			// TemErro to "S" and the capacity message, while the scan still runs to the end of the
			// text.
			if ( AV14QtdTextos < 100 )
			{
				AV14QtdTextos = (int)(AV14QtdTextos+1) ;
				// Items are stored trimmed. The counter is 1-based, so item n lands in slot n-1.
				AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar) ;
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
			context.Gx_err = 0 ;
		}

	}
#endif

}
