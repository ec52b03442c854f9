/*
 * Holds two pieces: a data-store helper that defines two Oracle queries and moves their parameters
 * and result columns between object arrays and the database, and a procedure that splits a search
 * text into upper-cased words with accents replaced. The helper builds its cursor table once in a
 * static field and hands it out through getCursors. It binds inputs with setParameters and copies
 * each fetched row into the caller's buffers with getResults, all keyed by cursor index 0 or 1.
 * The procedure fills one slot per word with the word and a match-mode letter set by surrounding
 * asterisks, and hands back the word count. When more than two words were found, it then moves a
 * leading listed word toward the end.
 */
namespace GeneXus.Programs {
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
        using Oracle.DataAccess.Client;
	/// <summary>
	/// Cursor index 0 is the T0048 lookup and 1 is the join over Abt019 and related tables; the
	/// same index picks the case in getResults and setParameters, so all three must stay in step.
	/// </summary>
	public class garnorex295__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
	   /// <summary>
	   /// Shared by every instance; built on first use by cursorDefinitions and not rebuilt
	   /// afterwards.
	   /// </summary>
	   private static CursorDef[] def;
	   public ICursor[] getCursors( )
	   {
      		// def must exist before it is indexed, so this runs on every call; after the first
      		// call it does nothing.
      		cursorDefinitions();
		ICursor[] intNewCursors = new ICursor[] {
			new ForEachCursor(def[0]),
			new ForEachCursor(def[1])
		};
		return intNewCursors;
  	}
  	private void cursorDefinitions()
  	{
		if ( def == null )
		{
			Object[] prmP00D62;
			// Each entry gives name, Oracle type, size and decimals; setParameters binds values in
			// this same order by position.
			prmP00D62 = new Object[] {
			new Object[] {"AV24UndCod",OracleDbType.Int16,3,0}
			};
			Object[] prmP00D63;
			prmP00D63 = new Object[] {
			new Object[] {"UndCod",OracleDbType.Int16,3,0} ,
			new Object[] {"AV18LocCodSele",OracleDbType.Int16,3,0} ,
			new Object[] {"AV11CaeCod",OracleDbType.Int16,3,0} ,
			new Object[] {"AV21TidCodSele",OracleDbType.Char,3,0} ,
			new Object[] {"AV14DocNroSele",OracleDbType.Int32,6,0} ,
			new Object[] {"AV23TiuCod",OracleDbType.Char,3,0} ,
			new Object[] {"AV25UsbCodSele",OracleDbType.Char,14,0} ,
			new Object[] {"lV26UsbTurma",OracleDbType.Char,20,0} ,
			new Object[] {"AV16EmpDatIni",OracleDbType.Date,10,5} ,
			new Object[] {"AV15EmpDatFim",OracleDbType.Date,10,5} ,
			new Object[] {"AV31DatDevPrevIni",OracleDbType.Date,10,5} ,
			new Object[] {"AV30DatDevPrevFim",OracleDbType.Date,10,5} ,
			new Object[] {"AV19NroTombo",OracleDbType.Int32,6,0} ,
			new Object[] {"AV32UsuCodRetirada",OracleDbType.Char,6,0} ,
			new Object[] {"AV34TipMovimento",OracleDbType.Char,1,0}
			};
			// P00D62 returns one unit when AV24UndCod is nonzero and every unit when it is 0. In
			// P00D63 the numeric filters are off when 0 and the char filters are off when blank,
			// since Oracle treats the rtrim of a blank as NULL. UsbTurma always applies as a LIKE
			// pattern and both date ranges always apply, with EpiDatDevP's upper bound exclusive.
			// AV34TipMovimento 'T' accepts any EptTipEmpr, and only rows with EpiIndDevo = 'N' are
			// returned.
			def= new CursorDef[] {
				new CursorDef("P00D62", "SELECT UndCod, UndNomSigl FROM T0048 WHERE UndCod = :AV24UndCod or (:AV24UndCod = 0) ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D62,10, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00D63", "SELECT T2.UsbCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.UndCod, T5.LocCod, T6.CaeCod, T4.TidCod, T3.TiuCod, T1.EpiCodBibU, T1.EpiDatDevP, T2.EptCodUsua, T2.EptTipEmpr, T1.EpiDatDevE, T1.EptNroSequ, T1.EpiDatReti, T4.DocCodAuto, T4.DocCodAssu, T1.DocNro, T3.UsbNomSemA, T3.UsbTurma, T1.EpiNroTomb, T1.EpiIndDevo FROM (((((Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0049 T5 ON T5.DocNro = T1.DocNro AND T5.UndCod = T1.UndCod AND T5.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0050 T6 ON T6.DocNro = T1.DocNro AND T6.UndCod = T1.UndCod AND T6.DoeNroSequ = T1.DoeNroSequ AND T6.DvoNroVolu = T1.DvoNroVolu AND T6.DvoNroTomo = T1.DvoNroTomo) WHERE (T1.EpiIndDevo = 'N' and T1.UndCod = :UndCod) AND (T5.LocCod = :AV18LocCodSele or (:AV18LocCodSele = 0)) AND (T6.CaeCod = :AV11CaeCod or (:AV11CaeCod = 0)) AND (T4.TidCod = :AV21TidCodSele or (rtrim(:AV21TidCodSele) IS NULL)) AND (T1.DocNro = :AV14DocNroSele or (:AV14DocNroSele = 0)) AND (T3.TiuCod = :AV23TiuCod or (rtrim(:AV23TiuCod) IS NULL)) AND (T1.EpiCodBibU = :AV25UsbCodSele or (rtrim(:AV25UsbCodSele) IS NULL)) AND (T3.UsbTurma like :lV26UsbTurma) AND (T1.EpiDatReti >= :AV16EmpDatIni) AND (T1.EpiDatReti <= :AV15EmpDatFim) AND (T1.EpiDatDevP >= :AV31DatDevPrevIni) AND (T1.EpiDatDevP < :AV30DatDevPrevFim) AND (T1.EpiNroTomb = :AV19NroTombo or (:AV19NroTombo = 0)) AND (T2.EptCodUsua = :AV32UsuCodRetirada or (rtrim(:AV32UsuCodRetirada) IS NULL)) AND (:AV34TipMovimento = 'T' or T2.EptTipEmpr = :AV34TipMovimento) ORDER BY T1.EpiIndDevo, T1.UndCod, T1.EpiNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D63,10, GxCacheFrequency.OFF ,true,false )
			};
		}
	}
	/// <summary>
	/// Copies the current row into buf, one single-element array per column, so buf[i] receives
	/// column i+1; the element type must match the cast, or an InvalidCastException is thrown.
	/// </summary>
	public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
	{
		switch ( cursor )
		{
			// Code as short, then a 3-character UndNomSigl.
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 3);
				break;
			// The 23 columns follow the SELECT list: for example EpiDatDevP, the 11th column,
			// lands in buf[10], and EptNroSequ is read as a long into buf[14].
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 14);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((string[]) buf[7])[0] = rslt.getString(8, 3);
				((string[]) buf[8])[0] = rslt.getString(9, 3);
				((string[]) buf[9])[0] = rslt.getString(10, 14);
				((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
				((string[]) buf[11])[0] = rslt.getString(12, 6);
				((string[]) buf[12])[0] = rslt.getString(13, 1);
				((DateTime[]) buf[13])[0] = rslt.getGXDateTime(14);
				((long[]) buf[14])[0] = rslt.getLong(15);
				((DateTime[]) buf[15])[0] = rslt.getGXDateTime(16);
				((string[]) buf[16])[0] = rslt.getString(17, 7);
				((string[]) buf[17])[0] = rslt.getString(18, 25);
				((int[]) buf[18])[0] = rslt.getInt(19);
				((string[]) buf[19])[0] = rslt.getString(20, 35);
				((string[]) buf[20])[0] = rslt.getString(21, 20);
				((int[]) buf[21])[0] = rslt.getInt(22);
				((string[]) buf[22])[0] = rslt.getString(23, 1);
				break;
		}
	}
	/// <summary>
	/// parms[k] goes to position k+1 in the order declared for the cursor, and each element must
	/// already hold the boxed type of its cast.
	/// </summary>
	public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				// Passing 0 selects every unit, per the OR in the query.
				stmt.SetParameter(1, (short)parms[0]);
				break;
			case 1 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (short)parms[2]);
				// The fixed-width char parameters go through SetParameterChar; a blank value
				// switches off the matching filter.
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameter(5, (int)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				// This LIKE pattern has no off switch, so the caller supplies any wildcards
				// itself.
				stmt.SetParameterChar(8, (string)parms[7]);
				// Positions 9 to 12 are the two date ranges; both always filter.
				stmt.SetParameter(9, (DateTime)parms[8]);
				stmt.SetParameter(10, (DateTime)parms[9]);
				stmt.SetParameter(11, (DateTime)parms[10]);
				stmt.SetParameter(12, (DateTime)parms[11]);
				stmt.SetParameter(13, (int)parms[12]);
				stmt.SetParameterChar(14, (string)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				break;
		}
	}
}
/// <summary>
/// Keeps all working state in fields shared by execute, executePrivate and its subroutines;
/// initialize resets them before each run.
/// </summary>
public class garnorex108 : GXProcedure
{
	/// <summary>
	/// Comes in by reference and goes out as the number of words stored.
	/// </summary>
	private short AV24QtdTermos;
	private short AV17TamTexto;
	private short AV14IndPalavra;
	private short AV12i;
	private short AV16IndAcento;
	private short AV26iTroca;
	private int GX_I;
	private int GX_J;
	private string AV8TextoOrig;
	/// <summary>
	/// Word table; it needs at least 150 elements, since every run clears slots 1 to 150.
	/// </summary>
	private string[] AV9TabPalavra;
	/// <summary>
	/// Runs parallel to AV9TabPalavra and holds the match-mode letter for each stored word.
	/// </summary>
	private string[] AV23TabTermoExato;
	private string AV13TemPalavra;
	/// <summary>
	/// Mode of the word being built: S when no asterisk follows it, M when asterisks come before
	/// and after, E when one comes only after; S11117 turns S into D when only a leading asterisk
	/// was seen.
	/// </summary>
	private string AV22IndTermoExato;
	private string AV11Palavra;
	private string AV21PrimVez;
	/// <summary>
	/// S once an asterisk is seen before the current word starts; a different separator before the
	/// word clears it, as does storing a word.
	/// </summary>
	private string AV28IndInicioAsterisco;
	private string AV15Caracter;
	/// <summary>
	/// 27 from/to rows filled by S12135; column 0 is compared with each upper-cased character and
	/// column 1 replaces it.
	/// </summary>
	private string[,] AV10Cars;
	private string AV18FimPalavra;
	private string AV25PodeSair;
	private string AV27Termo1;
	private string AV19Palavra40;
	private bool returnInSub;
	private string aP0_TextoOrig;
	private string[] aP1_TabPalavra;
	private string[] aP2_TabTermoExato;
	private short aP3_QtdTermos;

	/// <summary>
	/// Stand-alone use: creates and owns its context, so cleanup also closes its connections.
	/// </summary>
	public garnorex108( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetTheme( "GeneXusX");
	}

	/// <summary>
	/// Runs inside the caller's context, which cleanup leaves open.
	/// </summary>
	public garnorex108( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// Copies arguments into fields, resets working state, runs, then copies back; the arrays are
	/// the caller's own objects, so their contents change in place.
	/// </summary>
	public void execute( ref string aP0_TextoOrig ,
                        ref string[] aP1_TabPalavra ,
                        ref string[] aP2_TabTermoExato ,
                        ref short aP3_QtdTermos )
	{
		this.AV8TextoOrig = aP0_TextoOrig;
		this.AV9TabPalavra = aP1_TabPalavra;
		this.AV23TabTermoExato = aP2_TabTermoExato;
		this.AV24QtdTermos = aP3_QtdTermos;
		initialize();
		executePrivate();
		aP0_TextoOrig=this.AV8TextoOrig;
		aP1_TabPalavra=this.AV9TabPalavra;
		aP2_TabTermoExato=this.AV23TabTermoExato;
		aP3_QtdTermos=this.AV24QtdTermos;
	}

	/// <summary>
	/// Same run as execute, but hands back the word count as the return value.
	/// </summary>
	public short executeUdp( ref string aP0_TextoOrig ,
                             ref string[] aP1_TabPalavra ,
                             ref string[] aP2_TabTermoExato )
	{
		this.AV8TextoOrig = aP0_TextoOrig;
		this.AV9TabPalavra = aP1_TabPalavra;
		this.AV23TabTermoExato = aP2_TabTermoExato;
		this.AV24QtdTermos = aP3_QtdTermos;
		initialize();
		executePrivate();
		aP0_TextoOrig=this.AV8TextoOrig;
		aP1_TabPalavra=this.AV9TabPalavra;
		aP2_TabTermoExato=this.AV23TabTermoExato;
		aP3_QtdTermos=this.AV24QtdTermos;
		return AV24QtdTermos ;
	}

	/// <summary>
	/// Runs a fresh instance on a thread-pool thread and returns at once; the arrays are shared by
	/// reference, so that thread fills them later.
	/// </summary>
	public void executeSubmit( ref string aP0_TextoOrig ,
                              ref string[] aP1_TabPalavra ,
                              ref string[] aP2_TabTermoExato ,
                              ref short aP3_QtdTermos )
	{
		garnorex108 objpabp108;
		objpabp108 = new garnorex108();
		objpabp108.AV8TextoOrig = aP0_TextoOrig;
		objpabp108.AV9TabPalavra = aP1_TabPalavra;
		objpabp108.AV23TabTermoExato = aP2_TabTermoExato;
		objpabp108.AV24QtdTermos = aP3_QtdTermos;
		objpabp108.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp108.executePrivateCatch ));
		aP0_TextoOrig=this.AV8TextoOrig;
		aP1_TabPalavra=this.AV9TabPalavra;
		aP2_TabTermoExato=this.AV23TabTermoExato;
		aP3_QtdTermos=this.AV24QtdTermos;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			// The exception is written to the event log and not rethrown, since an exception left
			// unhandled on a pool thread would end the whole process.
		}
	}

	void executePrivate( )
	{
		S12135 ();
		if (returnInSub) { cleanup(); return; }
		// Cast to short, so the text length must fit in a short.
		AV17TamTexto = (short)(StringUtil.Len( AV8TextoOrig));
		// Clears all 150 word slots; mode slots are only overwritten as words are stored.
		GX_I = 1;
		while ( GX_I <= 150 )
		{
			AV9TabPalavra[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV14IndPalavra = 0;
		AV13TemPalavra = "N";
		AV22IndTermoExato = "S";
		AV11Palavra = "";
		AV21PrimVez = "S";
		AV28IndInicioAsterisco = "N";
		AV12i = 1;
		while ( AV12i <= AV17TamTexto )
		{
			// Upper-casing before the lookup lets one table row serve both cases.
			AV15Caracter = StringUtil.Upper( StringUtil.Substring( AV8TextoOrig, (int)(AV12i), 1));
			AV16IndAcento = 1;
			// On a match the index is set to 27, so the increment ends the scan after the first
			// replacement.
			while ( AV16IndAcento <= 27 )
			{
				if ( StringUtil.StrCmp(AV15Caracter, AV10Cars[AV16IndAcento-1, 0]) == 0 )
				{
					AV15Caracter = AV10Cars[AV16IndAcento-1, 1];
					AV16IndAcento = 27;
				}
				AV16IndAcento = (short)(AV16IndAcento+1);
			}
			// Blanks, the listed punctuation, brackets and the asterisk all end a word; any other
			// character, digits included, is kept.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Caracter), "") == 0 || StringUtil.StrCmp(AV15Caracter, ",") == 0 || StringUtil.StrCmp(AV15Caracter, ".") == 0 || StringUtil.StrCmp(AV15Caracter, ";") == 0 || StringUtil.StrCmp(AV15Caracter, ":") == 0 || StringUtil.StrCmp(AV15Caracter, "'") == 0 || StringUtil.StrCmp(AV15Caracter, "\"") == 0 || StringUtil.StrCmp(AV15Caracter, "!") == 0 || StringUtil.StrCmp(AV15Caracter, "?") == 0 || StringUtil.StrCmp(AV15Caracter, "%") == 0 || StringUtil.StrCmp(AV15Caracter, "*") == 0 || StringUtil.StrCmp(AV15Caracter, "(") == 0 || StringUtil.StrCmp(AV15Caracter, ")") == 0 || StringUtil.StrCmp(AV15Caracter, "-") == 0 || StringUtil.StrCmp(AV15Caracter, "/") == 0 || StringUtil.StrCmp(AV15Caracter, "[") == 0 || StringUtil.StrCmp(AV15Caracter, "]") == 0 || StringUtil.StrCmp(AV15Caracter, "{") == 0 || StringUtil.StrCmp(AV15Caracter, "}") == 0 )
			{
				AV18FimPalavra = "S";
				// Example "*casa*": the first asterisk, with no word yet, sets IndInicioAsterisco
				// to S; the second, after CASA, sets mode M. For "casa*" the mode becomes E.
				if ( StringUtil.StrCmp(AV15Caracter, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
					{
						AV28IndInicioAsterisco = "S";
					}
					else
					{
						if ( StringUtil.StrCmp(AV28IndInicioAsterisco, "S") == 0 )
						{
							AV22IndTermoExato = "M";
						}
						else
						{
							AV22IndTermoExato = "E";
						}
					}
				}
				else
				{
					// A different separator before any word cancels a pending leading asterisk, so
					// "* casa" yields CASA with mode S.
					if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
					{
						AV28IndInicioAsterisco = "N";
					}
				}
			}
			else
			{
				AV18FimPalavra = "N";
			}
			if ( StringUtil.StrCmp(AV18FimPalavra, "N") == 0 )
			{
				AV11Palavra = StringUtil.Concat( AV11Palavra, AV15Caracter, "");
				AV13TemPalavra = "S";
			}
			// Each separator flushes the word; with no word pending it only resets state, so
			// repeated separators store nothing.
			if ( StringUtil.StrCmp(AV18FimPalavra, "S") == 0 )
			{
				S11117 ();
				if (returnInSub) { cleanup(); return; }
			}
			AV12i = (short)(AV12i+1);
		}
		// Flushes the last word when the text ends without a separator.
		S11117 ();
		if (returnInSub) { cleanup(); return; }
		AV24QtdTermos = AV14IndPalavra;
		// iTroca is the slot the first word is swapped into; it moves one slot left after each
		// swap.
		AV26iTroca = AV24QtdTermos;
		if ( AV24QtdTermos > 1 )
		{
			AV25PodeSair = "N";
			while ( StringUtil.StrCmp(AV25PodeSair, "N") == 0 )
			{
				AV27Termo1 = AV9TabPalavra[1-1];
				// Example: [DE, CASA, PEDRA] with count 3 swaps slots 1 and 3 to give [PEDRA,
				// CASA, DE], and PEDRA is not listed, so the loop stops. With two words, or once
				// iTroca drops to 2, a listed first word stays in place.
				if ( ( StringUtil.StrCmp(AV27Termo1, "EM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NAS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PARA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "POR") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PELO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PELOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "COMO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUEM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUAL") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "SEM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "POR") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UNS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UMA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "E") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "A") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "O") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "OS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "SE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DAS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DOS") == 0 ) )
				{
					if ( AV26iTroca > 2 )
					{
						// AV19Palavra40 and AV22IndTermoExato act as swap temporaries; tokenizing
						// is over, so their values are no longer needed.
						AV19Palavra40 = AV9TabPalavra[1-1];
						AV22IndTermoExato = AV23TabTermoExato[1-1];
						AV9TabPalavra[1-1] = (String)(AV9TabPalavra[AV26iTroca-1]);
						AV23TabTermoExato[1-1] = (String)(AV23TabTermoExato[AV26iTroca-1]);
						AV9TabPalavra[AV26iTroca-1] = AV19Palavra40;
						AV23TabTermoExato[AV26iTroca-1] = AV22IndTermoExato;
						AV26iTroca = (short)(AV26iTroca-1);
					}
					else
					{
						AV25PodeSair = "S";
					}
				}
				else
				{
					AV25PodeSair = "S";
				}
			}
		}
		cleanup();
	}

	/// <summary>
	/// Stores the pending word, cut to 40 characters, unless no character was added or it is blank;
	/// afterwards the word, flag and mode are reset whether or not anything was stored.
	/// </summary>
	protected void S11117( )
	{
		AV19Palavra40 = StringUtil.Substring( AV11Palavra, 1, 40);
		if ( ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 ) && ! ( StringUtil.StrCmp(StringUtil.RTrim( AV19Palavra40), "") == 0 ) )
		{
			AV14IndPalavra = (short)(AV14IndPalavra+1);
			// The slot index equals the running word count, so the first word lands in element 0.
			AV9TabPalavra[AV14IndPalavra-1] = AV19Palavra40;
			AV23TabTermoExato[AV14IndPalavra-1] = AV22IndTermoExato;
			if ( StringUtil.StrCmp(AV22IndTermoExato, "S") == 0 )
			{
				if ( StringUtil.StrCmp(AV28IndInicioAsterisco, "S") == 0 )
				{
					AV23TabTermoExato[AV14IndPalavra-1] = "D";
				}
			}
			// Reset only when a word is stored, so a leading asterisk survives the empty flush
			// caused by the asterisk itself.
			AV28IndInicioAsterisco = "N";
		}
		AV13TemPalavra = "N";
		AV22IndTermoExato = "S";
		AV11Palavra = "";
	}

	/// <summary>
	/// Fills the replacement table; it must run after initialize, which leaves every cell empty,
	/// and before the character scan.
	/// </summary>
	protected void S12135( )
	{
		AV10Cars[0, 0] = "\x00C1";
		AV10Cars[1, 0] = "\x00C9";
		AV10Cars[2, 0] = "\x00CD";
		AV10Cars[3, 0] = "\x00D3";
		AV10Cars[4, 0] = "\x00DA";
		AV10Cars[5, 0] = "\x00C0";
		AV10Cars[6, 0] = "\x00C8";
		AV10Cars[7, 0] = "\x00CC";
		AV10Cars[8, 0] = "\x00D2";
		AV10Cars[9, 0] = "\x00D9";
		AV10Cars[10, 0] = "\x00C2";
		AV10Cars[11, 0] = "\x00CA";
		AV10Cars[12, 0] = "\x00CE";
		AV10Cars[13, 0] = "\x00D4";
		AV10Cars[14, 0] = "\x00DB";
		AV10Cars[15, 0] = "\x00C3";
		AV10Cars[16, 0] = "E";
		AV10Cars[17, 0] = "I";
		AV10Cars[18, 0] = "\x00D5";
		AV10Cars[19, 0] = "U";
		AV10Cars[20, 0] = "\x00C4";
		AV10Cars[21, 0] = "\x00CB";
		AV10Cars[22, 0] = "\x00CF";
		AV10Cars[23, 0] = "\x00D6";
		AV10Cars[24, 0] = "\x00DC";
		AV10Cars[25, 0] = "\x00C7";
		AV10Cars[26, 0] = "\x00D1";
		AV10Cars[0, 1] = "A";
		AV10Cars[1, 1] = "E";
		AV10Cars[2, 1] = "I";
		AV10Cars[3, 1] = "O";
		AV10Cars[4, 1] = "U";
		AV10Cars[5, 1] = "A";
		AV10Cars[6, 1] = "E";
		AV10Cars[7, 1] = "I";
		AV10Cars[8, 1] = "O";
		AV10Cars[9, 1] = "U";
		AV10Cars[10, 1] = "A";
		AV10Cars[11, 1] = "E";
		AV10Cars[12, 1] = "I";
		AV10Cars[13, 1] = "O";
		AV10Cars[14, 1] = "U";
		AV10Cars[15, 1] = "A";
		AV10Cars[16, 1] = "E";
		AV10Cars[17, 1] = "I";
		AV10Cars[18, 1] = "O";
		AV10Cars[19, 1] = "U";
		AV10Cars[20, 1] = "A";
		AV10Cars[21, 1] = "E";
		AV10Cars[22, 1] = "I";
		AV10Cars[23, 1] = "O";
		AV10Cars[24, 1] = "U";
		AV10Cars[25, 1] = "C";
		AV10Cars[26, 1] = "N";
	}

	/// <summary>
	/// Closes connections only when this instance owns the context, then ends through
	/// exitApplication.
	/// </summary>
	protected void cleanup( )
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

	/// <summary>
	/// Resets working fields and recreates AV10Cars with empty cells, so S12135 must run before the
	/// table is used.
	/// </summary>
	public override void initialize( )
	{
		AV13TemPalavra = "";
		AV22IndTermoExato = "";
		AV11Palavra = "";
		AV21PrimVez = "";
		AV28IndInicioAsterisco = "";
		AV15Caracter = "";
		AV10Cars = new string[27,2] ;
		GX_I = 1 ;
		while ( GX_I <= 27 )
		{
			GX_J = 1;
			while ( GX_J <= 2 )
			{
				AV10Cars[GX_I-1, GX_J-1] = "";
				GX_J = (int)(GX_J+1);
			}
			GX_I = (int)(GX_I+1);
		}
		AV18FimPalavra = "";
		AV25PodeSair = "";
		AV27Termo1 = "";
		AV19Palavra40 = "";
		context.Gx_err = 0;
	}

}
}
