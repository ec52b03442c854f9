/*
 * Builds a fixed lookup table that pairs Lilacs subfield codes with MARC subfield codes and
 * returns it as three parallel string arrays plus an entry count. The arrays are filled with empty
 * strings before the table is written, and executePrivate writes the rows in order. Each row
 * writes the same index in all three arrays, and the count it reports is the number of rows
 * written. execute runs the work on the calling thread and copies the instance fields into its out
 * parameters. executeSubmit runs the same work on a thread-pool thread against a fresh instance
 * and returns without waiting. No data store is read: every value is a literal.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The procedure has no inputs. Its only state is the three arrays, the row counter and the
	/// count, which are set per call by execute or executeSubmit before executePrivate runs.
	/// </summary>
	public class retornarelacionamentomarclilacs : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It creates its own context, loads the data
		/// stores into it and sets IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public retornarelacionamentomarclilacs( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one. It shares the caller's context and leaves
		/// IsMain false, so cleanup does not close connections the caller still owns.
		/// </summary>
		public retornarelacionamentomarclilacs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has an empty body. Connections are handled by cleanup, which runs at the end of
		/// executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// The arrays are allocated and filled before executePrivate runs, because executePrivate
		/// only writes rows 1 to the count. For example, after a call aP2_Vt1SubCampoMarc[1] is
		/// "LDR/07", aP1_Vt1ValTextoSeparador[1] is "" and aP0_Vt1SubCampoLilacs[1] is "006".
		/// aP3_QtdRelacoesMarcLilacs is 124.
		/// </summary>
		public void execute( out String[] aP0_Vt1SubCampoLilacs ,
							 out String[] aP1_Vt1ValTextoSeparador ,
							 out String[] aP2_Vt1SubCampoMarc ,
							 out short aP3_QtdRelacoesMarcLilacs )
		{
			// Each array gets 999 slots, each set to "". Slots past the last row read as empty
			// strings rather than null. The 1-based GX_I is shifted by one when indexing, so the
			// loop covers indexes 0 to 998.
			this.AV9Vt1SubCampoLilacs = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				this.AV9Vt1SubCampoLilacs[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV11Vt1ValTextoSeparador = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				this.AV11Vt1ValTextoSeparador[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV10Vt1SubCampoMarc = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				this.AV10Vt1SubCampoMarc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// The count is reset here so a second call on the same instance starts from zero
			// before executePrivate sets it again.
			this.AV12QtdRelacoesMarcLilacs = 0 ;
			// initialize clears context.Gx_err before the table is built.
			initialize();
			executePrivate();
			// The out parameters are assigned only after executePrivate returns, so callers
			// receive the arrays the table rows were written into.
			aP0_Vt1SubCampoLilacs=this.AV9Vt1SubCampoLilacs;
			aP1_Vt1ValTextoSeparador=this.AV11Vt1ValTextoSeparador;
			aP2_Vt1SubCampoMarc=this.AV10Vt1SubCampoMarc;
			aP3_QtdRelacoesMarcLilacs=this.AV12QtdRelacoesMarcLilacs;
		}

		/// <summary>
		/// Returns the row count directly instead of through an out parameter. The fourth out
		/// argument required by execute is taken by the private field aP3_QtdRelacoesMarcLilacs.
		/// </summary>
		public short executeUdp( out String[] aP0_Vt1SubCampoLilacs ,
								 out String[] aP1_Vt1ValTextoSeparador ,
								 out String[] aP2_Vt1SubCampoMarc )
		{
			// After this call AV12QtdRelacoesMarcLilacs holds the value set by executePrivate,
			// which is 124.
			execute(out aP0_Vt1SubCampoLilacs, out aP1_Vt1ValTextoSeparador, out aP2_Vt1SubCampoMarc, out aP3_QtdRelacoesMarcLilacs);
			return AV12QtdRelacoesMarcLilacs ;
		}

		/// <summary>
		/// The table is built on a thread-pool thread against a separate instance, so the calling
		/// thread does not wait for executePrivate. The separate instance gets its own 999-slot
		/// arrays and a zero count, prepared here in the same way execute prepares them.
		/// </summary>
		public void executeSubmit( out String[] aP0_Vt1SubCampoLilacs ,
								   out String[] aP1_Vt1ValTextoSeparador ,
								   out String[] aP2_Vt1SubCampoMarc ,
								   out short aP3_QtdRelacoesMarcLilacs )
		{
			retornarelacionamentomarclilacs objretornarelacionamentomarclilacs;
			// The parameterless constructor gives the new instance its own context with IsMain
			// set. Its cleanup therefore closes that context's connections, not this one's.
			objretornarelacionamentomarclilacs = new retornarelacionamentomarclilacs();
			objretornarelacionamentomarclilacs.AV9Vt1SubCampoLilacs = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				objretornarelacionamentomarclilacs.AV9Vt1SubCampoLilacs[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objretornarelacionamentomarclilacs.AV11Vt1ValTextoSeparador = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				objretornarelacionamentomarclilacs.AV11Vt1ValTextoSeparador[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objretornarelacionamentomarclilacs.AV10Vt1SubCampoMarc = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				objretornarelacionamentomarclilacs.AV10Vt1SubCampoMarc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objretornarelacionamentomarclilacs.AV12QtdRelacoesMarcLilacs = 0 ;
			// This instance's context is handed to the new object's context before initialize runs
			// on the new object.
			objretornarelacionamentomarclilacs.context.SetSubmitInitialConfig(context);
			objretornarelacionamentomarclilacs.initialize();
			// PropagateCulture wraps the callback so the queued work runs with the culture of the
			// queuing thread. The new instance is passed as state, and executePrivateCatch casts
			// it back.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornarelacionamentomarclilacs);
			aP0_Vt1SubCampoLilacs=this.AV9Vt1SubCampoLilacs;
			aP1_Vt1ValTextoSeparador=this.AV11Vt1ValTextoSeparador;
			aP2_Vt1SubCampoMarc=this.AV10Vt1SubCampoMarc;
			aP3_QtdRelacoesMarcLilacs=this.AV12QtdRelacoesMarcLilacs;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The cast always succeeds for calls queued by executeSubmit, because that method
			// passes an instance of this class as the state object.
			try
			{
				((retornarelacionamentomarclilacs)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Writes the table rows in a fixed order, four statements per row: advance AV8i, then set
		/// the MARC code, the separator and the Lilacs code at index AV8i-1. Row order is kept as
		/// written, and either column may repeat across rows. Adding rows beyond 999 would index
		/// past the arrays and throw IndexOutOfRangeException.
		/// </summary>
		void executePrivate( )
		{
			// AV8i starts at 0 and is incremented before each row, so row n sits at array index
			// n-1 and AV8i equals the number of rows written so far.
			AV8i = 0 ;
			AV8i = (short)(AV8i+1) ;
			// The first row pairs the Lilacs code "???" with the MARC code "IGN" and an empty
			// separator.
			AV9Vt1SubCampoLilacs[AV8i-1] = "???" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV10Vt1SubCampoMarc[AV8i-1] = "IGN" ;
			AV8i = (short)(AV8i+1) ;
			// Codes such as "LDR/07", "008/15-17" and "008/21" are stored verbatim like every
			// other code. Nothing in this procedure parses or splits them.
			AV10Vt1SubCampoMarc[AV8i-1] = "LDR/07" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "006" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "005" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "093" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "006" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "009" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "008/15-17" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "067" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "008/21" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "113" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "020a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "069" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "022a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "035" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "024a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "724" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "035a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "002" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "040a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "001" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "041a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "040" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "041b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "083i" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "095a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "005" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100g" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100k" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010p" ;
			AV8i = (short)(AV8i+1) ;
			// "100u" appears three times, paired with "0101", "0102" and "0103". A lookup by MARC
			// code therefore has more than one match, and the first match found in array order is
			// "0101".
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0101" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0102" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0103" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010r" ;
			AV8i = (short)(AV8i+1) ;
			// The "100a" to "100e" group is repeated three times, paired in turn with the Lilacs
			// groups "010", "016" and "023". The same MARC codes occur nine times in this stretch
			// alone.
			AV10Vt1SubCampoMarc[AV8i-1] = "100a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "016" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100g" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "016c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100k" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "016p" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0161" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0162" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0163" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "016r" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "023" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100g" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "023c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100k" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "023p" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0231" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0232" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0233" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "100e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "023r" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "110a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// Lilacs "011" is paired with "110a", "110b", "110c" and "110d". Only the first of
			// these has an empty separator; the other three use ".".
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "110b" ;
			// This is the first row with a non-empty separator. Separators used in the table are
			// ".", ":", "," and ";", and most rows use "".
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "110c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "110d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "110e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011r" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "111a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// Lilacs "053" occurs twice in the 111 group, once for "111a" and once for "111n".
			AV9Vt1SubCampoLilacs[AV8i-1] = "053" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "111c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "056" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "111d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "054" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "111e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "052" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "111n" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "053" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "210a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "030" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "242a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "242b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = ":" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "242y" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012i" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "245a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// "245a" and "246a" also map to Lilacs "012", like "242a". Lilacs "012" therefore
			// appears in six rows, and "012i" in three.
			AV9Vt1SubCampoLilacs[AV8i-1] = "012" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "245b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = ":" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "245y" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012i" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "246a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "246y" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "012i" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "250a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "063" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "250b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "063" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "260a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "066" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "260b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "062" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "260c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "064" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "300a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "020" ;
			AV8i = (short)(AV8i+1) ;
			// MARC "300a" occurs four times, paired with "020", "038a", "014f" and "014l". Only
			// the first of these is found by a lookup that stops at the first match.
			AV10Vt1SubCampoMarc[AV8i-1] = "300a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "038a" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "300b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "038b" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "300c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "038c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "300a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "014f" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "300a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "014l" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "363a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "031" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "363b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "032" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "363i" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// Lilacs "064" already appears earlier, paired with "260c". A lookup by Lilacs code
			// that stops at the first match returns "260c", not "363i".
			AV9Vt1SubCampoLilacs[AV8i-1] = "064" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "363u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "014" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "490a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "030" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "490v" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "031" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "500a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "500" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "502c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "050" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "502b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "051" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "505a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "505" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "520a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "083" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "520i" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// Lilacs "083i" already appears earlier, paired with "041b". A lookup by Lilacs code
			// that stops at the first match returns "041b", not "520i".
			AV9Vt1SubCampoLilacs[AV8i-1] = "083i" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "530a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "530" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "533a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "533" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "533b" ;
			// The 533 rows after "533a" all use ",". The 534 rows after "534a" use ".".
			AV11Vt1ValTextoSeparador[AV8i-1] = "," ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "533" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "533c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "," ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "533" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "533d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "," ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "533" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "533m" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "," ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "533" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "534a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "534" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "534t" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "534" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "534c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "534" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "536a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "058" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "536d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "059" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "536f" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "060" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "600a" ;
			// "600a" is the only row whose separator is ";".
			AV11Vt1ValTextoSeparador[AV8i-1] = ";" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "078" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "610a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "610" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "648a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "074" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "650a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "087d" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "650x" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "087s" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "651a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "088d" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "653a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "085" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "655a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "071" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "654a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "076" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// The 700 rows repeat the Lilacs codes of the first 100 group, from "010" through
			// "010r", with the same empty separators.
			AV9Vt1SubCampoLilacs[AV8i-1] = "010" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700g" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700k" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010p" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0101" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0102" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "0103" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "700e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "010r" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "710a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			// The 710 rows repeat the 110 pattern but give "710e" an empty separator, while "110e"
			// uses ".".
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "710b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "710c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "710d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "710e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "011r" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "711a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "053" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "711c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "056" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "711d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "054" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "711e" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "052" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "711n" ;
			// "711n" uses "," while the matching "111n" row uses "". Rows with the same Lilacs
			// code do not always share a separator.
			AV11Vt1ValTextoSeparador[AV8i-1] = "," ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "053" ;
			AV8i = (short)(AV8i+1) ;
			// The "040d", "090" and later rows follow the 7xx rows, so the table is not sorted by
			// MARC code.
			AV10Vt1SubCampoMarc[AV8i-1] = "040d" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "003" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "090a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "003a" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "090b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "003b" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "090c" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "003c" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "852a" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			// "852a" and "852b" both map to Lilacs "004", each with separator ".".
			AV9Vt1SubCampoLilacs[AV8i-1] = "004" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "852b" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "." ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "004" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "856u" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "008u" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "856y" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "008y" ;
			AV8i = (short)(AV8i+1) ;
			AV10Vt1SubCampoMarc[AV8i-1] = "856q" ;
			AV11Vt1ValTextoSeparador[AV8i-1] = "" ;
			AV9Vt1SubCampoLilacs[AV8i-1] = "008q" ;
			// After the last row AV8i is 124, so 124 rows are reported and array slots 124 to 998
			// stay "".
			AV12QtdRelacoesMarcLilacs = AV8i ;
			// cleanup runs as the last step of the work on both paths, before execute copies the
			// results out.
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. Connections are closed only when this instance
		/// created its own context, that is when IsMain is set.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// With a borrowed context, IsMain is false. Skipping CloseConnections then leaves the
			// caller's connections open for its own later work.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has an empty body, because this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the context error code to 0. Both entry points call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counter for filling the arrays. It is a field, so execute and executeSubmit on the
		/// same instance share it.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Number of table rows. It is 0 until executePrivate sets it from AV8i.
		/// </summary>
		private short AV12QtdRelacoesMarcLilacs ;
		/// <summary>
		/// 1-based row counter, kept as short. Its final value becomes the count.
		/// </summary>
		private short AV8i ;
		/// <summary>
		/// Each row of the table is the same index across this array and the next two, so all three
		/// must be allocated with equal length before executePrivate writes to them.
		/// </summary>
		private string[] AV9Vt1SubCampoLilacs ;
		private string[] AV11Vt1ValTextoSeparador ;
		private string[] AV10Vt1SubCampoMarc ;
		private String[] aP0_Vt1SubCampoLilacs ;
		private String[] aP1_Vt1ValTextoSeparador ;
		private String[] aP2_Vt1SubCampoMarc ;
		/// <summary>
		/// Receives the count when executeUdp calls execute.
		/// </summary>
		private short aP3_QtdRelacoesMarcLilacs ;
	}

}
