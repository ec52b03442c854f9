/*
 * Encodes or decodes a string with a substitution over a fixed 73-entry alphabet that depends on
 * each character's position and on a key. execute copies both strings, the key and the mode into
 * fields. executePrivate first calls S111 to fill two parallel tables, one of single plain
 * characters and one of two-character codes, then walks the input. Mode "C" turns each plain
 * character into a two-character code, and mode "D" reads the coded text two characters at a time
 * back into single characters; any other mode leaves both strings as passed in. S121 computes, for
 * a match at table slot AV17k, which slot of the opposite table to use. Both strings are passed by
 * ref, so the caller gets back the one that was rebuilt.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rotinacriptografiadescriptografiamultiacervo : GXProcedure {
		public rotinacriptografiadescriptografiamultiacervo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public rotinacriptografiadescriptografiamultiacervo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_ValNormal ,
							 ref string aP1_ValCriptografado ,
							 short aP2_ValChavePrivada ,
							 string aP3_TipFuncao )
		{
			this.AV8ValNormal = aP0_ValNormal;
			this.AV9ValCriptografado = aP1_ValCriptografado;
			this.AV10ValChavePrivada = aP2_ValChavePrivada;
			this.AV11TipFuncao = aP3_TipFuncao;
			initialize();
			executePrivate();
			aP0_ValNormal=this.AV8ValNormal;
			aP1_ValCriptografado=this.AV9ValCriptografado;
		}

		public void executeSubmit( ref string aP0_ValNormal ,
								   ref string aP1_ValCriptografado ,
								   short aP2_ValChavePrivada ,
								   string aP3_TipFuncao )
		{
			rotinacriptografiadescriptografiamultiacervo objrotinacriptografiadescriptografiamultiacervo;
			objrotinacriptografiadescriptografiamultiacervo = new rotinacriptografiadescriptografiamultiacervo();
			objrotinacriptografiadescriptografiamultiacervo.AV8ValNormal = aP0_ValNormal;
			objrotinacriptografiadescriptografiamultiacervo.AV9ValCriptografado = aP1_ValCriptografado;
			objrotinacriptografiadescriptografiamultiacervo.AV10ValChavePrivada = aP2_ValChavePrivada;
			objrotinacriptografiadescriptografiamultiacervo.AV11TipFuncao = aP3_TipFuncao;
			objrotinacriptografiadescriptografiamultiacervo.context.SetSubmitInitialConfig(context);
			objrotinacriptografiadescriptografiamultiacervo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrotinacriptografiadescriptografiamultiacervo);
			// The pool copy does the work. Both ref values are written back from this instance,
			// which has not run the conversion.
			aP0_ValNormal=this.AV8ValNormal;
			aP1_ValCriptografado=this.AV9ValCriptografado;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rotinacriptografiadescriptografiamultiacervo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The tables must be filled before either loop, since the lookups read
			// AV19Vt1ValNormal, AV20Vt1ValCriptografado and AV18QtdCaracteres.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
			{
				// The output is rebuilt from empty. AV12Posicao counts characters already
				// processed, starting from 0, while AV14i is the 1-based index into the input.
				AV9ValCriptografado = "";
				AV12Posicao = 0;
				AV13Tamanho = (short)(StringUtil.Len( AV8ValNormal));
				AV14i = 1;
				while ( AV14i <= AV13Tamanho )
				{
					AV15ValCaracterSimples = StringUtil.Substring( AV8ValNormal, AV14i, 1);
					AV22IndEncontrou = "N";
					AV17k = 1;
					// Linear search of the plain table. The inner loop stops early by setting
					// AV17k to the count just before the increment.
					while ( AV17k <= AV18QtdCaracteres )
					{
						if ( StringUtil.StrCmp(AV15ValCaracterSimples, AV19Vt1ValNormal[AV17k-1]) == 0 )
						{
							AV22IndEncontrou = "S";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// The slot from S121 is 1-based, hence the -1. Each matched character
							// adds exactly two characters to the output.
							AV9ValCriptografado = StringUtil.Trim( AV9ValCriptografado) + AV20Vt1ValCriptografado[AV21iConversao-1];
							AV17k = AV18QtdCaracteres;
						}
						AV17k = (short)(AV17k+1);
					}
					if ( StringUtil.StrCmp(AV22IndEncontrou, "N") == 0 )
					{
						// A character absent from the table is written twice, so the output still
						// grows by two per input character and decoding can step in pairs; for
						// example "!" becomes "!!".
						AV9ValCriptografado = StringUtil.Trim( AV9ValCriptografado) + AV15ValCaracterSimples + AV15ValCaracterSimples;
					}
					// The position advances once per input character, matched or not, so the same
					// character can encode differently at different positions.
					AV12Posicao = (short)(AV12Posicao+1);
					AV14i = (short)(AV14i+1);
				}
			}
			if ( StringUtil.StrCmp(AV11TipFuncao, "D") == 0 )
			{
				AV8ValNormal = "";
				AV12Posicao = 0;
				// AV14i advances by two while AV12Posicao advances by one, so the position matches
				// the one used when each pair was encoded.
				AV13Tamanho = (short)(StringUtil.Len( AV9ValCriptografado));
				AV14i = 1;
				while ( AV14i <= AV13Tamanho )
				{
					AV23ValCaracterDuplo = StringUtil.Substring( AV9ValCriptografado, AV14i, 2);
					AV22IndEncontrou = "N";
					AV17k = 1;
					while ( AV17k <= AV18QtdCaracteres )
					{
						if ( StringUtil.StrCmp(AV23ValCaracterDuplo, AV20Vt1ValCriptografado[AV17k-1]) == 0 )
						{
							AV22IndEncontrou = "S";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Substring keeps the first AV12Posicao characters already decoded and
							// appends the new one.
							AV8ValNormal = StringUtil.Substring( AV8ValNormal, 1, AV12Posicao) + AV19Vt1ValNormal[AV21iConversao-1];
							AV17k = AV18QtdCaracteres;
						}
						AV17k = (short)(AV17k+1);
					}
					if ( StringUtil.StrCmp(AV22IndEncontrou, "N") == 0 )
					{
						// An unmatched pair yields its first character, which undoes the doubling
						// of unknown characters during encoding.
						AV8ValNormal = StringUtil.Substring( AV8ValNormal, 1, AV12Posicao) + StringUtil.Substring( AV23ValCaracterDuplo, 1, 1);
					}
					AV12Posicao = (short)(AV12Posicao+1);
					AV14i = (short)(AV14i+2);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Fills the parallel tables, both indexed 0 to 72: AV19Vt1ValNormal holds one plain
		/// character per slot and AV20Vt1ValCriptografado one two-character code per slot. A
		/// character's code is not simply the entry at the same slot, because S121 shifts the slot
		/// before the opposite table is read.
		/// </summary>
		protected void S111( )
		{
			AV19Vt1ValNormal[0] = "0";
			AV19Vt1ValNormal[8] = "1";
			AV19Vt1ValNormal[4] = "2";
			AV19Vt1ValNormal[3] = "3";
			AV19Vt1ValNormal[2] = "4";
			AV19Vt1ValNormal[7] = "5";
			AV19Vt1ValNormal[6] = "6";
			AV19Vt1ValNormal[5] = "7";
			AV19Vt1ValNormal[1] = "8";
			AV19Vt1ValNormal[10] = "9";
			AV19Vt1ValNormal[9] = "A";
			AV19Vt1ValNormal[15] = "B";
			AV19Vt1ValNormal[17] = "C";
			AV19Vt1ValNormal[13] = "D";
			AV19Vt1ValNormal[14] = "E";
			AV19Vt1ValNormal[11] = "F";
			AV19Vt1ValNormal[16] = "G";
			AV19Vt1ValNormal[12] = "H";
			AV19Vt1ValNormal[18] = "I";
			AV19Vt1ValNormal[19] = "J";
			AV19Vt1ValNormal[20] = "K";
			AV19Vt1ValNormal[24] = "L";
			AV19Vt1ValNormal[22] = "M";
			AV19Vt1ValNormal[26] = "N";
			AV19Vt1ValNormal[21] = "O";
			AV19Vt1ValNormal[28] = "P";
			AV19Vt1ValNormal[23] = "Q";
			AV19Vt1ValNormal[27] = "R";
			AV19Vt1ValNormal[25] = "S";
			AV19Vt1ValNormal[29] = "T";
			AV19Vt1ValNormal[30] = "U";
			AV19Vt1ValNormal[35] = "V";
			AV19Vt1ValNormal[32] = "X";
			AV19Vt1ValNormal[33] = "Y";
			AV19Vt1ValNormal[38] = "W";
			AV19Vt1ValNormal[31] = "Z";
			AV19Vt1ValNormal[36] = "a";
			AV19Vt1ValNormal[37] = "b";
			AV19Vt1ValNormal[34] = "c";
			AV19Vt1ValNormal[39] = "d";
			AV19Vt1ValNormal[40] = "e";
			AV19Vt1ValNormal[48] = "f";
			AV19Vt1ValNormal[42] = "g";
			AV19Vt1ValNormal[43] = "h";
			AV19Vt1ValNormal[44] = "i";
			AV19Vt1ValNormal[45] = "j";
			AV19Vt1ValNormal[46] = "k";
			AV19Vt1ValNormal[47] = "l";
			AV19Vt1ValNormal[41] = "m";
			AV19Vt1ValNormal[49] = "n";
			AV19Vt1ValNormal[50] = "o";
			AV19Vt1ValNormal[51] = "p";
			AV19Vt1ValNormal[58] = "q";
			AV19Vt1ValNormal[55] = "r";
			AV19Vt1ValNormal[54] = "s";
			AV19Vt1ValNormal[53] = "t";
			AV19Vt1ValNormal[56] = "u";
			AV19Vt1ValNormal[57] = "v";
			AV19Vt1ValNormal[52] = "x";
			AV19Vt1ValNormal[59] = "y";
			AV19Vt1ValNormal[67] = "w";
			AV19Vt1ValNormal[61] = "z";
			AV19Vt1ValNormal[62] = "*";
			AV19Vt1ValNormal[63] = "(";
			AV19Vt1ValNormal[64] = ")";
			AV19Vt1ValNormal[65] = "&";
			AV19Vt1ValNormal[66] = "@";
			AV19Vt1ValNormal[60] = "#";
			AV19Vt1ValNormal[68] = "%";
			AV19Vt1ValNormal[69] = "$";
			AV19Vt1ValNormal[70] = "-";
			AV19Vt1ValNormal[71] = "=";
			AV19Vt1ValNormal[72] = " ";
			AV20Vt1ValCriptografado[0] = "Am";
			AV20Vt1ValCriptografado[1] = "Bn";
			AV20Vt1ValCriptografado[2] = "Co";
			AV20Vt1ValCriptografado[3] = "Cp";
			AV20Vt1ValCriptografado[4] = "Dq";
			AV20Vt1ValCriptografado[5] = "Er";
			AV20Vt1ValCriptografado[6] = "Fs";
			AV20Vt1ValCriptografado[7] = "Gt";
			AV20Vt1ValCriptografado[8] = "Hu";
			AV20Vt1ValCriptografado[9] = "Iv";
			AV20Vt1ValCriptografado[10] = "a0";
			AV20Vt1ValCriptografado[11] = "b9";
			AV20Vt1ValCriptografado[12] = "c8";
			AV20Vt1ValCriptografado[13] = "d7";
			AV20Vt1ValCriptografado[14] = "e6";
			AV20Vt1ValCriptografado[15] = "f5";
			AV20Vt1ValCriptografado[16] = "g4";
			AV20Vt1ValCriptografado[17] = "h3";
			AV20Vt1ValCriptografado[18] = "i2";
			AV20Vt1ValCriptografado[19] = "j1";
			AV20Vt1ValCriptografado[20] = "kZ";
			AV20Vt1ValCriptografado[21] = "lW";
			AV20Vt1ValCriptografado[22] = "mU";
			AV20Vt1ValCriptografado[23] = "nX";
			AV20Vt1ValCriptografado[24] = "oY";
			AV20Vt1ValCriptografado[25] = "pT";
			AV20Vt1ValCriptografado[26] = "qS";
			AV20Vt1ValCriptografado[27] = "rR";
			AV20Vt1ValCriptografado[28] = "sQ";
			AV20Vt1ValCriptografado[29] = "tO";
			AV20Vt1ValCriptografado[30] = "uN";
			AV20Vt1ValCriptografado[31] = "vM";
			AV20Vt1ValCriptografado[32] = "xL";
			AV20Vt1ValCriptografado[33] = "yK";
			AV20Vt1ValCriptografado[34] = "wJ";
			AV20Vt1ValCriptografado[35] = "zI";
			AV20Vt1ValCriptografado[36] = "9g";
			AV20Vt1ValCriptografado[37] = "8f";
			AV20Vt1ValCriptografado[38] = "7e";
			AV20Vt1ValCriptografado[39] = "6d";
			AV20Vt1ValCriptografado[40] = "5c";
			AV20Vt1ValCriptografado[41] = "4b";
			AV20Vt1ValCriptografado[42] = "3a";
			AV20Vt1ValCriptografado[43] = "2l";
			AV20Vt1ValCriptografado[44] = "1k";
			AV20Vt1ValCriptografado[45] = "0j";
			AV20Vt1ValCriptografado[46] = "Ui";
			AV20Vt1ValCriptografado[47] = "Th";
			AV20Vt1ValCriptografado[48] = "Sm";
			AV20Vt1ValCriptografado[49] = "Rn";
			AV20Vt1ValCriptografado[50] = "Qo";
			AV20Vt1ValCriptografado[51] = "Pp";
			AV20Vt1ValCriptografado[52] = "Oq";
			AV20Vt1ValCriptografado[53] = "Nr";
			AV20Vt1ValCriptografado[54] = "Ms";
			AV20Vt1ValCriptografado[55] = "Lt";
			AV20Vt1ValCriptografado[56] = "Ku";
			AV20Vt1ValCriptografado[57] = "Jv";
			AV20Vt1ValCriptografado[58] = "Vx";
			AV20Vt1ValCriptografado[59] = "Xw";
			AV20Vt1ValCriptografado[60] = "Zy";
			AV20Vt1ValCriptografado[61] = "Yz";
			AV20Vt1ValCriptografado[62] = "29";
			AV20Vt1ValCriptografado[63] = "78";
			AV20Vt1ValCriptografado[64] = "07";
			AV20Vt1ValCriptografado[65] = "66";
			AV20Vt1ValCriptografado[66] = "15";
			AV20Vt1ValCriptografado[67] = "54";
			AV20Vt1ValCriptografado[68] = "93";
			AV20Vt1ValCriptografado[69] = "32";
			AV20Vt1ValCriptografado[70] = "81";
			AV20Vt1ValCriptografado[71] = "40";
			AV20Vt1ValCriptografado[72] = "ZZ";
			// Table size used by both search loops and by the wrap-around in S121.
			AV18QtdCaracteres = 73;
		}

		/// <summary>
		/// Maps the 1-based slot AV17k found in the source table to the slot to read in the target
		/// table. Encoding adds the position and the key, subtracting 73 when the sum passes 73;
		/// decoding subtracts them, adding 73 when the result falls below 1. Example with key 3 at
		/// position 0: plain slot 2 gives 2+0+3 = 5, so AV20Vt1ValCriptografado[4] is written.
		/// Decoding that pair finds it at slot 5 and gives 5-0-3 = 2, which leads back to
		/// AV19Vt1ValNormal[1].
		/// </summary>
		protected void S121( )
		{
			AV21iConversao = AV17k;
			if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
			{
				AV21iConversao = (short)(AV21iConversao+AV12Posicao);
				// Wrap-around example: slot 70 at position 5 gives 75, and 75-73 = 2.
				if ( AV21iConversao > 73 )
				{
					AV21iConversao = (short)(AV21iConversao-AV18QtdCaracteres);
				}
				// The key is added after the position shift; with key 3, slot 72 becomes 75, which
				// wraps to 2.
				AV21iConversao = (short)(AV21iConversao+AV10ValChavePrivada);
				if ( AV21iConversao > AV18QtdCaracteres )
				{
					AV21iConversao = (short)(AV21iConversao-AV18QtdCaracteres);
				}
			}
			if ( StringUtil.StrCmp(AV11TipFuncao, "D") == 0 )
			{
				// Subtracts the position and then the key, adding 73 whenever the result drops
				// below 1; for example, slot 2 at position 5 gives -3, then 70.
				AV21iConversao = (short)(AV21iConversao-AV12Posicao);
				if ( AV21iConversao < 1 )
				{
					AV21iConversao = (short)(AV21iConversao+AV18QtdCaracteres);
				}
				AV21iConversao = (short)(AV21iConversao-AV10ValChavePrivada);
				if ( AV21iConversao < 1 )
				{
					AV21iConversao = (short)(AV21iConversao+AV18QtdCaracteres);
				}
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the instance that created its own context closes the connections here.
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
		/// Both tables get 999 empty slots. S111 fills only the first 73, and those are all the
		/// search loops read.
		/// </summary>
		public override void initialize( )
		{
			AV15ValCaracterSimples = "";
			AV22IndEncontrou = "";
			AV19Vt1ValNormal = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV19Vt1ValNormal[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV20Vt1ValCriptografado = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV20Vt1ValCriptografado[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV23ValCaracterDuplo = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Key offset applied in S121 on top of the position shift.
		/// </summary>
		private short AV10ValChavePrivada ;
		private short AV12Posicao ;
		private short AV13Tamanho ;
		private short AV14i ;
		private short AV17k ;
		private short AV18QtdCaracteres ;
		private short AV21iConversao ;
		private int GX_I ;
		private string AV8ValNormal ;
		private string AV9ValCriptografado ;
		private string AV11TipFuncao ;
		private string AV15ValCaracterSimples ;
		private string AV22IndEncontrou ;
		private string[] AV19Vt1ValNormal ;
		private string[] AV20Vt1ValCriptografado ;
		private string AV23ValCaracterDuplo ;
		private bool returnInSub ;
		private string aP0_ValNormal ;
		private string aP1_ValCriptografado ;
	}

}
