using GeneXus;
using System;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	// built from app/GeneXus/Programs/garnorex351.cs
#if false
	/// <summary>
	/// Cursor helper for a single lookup on T0089 by LtrNro. The definitions are built once and
	/// held in a static array that all instances share.
	/// </summary>
	public class garnorex351__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Z22 ;
				prmP00Z22 = new Object[] {
				new Object[] {"AV32LtrNro",OracleDbType.Int32,5,0}
				} ;
				// One Int32 parameter of precision 5 binds :AV32LtrNro. Each row returns LtrNro
				// and LtrNom, the name read at up to 40 characters with its null flag.
				def= new CursorDef[] {
					new CursorDef("P00Z22", "SELECT LtrNro, LtrNom FROM T0089 WHERE LtrNro = :AV32LtrNro ORDER BY LtrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z22,1,0,false,true )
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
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
					return;
			}
		}

	}
#endif

	/// <summary>
	/// Splits a subject-code range of the form "start-end" into a start code and an end code of at
	/// most 25 characters. The end code can be used as an upper bound when comparing strings.
	/// </summary>
	public class pgsp061 : GXProcedure
	{
		public pgsp061( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp061( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CodAssuntoAux ,
                          ref string aP1_CodAssuntoIni ,
                          ref string aP2_CodAssuntoFim )
		{
			this.AV19CodAss = aP0_CodAssuntoAux;
			this.AV21CodAss = aP1_CodAssuntoIni;
			this.AV20CodAss = aP2_CodAssuntoFim;
			initialize();
			executePrivate();
			aP0_CodAssuntoAux=this.AV19CodAss;
			aP1_CodAssuntoIni=this.AV21CodAss;
			aP2_CodAssuntoFim=this.AV20CodAss;
		}

		public void executeSubmit( ref string aP0_CodAssuntoAux ,
                                ref string aP1_CodAssuntoIni ,
                                ref string aP2_CodAssuntoFim )
		{
			pgsp061 objpgsp061;
			objpgsp061 = new pgsp061();
			objpgsp061.AV19CodAss = aP0_CodAssuntoAux;
			objpgsp061.AV21CodAss = aP1_CodAssuntoIni;
			objpgsp061.AV20CodAss = aP2_CodAssuntoFim;
			objpgsp061.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp061.executePrivateCatch));
			aP0_CodAssuntoAux=this.AV19CodAss;
			aP1_CodAssuntoIni=this.AV21CodAss;
			aP2_CodAssuntoFim=this.AV20CodAss;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// The outputs are cleared first, so values passed in for start and end are always
			// ignored.
			AV21CodAss = "";
			AV20CodAss = "";
			AV10TamCam = (int)(StringUtil.Len( AV19CodAss));
			AV22TemHif = "N";
			AV11i = 1;
			while ( AV11i <= AV10TamCam )
			{
				AV13CharLi = StringUtil.Substring( AV19CodAss, AV11i, 1);
				// Only the first hyphen splits the range. The TemHif flag turns "S" after it, and
				// any later hyphen is kept as part of the end code.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "-") == 0 && StringUtil.StrCmp(StringUtil.RTrim( AV22TemHif), "N") == 0 )
				{
					AV21CodAss = StringUtil.Trim( AV12ValCha);
					AV12ValCha = "";
					AV22TemHif = "S";
				}
				else
				{
					// The buffer is trimmed before each character is added, so inner spaces are
					// dropped. For example, "A B" builds "AB".
					AV12ValCha = StringUtil.Trim( AV12ValCha) + AV13CharLi;
				}
				AV11i = (int)(AV11i+1);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TemHif), "S") == 0 )
			{
				// Padding with "Z" makes every code that starts with the end text sort at or below
				// the bound. For example, "100-200" gives a start of "100" and an end of "200"
				// followed by 22 Z's.
				AV20CodAss = StringUtil.Trim( AV12ValCha) + "ZZZZZZZZZZZZZZZZZZZZZZZZZ";
			}
			else
			{
				// With no hyphen the whole text is both the start and the prefix of the end. For
				// example, "100" gives a start of "100" and an end of "100" followed by Z's.
				AV21CodAss = StringUtil.Trim( AV12ValCha);
				AV20CodAss = StringUtil.Trim( AV21CodAss) + "ZZZZZZZZZZZZZZZZZZZZZZZZZ";
			}
			// The end code is cut to 25 characters. An end text of 25 or more characters therefore
			// keeps no "Z" at all.
			AV20CodAss = StringUtil.Substring( AV20CodAss, 1, 25);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV19CodAss = AV19CodAss;
			this.AV21CodAss = AV21CodAss;
			this.AV20CodAss = AV20CodAss;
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
			AV10TamCam = 0;
			AV22TemHif = "";
			AV11i = 0;
			AV13CharLi = "";
			AV12ValCha = "";
			context.Gx_err = 0;
		}

		private int AV10TamCam ;
		private int AV11i ;
		private string AV19CodAss ;
		private string AV21CodAss ;
		private string AV20CodAss ;
		private string AV22TemHif ;
		private string AV13CharLi ;
		private string AV12ValCha ;
		private string aP0_CodAssuntoAux ;
		private string aP1_CodAssuntoIni ;
		private string aP2_CodAssuntoFim ;
	}

	// built from app/GeneXus/Programs/pgsp060.cs
#if false
	/// <summary>
	/// Splits a text list on a one-character separator into a fixed array of 100 entries. It
	/// returns the entry count, an error flag ("N" or "S") and a message.
	/// </summary>
	public class pgsp060 : GXProcedure
	{
		public pgsp060( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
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
			this.AV14RolTex = aP0_RolTextos;
			this.AV19ChrSep = aP1_ChrSeparador;
			// The caller always gets a 100-slot array of empty strings, whatever the count. Only
			// the first QtdTextos slots hold data.
			this.AV15VetTex = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				this.AV15VetTex[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV16QtdTex = 0 ;
			this.AV17TemErr = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP2_VetTextos=this.AV15VetTex;
			aP3_QtdTextos=this.AV16QtdTex;
			aP4_TemErro=this.AV17TemErr;
			aP5_Gx_msg=this.Gx_msg;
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
			objpgsp060.AV14RolTex = aP0_RolTextos;
			objpgsp060.AV19ChrSep = aP1_ChrSeparador;
			objpgsp060.AV15VetTex = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				objpgsp060.AV15VetTex[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpgsp060.AV16QtdTex = 0 ;
			objpgsp060.AV17TemErr = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp060.executePrivateCatch));
			aP2_VetTextos=this.AV15VetTex;
			aP3_QtdTextos=this.AV16QtdTex;
			aP4_TemErro=this.AV17TemErr;
			aP5_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV11i = 1;
			while ( AV11i <= 100 )
			{
				AV15VetTex[AV11i-1] = "";
				AV11i = (int)(AV11i+1);
			}
			AV17TemErr = "N";
			AV16QtdTex = 0;
			AV12ValCha = "";
			AV10TamCam = (int)(StringUtil.Len( AV14RolTex));
			AV20TamPar = 0;
			AV11i = 1;
			while ( AV11i <= AV10TamCam )
			{
				AV13CharLi = StringUtil.Substring( AV14RolTex, AV11i, 1);
				// Each separator closes an entry, even when nothing came before it. So two
				// separators in a row produce an empty entry.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), StringUtil.RTrim( AV19ChrSep)) == 0 )
				{
					S1121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Substring to TamPar keeps the buffer exactly as built so far, so spaces
					// inside an entry are kept. Trimming happens only when the entry is stored.
					AV12ValCha = StringUtil.Substring( AV12ValCha, 1, (int)(AV20TamPar)) + AV13CharLi;
					AV20TamPar = (short)(AV20TamPar+1);
				}
				AV11i = (int)(AV11i+1);
			}
			// A trailing entry without a closing separator is still stored. An empty or all-blank
			// trailing part adds nothing.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
			{
				S1121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S1121( )
		{
			// Capacity is 100 entries. Once it is full, the buffer and TamPar are not reset.
			if ( AV16QtdTex < 100 )
			{
				AV16QtdTex = (int)(AV16QtdTex+1);
				AV15VetTex[AV16QtdTex-1] = StringUtil.Trim( AV12ValCha);
				AV12ValCha = "";
				AV20TamPar = 0;
			}
			else
			{
				// On overflow the flag is set to "S" and the message is filled in, but the scan
				// goes on. Because returnInSub is never set here, the early returns above are not
				// taken.
				AV17TemErr = "S";
				Gx_msg = "Esgotou capacidade de 100 itens no rol";
			}
		}

		protected void cleanup( )
		{
			this.AV15VetTex = AV15VetTex;
			this.AV16QtdTex = AV16QtdTex;
			this.AV17TemErr = AV17TemErr;
			this.Gx_msg = Gx_msg;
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
			GX_I = 0;
			AV11i = 0;
			AV12ValCha = "";
			AV10TamCam = 0;
			AV20TamPar = 0;
			AV13CharLi = "";
			returnInSub = false;
			context.Gx_err = 0;
		}

		private short AV20TamPar ;
		private int GX_I ;
		private int AV11i ;
		private int AV16QtdTex ;
		private int AV10TamCam ;
		private string AV14RolTex ;
		private string AV19ChrSep ;
		private string[] AV15VetTex ;
		private string AV17TemErr ;
		private string AV12ValCha ;
		private string AV13CharLi ;
		private string Gx_msg ;
		private bool returnInSub ;
		private string[] aP2_VetTextos ;
		private int aP3_QtdTextos ;
		private string aP4_TemErro ;
		private string aP5_Gx_msg ;
	}
#endif

	// built from app/GeneXus/Programs/pmip091.cs
#if false
	/// <summary>
	/// Resolves a list of depository unit codes. If the list yields no numbers, it takes every unit
	/// in T0048 instead. Results go into a 999-slot short array.
	/// </summary>
	public class pmip091 : GXProcedure
	{
		public pmip091( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pmip091( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_RolUnidadesDepositarias ,
                          out short[] aP1_VetUndCod ,
                          ref short aP2_QtdUnidades )
		{
			this.AV18RolUni = aP0_RolUnidadesDepositarias;
			// The count passed in by the caller is overwritten to 0 before use, so only its output
			// value matters.
			this.AV28VetUnd = new short[999] ;
			this.AV29QtdUni = aP2_QtdUnidades ;
			initialize();
			executePrivate();
			aP1_VetUndCod=this.AV28VetUnd;
			aP2_QtdUnidades=this.AV29QtdUni;
		}

		public void executeSubmit( string aP0_RolUnidadesDepositarias ,
                                out short[] aP1_VetUndCod ,
                                ref short aP2_QtdUnidades )
		{
			pmip091 objpmip091;
			objpmip091 = new pmip091();
			objpmip091.AV18RolUni = aP0_RolUnidadesDepositarias;
			objpmip091.AV28VetUnd = new short[999] ;
			objpmip091.AV29QtdUni = aP2_QtdUnidades ;
			objpmip091.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmip091.executePrivateCatch));
			aP1_VetUndCod=this.AV28VetUnd;
			aP2_QtdUnidades=this.AV29QtdUni;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV21RolNum = AV18RolUni;
			// pgsp048 writes all 999 slots of AV22VetNum. That array is sized to 999 in initialize
			// for this reason.
			new pgsp048(context ).execute( ref  AV21RolNum, ref  AV22VetNum, ref  AV23QtdNum) ;
			AV29QtdUni = 0;
			// A list that holds no digits is the "all units" case, not an empty result.
			if ( AV23QtdNum == 0 )
			{
				/* Using cursor P010G2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A297UndNom = P010G2_A297UndNom[0];
					n297UndNom = P010G2_n297UndNom[0];
					A109UndCod = P010G2_A109UndCod[0];
					// At most 999 units are taken, and rows past that are read but dropped. The
					// cursor orders them by UndCod, so the lowest codes are the ones kept.
					if ( AV29QtdUni < 999 )
					{
						AV29QtdUni = (short)(AV29QtdUni+1);
						AV28VetUnd[AV29QtdUni-1] = A109UndCod;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				AV24i = 1;
				while ( AV24i <= AV23QtdNum )
				{
					if ( AV29QtdUni < 999 )
					{
						AV29QtdUni = (short)(AV29QtdUni+1);
						// The int parsed from the text is narrowed to short.
						AV28VetUnd[AV29QtdUni-1] = (short)(AV22VetNum[AV24i-1]);
					}
					AV24i = (int)(AV24i+1);
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV28VetUnd = AV28VetUnd;
			this.AV29QtdUni = AV29QtdUni;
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
			AV21RolNum = "";
			AV22VetNum = new int [999] ;
			AV23QtdNum = 0;
			scmdbuf = "";
			P010G2_A297UndNom = new string[] {""} ;
			P010G2_n297UndNom = new bool[] {false} ;
			P010G2_A109UndCod = new short[1] ;
			A297UndNom = "";
			n297UndNom = false;
			A109UndCod = 0;
			AV24i = 0;
			pr_default = new DataStoreProvider(context, new pmip091__default(),
				new Object[][] {
					new Object[] {
					P010G2_A297UndNom, P010G2_n297UndNom, P010G2_A109UndCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV29QtdUni ;
		private short A109UndCod ;
		private short[] AV28VetUnd ;
		private int[] AV22VetNum ;
		private int AV23QtdNum ;
		private int AV24i ;
		private string AV18RolUni ;
		private string AV21RolNum ;
		private string scmdbuf ;
		private string A297UndNom ;
		private bool n297UndNom ;
		private IGxDataStore dsDefault ;
		private short aP2_QtdUnidades ;
		private IDataReader P010G2;
		private IDataStoreProvider pr_default ;
		private string[] P010G2_A297UndNom ;
		private bool[] P010G2_n297UndNom ;
		private short[] P010G2_A109UndCod ;
		private short[] aP1_VetUndCod ;
	}
#endif

	// built from app/GeneXus/Programs/pmip091.cs
#if false
	/// <summary>
	/// Cursor helper that reads all of T0048: UndNomSigl as up to 3 characters with its null flag,
	/// and UndCod. It takes no parameters, so setParameters has nothing to bind.
	/// </summary>
	public class pmip091__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP010G2 ;
				prmP010G2 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P010G2", "SELECT UndNomSigl, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010G2,10,0,false,false )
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
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
		{
		}

	}
#endif

	/// <summary>
	/// Returns the date part of the input with the given hour and minute. The seconds are always
	/// set to 59.
	/// </summary>
	public class pgsp163 : GXProcedure
	{
		public pgsp163( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp163( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DthRecebe ,
                          short aP1_HorRecebe ,
                          short aP2_MinRecebe ,
                          out DateTime aP3_DthRetorna )
		{
			this.AV33DthRec = aP0_DthRecebe;
			this.AV34HorRec = aP1_HorRecebe;
			this.AV35MinRec = aP2_MinRecebe;
			this.AV29DthRet = (DateTime)(DateTime.MinValue) ;
			initialize();
			executePrivate();
			aP3_DthRetorna=this.AV29DthRet;
		}

		public void executeSubmit( DateTime aP0_DthRecebe ,
                                short aP1_HorRecebe ,
                                short aP2_MinRecebe ,
                                out DateTime aP3_DthRetorna )
		{
			pgsp163 objpgsp163;
			objpgsp163 = new pgsp163();
			objpgsp163.AV33DthRec = aP0_DthRecebe;
			objpgsp163.AV34HorRec = aP1_HorRecebe;
			objpgsp163.AV35MinRec = aP2_MinRecebe;
			objpgsp163.AV29DthRet = (DateTime)(DateTime.MinValue) ;
			objpgsp163.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp163.executePrivateCatch));
			aP3_DthRetorna=this.AV29DthRet;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV32Ano = (short)(DateTimeUtil.Year( AV33DthRec));
			AV31Mes = (short)(DateTimeUtil.Month( AV33DthRec));
			AV30Dia = (short)(DateTimeUtil.Day( AV33DthRec));
			// Seconds of 59 make the result the last second of that minute, so it can serve as an
			// inclusive upper bound. For example, hour 18 and minute 30 give 18:30:59.
			AV29DthRet = DateTimeUtil.YMDHMSToT( (int)(AV32Ano), (int)(AV31Mes), (int)(AV30Dia), (int)(AV34HorRec), (int)(AV35MinRec), 59);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV29DthRet = AV29DthRet;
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
			AV32Ano = 0;
			AV31Mes = 0;
			AV30Dia = 0;
			context.Gx_err = 0;
		}

		private short AV34HorRec ;
		private short AV35MinRec ;
		private short AV32Ano ;
		private short AV31Mes ;
		private short AV30Dia ;
		private DateTime AV33DthRec ;
		private DateTime AV29DthRet ;
		private DateTime aP3_DthRetorna ;
	}

	// built from app/GeneXus/Programs/pgsp048.cs
#if false
	/// <summary>
	/// Parses the digit runs of a text into up to 999 ints. Any non-digit character acts as a
	/// separator.
	/// </summary>
	public class pgsp048 : GXProcedure
	{
		public pgsp048( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp048( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_RolNumeros ,
                          ref int[] aP1_VetNumero ,
                          ref int aP2_QtdNumeros )
		{
			this.AV14RolNum = aP0_RolNumeros;
			this.AV15VetNum = aP1_VetNumero;
			this.AV16QtdNum = aP2_QtdNumeros;
			initialize();
			executePrivate();
			aP0_RolNumeros=this.AV14RolNum;
			aP1_VetNumero=this.AV15VetNum;
			aP2_QtdNumeros=this.AV16QtdNum;
		}

		public void executeSubmit( ref string aP0_RolNumeros ,
                                ref int[] aP1_VetNumero ,
                                ref int aP2_QtdNumeros )
		{
			pgsp048 objpgsp048;
			objpgsp048 = new pgsp048();
			objpgsp048.AV14RolNum = aP0_RolNumeros;
			objpgsp048.AV15VetNum = aP1_VetNumero;
			objpgsp048.AV16QtdNum = aP2_QtdNumeros;
			objpgsp048.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp048.executePrivateCatch));
			aP0_RolNumeros=this.AV14RolNum;
			aP1_VetNumero=this.AV15VetNum;
			aP2_QtdNumeros=this.AV16QtdNum;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV11i = 1;
			// All 999 slots of the caller's array are zeroed. The array passed in must therefore
			// hold at least 999 elements.
			while ( AV11i <= 999 )
			{
				AV15VetNum[AV11i-1] = 0;
				AV11i = (int)(AV11i+1);
			}
			AV16QtdNum = 0;
			AV12ValCha = "";
			AV10TamCam = (int)(StringUtil.Len( AV14RolNum));
			AV11i = 1;
			while ( AV11i <= AV10TamCam )
			{
				AV13CharLi = StringUtil.Substring( AV14RolNum, AV11i, 1);
				// A character counts as a digit only if it compares between "0" and "9". Signs,
				// decimal points and spaces all end an entry.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "0") >= 0 && StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "9") <= 0 )
				{
					AV12ValCha = StringUtil.Trim( AV12ValCha) + AV13CharLi;
				}
				else
				{
					// A non-digit character stores an entry only when digits came before it. So
					// "1,,2" stores two entries. At 999 entries further values are
					// dropped and the buffer is not cleared.
					if ( AV16QtdNum < 999 && StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
					{
						AV16QtdNum = (int)(AV16QtdNum+1);
						AV15VetNum[AV16QtdNum-1] = (int)((NumberUtil.Val( AV12ValCha, ".")));
						AV12ValCha = "";
					}
				}
				AV11i = (int)(AV11i+1);
			}
			// The last digit run is stored even without a closing separator.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
			{
				if ( AV16QtdNum < 999 )
				{
					AV16QtdNum = (int)(AV16QtdNum+1);
					AV15VetNum[AV16QtdNum-1] = (int)((NumberUtil.Val( AV12ValCha, ".")));
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV14RolNum = AV14RolNum;
			this.AV15VetNum = AV15VetNum;
			this.AV16QtdNum = AV16QtdNum;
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
			AV11i = 0;
			AV12ValCha = "";
			AV10TamCam = 0;
			AV13CharLi = "";
			context.Gx_err = 0;
		}

		private int[] AV15VetNum ;
		private int AV16QtdNum ;
		private int AV11i ;
		private int AV10TamCam ;
		private string AV14RolNum ;
		private string AV12ValCha ;
		private string AV13CharLi ;
		private string aP0_RolNumeros ;
		private int[] aP1_VetNumero ;
		private int aP2_QtdNumeros ;
	}
#endif

}
