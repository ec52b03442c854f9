/*
 * Makes sure a dictionary type has a fixed set of tag and subfield definitions, building in memory
 * only the ones a lookup reports as missing. For each entry, pmap092 is called with the type, a
 * tag and a subfield code. A zero dictionary number means the tag is absent; a zero subfield
 * number means the subfield is absent. Missing tags go into the 500-slot arrays counted by AV30i
 * and missing subfields into the 2000-slot arrays counted by AV31j, with one row spread across the
 * same index of each array. initialize must run before executePrivate fills these arrays, and at
 * the end pgsp177 receives them with both counts.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs
{
	public class pgsp234 : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context and data stores. IsMain is set so that
		/// cleanup also closes the connections.
		/// </summary>
		public pgsp234( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pgsp234( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The incoming aP1_DicNroSeq1 is copied but never read, because
		/// executePrivate overwrites AV17DicNroSeq1 at its first lookup. The caller gets back the
		/// dictionary number pmap092 returned for the last lookup, tag 246 with subfield y.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
		                     ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style wrapper that passes the private field aP1_DicNroSeq1 as the second
		/// argument and returns the resulting AV17DicNroSeq1, so callers supply only the type.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread in a fresh instance whose context is configured
		/// from this one. The ref parameters are written back at once from this instance's fields,
		/// so they do not carry the queued run's results.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
		                           ref short aP1_DicNroSeq1 )
		{
			pgsp234 objpgsp234;
			objpgsp234 = new pgsp234();
			objpgsp234.AV18DicTip = aP0_DicTip;
			objpgsp234.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp234.context.SetSubmitInitialConfig(context);
			// The worker instance needs initialize here, because executePrivate writes into the
			// arrays it creates.
			objpgsp234.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp234);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp234)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Each new row first increments its counter and then writes at counter-1, so each
			// counter always equals the number of filled slots in its arrays.
			AV31j = 0;
			AV30i = 0;
			// Reserves the next dictionary number for the type. It is used only when tag 005 or
			// 006 turns out to be missing.
			new GeneXus.Programs.numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
			new GeneXus.Programs.pmap092(context ).execute(  AV18DicTip,  "005",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// A zero dictionary number means tag 005 is absent. One dictionary row is added, plus
			// its single subfield row with number 1 and a blank code.
			if ( (0==AV17DicNroSeq1) )
			{
				AV30i = (short)(AV30i+1);
				// Example: with AV35DicNroSequencia at 40 and both 005 and 006 absent, 005 gets 40
				// here and 006 gets 41 below, leaving AV30i = 2 and AV31j = 2.
				AV17DicNroSeq1 = AV35DicNroSequencia;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "005";
				AV12DicNomRod[AV30i-1] = "Data/hora última intervenção";
				AV11DicNomCam[AV30i-1] = "Última intervenção";
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				// AV20DicTipMat is also written at the subfield index. Both kinds of row carry the
				// same type, so overlapping slots hold the same value.
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = " ";
				AV26DisNomSub[AV31j-1] = "Data/hora última intervenção";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			new GeneXus.Programs.pmap092(context ).execute(  AV18DicTip,  "006",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( (0==AV17DicNroSeq1) )
			{
				AV30i = (short)(AV30i+1);
				// Always the reserved number plus one, whether or not the 005 branch used the
				// reserved number.
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "006";
				AV12DicNomRod[AV30i-1] = "Material adicional - Informações gerais";
				AV11DicNomCam[AV30i-1] = "Mat.adic. 0 Inf.gerais";
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = " ";
				AV26DisNomSub[AV31j-1] = "Mat.adic - Informações gerais";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// For 502 the test is on the subfield number. The tag is looked up with subfield b,
			// and when b is absent five subfields are added under the dictionary number that this
			// lookup returned.
			new GeneXus.Programs.pmap092(context ).execute(  AV18DicTip,  "502",  "b", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( (0==AV28DisNroSeq1) )
			{
				AV31j = (short)(AV31j+1);
				// New subfields start from the number numerasequenciasubcampo gives for that
				// dictionary entry, and the next four take consecutive values. Example: a start of
				// 3 gives b=3, c=4, d=5, g=6, o=7, and AV31j grows by 5.
				new GeneXus.Programs.numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Tipo de grau";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Nome da instituição concedente";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Ano da concessão do grau";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Informações diversas";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "o";
				AV26DisNomSub[AV31j-1] = "Identificador da dissertação";
				// Subfield o is the only one in this group marked "R"; the others get "NR".
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tags 245 and 246 each get a single subfield y when it is missing, numbered the same
			// way as the 502 group.
			new GeneXus.Programs.pmap092(context ).execute(  AV18DicTip,  "245",  "y", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( (0==AV28DisNroSeq1) )
			{
				AV31j = (short)(AV31j+1);
				new GeneXus.Programs.numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "Código idioma Lilacs";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			new GeneXus.Programs.pmap092(context ).execute(  AV18DicTip,  "246",  "y", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( (0==AV28DisNroSeq1) )
			{
				AV31j = (short)(AV31j+1);
				new GeneXus.Programs.numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "S";
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "Código idioma Lilacs";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Passes every parallel array by reference together with its filled count. AV30i
			// bounds the dictionary arrays and AV31j bounds the subfield arrays.
			new GeneXus.Programs.pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// No cursors are opened directly by this procedure, so this call has nothing of its
			// own to close.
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
		/// Creates the working arrays: 500 slots for dictionary rows, and 2000 for subfield rows
		/// and AV20DicTipMat. String slots are set to "" so unfilled entries are empty rather than
		/// null, while short arrays start at zero.
		/// </summary>
		public override void initialize( )
		{
			AV20DicTipMat = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short[500] ;
			AV16DicNroSeq = new short[2000] ;
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short[2000] ;
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Dictionary number from the latest lookup or new row, and the value handed back to the
		/// caller.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Number of subfield rows filled so far.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Number of dictionary rows filled so far.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// Dictionary number reserved at the start of the run for missing tags.
		/// </summary>
		private short AV35DicNroSequencia ;
		/// <summary>
		/// Subfield number from the latest lookup, and the running number for newly added
		/// subfields.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		private int GX_I ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		private string AV18DicTip ;
		private string[] AV20DicTipMat ;
		private string[] AV9DicIndAti ;
		private string[] AV14DicNroEti ;
		private string[] AV12DicNomRod ;
		private string[] AV11DicNomCam ;
		private string[] AV10DicIndCam ;
		private string[] AV22DisIndAti ;
		private string[] AV21DisCodSub ;
		private string[] AV26DisNomSub ;
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		private string aP0_DicTip ;
		/// <summary>
		/// Target that executeUdp passes by reference as the second argument of execute.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
