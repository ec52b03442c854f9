/*
 * Builds a sorted list of the items for one document (DocNro), read through cursor R00S82 and
 * narrowed by unit, location, date filter and three optional comma-separated lists. execute (or
 * executeSubmit on a pool thread) sets the inputs and allocates the 9999-slot output arrays,
 * initialize binds the cursor buffers, and executePrivate does the work. executePrivate first
 * calls S11127 to turn the three lists into seven-slot cursor parameters. It then reads the rows
 * into parallel arrays, builds a text sort key per row, and sorts all arrays together by that key
 * before cleanup closes the connections.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rabr133 : GXProcedure {
		private short AV29UndCod ;
		private short AV30LocCod ;
		private short AV60CaeCod ;
		private short AV61CaeCod ;
		private short AV62CaeCod ;
		private short AV63CaeCod ;
		private short AV64CaeCod ;
		private short AV65CaeCod ;
		private short AV66CaeCod ;
		private short A306LocCod ;
		private short A145CaeCod ;
		private short A110DoeNro ;
		private short A109UndCod ;
		/// <summary>
		/// AV13VetUnd, AV14VetNro, AV15VetNro, AV16VetNro and AV17VetIdI through AV20VetTem are
		/// parallel arrays: index k in each holds the same row. They are returned to the caller as
		/// 9999-slot arrays, and only the first AV8QtdIten slots hold rows.
		/// </summary>
		private short[] AV13VetUnd ;
		private short[] AV14VetNro ;
		private short AV68CaeCod ;
		private int A68DocNro ;
		/// <summary>
		/// Holds the 1-based counter for the loops that fill new string arrays with "" so their
		/// unused slots are empty strings and not null.
		/// </summary>
		private int GX_I ;
		private int AV8QtdIten ;
		private int A341DvoNro ;
		private int A111DvoNro ;
		private int[] AV15VetNro ;
		private int[] AV16VetNro ;
		private int AV22Tam ;
		private int AV23Dif ;
		/// <summary>
		/// Serves as the loop index in S11127, in the zero-padding loops and in the final sort, so
		/// its value is not kept from one of these loops to the next.
		/// </summary>
		private int AV25i ;
		private int AV28iAnt ;
		private int AV38QtdTex ;
		private string AV11TidInd ;
		private string AV36RolPro ;
		private string AV37RolTip ;
		private string AV59RolCat ;
		private string AV58TipFil ;
		private string[] AV17VetIdI ;
		private string[] AV18VetCae ;
		private string[] AV19VetLoc ;
		private string[] AV20VetTem ;
		private String scmdbuf ;
		private String AV57IndTod ;
		private String AV42TpaCod ;
		private String AV43TpaCod ;
		private String AV44TpaCod ;
		private String AV45TpaCod ;
		private String AV46TpaCod ;
		private String AV47TpaCod ;
		private String AV48TpaCod ;
		private String AV56IndTod ;
		private String AV49DoeCod ;
		private String AV50DoeCod ;
		private String AV51DoeCod ;
		private String AV52DoeCod ;
		private String AV53DoeCod ;
		private String AV54DoeCod ;
		private String AV55DoeCod ;
		private String AV67IndTod ;
		private String A72TpaCod ;
		private String A333DoeCod ;
		private String A360DitNro ;
		private String A357DitAno ;
		private String A356DitVal ;
		private String A359DitNro ;
		private String A354DitNro ;
		private String A146CaeNom ;
		private String A300LocNom ;
		private String AV10IndImp ;
		private String AV12IdItem ;
		private String AV27CampoA ;
		/// <summary>
		/// Holds the sort key of each row at the same index as the output arrays. It is swapped
		/// along with them during the sort but is not returned.
		/// </summary>
		private String[] AV21VetVal ;
		private String AV24CampoA ;
		private String AV35CampoA ;
		private String AV26CampoA ;
		private String[] AV39VetTex ;
		private String AV40IndRol ;
		private String Gx_msg ;
		private String AV31DoeCod ;
		private DateTime AV33DatAqu ;
		private DateTime AV34DatAqu ;
		private DateTime AV9DatNula ;
		private DateTime A344DvoDat ;
		private DateTime A934DvoDat ;
		private DateTime A347DvoDat ;
		private bool returnInSub ;
		private bool n306LocCod ;
		private bool n344DvoDat ;
		private bool n934DvoDat ;
		private bool n347DvoDat ;
		private bool n72TpaCod ;
		private bool n333DoeCod ;
		private bool n145CaeCod ;
		private bool n341DvoNro ;
		private bool n360DitNro ;
		private bool n357DitAno ;
		private bool n356DitVal ;
		private bool n359DitNro ;
		private bool n354DitNro ;
		private bool n146CaeNom ;
		private bool n300LocNom ;
		private String A343DvoDes;
		private bool n343DvoDes ;
		private IGxDataStore dsDefault ;
		private IDataReader R00S82;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each R00S82 array has one element and is refilled by the data store provider on every
		/// read of cursor 0. The n-prefixed arrays are the matching null flags.
		/// </summary>
		private short[] R00S82_A182DvoNro ;
		private int[] R00S82_A68DocNro ;
		private short[] R00S82_A306LocCod ;
		private bool[] R00S82_n306LocCod ;
		private DateTime[] R00S82_A344DvoDat ;
		private bool[] R00S82_n344DvoDat ;
		private DateTime[] R00S82_A934DvoDat ;
		private bool[] R00S82_n934DvoDat ;
		private DateTime[] R00S82_A347DvoDat ;
		private bool[] R00S82_n347DvoDat ;
		private String[] R00S82_A72TpaCod ;
		private bool[] R00S82_n72TpaCod ;
		private String[] R00S82_A333DoeCod ;
		private bool[] R00S82_n333DoeCod ;
		private short[] R00S82_A145CaeCod ;
		private bool[] R00S82_n145CaeCod ;
		private int[] R00S82_A341DvoNro ;
		private bool[] R00S82_n341DvoNro ;
		private String[] R00S82_A360DitNro ;
		private bool[] R00S82_n360DitNro ;
		private String[] R00S82_A357DitAno ;
		private bool[] R00S82_n357DitAno ;
		private String[] R00S82_A356DitVal ;
		private bool[] R00S82_n356DitVal ;
		private String[] R00S82_A359DitNro ;
		private bool[] R00S82_n359DitNro ;
		private String[] R00S82_A354DitNro ;
		private bool[] R00S82_n354DitNro ;
		private String[] R00S82_A146CaeNom ;
		private bool[] R00S82_n146CaeNom ;
		private String[] R00S82_A300LocNom ;
		private bool[] R00S82_n300LocNom ;
		private String[] R00S82_A343DvoDes ;
		private bool[] R00S82_n343DvoDes ;
		private int[] R00S82_A111DvoNro ;
		private short[] R00S82_A110DoeNro ;
		private short[] R00S82_A109UndCod ;
		private int aP10_QtdItens ;
		private short[] aP11_VetUndCod ;
		private short[] aP12_VetNroExemplar ;
		private int[] aP13_VetNroItem ;
		private int[] aP14_VetNroTombo ;
		private string[] aP15_VetIdItem ;
		private string[] aP16_VetCaeNom ;
		private string[] aP17_VetLocNom ;
		private string[] aP18_VetTemDescricao ;
		/// <summary>
		/// Creates its own context and loads the data stores. Because IsMain is true, cleanup also
		/// closes the database connections.
		/// </summary>
		public rabr133( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context and its open connections. Because IsMain is false, cleanup
		/// leaves them open for the caller.
		/// </summary>
		public rabr133( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole procedure on the calling thread and returns once the sorted arrays are
		/// complete. The out arrays always have 9999 slots, and the caller should read only the
		/// first aP10_QtdItens of them.
		/// </summary>
		public void execute( int aP0_DocNro ,
		                     string aP1_TidIndModoPublicacao ,
		                     short aP2_UndCodSele ,
		                     short aP3_LocCod ,
		                     string aP4_RolProprietario ,
		                     string aP5_RolTipAquisicao ,
		                     string aP6_RolCategoriaEmprestimo ,
		                     string aP7_TipFiltroData ,
		                     DateTime aP8_DatAquisIni ,
		                     DateTime aP9_DatAquisFim ,
		                     out int aP10_QtdItens ,
		                     out short[] aP11_VetUndCod ,
		                     out short[] aP12_VetNroExemplar ,
		                     out int[] aP13_VetNroItem ,
		                     out int[] aP14_VetNroTombo ,
		                     out string[] aP15_VetIdItem ,
		                     out string[] aP16_VetCaeNom ,
		                     out string[] aP17_VetLocNom ,
		                     out string[] aP18_VetTemDescricao )
		{
			this.A68DocNro = aP0_DocNro;
			this.AV11TidInd = aP1_TidIndModoPublicacao;
			this.AV29UndCod = aP2_UndCodSele;
			this.AV30LocCod = aP3_LocCod;
			this.AV36RolPro = aP4_RolProprietario;
			this.AV37RolTip = aP5_RolTipAquisicao;
			this.AV59RolCat = aP6_RolCategoriaEmprestimo;
			this.AV58TipFil = aP7_TipFiltroData;
			this.AV33DatAqu = aP8_DatAquisIni;
			this.AV34DatAqu = aP9_DatAquisFim;
			this.AV8QtdIten = 0 ;
			// Allocates the output arrays here, before initialize. initialize does not touch them,
			// so they survive it. initialize creates AV21VetVal and pr_default, which
			// executePrivate needs.
			this.AV13VetUnd = new short [9999] ;
			this.AV14VetNro = new short [9999] ;
			this.AV15VetNro = new int [9999] ;
			this.AV16VetNro = new int [9999] ;
			this.AV17VetIdI = new String [9999] ;
			// Fills every slot with "" so that unused slots are empty strings, not null. The same
			// loop is used for each string array below.
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				AV17VetIdI[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV18VetCae = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				AV18VetCae[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV19VetLoc = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				AV19VetLoc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV20VetTem = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				AV20VetTem[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Must run before executePrivate, because it creates pr_default and binds the cursor
			// buffers that the read loop uses.
			initialize();
			executePrivate();
			aP10_QtdItens=this.AV8QtdIten;
			aP11_VetUndCod=this.AV13VetUnd;
			aP12_VetNroExemplar=this.AV14VetNro;
			aP13_VetNroItem=this.AV15VetNro;
			aP14_VetNroTombo=this.AV16VetNro;
			aP15_VetIdItem=this.AV17VetIdI;
			aP16_VetCaeNom=this.AV18VetCae;
			aP17_VetLocNom=this.AV19VetLoc;
			aP18_VetTemDescricao=this.AV20VetTem;
		}

		/// <summary>
		/// Sets up a separate rabr133 instance with the same inputs and queues its
		/// executePrivateCatch on the thread pool. The call returns without waiting for that work
		/// to finish.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
		                           string aP1_TidIndModoPublicacao ,
		                           short aP2_UndCodSele ,
		                           short aP3_LocCod ,
		                           string aP4_RolProprietario ,
		                           string aP5_RolTipAquisicao ,
		                           string aP6_RolCategoriaEmprestimo ,
		                           string aP7_TipFiltroData ,
		                           DateTime aP8_DatAquisIni ,
		                           DateTime aP9_DatAquisFim ,
		                           out int aP10_QtdItens ,
		                           out short[] aP11_VetUndCod ,
		                           out short[] aP12_VetNroExemplar ,
		                           out int[] aP13_VetNroItem ,
		                           out int[] aP14_VetNroTombo ,
		                           out string[] aP15_VetIdItem ,
		                           out string[] aP16_VetCaeNom ,
		                           out string[] aP17_VetLocNom ,
		                           out string[] aP18_VetTemDescricao )
		{
			rabr133 objrabr133;
			// Uses the parameterless constructor, so the queued instance has its own context and
			// closes its own connections in cleanup.
			objrabr133 = new rabr133();
			objrabr133.A68DocNro = aP0_DocNro;
			objrabr133.AV11TidInd = aP1_TidIndModoPublicacao;
			objrabr133.AV29UndCod = aP2_UndCodSele;
			objrabr133.AV30LocCod = aP3_LocCod;
			objrabr133.AV36RolPro = aP4_RolProprietario;
			objrabr133.AV37RolTip = aP5_RolTipAquisicao;
			objrabr133.AV59RolCat = aP6_RolCategoriaEmprestimo;
			objrabr133.AV58TipFil = aP7_TipFiltroData;
			objrabr133.AV33DatAqu = aP8_DatAquisIni;
			objrabr133.AV34DatAqu = aP9_DatAquisFim;
			objrabr133.AV8QtdIten = 0 ;
			objrabr133.AV13VetUnd = new short [9999] ;
			objrabr133.AV14VetNro = new short [9999] ;
			objrabr133.AV15VetNro = new int [9999] ;
			objrabr133.AV16VetNro = new int [9999] ;
			objrabr133.AV17VetIdI = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				objrabr133.AV17VetIdI[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objrabr133.AV18VetCae = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				objrabr133.AV18VetCae[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objrabr133.AV19VetLoc = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				objrabr133.AV19VetLoc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objrabr133.AV20VetTem = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				objrabr133.AV20VetTem[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objrabr133.initialize();
			// Queues the work through executePrivateCatch so that an exception on the pool thread
			// is logged rather than left unhandled.
			System.Threading.ThreadPool.QueueUserWorkItem(objrabr133.executePrivateCatch);
			aP10_QtdItens=this.AV8QtdIten;
			aP11_VetUndCod=this.AV13VetUnd;
			aP12_VetNroExemplar=this.AV14VetNro;
			aP13_VetNroItem=this.AV15VetNro;
			aP14_VetNroTombo=this.AV16VetNro;
			aP15_VetIdItem=this.AV17VetIdI;
			aP16_VetCaeNom=this.AV18VetCae;
			aP17_VetLocNom=this.AV19VetLoc;
			aP18_VetTemDescricao=this.AV20VetTem;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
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

		/// <summary>
		/// Order matters here. S11127 must fill the filter variables before the cursor opens,
		/// because they are passed as its parameters. The read loop must finish before the sort,
		/// and cleanup runs last on both the normal and the early exit path.
		/// </summary>
		private void executePrivate( )
		{
			// DateTime.MinValue serves as the empty date value and is passed to the cursor as one
			// of its parameters.
			AV9DatNula = DateTime.MinValue;
			S11127 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The count is reset here. It is incremented once for every row that is stored.
			AV8QtdIten = 0 ;
			/* Using cursor R00S82 */
			pr_default.execute(0, new Object[] {A68DocNro, AV29UndCod, AV30LocCod, AV9DatNula, AV58TipFil, AV33DatAqu, AV34DatAqu, AV57IndTod, AV42TpaCod, AV43TpaCod, AV44TpaCod, AV45TpaCod, AV46TpaCod, AV47TpaCod, AV48TpaCod, AV56IndTod, AV49DoeCod, AV50DoeCod, AV51DoeCod, AV52DoeCod, AV53DoeCod, AV54DoeCod, AV55DoeCod, AV67IndTod, AV60CaeCod, AV61CaeCod, AV62CaeCod, AV63CaeCod, AV64CaeCod, AV65CaeCod, AV66CaeCod});
			// Passes the document number, unit, location, empty date, date filter type and date
			// range to the cursor. It also passes each list's "all" flag (IndTod) followed by the
			// seven slots that S11127 built for that list. The loop runs until the cursor reports
			// status 101 after the last readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row's columns and null flags out of the one-element R00S82
				// buffers. The next readNext overwrites those buffers.
				A306LocCod = R00S82_A306LocCod[0];
				n306LocCod = R00S82_n306LocCod[0];
				A344DvoDat = R00S82_A344DvoDat[0];
				n344DvoDat = R00S82_n344DvoDat[0];
				A934DvoDat = R00S82_A934DvoDat[0];
				n934DvoDat = R00S82_n934DvoDat[0];
				A347DvoDat = R00S82_A347DvoDat[0];
				n347DvoDat = R00S82_n347DvoDat[0];
				A72TpaCod = R00S82_A72TpaCod[0];
				n72TpaCod = R00S82_n72TpaCod[0];
				A333DoeCod = R00S82_A333DoeCod[0];
				n333DoeCod = R00S82_n333DoeCod[0];
				A145CaeCod = R00S82_A145CaeCod[0];
				n145CaeCod = R00S82_n145CaeCod[0];
				A341DvoNro = R00S82_A341DvoNro[0];
				n341DvoNro = R00S82_n341DvoNro[0];
				A360DitNro = R00S82_A360DitNro[0];
				n360DitNro = R00S82_n360DitNro[0];
				A357DitAno = R00S82_A357DitAno[0];
				n357DitAno = R00S82_n357DitAno[0];
				A356DitVal = R00S82_A356DitVal[0];
				n356DitVal = R00S82_n356DitVal[0];
				A359DitNro = R00S82_A359DitNro[0];
				n359DitNro = R00S82_n359DitNro[0];
				A354DitNro = R00S82_A354DitNro[0];
				n354DitNro = R00S82_n354DitNro[0];
				A146CaeNom = R00S82_A146CaeNom[0];
				n146CaeNom = R00S82_n146CaeNom[0];
				A300LocNom = R00S82_A300LocNom[0];
				n300LocNom = R00S82_n300LocNom[0];
				A343DvoDes = R00S82_A343DvoDes[0];
				n343DvoDes = R00S82_n343DvoDes[0];
				A111DvoNro = R00S82_A111DvoNro[0];
				A110DoeNro = R00S82_A110DoeNro[0];
				A109UndCod = R00S82_A109UndCod[0];
				A146CaeNom = R00S82_A146CaeNom[0];
				n146CaeNom = R00S82_n146CaeNom[0];
				A306LocCod = R00S82_A306LocCod[0];
				n306LocCod = R00S82_n306LocCod[0];
				A72TpaCod = R00S82_A72TpaCod[0];
				n72TpaCod = R00S82_n72TpaCod[0];
				A333DoeCod = R00S82_A333DoeCod[0];
				n333DoeCod = R00S82_n333DoeCod[0];
				A300LocNom = R00S82_A300LocNom[0];
				n300LocNom = R00S82_n300LocNom[0];
				A360DitNro = R00S82_A360DitNro[0];
				n360DitNro = R00S82_n360DitNro[0];
				A357DitAno = R00S82_A357DitAno[0];
				n357DitAno = R00S82_n357DitAno[0];
				A356DitVal = R00S82_A356DitVal[0];
				n356DitVal = R00S82_n356DitVal[0];
				A359DitNro = R00S82_A359DitNro[0];
				n359DitNro = R00S82_n359DitNro[0];
				A354DitNro = R00S82_A354DitNro[0];
				n354DitNro = R00S82_n354DitNro[0];
				// Rows past the cap are neither counted nor stored, so the count never exceeds
				// 9998.
				if ( AV8QtdIten >= 9998 )
				{
					// Even a skipped row must advance the cursor, or the loop would never reach
					// the end status.
					pr_default.readNext(0);
					continue;
				}
				// The count is 1-based, so the row is stored at index AV8QtdIten-1. With the cap
				// at 9998, rows occupy indices 0 to 9997 and index 9998 stays free for use as swap
				// space by the sort.
				AV8QtdIten = (int)(AV8QtdIten+1);
				// The garnorex275 call builds the display identifier. IndImp is reset to "N" before
				// each call because it is passed by ref and would otherwise carry over from the
				// previous row.
				AV10IndImp = "N";
				new garnorex275(context ).execute( ref  AV8QtdIten, ref  A110DoeNro, ref  A354DitNro, ref  A359DitNro, ref  A356DitVal, ref  A357DitAno, ref  A360DitNro, ref  AV11TidInd, ref  AV12IdItem, ref  AV10IndImp) ;
				// Stores the row in all parallel arrays at the same index so they stay aligned.
				AV13VetUnd[AV8QtdIten-1] = A109UndCod;
				AV14VetNro[AV8QtdIten-1] = A110DoeNro;
				AV15VetNro[AV8QtdIten-1] = A111DvoNro;
				AV16VetNro[AV8QtdIten-1] = A341DvoNro;
				AV17VetIdI[AV8QtdIten-1] = AV12IdItem;
				AV18VetCae[AV8QtdIten-1] = A146CaeNom;
				AV19VetLoc[AV8QtdIten-1] = A300LocNom;
				// Sets VetTem to "N" when DvoDes is blank after right-trimming and to "S" when it
				// has any text.
				if ( "".TrimEnd(' ') == StringUtil.RTrim( A343DvoDes).TrimEnd(' ') )
				{
					AV20VetTem[AV8QtdIten-1] = "N";
				}
				else
				{
					AV20VetTem[AV8QtdIten-1] = "S";
				}
				// The key starts with UndCod right-aligned in 3 characters and DoeNro in 4. For
				// example, UndCod 5 and DoeNro 12 give "  5  12", which the next line turns into
				// "0050012", so the key orders by unit and then by number.
				AV27CampoA = StringUtil.Str( (decimal)(A109UndCod), 3, 0) + StringUtil.Str( (decimal)(A110DoeNro), 4, 0);
				AV27CampoA = StringUtil.StringReplace( AV27CampoA, " ", "0");
				AV21VetVal[AV8QtdIten-1] = AV27CampoA;
				// Only an exact "S" (after right-trimming) selects the first layout. Any other
				// value, including blank, uses the second layout.
				if ( AV11TidInd.TrimEnd(' ') == "S" )
				{
					AV24CampoA = "";
					// Left-pads the trimmed DitAno with zeros to 5 characters. For example, "98"
					// gives Dif 3 and "00098". A value longer than 5 gives a negative Dif, so the
					// loop does not run and the value is appended whole.
					AV22Tam = StringUtil.Len( StringUtil.Trim( A357DitAno));
					AV23Dif = (int)(5-AV22Tam);
					AV25i = 1;
					while ( AV25i <= AV23Dif )
					{
						AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( "0");
						AV25i = (int)(AV25i+1);
					}
					AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( A357DitAno);
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + AV24CampoA;
					AV24CampoA = "";
					AV22Tam = StringUtil.Len( StringUtil.Trim( A354DitNro));
					AV23Dif = (int)(5-AV22Tam);
					AV25i = 1;
					while ( AV25i <= AV23Dif )
					{
						AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( "0");
						AV25i = (int)(AV25i+1);
					}
					AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( A354DitNro);
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + AV24CampoA;
					AV35CampoA = "";
					// Left-pads DitNro (360) to 12 characters in the same way. For example, "345"
					// becomes "000000000345".
					AV22Tam = StringUtil.Len( StringUtil.Trim( A360DitNro));
					AV23Dif = (int)(12-AV22Tam);
					AV25i = 1;
					while ( AV25i <= AV23Dif )
					{
						AV35CampoA = StringUtil.Trim( AV35CampoA) + StringUtil.Trim( "0");
						AV25i = (int)(AV25i+1);
					}
					AV35CampoA = StringUtil.Trim( AV35CampoA) + StringUtil.Trim( A360DitNro);
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + AV35CampoA;
					// DitVal is appended without padding, so it only breaks ties between rows
					// whose earlier key parts are equal.
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + A356DitVal;
				}
				else
				{
					// In this layout the key is unit and number, then DitNro (354) padded to 5,
					// then DitNro (359) padded to 3, then DitVal. DitAno and DitNro (360) are not
					// used.
					AV24CampoA = "";
					AV22Tam = StringUtil.Len( StringUtil.Trim( A354DitNro));
					AV23Dif = (int)(5-AV22Tam);
					AV25i = 1;
					while ( AV25i <= AV23Dif )
					{
						AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( "0");
						AV25i = (int)(AV25i+1);
					}
					AV24CampoA = StringUtil.Trim( AV24CampoA) + StringUtil.Trim( A354DitNro);
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + AV24CampoA;
					AV26CampoA = "";
					AV22Tam = StringUtil.Len( StringUtil.Trim( A359DitNro));
					// Pads to width 3. For example, "7" becomes "007".
					AV23Dif = (int)(3-AV22Tam);
					AV25i = 1;
					while ( AV25i <= AV23Dif )
					{
						AV26CampoA = StringUtil.Trim( AV26CampoA) + StringUtil.Trim( "0");
						AV25i = (int)(AV25i+1);
					}
					AV26CampoA = StringUtil.Trim( AV26CampoA) + StringUtil.Trim( A359DitNro);
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + AV26CampoA;
					AV21VetVal[AV8QtdIten-1] = StringUtil.Trim( AV21VetVal[AV8QtdIten-1]) + A356DitVal;
				}
				// Advances to the next row. Processing continues until the cursor reports that no
				// rows remain.
				pr_default.readNext(0);
			}
			// Releases cursor 0 before the in-memory sort, which needs no database access.
			pr_default.close(0);
			// Sorts all parallel arrays together by AV21VetVal, comparing trimmed keys ordinally.
			// Whenever an adjacent pair is out of order, the pair is swapped and the scan restarts
			// from the start. For example, keys 2,1,0 become 1,2,0, then 1,0,2, then 0,1,2. Equal
			// keys are never swapped, so such rows keep their read order.
			AV25i = 2;
			while ( AV25i <= AV8QtdIten )
			{
				AV28iAnt = (int)(AV25i-1);
				if ( String.CompareOrdinal( AV21VetVal[AV25i-1].TrimEnd(' '), AV21VetVal[AV28iAnt-1].TrimEnd(' ')) < 0 )
				{
					// Uses index 9998 as the temporary slot for a three-step swap. That slot is
					// never a row because of the 9998 cap. After a swap it keeps a copy of a moved
					// row, which lies outside the first AV8QtdIten entries.
					AV13VetUnd[9998] = AV13VetUnd[AV25i-1];
					AV14VetNro[9998] = AV14VetNro[AV25i-1];
					AV15VetNro[9998] = AV15VetNro[AV25i-1];
					AV16VetNro[9998] = AV16VetNro[AV25i-1];
					AV17VetIdI[9998] = AV17VetIdI[AV25i-1];
					AV18VetCae[9998] = AV18VetCae[AV25i-1];
					AV19VetLoc[9998] = AV19VetLoc[AV25i-1];
					AV20VetTem[9998] = AV20VetTem[AV25i-1];
					AV21VetVal[9998] = AV21VetVal[AV25i-1];
					AV13VetUnd[AV25i-1] = AV13VetUnd[AV28iAnt-1];
					AV14VetNro[AV25i-1] = AV14VetNro[AV28iAnt-1];
					AV15VetNro[AV25i-1] = AV15VetNro[AV28iAnt-1];
					AV16VetNro[AV25i-1] = AV16VetNro[AV28iAnt-1];
					AV17VetIdI[AV25i-1] = AV17VetIdI[AV28iAnt-1];
					AV18VetCae[AV25i-1] = AV18VetCae[AV28iAnt-1];
					AV19VetLoc[AV25i-1] = AV19VetLoc[AV28iAnt-1];
					AV20VetTem[AV25i-1] = AV20VetTem[AV28iAnt-1];
					AV21VetVal[AV25i-1] = AV21VetVal[AV28iAnt-1];
					AV13VetUnd[AV28iAnt-1] = AV13VetUnd[9998];
					AV14VetNro[AV28iAnt-1] = AV14VetNro[9998];
					AV15VetNro[AV28iAnt-1] = AV15VetNro[9998];
					AV16VetNro[AV28iAnt-1] = AV16VetNro[9998];
					AV17VetIdI[AV28iAnt-1] = AV17VetIdI[9998];
					AV18VetCae[AV28iAnt-1] = AV18VetCae[9998];
					AV19VetLoc[AV28iAnt-1] = AV19VetLoc[9998];
					AV20VetTem[AV28iAnt-1] = AV20VetTem[9998];
					AV21VetVal[AV28iAnt-1] = AV21VetVal[9998];
					// Setting the index to 1 makes the increment below restart the scan at
					// position 2 after each swap.
					AV25i = 1;
				}
				AV25i = (int)(AV25i+1);
			}
			// Ends the run on the normal path. The early-return path above also reaches cleanup,
			// so connections are closed either way.
			cleanup();
		}

		/// <summary>
		/// Turns the three comma-separated inputs into the fixed parameter sets the cursor expects.
		/// For each list, an IndTod flag is set to "S" when the input is blank and to "N"
		/// otherwise. Each list also fills seven slots: TpaCod from RolTip, DoeCod from RolPro and
		/// CaeCod from RolCat. All slots are reset first, so values from a previous run cannot leak
		/// in.
		/// </summary>
		protected void S11127( )
		{
			AV42TpaCod = "";
			AV43TpaCod = "";
			AV44TpaCod = "";
			AV45TpaCod = "";
			AV46TpaCod = "";
			AV47TpaCod = "";
			AV48TpaCod = "";
			if ( "".TrimEnd(' ') == StringUtil.RTrim( AV37RolTip).TrimEnd(' ') )
			{
				AV57IndTod = "S";
			}
			else
			{
				AV57IndTod = "N";
				// pgsp060 splits the text on "," into AV39VetTex and returns the number of pieces
				// in AV38QtdTex.
				new pgsp060(context ).execute( AV37RolTip, ",", out  AV39VetTex, out  AV38QtdTex, out  AV40IndRol, out  Gx_msg) ;
				AV25i = 1;
				// Copies at most the first seven pieces, each trimmed, into AV42TpaCod to
				// AV48TpaCod. Pieces beyond seven are ignored, and slots with no piece stay "".
				while ( AV25i <= AV38QtdTex )
				{
					if ( AV25i == 1 )
					{
						AV42TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
					}
					else
					{
						if ( AV25i == 2 )
						{
							AV43TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
						}
						else
						{
							if ( AV25i == 3 )
							{
								AV44TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
							}
							else
							{
								if ( AV25i == 4 )
								{
									AV45TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
								}
								else
								{
									if ( AV25i == 5 )
									{
										AV46TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
									}
									else
									{
										if ( AV25i == 6 )
										{
											AV47TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
										}
										else
										{
											if ( AV25i == 7 )
											{
												AV48TpaCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
											}
										}
									}
								}
							}
						}
					}
					AV25i = (int)(AV25i+1);
				}
			}
			AV49DoeCod = "";
			AV50DoeCod = "";
			AV51DoeCod = "";
			AV52DoeCod = "";
			AV53DoeCod = "";
			AV54DoeCod = "";
			AV55DoeCod = "";
			if ( "".TrimEnd(' ') == StringUtil.RTrim( AV36RolPro).TrimEnd(' ') )
			{
				AV56IndTod = "S";
			}
			else
			{
				AV56IndTod = "N";
				// Reuses AV39VetTex and AV38QtdTex, overwriting the pieces of the previous list.
				new pgsp060(context ).execute( AV36RolPro, ",", out  AV39VetTex, out  AV38QtdTex, out  AV40IndRol, out  Gx_msg) ;
				AV25i = 1;
				// Unlike the RolTip loop, this one always fills all seven slots no matter how many
				// pieces there are.
				while ( AV25i <= 7 )
				{
					// A blank entry falls back to the first entry, so no slot is left empty. For
					// example, entries "A", "", "C" fill the first three slots with A, A, C.
					if ( "".TrimEnd(' ') != StringUtil.RTrim( AV39VetTex[AV25i-1]) )
					{
						AV31DoeCod = StringUtil.Trim( AV39VetTex[AV25i-1]);
					}
					else
					{
						AV31DoeCod = StringUtil.Trim( AV39VetTex[1-1]);
					}
					if ( AV25i == 1 )
					{
						AV49DoeCod = AV31DoeCod;
					}
					else
					{
						if ( AV25i == 2 )
						{
							AV50DoeCod = AV31DoeCod;
						}
						else
						{
							if ( AV25i == 3 )
							{
								AV51DoeCod = AV31DoeCod;
							}
							else
							{
								if ( AV25i == 4 )
								{
									AV52DoeCod = AV31DoeCod;
								}
								else
								{
									if ( AV25i == 5 )
									{
										AV53DoeCod = AV31DoeCod;
									}
									else
									{
										if ( AV25i == 6 )
										{
											AV54DoeCod = AV31DoeCod;
										}
										else
										{
											if ( AV25i == 7 )
											{
												AV55DoeCod = AV31DoeCod;
											}
										}
									}
								}
							}
						}
					}
					AV25i = (int)(AV25i+1);
				}
			}
			AV60CaeCod = 0;
			AV61CaeCod = 0;
			AV62CaeCod = 0;
			AV63CaeCod = 0;
			AV64CaeCod = 0;
			AV65CaeCod = 0;
			AV66CaeCod = 0;
			if ( "".TrimEnd(' ') == StringUtil.RTrim( AV59RolCat).TrimEnd(' ') )
			{
				AV67IndTod = "S";
			}
			else
			{
				AV67IndTod = "N";
				// Splits RolCat in the same way, again reusing AV39VetTex.
				new pgsp060(context ).execute( AV59RolCat, ",", out  AV39VetTex, out  AV38QtdTex, out  AV40IndRol, out  Gx_msg) ;
				AV25i = 1;
				while ( AV25i <= 7 )
				{
					// Parses each entry as a number with "." as the decimal separator. An entry
					// whose value is not above zero takes the first entry's value instead. For
					// example, entries 3, 0, 7 fill the first three slots with 3, 3, 7.
					if ( NumberUtil.Val( AV39VetTex[AV25i-1], ".") > Convert.ToDecimal(0) )
					{
						// Narrows the parsed decimal to short to match the CaeCod parameters.
						AV68CaeCod = (short)(NumberUtil.Val( AV39VetTex[AV25i-1], "."));
					}
					else
					{
						AV68CaeCod = (short)(NumberUtil.Val( AV39VetTex[1-1], "."));
					}
					if ( AV25i == 1 )
					{
						AV60CaeCod = AV68CaeCod;
					}
					else
					{
						if ( AV25i == 2 )
						{
							AV61CaeCod = AV68CaeCod;
						}
						else
						{
							if ( AV25i == 3 )
							{
								AV62CaeCod = AV68CaeCod;
							}
							else
							{
								if ( AV25i == 4 )
								{
									AV63CaeCod = AV68CaeCod;
								}
								else
								{
									if ( AV25i == 5 )
									{
										AV64CaeCod = AV68CaeCod;
									}
									else
									{
										if ( AV25i == 6 )
										{
											AV65CaeCod = AV68CaeCod;
										}
										else
										{
											if ( AV25i == 7 )
											{
												AV66CaeCod = AV68CaeCod;
											}
										}
									}
								}
							}
						}
					}
					AV25i = (int)(AV25i+1);
				}
			}
		}

		/// <summary>
		/// Shared by both exit paths of executePrivate. It closes the connections only when this
		/// instance created its own context (IsMain). It then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			this.AV8QtdIten = AV8QtdIten;
			this.AV13VetUnd = AV13VetUnd;
			this.AV14VetNro = AV14VetNro;
			this.AV15VetNro = AV15VetNro;
			this.AV16VetNro = AV16VetNro;
			this.AV17VetIdI = AV17VetIdI;
			this.AV18VetCae = AV18VetCae;
			this.AV19VetLoc = AV19VetLoc;
			this.AV20VetTem = AV20VetTem;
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
		/// Resets every working variable and allocates the cursor buffers, the sort-key array and
		/// the split buffer. It does not touch the output arrays or the inputs that execute has
		/// already set.
		/// </summary>
		public override void initialize( )
		{
			GX_I = 0;
			AV9DatNula = DateTime.MinValue;
			returnInSub = false;
			scmdbuf = "";
			AV57IndTod = "";
			AV42TpaCod = "";
			AV43TpaCod = "";
			AV44TpaCod = "";
			AV45TpaCod = "";
			AV46TpaCod = "";
			AV47TpaCod = "";
			AV48TpaCod = "";
			AV56IndTod = "";
			AV49DoeCod = "";
			AV50DoeCod = "";
			AV51DoeCod = "";
			AV52DoeCod = "";
			AV53DoeCod = "";
			AV54DoeCod = "";
			AV55DoeCod = "";
			AV67IndTod = "";
			AV60CaeCod = 0;
			AV61CaeCod = 0;
			AV62CaeCod = 0;
			AV63CaeCod = 0;
			AV64CaeCod = 0;
			AV65CaeCod = 0;
			AV66CaeCod = 0;
			// Gives each column and each null flag a one-element buffer. The provider writes each
			// fetched row into index 0 of these buffers.
			R00S82_A182DvoNro = new short[1] ;
			R00S82_A68DocNro = new int[1] ;
			R00S82_A306LocCod = new short[1] ;
			R00S82_n306LocCod = new bool[] {false} ;
			R00S82_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
			R00S82_n344DvoDat = new bool[] {false} ;
			R00S82_A934DvoDat = new DateTime[] {DateTime.MinValue} ;
			R00S82_n934DvoDat = new bool[] {false} ;
			R00S82_A347DvoDat = new DateTime[] {DateTime.MinValue} ;
			R00S82_n347DvoDat = new bool[] {false} ;
			R00S82_A72TpaCod = new String[] {""} ;
			R00S82_n72TpaCod = new bool[] {false} ;
			R00S82_A333DoeCod = new String[] {""} ;
			R00S82_n333DoeCod = new bool[] {false} ;
			R00S82_A145CaeCod = new short[1] ;
			R00S82_n145CaeCod = new bool[] {false} ;
			R00S82_A341DvoNro = new int[1] ;
			R00S82_n341DvoNro = new bool[] {false} ;
			R00S82_A360DitNro = new String[] {""} ;
			R00S82_n360DitNro = new bool[] {false} ;
			R00S82_A357DitAno = new String[] {""} ;
			R00S82_n357DitAno = new bool[] {false} ;
			R00S82_A356DitVal = new String[] {""} ;
			R00S82_n356DitVal = new bool[] {false} ;
			R00S82_A359DitNro = new String[] {""} ;
			R00S82_n359DitNro = new bool[] {false} ;
			R00S82_A354DitNro = new String[] {""} ;
			R00S82_n354DitNro = new bool[] {false} ;
			R00S82_A146CaeNom = new String[] {""} ;
			R00S82_n146CaeNom = new bool[] {false} ;
			R00S82_A300LocNom = new String[] {""} ;
			R00S82_n300LocNom = new bool[] {false} ;
			R00S82_A343DvoDes = new String[] {""} ;
			R00S82_n343DvoDes = new bool[] {false} ;
			R00S82_A111DvoNro = new int[1] ;
			R00S82_A110DoeNro = new short[1] ;
			R00S82_A109UndCod = new short[1] ;
			A306LocCod = 0;
			n306LocCod = false;
			A344DvoDat = DateTime.MinValue;
			n344DvoDat = false;
			A934DvoDat = DateTime.MinValue;
			n934DvoDat = false;
			A347DvoDat = DateTime.MinValue;
			n347DvoDat = false;
			A72TpaCod = "";
			n72TpaCod = false;
			A333DoeCod = "";
			n333DoeCod = false;
			A145CaeCod = 0;
			n145CaeCod = false;
			A341DvoNro = 0;
			n341DvoNro = false;
			A360DitNro = "";
			n360DitNro = false;
			A357DitAno = "";
			n357DitAno = false;
			A356DitVal = "";
			n356DitVal = false;
			A359DitNro = "";
			n359DitNro = false;
			A354DitNro = "";
			n354DitNro = false;
			A146CaeNom = "";
			n146CaeNom = false;
			A300LocNom = "";
			n300LocNom = false;
			A343DvoDes = "";
			n343DvoDes = false;
			A111DvoNro = 0;
			A110DoeNro = 0;
			A109UndCod = 0;
			AV10IndImp = "";
			AV12IdItem = "";
			AV27CampoA = "";
			// Allocates the sort keys with the same 9999 slots as the output arrays, so a key
			// index always matches a row index, including swap slot 9998.
			AV21VetVal = new String [9999] ;
			GX_I = 1;
			while ( ( GX_I <= 9999 ))
			{
				AV21VetVal[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24CampoA = "";
			AV22Tam = 0;
			AV23Dif = 0;
			AV25i = 0;
			AV35CampoA = "";
			AV26CampoA = "";
			AV28iAnt = 0;
			// Allocates the split buffer with 100 slots of "". The S11127 loops read at most its
			// first seven entries.
			AV39VetTex = new String [100] ;
			GX_I = 1;
			while ( ( GX_I <= 100 ))
			{
				AV39VetTex[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV38QtdTex = 0;
			AV40IndRol = "";
			Gx_msg = "";
			AV31DoeCod = "";
			AV68CaeCod = 0;
			// Registers the buffers positionally as the result set of cursor 0 of
			// rabr133__default. Their order is therefore tied to that cursor's column order.
			pr_default = new DataStoreProvider(context, new rabr133__default(),
				new Object[][] {
					new Object[] {
					R00S82_A182DvoNro, R00S82_A68DocNro, R00S82_A306LocCod, R00S82_n306LocCod, R00S82_A344DvoDat, R00S82_n344DvoDat, R00S82_A934DvoDat, R00S82_n934DvoDat, R00S82_A347DvoDat, R00S82_n347DvoDat,
					R00S82_A72TpaCod, R00S82_n72TpaCod, R00S82_A333DoeCod, R00S82_n333DoeCod, R00S82_A145CaeCod, R00S82_n145CaeCod, R00S82_A341DvoNro, R00S82_n341DvoNro, R00S82_A360DitNro, R00S82_n360DitNro,
					R00S82_A357DitAno, R00S82_n357DitAno, R00S82_A356DitVal, R00S82_n356DitVal, R00S82_A359DitNro, R00S82_n359DitNro, R00S82_A354DitNro, R00S82_n354DitNro, R00S82_A146CaeNom, R00S82_n146CaeNom,
					R00S82_A300LocNom, R00S82_n300LocNom, R00S82_A343DvoDes, R00S82_n343DvoDes, R00S82_A111DvoNro, R00S82_A110DoeNro, R00S82_A109UndCod
					}
				}
			);
			// Clears the context error code before any cursor is run.
			context.Gx_err = 0;
		}

	}

}
