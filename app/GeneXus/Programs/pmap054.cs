/*
 * Runs a batch step for one number, AtdNro. It first passes the number to pmap009 with "AT". It
 * then reads the code stored for that number, and when the code is "100", "110" or "111" it calls
 * pmap008 once for each document tied to that number. Cursor results reach the fields through
 * one-element buffer arrays that initialize hands to the data-store provider, so initialize must
 * run before executePrivate. The work runs either inline through execute or on a pool thread
 * through executeSubmit.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmap054 : GXProcedure {
		/// <summary>
		/// Builds its own context with IsMain set, so cleanup later closes the connections this
		/// instance opened.
		/// </summary>
		public pmap054( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so the caller's connections stay
		/// open after this call.
		/// </summary>
		public pmap054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The number is passed by reference, and after the work finishes the caller gets back the
		/// value that pmap009 may have changed.
		/// </summary>
		public void execute( ref int aP0_AtdNro )
		{
			this.AV14AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV14AtdNro;
		}

		public void executeSubmit( ref int aP0_AtdNro )
		{
			pmap054 objpmap054;
			// A separate instance with its own context does the queued work, so this method
			// returns before the database work runs.
			objpmap054 = new pmap054();
			objpmap054.AV14AtdNro = aP0_AtdNro;
			objpmap054.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objpmap054);
			aP0_AtdNro=this.AV14AtdNro;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap054)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "AT" ;
			// Both arguments are passed by reference, so the queries below use whatever number
			// pmap009 leaves in AV14AtdNro.
			new pmap009(context ).execute(  ref  GXt_char1,  ref  AV14AtdNro) ;
			/* Using cursor P00IX2 */
			pr_default.execute(0, new Object[] {AV14AtdNro});
			// Status 101 means no row was found; the break keeps only the first row. If there is
			// no row, AV21AtdCod stays empty and nothing else runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A734AtdNro = P00IX2_A734AtdNro[0] ;
				A730AtdCod = P00IX2_A730AtdCod[0] ;
				n730AtdCod = P00IX2_n730AtdCod[0] ;
				AV21AtdCod = A730AtdCod ;
				break;
			}
			pr_default.close(0);
			// Right-trimming both sides makes padded values match, so "100  " counts as "100".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21AtdCod), StringUtil.RTrim( "100")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV21AtdCod), StringUtil.RTrim( "110")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV21AtdCod), StringUtil.RTrim( "111")) == 0 )
			{
				// The second query takes the number as text: it is formatted to width 6 and then
				// trimmed, so 42 becomes "42" and not "    42".
				AV15ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV14AtdNro), 6, 0)) ;
				/* Using cursor P00IX3 */
				pr_default.execute(1, new Object[] {AV15ScdCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A113CedNro = P00IX3_A113CedNro[0] ;
					A112CedNro = P00IX3_A112CedNro[0] ;
					A697ScdCod = P00IX3_A697ScdCod[0] ;
					n697ScdCod = P00IX3_n697ScdCod[0] ;
					A696ScdTip = P00IX3_A696ScdTip[0] ;
					n696ScdTip = P00IX3_n696ScdTip[0] ;
					A68DocNro = P00IX3_A68DocNro[0] ;
					A699CedNro = P00IX3_A699CedNro[0] ;
					A700CedNro = P00IX3_A700CedNro[0] ;
					A701ScdNro = P00IX3_A701ScdNro[0] ;
					A702ScdNro = P00IX3_A702ScdNro[0] ;
					A703ScdNro = P00IX3_A703ScdNro[0] ;
					Gx_msg = "Corrigindo índice autor do documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0)) ;
					AV18IndAtu = "S" ;
					AV19IndAtu = "N" ;
					AV20IndAtu = "N" ;
					// The flags are passed as "S", "N" (the built pmap008 leaves the title alone), and
					// the documents are taken one at a time. Every linked document gets the same single-flag rebuild through
					// pmap008.
					new pmap008(context ).execute( ref  A68DocNro, ref  AV16DocNom, ref  AV18IndAtu, ref  AV19IndAtu) ;
					// Moves to the next row; the loop ends when the cursor reports status 101.
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV14AtdNro = AV14AtdNro;
			// Runs in both the inline and the queued path, since executePrivate always ends here.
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
		/// Allocates the buffers that each fetch overwrites, and starts every field at zero or
		/// empty. The two groups passed to the provider are ordered to match cursor indexes 0 and 1
		/// in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "" ;
			scmdbuf = "" ;
			P00IX2_A734AtdNro = new int[1] ;
			P00IX2_A730AtdCod = new string[] {""} ;
			P00IX2_n730AtdCod = new bool[] {false} ;
			A734AtdNro = 0 ;
			A730AtdCod = "" ;
			n730AtdCod = false ;
			AV21AtdCod = "" ;
			AV15ScdCod = "" ;
			P00IX3_A113CedNro = new short[1] ;
			P00IX3_A112CedNro = new int[1] ;
			P00IX3_A697ScdCod = new string[] {""} ;
			P00IX3_n697ScdCod = new bool[] {false} ;
			P00IX3_A696ScdTip = new string[] {""} ;
			P00IX3_n696ScdTip = new bool[] {false} ;
			P00IX3_A68DocNro = new int[1] ;
			P00IX3_A699CedNro = new short[1] ;
			P00IX3_A700CedNro = new short[1] ;
			P00IX3_A701ScdNro = new short[1] ;
			P00IX3_A702ScdNro = new short[1] ;
			P00IX3_A703ScdNro = new short[1] ;
			A113CedNro = 0 ;
			A112CedNro = 0 ;
			A697ScdCod = "" ;
			n697ScdCod = false ;
			A696ScdTip = "" ;
			n696ScdTip = false ;
			A68DocNro = 0 ;
			A699CedNro = 0 ;
			A700CedNro = 0 ;
			A701ScdNro = 0 ;
			A702ScdNro = 0 ;
			A703ScdNro = 0 ;
			Gx_msg = "" ;
			AV18IndAtu = "" ;
			AV19IndAtu = "" ;
			AV20IndAtu = "" ;
			AV16DocNom = "" ;
			pr_default = new DataStoreProvider(context, new pmap054__default(),
				new Object[][] {
					new Object[] {
					P00IX2_A734AtdNro, P00IX2_A730AtdCod, P00IX2_n730AtdCod
					}
					, new Object[] {
					P00IX3_A113CedNro, P00IX3_A112CedNro, P00IX3_A697ScdCod, P00IX3_n697ScdCod, P00IX3_A696ScdTip, P00IX3_n696ScdTip, P00IX3_A68DocNro, P00IX3_A699CedNro, P00IX3_A700CedNro, P00IX3_A701ScdNro,
					P00IX3_A702ScdNro, P00IX3_A703ScdNro
					}
				}
			);
			// Clears any error code left on a shared context before this run starts.
			context.Gx_err = 0 ;
		}

		private short A113CedNro ;
		private short A699CedNro ;
		private short A700CedNro ;
		private short A701ScdNro ;
		private short A702ScdNro ;
		private short A703ScdNro ;
		/// <summary>
		/// Holds the number that comes in and is handed back, and is the key for both queries.
		/// </summary>
		private int AV14AtdNro ;
		private int A734AtdNro ;
		private int A112CedNro ;
		private int A68DocNro ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A730AtdCod ;
		private string AV21AtdCod ;
		private string AV15ScdCod ;
		private string A697ScdCod ;
		private string A696ScdTip ;
		private string Gx_msg ;
		private string AV18IndAtu ;
		private string AV19IndAtu ;
		private string AV20IndAtu ;
		private string AV16DocNom ;
		private bool n730AtdCod ;
		private bool n697ScdCod ;
		private bool n696ScdTip ;
		private IGxDataStore dsDefault ;
		private int aP0_AtdNro ;
		private IDataReader P00IX2 ;
		/// <summary>
		/// Owns both cursors; each cursor is opened with execute and must be closed before the next
		/// step.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00IX2_A734AtdNro ;
		private string[] P00IX2_A730AtdCod ;
		private bool[] P00IX2_n730AtdCod ;
		private IDataReader P00IX3 ;
		private short[] P00IX3_A113CedNro ;
		private int[] P00IX3_A112CedNro ;
		private string[] P00IX3_A697ScdCod ;
		private bool[] P00IX3_n697ScdCod ;
		private string[] P00IX3_A696ScdTip ;
		private bool[] P00IX3_n696ScdTip ;
		private int[] P00IX3_A68DocNro ;
		private short[] P00IX3_A699CedNro ;
		private short[] P00IX3_A700CedNro ;
		private short[] P00IX3_A701ScdNro ;
		private short[] P00IX3_A702ScdNro ;
		private short[] P00IX3_A703ScdNro ;
	}

}
