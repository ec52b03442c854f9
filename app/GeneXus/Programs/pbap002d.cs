/*
 * Seeds table T0025 with a fixed list of rows, each made of a module code, a RotCod, a sequence
 * number (MroNroSeqP), a program code and the flag "S" in MroIndDisp. The caller passes TipModelo
 * through execute or executeSubmit. initialize allocates four parallel 150-slot arrays.
 * executePrivate then fills them in code order, adding nine extra rows only when TipModelo matches
 * the "COMPLETO" literal. It inserts every slot whose RotCod is non-zero through the single INSERT
 * cursor that pbap002d__default defines, and ends with cleanup, which commits the work and
 * releases the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// A GeneXus procedure whose only output is the TipModelo parameter, handed back unchanged. All
	/// of its real work is the batch of inserts in executePrivate.
	/// </summary>
	public class pbap002d : GXProcedure
	{
		/// <summary>
		/// Called on every execute before executePrivate, so the arrays are always fresh. Slots
		/// that are never filled keep RotCod 0 from the array allocation, and the insert loop
		/// relies on that to skip them.
		/// </summary>
		public override void initialize( )
		{
			// Each row is stored at the same index across AV8ModCod, AV10RotCod, AV11MroNro and
			// AV12PrgCod, so all four arrays must keep the same length of 150.
			AV8ModCod = new string[150] ;
			for ( GX_I = 1 ; GX_I <= 150 ; GX_I = (int)(GX_I+1) )
			{
				AV8ModCod[GX_I-1] = "";
			}
			AV10RotCod = new short[150] ;
			AV11MroNro = new short[150] ;
			AV12PrgCod = new string[150] ;
			for ( GX_I = 1 ; GX_I <= 150 ; GX_I = (int)(GX_I+1) )
			{
				AV12PrgCod[GX_I-1] = "";
			}
			A166ModCod = "";
			A708MroIndDisp = "";
			A165PrgCod = "";
			Gx_emsg = "";
			// Binds this procedure's data store to pbap002d__default, which supplies the cursor
			// used as number 0 in executePrivate.
			pr_default = new DataStoreProvider(context, new pbap002d__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Clears any error left in the shared context, so the error state after a run comes
			// only from this procedure's inserts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Used when another program calls this one inside its own context. IsMain false keeps
		/// cleanup from closing connections that the caller still owns.
		/// </summary>
		public pbap002d( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Used when the procedure runs on its own. It builds a new context and loads its data
		/// stores, and IsMain true makes cleanup close those connections at the end.
		/// </summary>
		public pbap002d( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the calling thread. The parameter is copied in before the work
		/// starts and copied back afterwards, although executePrivate never changes it.
		/// </summary>
		public void execute( ref string aP0_TipModelo )
		{
			this.AV13TipModelo = aP0_TipModelo;
			// initialize must come before executePrivate because the arrays and the data store
			// provider are created there.
			initialize();
			executePrivate();
			aP0_TipModelo=this.AV13TipModelo;
		}

		/// <summary>
		/// Runs execute with the class's own aP0_TipModelo field as the argument and returns the
		/// resulting TipModelo value.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_TipModelo);
			return AV13TipModelo ;
		}

		/// <summary>
		/// Runs the work on a separate instance with its own context copied from this one, so this
		/// instance's fields are not touched by the background run.
		/// </summary>
		public void executeSubmit( ref string aP0_TipModelo )
		{
			pbap002d objpbap002d;
			objpbap002d = new pbap002d();
			objpbap002d.AV13TipModelo = aP0_TipModelo;
			objpbap002d.context.SetSubmitInitialConfig(context);
			objpbap002d.initialize();
			// Queues the work on the thread pool with the current culture carried over, and
			// returns without waiting for it to finish. Errors from that run reach only the event
			// log through executePrivateCatch.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpbap002d);
			aP0_TipModelo=this.AV13TipModelo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbap002d)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// First builds the row list in memory, then inserts it. AV9I is a 1-based counter: each
		/// entry first increments AV9I and then writes index AV9I-1.
		/// </summary>
		void executePrivate( )
		{
			// For example, the first entry moves AV9I from 0 to 1 and fills slot 0 with "BI", 1, 1
			// and "ABP198".
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 1;
			AV12PrgCod[AV9I-1] = "ABP198";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 4;
			AV12PrgCod[AV9I-1] = "ABT045";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "ABT046";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 6;
			AV12PrgCod[AV9I-1] = "ABT014";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 8;
			AV12PrgCod[AV9I-1] = "ABT001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "ABT002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "PET001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 25;
			AV12PrgCod[AV9I-1] = "PET002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 28;
			AV12PrgCod[AV9I-1] = "ABT052";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "ABT006";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 35;
			AV12PrgCod[AV9I-1] = "ABT054";
			AV9I = (short)(AV9I+1);
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 50;
			AV12PrgCod[AV9I-1] = "ABT033";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 55;
			AV12PrgCod[AV9I-1] = "ABT018";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 60;
			AV12PrgCod[AV9I-1] = "ABT021";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 65;
			AV12PrgCod[AV9I-1] = "ABT022";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 67;
			AV12PrgCod[AV9I-1] = "ABT037";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 70;
			AV12PrgCod[AV9I-1] = "ABT025";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 74;
			AV12PrgCod[AV9I-1] = "ABW135";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 77;
			AV12PrgCod[AV9I-1] = "ABW156";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "ABW006";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "ABW008";
			// The same comparison against the space-padded literal "COMPLETO    " is repeated
			// before each optional entry. With any other value, those entries are left out and
			// every later entry moves to a lower slot.
			if ( StringUtil.StrCmp(AV13TipModelo, "COMPLETO    ") == 0 )
			{
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 2;
				AV11MroNro[AV9I-1] = 20;
				AV12PrgCod[AV9I-1] = "ABW009";
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 2;
				AV11MroNro[AV9I-1] = 21;
				AV12PrgCod[AV9I-1] = "ABW106";
			}
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 22;
			AV12PrgCod[AV9I-1] = "ABW059";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 23;
			AV12PrgCod[AV9I-1] = "ABW060";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 25;
			AV12PrgCod[AV9I-1] = "ABW015";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "ABW020";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 35;
			AV12PrgCod[AV9I-1] = "ABW021";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 37;
			AV12PrgCod[AV9I-1] = "ABW166";
			if ( StringUtil.StrCmp(AV13TipModelo, "COMPLETO    ") == 0 )
			{
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 2;
				AV11MroNro[AV9I-1] = 40;
				AV12PrgCod[AV9I-1] = "GSW015";
			}
			if ( StringUtil.StrCmp(AV13TipModelo, "COMPLETO    ") == 0 )
			{
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 2;
				AV11MroNro[AV9I-1] = 45;
				AV12PrgCod[AV9I-1] = "ABW071";
			}
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 47;
			AV12PrgCod[AV9I-1] = "ABW147";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 48;
			AV12PrgCod[AV9I-1] = "ABW149";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 50;
			AV12PrgCod[AV9I-1] = "ABW038";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 54;
			AV12PrgCod[AV9I-1] = "ABW165";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 4;
			AV12PrgCod[AV9I-1] = "ABP128";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "ABW025";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 14;
			AV12PrgCod[AV9I-1] = "ABW003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 18;
			AV12PrgCod[AV9I-1] = "ABP233";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "ABW004";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 2;
			AV12PrgCod[AV9I-1] = "GST002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "GST001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "GST017";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 13;
			AV12PrgCod[AV9I-1] = "ABT004";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 16;
			AV12PrgCod[AV9I-1] = "ABR070";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 20;
			AV12PrgCod[AV9I-1] = "MAW010";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 23;
			AV12PrgCod[AV9I-1] = "ABW088";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 26;
			AV12PrgCod[AV9I-1] = "ABW098";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "BAW001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 33;
			AV12PrgCod[AV9I-1] = "IMW001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 36;
			AV12PrgCod[AV9I-1] = "IMT001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 40;
			AV12PrgCod[AV9I-1] = "GSW013";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 4;
			AV11MroNro[AV9I-1] = 90;
			AV12PrgCod[AV9I-1] = "GSW008";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "ABP117";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "ABP125";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 17;
			AV12PrgCod[AV9I-1] = "ABP126";
			// When included, these four rows (MroNro 45, 50, 54 and 58) are filled before MroNro
			// 20 to 40 of the same RotCod 5. Insertion follows slot order, not the order of the
			// numbers.
			if ( StringUtil.StrCmp(AV13TipModelo, "COMPLETO    ") == 0 )
			{
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 5;
				AV11MroNro[AV9I-1] = 45;
				AV12PrgCod[AV9I-1] = "ABT035";
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 5;
				AV11MroNro[AV9I-1] = 50;
				AV12PrgCod[AV9I-1] = "ABW023";
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 5;
				AV11MroNro[AV9I-1] = 54;
				AV12PrgCod[AV9I-1] = "ABW028";
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 5;
				AV11MroNro[AV9I-1] = 58;
				AV12PrgCod[AV9I-1] = "ABW170";
			}
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 20;
			AV12PrgCod[AV9I-1] = "ABW007";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 25;
			AV12PrgCod[AV9I-1] = "ABW034";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 27;
			AV12PrgCod[AV9I-1] = "ABW093";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "ABT031";
			if ( StringUtil.StrCmp(AV13TipModelo, "COMPLETO    ") == 0 )
			{
				AV9I = (short)(AV9I+1);
				AV8ModCod[AV9I-1] = "BI";
				AV10RotCod[AV9I-1] = 5;
				AV11MroNro[AV9I-1] = 35;
				AV12PrgCod[AV9I-1] = "ABW042";
			}
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "BI";
			AV10RotCod[AV9I-1] = 5;
			AV11MroNro[AV9I-1] = 40;
			AV12PrgCod[AV9I-1] = "ABT017";
			// From here the rows belong to module "CP" and then "AQ". Some program codes already
			// used under "BI", such as ABT025, ABT001 and ABT022, appear again with a different
			// module and RotCod.
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "CPW003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "CPT001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "CPT002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "ABT003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 20;
			AV12PrgCod[AV9I-1] = "ABT025";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "CP";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "CPT003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "AQT001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 7;
			AV12PrgCod[AV9I-1] = "AQW016";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "AQW001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "AQT002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 17;
			AV12PrgCod[AV9I-1] = "AQW002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 1;
			AV11MroNro[AV9I-1] = 20;
			AV12PrgCod[AV9I-1] = "AQW011";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "ABT022";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "ABT001";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "ABT002";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 20;
			AV12PrgCod[AV9I-1] = "AQT003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 25;
			AV12PrgCod[AV9I-1] = "PET009";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 2;
			AV11MroNro[AV9I-1] = 30;
			AV12PrgCod[AV9I-1] = "AQT006";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 5;
			AV12PrgCod[AV9I-1] = "AQW003";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 10;
			AV12PrgCod[AV9I-1] = "AQW014";
			AV9I = (short)(AV9I+1);
			AV8ModCod[AV9I-1] = "AQ";
			AV10RotCod[AV9I-1] = 3;
			AV11MroNro[AV9I-1] = 15;
			AV12PrgCod[AV9I-1] = "AQW013";
			if ( AV9I > 150 )
			{
				GX_msglist.addItem("Esgotou entrada de programas. Bap002d");
			}
			// Resets the counter so the same field now walks all 150 slots from the first,
			// including any slots that were never filled.
			AV9I = 1;
			while ( AV9I <= 150 )
			{
				// Only slots with a non-zero RotCod are inserted. Every filled entry sets RotCod
				// to 1 to5, while unfilled slots still hold the default 0.
				if ( 0 != AV10RotCod[AV9I-1] )
				{
					A166ModCod = AV8ModCod[AV9I-1];
					A167RotCod = AV10RotCod[AV9I-1];
					// Every inserted row gets MroIndDisp "S". This value is not stored in the
					// arrays; it is fixed for all rows.
					A708MroIndDisp = "S";
					A171MroNroSeqP = AV11MroNro[AV9I-1];
					// These five fields are passed to cursor 0 in this order, and setParameters
					// binds them to placeholders 1 to 5 in that same order. For slot 0 the insert
					// receives "BI", 1, 1, "ABP198" and "S".
					A165PrgCod = AV12PrgCod[AV9I-1];
					/* Using cursor P00LX2 */
					pr_default.execute(0, new Object[] {A166ModCod, A167RotCod, A171MroNroSeqP, A165PrgCod, A708MroIndDisp});
					pr_default.close(0);
					// Marks T0025 as changed in the smart cache after each insert, so cached reads
					// of that table are invalidated.
					dsDefault.SmartCacheProvider.SetUpdated("T0025") ;
					// A status of 1 from the cursor is turned into the "GXM_noupdate" message.
					// Both Gx_err and Gx_emsg are overwritten for every row, so after the loop
					// they describe only the last insert.
					if ( pr_default.getStatus(0) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage("GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV9I = (short)(AV9I+1);
			}
			// Called unconditionally after the loop. The commit in cleanup is what makes all
			// inserts of this run persistent together.
			cleanup();
		}

		/// <summary>
		/// Runs once at the end of executePrivate, on both the synchronous and the thread-pool
		/// paths.
		/// </summary>
		public override void cleanup( )
		{
			// Commits before the connections are closed below, so the inserts are committed while
			// the connection is still open.
			this.context.CommitDataStores( "pbap002d", pr_default);
			CloseOpenCursors();
			// Only an instance that created its own context closes its connections. A caller's
			// context stays open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		private int GX_INS87 ;
		/// <summary>
		/// Row counter shared by the fill phase and the insert loop. It is 1-based, so index AV9I-1
		/// is the current slot.
		/// </summary>
		private short AV9I ;
		private int GX_I ;
		/// <summary>
		/// AV10RotCod doubles as the "slot in use" marker, because no filled entry stores 0 in it.
		/// </summary>
		private short[] AV10RotCod ;
		private short[] AV11MroNro ;
		private short A167RotCod ;
		private short A171MroNroSeqP ;
		/// <summary>
		/// Model type passed by the caller. Only its comparison with the "COMPLETO" literal affects
		/// which rows are built.
		/// </summary>
		private String AV13TipModelo ;
		private String[] AV8ModCod ;
		private String[] AV12PrgCod ;
		private String A166ModCod ;
		private String A708MroIndDisp ;
		private String A165PrgCod ;
		private String Gx_emsg ;
		private String aP0_TipModelo ;
		/// <summary>
		/// Provider built in initialize. Its cursor 0 is the INSERT defined in pbap002d__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Defines the one statement this procedure uses and binds its parameters when the provider
	/// runs it.
	/// </summary>
	public class pbap002d__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Exposes exactly one cursor, index 0, as an update cursor, because the statement only
		/// writes and returns no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on first use; later calls reuse the static array.
			if ( def == null )
			{
				 Object[] prmP00LX2;
				 // Each entry gives name, type, length and decimals. ModCod is 2 characters,
				 // PrgCod is 8 and MroIndDisp is 1, which matches the values built in
				 // executePrivate, such as "BI" and "ABP198".
				 prmP00LX2 = new Object[] {
				new Object[] {"ModCod",GXType.Char,2,0} ,
				new Object[] {"RotCod",GXType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",GXType.Int16,2,0} ,
				new Object[] {"PrgCod",GXType.Char,8,0} ,
				new Object[] {"MroIndDisp",GXType.Char,1,0}
				} ;
				// Plain INSERT with no error mask. Placeholder order here must match the binding
				// order in setParameters and the parameter order passed to execute.
				def= new CursorDef[] {
					new CursorDef("P00LX2", "INSERT INTO T0025(ModCod, RotCod, MroNroSeqP, PrgCod, MroIndDisp) VALUES(:ModCod, :RotCod, :MroNroSeqP, :PrgCod, :MroIndDisp)", GxErrorMask.GX_NOMASK,prmP00LX2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT and produces no result set to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Unboxes the object array passed to pr_default.execute: position 0 goes to placeholder 1,
		/// position 1 to 2, and so on.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					// RotCod and MroNroSeqP arrive boxed as short, so the casts here depend on
					// executePrivate passing short fields A167RotCod and A171MroNroSeqP.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					// Any other cursor number falls through without binding, since only cursor 0
					// exists.
					return;
			}
		}

	}

}
